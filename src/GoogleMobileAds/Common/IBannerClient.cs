using System;

namespace GoogleMobileAds.Common
{
    // This interface is implemented by the wrapper layer to expose banner functions.
    using GoogleMobileAds.Api;

    /// <summary>
    /// Every method returns void, so the result of a load is learned only through OnAdLoaded or
    /// OnAdFailedToLoad. Hiding and destroying are separate calls: HideBannerView does not stand in
    /// for DestroyBannerView.
    /// </summary>
    interface IBannerClient
    {
        #region Banner client methods.

        /// <summary>
        /// Creates a banner view, where <paramref name="position"/> is one of the supported anchor
        /// positions defined in the GADUAdPosition.h header file.
        /// </summary>
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        /// <summary>
        /// Loads an ad.
        /// </summary>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Shows the banner ad view.
        /// </summary>
        void ShowBannerView();

        /// <summary>
        /// Hides the banner ad view.
        /// </summary>
        void HideBannerView();

        /// <summary>
        /// Destroys the banner ad view.
        /// </summary>
        void DestroyBannerView();

        #endregion


        #region Banner client events.

        /// <summary>
        /// Called when an ad request has successfully loaded.
        /// </summary>
        event EventHandler<EventArgs> OnAdLoaded;

        /// <summary>
        /// Called when an ad request failed to load.
        /// </summary>
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        /// <summary>
        /// Called just before presenting the user a full screen view, such as a browser, in response
        /// to clicking on an ad.  Use this opportunity to stop animations, time sensitive
        /// interactions, etc.
        ///
        /// Normally the user looks at the ad, dismisses it, and control returns to your application
        /// with the OnAdClosed event. However if the user hits the Home button or clicks on an
        /// App Store link your application will end. NOTE: iOS only.
        /// </summary>
        event EventHandler<EventArgs> OnAdOpening;

        /// <summary>
        /// Called when the user returned from the application view (after clicking an ad) and your
        /// ad view is again visible on the screen.
        /// </summary>
        event EventHandler<EventArgs> OnAdClosed;

        /// <summary>
        /// Called just before the application will go to the background (and end) because the
        /// user clicked on an ad that will launch another app (such as the App Store).
        /// </summary>
        event EventHandler<EventArgs> OnAdLeavingApplication;

        #endregion
    }
}
