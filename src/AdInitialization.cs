/*
 * Sets up several ad networks when the object wakes, unless the ADSUNLOCK preference is nonzero,
 * and then tries to show a full-screen ad straight away. Awake first resets the time scale. It
 * then initializes AdMob, places one banner and three native banners, starts the Unity, Heyzap,
 * StartApp and AppLovin SDKs with their preloads, and finally calls ShowInterstitial. The public
 * methods re-show or remove the AdMob banners by the same names that Awake uses, and they do not
 * check ADSUNLOCK.
 */
using Heyzap;
using StartApp;
using admob;
using UnityEngine;
using UnityEngine.Advertisements;

public class AdInitialization : MonoBehaviour
{
    void Awake()
    {
        // Set before the ADSUNLOCK check, so the scene runs at normal speed even when ads are
        // unlocked.
        Time.timeScale = 1;
        
        // GetInt returns 0 for a key that was never saved, so ads load by default; any nonzero
        // value skips every SDK call below.
        if (PlayerPrefs.GetInt("ADSUNLOCK") == 0)
        {
            #region ADMOB
            admob.Admob.Instance().setTesting(true);
            admob.Admob.Instance().initAdmob("ADMOB_BANNER_ID", "ADMOB_INTERSTITIAL_ID");   // use your own Banner and Interstital IDs
            // Requested here so the ShowInterstitial call at the end of Awake can find it; if it
            // has not finished loading by then, the StartApp splash is shown instead.
            admob.Admob.Instance().loadInterstitial();
            admob.Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_LEFT, 0, "defaultBanner");
            admob.Admob.Instance().showNativeBannerRelative(new AdSize(280, 80), AdPosition.TOP_RIGHT, 0, "ADMOB_NATIVE_ID_1", "Native1");   // use your own Native Banner IDs
            admob.Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.BOTTOM_LEFT, 0, "ADMOB_NATIVE_ID_2", "Native2");   // use your own Native Banner IDs
            admob.Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.BOTTOM_RIGHT, 0, "ADMOB_NATIVE_ID_3", "Native3");   // use your own Native Banner IDs

            #endregion

            #region UNITY

            Advertisement.Initialize("UNITY_GAME_ID");
            #endregion

            #region HEYZAP

            HeyzapAds.Start("HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
            HZInterstitialAd.Fetch();
            #endregion

            #region STARTAPP

            StartAppWrapper.init();
            StartAppWrapper.loadAd();

            #endregion

            #region APPLOVIN

            AppLovin.SetSdkKey("APPLOVIN_SDK_KEY");
            AppLovin.InitializeSdk();
            AppLovin.PreloadInterstitial();

            #endregion 
            // Runs in the same frame as loadInterstitial, so the AdMob ad may not be ready yet.
            ShowInterstitial();

        }

    }
    void ShowNextLevel()
    {

    }
    /// <summary>
    /// Prefers the AdMob interstitial when it is loaded and otherwise falls back to the StartApp
    /// splash; nothing reloads the interstitial after it is shown.
    /// </summary>
    void ShowInterstitial()
    {
        if (admob.Admob.Instance().isInterstitialReady())

        {

            admob.Admob.Instance().showInterstitial();

        }

        else

        {

            StartAppWrapper.showSplash();

        }
    }

    /// <summary>
    /// Uses the same size, position and name as the banner in Awake, so it can bring that banner
    /// back.
    /// </summary>
    public void func1()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_LEFT, 0, "defaultBanner");
    }
    public void func2()
    {

        admob.Admob.Instance().showNativeBannerRelative(new AdSize(280, 80), AdPosition.TOP_RIGHT, 0, "ADMOB_NATIVE_ID_1", "Native1");   // use your own Native Banner IDs
    }
    public void func3()
    {
        admob.Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.BOTTOM_LEFT, 0, "ADMOB_NATIVE_ID_2", "Native2");   // use your own Native Banner IDs
    }
    public void func4()
    {
        admob.Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.BOTTOM_RIGHT, 0, "ADMOB_NATIVE_ID_3", "Native3");   // use your own Native Banner IDs
    }
    /// <summary>
    /// Shows all three native banners at once, matching func2, func3 and func4 called together.
    /// </summary>
    public void func5()
    {
        admob.Admob.Instance().showNativeBannerRelative(new AdSize(280, 80), AdPosition.TOP_RIGHT, 0, "ADMOB_NATIVE_ID_1", "Native1");   // use your own Native Banner IDs
        admob.Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.BOTTOM_LEFT, 0, "ADMOB_NATIVE_ID_2", "Native2");   // use your own Native Banner IDs
        admob.Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.BOTTOM_RIGHT, 0, "ADMOB_NATIVE_ID_3", "Native3");   // use your own Native Banner IDs

    }
    /// <summary>
    /// Removes the native banners by the names given when they were shown; the default banner stays
    /// in place.
    /// </summary>
    public void func6()
    {
        admob.Admob.Instance().removeNativeBanner("Native1");
        admob.Admob.Instance().removeNativeBanner("Native2");
        admob.Admob.Instance().removeNativeBanner("Native3");
    }
}
