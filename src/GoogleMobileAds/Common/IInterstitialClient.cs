using GoogleMobileAds.Api;
using System;

namespace GoogleMobileAds.Common
{
    // Defines a native (non-Unity) client to show interstitial ads.
    public interface IInterstitialClient
    {
        /// <summary>
        /// Same five lifecycle events as IBannerClient; only OnAdFailedToLoad carries specific
        /// arguments, the rest pass plain EventArgs.
        /// </summary>
        event EventHandler<EventArgs> OnAdLoaded;

        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        event EventHandler<EventArgs> OnAdOpening;

        event EventHandler<EventArgs> OnAdClosed;

        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Creates an interstitial.
        void CreateInterstitialAd(string adUnitId);

        // Loads an ad with the specified request.
        void LoadAd(AdRequest request);

        // Checks if an ad is loaded.
        bool IsLoaded();

        // Shows an Interstitial on the screen.
        void ShowInterstitial();

        // Destroys the interstitial.
        void DestroyInterstitial();
    }
}
