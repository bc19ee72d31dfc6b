using GoogleMobileAds.Api;
using System;

namespace GoogleMobileAds.Common
{
    // Defines a native (non-Unity) client to show banner ads.
    public interface IBannerClient
    {
        /// <summary>
        /// Lifecycle events, matching those in IInterstitialClient and INativeExpressAdClient.
        /// </summary>
        event EventHandler<EventArgs> OnAdLoaded;

        /// <summary>
        /// Carries failure details in AdFailedToLoadEventArgs; the other events pass plain
        /// EventArgs.
        /// </summary>
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        event EventHandler<EventArgs> OnAdOpening;

        event EventHandler<EventArgs> OnAdClosed;

        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Creates a banner view.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        // Creates a banner view.
        void CreateBannerView(string adUnitId, AdSize adSize, int x, int y);

        // Loads an ad with the specified request.
        void LoadAd(AdRequest request);

        // Shows a BannerView on the screen.
        void ShowBannerView();

        // Hides a BannerView on the screen.
        void HideBannerView();

        // Destroys the banner view.
        void DestroyBannerView();
    }
}
