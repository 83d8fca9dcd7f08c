/*
 * Menu script for a second flow. Start resets the time scale and volume to 1 and preloads an AdMob
 * interstitial using a second pair of IDs. The buttons load the SelectRobot scene or open store
 * pages in the browser.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using admob;
using UnityEngine.Advertisements;
using Heyzap;
public class mianmenu : MonoBehaviour {
	public GameObject levelpannel;
	public GameObject mainmenupannel;
	// Use this for initialization
	void Start () {
		Time.timeScale = 1;
		AudioListener.volume  =1;
		
		Admob.Instance().initAdmob("YOUR_ALT_ADMOB_BANNER_ID","YOUR_ALT_ADMOB_INTERSTITIAL_ID");
		Admob.Instance().loadInterstitial();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void Play()
	{
		// Loaded by name, so the scene must be in the build list under exactly this name.
		SceneManager.LoadScene ("SelectRobot");
	}
	public void RateUS()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.examplepublisher.examplegame");
		
	}
	public void More()
	{
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example+Publisher");
	}
}
