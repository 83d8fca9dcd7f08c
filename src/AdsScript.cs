/*
 * Starts five ad SDKs when the scene begins and offers one public method per network to show a
 * full-screen ad. Unlike AdInitialization, it ignores ADSUNLOCK and puts the AdMob banner at the
 * bottom center.
 */
using Heyzap;
using StartApp;
using UnityEngine;
using admob;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class AdsScript : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        admob.Admob.Instance().initAdmob("ADMOB_BANNER_ID", "ADMOB_INTERSTITIAL_ID");
        admob.Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
        admob.Admob.Instance().loadInterstitial();

        Advertisement.Initialize("UNITY_GAME_ID");

        HeyzapAds.Start("HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
        HZInterstitialAd.Fetch();

        StartAppWrapper.init();
        StartAppWrapper.loadAd();

        AppLovin.SetSdkKey("APPLOVIN_SDK_KEY");
        AppLovin.InitializeSdk();
        AppLovin.PreloadInterstitial();

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void AdmobInter()
    {
        // Shows the loaded ad, then requests the next one so a later call has one ready; StartApp
        // and Applovin follow the same show-then-load order.
        admob.Admob.Instance().showInterstitial();
        admob.Admob.Instance().loadInterstitial();
    }
    public void Unity()
    {
        Advertisement.Show();
    }
    public void Heyzap()
    {
        // The Heyzap interstitial is fetched only once, in Start, and is not fetched again after
        // it is shown.
        HZInterstitialAd.Show();
    }
    public void StartApp()
    {
        StartAppWrapper.showAd();
        StartAppWrapper.loadAd();
    }
    public void Applovin()
    {
        AppLovin.ShowInterstitial();
        AppLovin.PreloadInterstitial();
    }

}
