using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // Defines a native (non-Unity) client to show NativeExpress ads.
    public interface INativeExpressAdClient
    {
        /// <summary>
        /// Mirrors IBannerClient event for event and method for method, with view names in place of
        /// banner ones.
        /// </summary>
        event EventHandler<EventArgs> OnAdLoaded;

        /// <summary>
        /// Failure details arrive only here; no method returns a load result.
        /// </summary>
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        event EventHandler<EventArgs> OnAdOpening;

        event EventHandler<EventArgs> OnAdClosed;

        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Creates a NativeExpress ad view.
        void CreateNativeExpressAdView(string adUnitId, AdSize adSize, AdPosition position);

        // Creates a NativeExpress ad view.
        void CreateNativeExpressAdView(string adUnitId, AdSize adSize, int x, int y);

        // Loads an ad with the specified request.
        void LoadAd(AdRequest request);

        // Shows the NativeExpress ad view on the screen.
        void ShowNativeExpressAdView();

        // Hides the NativeExpressAdView on the screen.
        void HideNativeExpressAdView();

        // Destroys the NativeExpressAdView.
        void DestroyNativeExpressAdView();
    }
}
