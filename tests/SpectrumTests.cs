/*
 * Xunit tests that drive Spectrum through the stub's static spectrum array. One checks that Start
 * places 14 green objects in a row. The other writes levels into bins 2 and 3, then polls for up
 * to five seconds until the heights match. It then clears the bins and polls again for the resting
 * row.
 */
using System.Threading;
using UnityEngine;
using Xunit;
public class SpectrumTests {
    [Fact]
    public void StartLaysOutGreenSpheresInARow (){
        Spectrum spectrum = new Spectrum();
        spectrum.Start();
        Assert.Equal(14, spectrum.g.Length);
        for (int i = 0; (i < 14); i++){
            Assert.Equal(new Vector3(33.8f + (i * 0.04f), 14.33f, -15.64375f), spectrum.g[i].transform.position);
            Assert.Equal(Color.green, spectrum.g[i].renderer.material["_Color"]);
        }
    }
    /// <summary>
    /// Checks objects 1 to 13 and skips 0. The expected y is the level times 32 plus 14.33, so 0.5
    /// gives 30.33, and every other object must stay at 14.33.
    /// </summary>
    static bool HeightsAre (Spectrum spectrum, float one, float two){
        for (int i = 1; (i < 14); i++)
            if (spectrum.g[i].transform.position.y != ((i == 1 ? one : i == 2 ? two : 0) * 32) + 14.33f)
                return false;
        return true;
    }
    [Fact]
    public void CheckRaisesEachSphereByItsBandsLoudestLevel (){
        Spectrum spectrum = new Spectrum();
        spectrum.Start();
        AudioListener.spectrum[2] = 0.5f;
        AudioListener.spectrum[3] = 0.25f;
        Assert.True(SpinWait.SpinUntil(() => HeightsAre(spectrum, 0.5f, 0.25f), 5000));
        AudioListener.spectrum[2] = AudioListener.spectrum[3] = 0;
        Assert.True(SpinWait.SpinUntil(() => HeightsAre(spectrum, 0, 0), 5000));
    }
}
