/*
 * On start, replaces the "leftTop" banner with a 300 by 250 banner tagged "loadingtop", then shows
 * one full-screen ad from the first provider that can serve one.
 */
using UnityEngine;

public class completepanalads : MonoBehaviour {


	// Use this for initialization
	void Start () {
		admob.Admob.Instance().removeBanner("leftTop");
		admob.Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID_A", "YOUR_ADMOB_INTERSTITIAL_ID_A");

		admob.Admob.Instance().showBannerRelative (new admob.AdSize(300,250), admob.AdPosition.TOP_LEFT, 0,"loadingtop");

		// Unity Ads is tried first, then a preloaded AppLovin interstitial, and the AdMob
		// interstitial is the fallback.
		if (UnityEngine.Advertisements.Advertisement.IsReady ()) {
			
			UnityEngine.Advertisements.Advertisement.Show ();
		} else if (AppLovin.IsPreloadedInterstitialVideo ()) {
			AppLovin.ShowInterstitial ();
		} else {
			admob.Admob.Instance ().loadInterstitial (); admob.Admob.Instance ().showInterstitial ();
		}
	}
	// Update is called once per frame
	void Update () {
	}}
