/*
 * Replaces the "leftTop" banner with a 300x250 "loadingtop" banner, then shows one full-screen ad.
 * It tries Unity Ads first, then a preloaded AppLovin interstitial, and otherwise a Heyzap
 * interstitial.
 */
using UnityEngine;
using AudienceNetwork;
using Heyzap;
using UnityEngine.Advertisements;
using admob;
public class pauseads : MonoBehaviour {

	// Use this for initialization
	void Start () {

		Admob.Instance().removeBanner("leftTop");

		Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID","YOUR_ADMOB_INTERSTITIAL_ID");
		Admob.Instance().showBannerRelative(new AdSize (300, 250), AdPosition.TOP_LEFT, 0,"loadingtop"); 
		// These three networks are initialised by playareaads.Start, not here.
		if (Advertisement.IsReady ()) {
			Advertisement.Show ();
		}
		else if(AppLovin.IsPreloadedInterstitialVideo())
		{
			AppLovin.ShowInterstitial();
		}
		else {

			HZInterstitialAd.Show ();
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
