using System;

namespace GoogleMobileAds.Common
{
    // This interface exposes the methods of an ad loader object implemented in the wrapper layer.
    /// <summary>
    /// Interface for AdLoader presentation.
    /// </summary>
    internal interface IAdLoaderClient
    {
        /// <summary>
        /// LoadAd returns void, so its outcome comes back only through these events.
        /// </summary>
        event EventHandler<GoogleMobileAds.Api.AdFailedToLoadEventArgs> OnAdFailedToLoad;

        event EventHandler<GoogleMobileAds.Api.CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        void LoadAd(GoogleMobileAds.Api.AdRequest request);
    }
}
