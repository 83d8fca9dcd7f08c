/*
 * Clears the three named AdMob banners, then starts the Unity Ads, Heyzap and AppLovin SDKs and
 * prefetches interstitials so later scenes can check readiness.
 */
using UnityEngine;

public class mainmenuloadads : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Removes banners that earlier scenes may have shown under these tags.
		admob.Admob.Instance().removeBanner("topright");
		admob.Admob.Instance().removeBanner("leftTop");
		admob.Admob.Instance().removeBanner("leftbottom");

		UnityEngine.Advertisements.Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID");
		Heyzap.HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", Heyzap.HeyzapAds.FLAG_NO_OPTIONS);
		Heyzap.HZInterstitialAd.Fetch();
		AppLovin.SetSdkKey("YOUR_APPLOVIN_SDK_KEY");
		AppLovin.InitializeSdk();
		AppLovin.PreloadInterstitial();

	}
	// Update is called once per frame
	void Update () {
	
	}}
