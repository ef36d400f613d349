// Stand-in for the Google Mobile Ads SDK (not its code): the API types that the game's files name.
// No network and no ad is fetched or drawn; an interstitial counts its showings for the host to read.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
    }

    public class AdSize
    {
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }

    public class InterstitialAd
    {
        /// <summary>How many interstitials were shown, for the host to read.</summary>
        public static int shown;

        bool loaded;

        public InterstitialAd(string adUnitId)
        {
        }

        /// <summary>Loading always succeeds at once.</summary>
        public void LoadAd(AdRequest request) => loaded = true;

        public bool IsLoaded() => loaded;

        public void Show()
        {
            if (loaded) shown++;
        }
    }
}
