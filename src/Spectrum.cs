/*
 * Shows the listener's spectrum as a row of green spheres: Start makes one sphere per octave band,
 * then check runs fifteen times a second, folding the bins into per-band peaks that set each
 * sphere's height.
 */
using System;
using UnityEngine;
[Serializable]
public class Spectrum : MonoBehaviour {
    public float[] freqData = new float[8192];
    private Func<float, float> sqrt = Mathf.Sqrt;
    
    public AudioListener listener;
    public float[] band;
    public GameObject[] g;
    public virtual void  Start (){
        // Halving 8192 until it reaches zero takes 13 steps, which gives 14 bands.
        int lastFreqValue = freqData.Length;
        int bandValue = 0;
        for (int i = 0; (i < freqData.Length); i++){
            lastFreqValue /= 2;
            if (lastFreqValue == 0)
                break;
            bandValue++;
        }
        band = new float [bandValue + 1];
        g = new GameObject [bandValue + 1];
        for (int i = 0; (i < band.Length); i++){
            band[i] = 0;
            g[i] = GameObject.CreatePrimitive(PrimitiveType.Sphere);
            g[i].transform.localScale = new Vector3(0.03f, 0.03f, 0.03f);
            g[i].transform.position = new Vector3((33.8f + (i * 0.04f)), 14.33f, -15.64375f);
            g[i].renderer.material.SetColor("_Color", Color.green);
        }
        InvokeRepeating("check", 0, (1.0f / 15.0f));
    }
    public virtual void  check (){
        // Unity needs the buffer length to be a power of two from 64 to 8192.
        AudioListener.GetSpectrumData(freqData, 0, FFTWindow.Rectangular);
        int curBand = 0;
        int lastBandFreq = 2;
        for (int i = 0; (i < freqData.Length); i++){
            float freq = freqData[i];
            float last = band[curBand];
            band[curBand] = ((freq > last) ? freq : last);
            // Bands end at bins 0, 2, 6, 14 and so on, and each band is twice as wide as the one
            // before.
            if (i > (lastBandFreq - 3)){
                curBand++;
                lastBandFreq *= 2;
                // Uses the peak this band gathered in the previous call, so a peak of 0.1 gives a
                // height of 17.53.
                float height = ((band[curBand] * 32) + 14.33f);
                Vector3 temp = g[curBand].transform.position;
                temp.y = height;
                g[curBand].transform.position = temp;
                band[curBand] = 0;
            }
        }
    }
}
