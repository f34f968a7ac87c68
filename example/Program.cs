/*
 * Loads index=value arguments into the stub's shared spectrum array, starts a Spectrum, waits half
 * a second, then prints the position of each object in its g array.
 */
using System;
using System.Threading;
using UnityEngine;
public class Program {
    public static void Main (string[] args){
        foreach (string arg in args){
            string[] pair = arg.Split('=');
            AudioListener.spectrum[int.Parse(pair[0])] = float.Parse(pair[1]);
        }
        Spectrum spectrum = new Spectrum();
        spectrum.Start();
        Thread.Sleep(500);
        for (int i = 0; (i < spectrum.g.Length); i++){
            Vector3 p = spectrum.g[i].transform.position;
            Console.WriteLine($"{i}: {p.x}, {p.y}, {p.z}");
        }
    }
}
