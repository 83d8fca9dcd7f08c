using UnityEngine;

public class loadvideads : MonoBehaviour {


	// Use this for initialization
	void Start () {

		// Unity Ads, Heyzap and AppLovin are started and preloaded here, so the fallbacks in later
		// scenes have something ready.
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
