/*
 * On start, clears the "leftbottom" and "leftTop" banners and preloads an interstitial with a
 * second pair of AdMob IDs. It then shows a standard "topright" banner at the top right; the
 * script does nothing else.
 */
using UnityEngine;
using admob;
using Heyzap;
using UnityEngine.Advertisements;
using AudienceNetwork;

public class missionsetads : MonoBehaviour {

	// Use this for initialization
	void Start () {
		Admob.Instance().removeBanner("leftbottom");
		Admob.Instance().removeBanner("leftTop");
		Admob.Instance().initAdmob("YOUR_ALT_ADMOB_BANNER_ID","YOUR_ALT_ADMOB_INTERSTITIAL_ID");
		Admob.Instance().loadInterstitial();
		Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_RIGHT, 0,"topright"); 
	}
	
	// Update is called once per frame
	void Update () {
	
	}

}
