using GoogleMobileAds.Api;
using System;


namespace GoogleMobileAds.Common
{
    // Defines a native (non-Unity) client to load an ad.
    public interface IAdLoaderClient
    {
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        /// <summary>
        /// Results arrive only through the two events, not a return value.
        /// </summary>
        void LoadAd(AdRequest request);
    }
}
