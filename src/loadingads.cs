using UnityEngine;

public class loadingads : MonoBehaviour {


	// Use this for initialization
	void Start () {
		admob.Admob.Instance ().initAdmob ("YOUR_ADMOB_BANNER_ID_B", "YOUR_ADMOB_INTERSTITIAL_ID_B");
		// The interstitial is requested and shown right away, before the "leftTop" banner is
		// placed.
		admob.Admob.Instance ().loadInterstitial (); admob.Admob.Instance ().showInterstitial ();
		admob.Admob.Instance ().showBannerRelative (admob.AdSize.Banner, admob.AdPosition.TOP_LEFT, 0, "leftTop");
	}
	// Update is called once per frame
	void Update () {
	}}
