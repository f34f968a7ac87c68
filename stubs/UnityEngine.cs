// A plain stand-in for the Unity engine: only what src/Spectrum.cs uses.
using System;
using System.Collections.Generic;
using System.Threading;
namespace UnityEngine;
public class MonoBehaviour {
    private Timer timer;
    public void InvokeRepeating (string methodName, float time, float repeatRate){
        Action method = (Action)Delegate.CreateDelegate(typeof(Action), this, methodName);
        // Calls run on thread-pool threads, unlike Unity, which invokes on the main thread.
        timer = new Timer(state => method(), null, (int)(time * 1000), (int)(repeatRate * 1000));
    }
}
public class AudioListener {
    public static float[] spectrum = new float[8192];
    /// <summary>
    /// Ignores channel and window and copies the static array, unlike Unity, which analyses the
    /// playing audio.
    /// </summary>
    public static void GetSpectrumData (float[] samples, int channel, FFTWindow window){
        Array.Copy(spectrum, samples, samples.Length);
    }
}
public enum FFTWindow { Rectangular }
public enum PrimitiveType { Sphere }
public class GameObject {
    public Transform transform = new Transform();
    public Renderer renderer = new Renderer();
    public static GameObject CreatePrimitive (PrimitiveType type){
        return new GameObject();
    }
}
public class Transform {
    public Vector3 position, localScale;
}
public class Renderer {
    public Material material = new Material();
}
public class Material : Dictionary<string, Color> {
    public void SetColor (string name, Color value){
        this[name] = value;
    }
}
public struct Vector3 {
    public float x, y, z;
    public Vector3 (float x, float y, float z){
        this.x = x;
        this.y = y;
        this.z = z;
    }
}
public struct Color {
    public float r, g, b, a;
    public static Color green = new Color { g = 1, a = 1 };
}
public static class Mathf {
    public static float Sqrt (float f){
        return MathF.Sqrt(f);
    }
}
