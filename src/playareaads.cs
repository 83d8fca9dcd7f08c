/*
 * Sets up ads for its scene. It swaps the other banners for "leftTop" and shows an AdMob
 * interstitial. It also initialises Unity Ads, Heyzap and AppLovin, fetching or preloading the
 * interstitials that pauseads later picks from.
 */
using UnityEngine;
using AudienceNetwork;
using Heyzap;
using UnityEngine.Advertisements;
using admob;
public class playareaads : MonoBehaviour {

	// Use this for initialization
	void Start () {
		Admob.Instance().removeBanner("loadingtop");
		Admob.Instance().removeBanner("leftbottom");
		Admob.Instance().removeBanner("topright");
		Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID","YOUR_ADMOB_INTERSTITIAL_ID");
		Admob.Instance().loadInterstitial();
		Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_LEFT, 0,"leftTop"); 
		Admob.Instance().showInterstitial();
		Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID");
		HeyzapAds.Start ("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
		HZInterstitialAd.Fetch ();
		AppLovin.SetSdkKey ("YOUR_APPLOVIN_SDK_KEY");
		AppLovin.InitializeSdk ();
		// This preload is what pauseads checks through AppLovin.IsPreloadedInterstitialVideo.
		AppLovin.PreloadInterstitial ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
