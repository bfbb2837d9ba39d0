// Stand-in for GoogleMobileAdsDemoScript, the MonoBehaviour of Google Mobile Ads' sample, which can't
// be had here. No ad network exists: a request loads one interstitial and a show uses it up.
using UnityEngine;

public class GoogleMobileAdsDemoScript : MonoBehaviour
{
    bool interstitialLoaded;

    public void RequestInterstitial()
    {
        interstitialLoaded = true;
    }

    public void ShowInterstitial()
    {
        if (interstitialLoaded)
        {
            Debug.Log("AdMob interstitial shown");
            interstitialLoaded = false;
        }
        else
            Debug.Log("AdMob interstitial is not ready yet");
    }
}
