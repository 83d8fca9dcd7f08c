/*
 * On start, swaps the "leftTop" banner for a 300 by 250 "loadingtop" banner, then shows one
 * interstitial from the first ready provider.
 */
using UnityEngine;


public class faillevelads : MonoBehaviour {


	// Use this for initialization
	void Start () {

		admob.Admob.Instance().removeBanner("leftTop");
		admob.Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID_A", "YOUR_ADMOB_INTERSTITIAL_ID_A");

		admob.Admob.Instance().showBannerRelative (new admob.AdSize(300,250), admob.AdPosition.TOP_LEFT, 0,"loadingtop");

		// Unity Ads is tried first, then AppLovin, and Heyzap is used only when neither has an ad
		// ready.
		if (UnityEngine.Advertisements.Advertisement.IsReady ()) {

			UnityEngine.Advertisements.Advertisement.Show ();
		} else if (AppLovin.IsPreloadedInterstitialVideo ()) {
			AppLovin.ShowInterstitial ();
		} else {
			Heyzap.HZInterstitialAd.Show (); }
	}
	// Update is called once per frame
	void Update () {
	}}
