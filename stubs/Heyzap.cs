// Stand-in for the Heyzap SDK, which can't be had here. No ad network exists: Fetch caches one
// interstitial and Show logs it and uses it up.
using UnityEngine;

namespace Heyzap
{
    public static class HeyzapAds
    {
        public static void Start(string publisherId, int options)
        {
            Debug.Log("Heyzap started");
        }
    }

    public static class HZInterstitialAd
    {
        static bool cached;

        public static void Fetch()
        {
            cached = true;
        }

        public static bool IsAvailable()
        {
            return cached;
        }

        public static void Show()
        {
            Debug.Log("Heyzap interstitial shown");
            cached = false;
        }
    }
}
