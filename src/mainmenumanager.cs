/*
 * Drives the main menu screens and their AdMob ads. Start shows the loading panel, then GoToMain
 * opens the main menu after 3 seconds. Each button handler hides one panel, shows another and
 * swaps named banners. Choices made from the active preview objects and the PlayerPrefs purchase
 * flags go into static fields, which survive the scene change that SelectLevel starts.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using admob;
using UnityEngine.UI;
public class mainmenumanager : MonoBehaviour {
	public GameObject MainMenu;
	public GameObject LevelSelection;
	public GameObject Loading;
	public GameObject CharachterSelection;
	public GameObject CharachterSelectionScene;
	public GameObject MissionPannal;
	public GameObject dailychallange;
	/// <summary>
	/// Preview objects indexed 0 to 2 by the toggle methods and SelectCharachter, so at least three
	/// entries are needed.
	/// </summary>
	public GameObject[] Players;
	public GameObject[] Cabs;
	/// <summary>
	/// Only indices 0 and 1 are used.
	/// </summary>
	public GameObject[] Gogglles; 
	public GameObject[] SelectionImages;
	public GameObject[] Selections;
	/// <summary>
	/// Static, so the chosen indices outlive this object after LoadScene. SelectCharachter sets
	/// charachternum and cabnum to 0–2 and gogglenum to 0 or 1.
	/// </summary>
	public static int charachternum,cabnum,gogglenum;
	/// <summary>
	/// Taken unchecked from the argument of SelectLevel.
	/// </summary>
	public static int levelnum=0;
	void Start () {
		Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID", "YOUR_ADMOB_INTERSTITIAL_ID");
		Admob.Instance().loadInterstitial();
		Loading.SetActive (true);
		// Invoke finds GoToMain by its name string, so renaming the method stops the loading panel
		// from closing.
		Invoke("GoToMain",3f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void GoToMain()
	{
		// Banners are tracked by name strings shared with missionsetads, pauseads and playareaads.
		// Each screen removes the names that others may have shown before it shows its own.
		Admob.Instance().removeBanner("loadingtop");
		Admob.Instance().removeBanner("topright");
		Admob.Instance().removeBanner("leftTop");
		Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_LEFT, 0, "leftTop"); 
		Loading.SetActive(false);
		MainMenu.SetActive (true);
	}
	public void Play()
	{
		Admob.Instance().removeBanner("loadingtop");
		Admob.Instance().removeBanner("leftbottom");
		Admob.Instance().removeBanner("leftTop");
		MainMenu.SetActive (false);
		CharachterSelection.SetActive (true);
		CharachterSelectionScene.SetActive (true);
		Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_RIGHT, 0, "topright"); 
	}
	public void OpenUrl(string url)
	{
		Application.OpenURL(url);
	}
	/// <summary>
	/// An option counts only if its preview is active and, except for index 0, its PlayerPrefs
	/// purchase key equals 1; otherwise 0 is used. Example: if Players[2] is active but BuyJasper
	/// was never set, GetInt returns 0, so charachternum becomes 0.
	/// </summary>
	public void SelectCharachter()
	{
		if(Players[0].activeSelf)
		{
			charachternum = 0;
		}
		else if(Players[1].activeSelf && PlayerPrefs.GetInt("BuyStefani") == 1)
		{
			charachternum = 1;
		}
		else if(Players[2].activeSelf && PlayerPrefs.GetInt("BuyJasper") == 1)
		{
			charachternum = 2;
		}
		else
		{
			charachternum = 0;
		}
		if(Cabs[0].activeSelf)
		{
			cabnum = 0;
		}
		else if(Cabs[1].activeSelf && PlayerPrefs.GetInt("BuyCab2") == 1)
		{
			cabnum = 1;
		}
		else if(Cabs[2].activeSelf && PlayerPrefs.GetInt("BuyCab3") == 1)
		{
			cabnum = 2;
		}
		else
		{
			cabnum = 0;
		}
		if(Gogglles[0].activeSelf)
		{
			gogglenum = 0;
		}
		else if(Gogglles[1].activeSelf && PlayerPrefs.GetInt("BuyGoogle2") == 1)
		{
			gogglenum = 1;
		}
		else
		{
			gogglenum = 0;
		}
		CharachterSelection.SetActive (false);
		
		CharachterSelectionScene.SetActive (false);
		LevelSelection.SetActive (true);
	}
	/// <summary>
	/// Order here: reinitialise AdMob, preload and show an interstitial, and put up a 300x250
	/// "loadingtop" banner. It then stores the level and loads the scene at build index 1, so
	/// reordering the build list changes which scene opens.
	/// </summary>
	public void SelectLevel(int i)
	{
		Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID", "YOUR_ADMOB_INTERSTITIAL_ID");
		Admob.Instance().loadInterstitial();
		Admob.Instance().removeBanner("topright");
		Admob.Instance().removeBanner("leftTop");
		Admob.Instance().removeBanner("leftbottom");
		Admob.Instance().showBannerRelative(new AdSize(300, 250), AdPosition.TOP_LEFT, 0, "loadingtop"); 
		Admob.Instance().showInterstitial();
		// Set before LoadScene; because it is static, it keeps its value in the next scene.
		levelnum=i;
		Loading.SetActive (true);
		SceneManager.LoadScene(1);
	}
	public void Missions()
	{
		Admob.Instance().removeBanner("loadingtop");
		Admob.Instance().removeBanner("leftbottom");
		Admob.Instance().removeBanner("leftTop");
		MissionPannal.SetActive (true);
		MainMenu.SetActive (false);
		Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_RIGHT, 0, "topright"); 
	}
	/// <summary>
	/// loadInterstitial runs both before and after showInterstitial, so a new interstitial is
	/// requested after one is shown. The same sequence starts backfromdailychallange,
	/// backfromlevelselection and backfromcharachterselection.
	/// </summary>
	public void BackFromMissions()
	{
		Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID", "YOUR_ADMOB_INTERSTITIAL_ID");
		Admob.Instance().loadInterstitial();
		Admob.Instance().showInterstitial();
		Admob.Instance().loadInterstitial();
		Admob.Instance().removeBanner("topright");
		Admob.Instance().removeBanner("leftTop");
		Admob.Instance().removeBanner("loadingtop");
		MissionPannal.SetActive (false);
		MainMenu.SetActive (true);
		Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_LEFT, 0, "leftTop"); 
	}
	/// <summary>
	/// The toggles leave exactly one preview active, which SelectCharachter reads. Stefani is index
	/// 1 and Jasper index 2, matching the BuyStefani and BuyJasper checks.
	/// </summary>
	public void Pearl()
	{
		Players [0].SetActive (true);
		Players [1].SetActive (false);
		Players [2].SetActive (false);
	}
	public void Jasper()
	{
		Players [0].SetActive (false);
		Players [1].SetActive (false);
		Players [2].SetActive (true);
	}
	public void Stefani()
	{
		Players [0].SetActive (false);
		Players [2].SetActive (false);
		Players [1].SetActive (true);
	}
	/// <summary>
	/// Same one-active pattern for cabs, read into cabnum.
	/// </summary>
	public void Cab1()
	{
		Cabs [0].SetActive (true);
		Cabs [1].SetActive (false);
		Cabs [2].SetActive (false);
	}
	public void Cab2()
	{
		Cabs [0].SetActive (false);
		Cabs [1].SetActive (true);
		Cabs [2].SetActive (false);
	}
	public void Cab3()
	{
		Cabs [0].SetActive (false);
		Cabs [1].SetActive (false);
		Cabs [2].SetActive (true);
	}
	public void Goggle1()
	{
		Gogglles [0].SetActive (true);
		Gogglles [1].SetActive (false);
	}
	public void Goggle2()
	{
		Gogglles [0].SetActive (false);
		Gogglles [1].SetActive (true);
	}
	/// <summary>
	/// Tab switch: index 0 shows characters, 1 cabs and 2 goggles, each image paired with its
	/// panel.
	/// </summary>
	public void Charachterselection()
	{
		SelectionImages [0].SetActive (true);
		SelectionImages [1].SetActive (false);
		SelectionImages [2].SetActive (false);
		Selections [0].SetActive (true);
		Selections [1].SetActive (false);
		Selections [2].SetActive (false);
	}
	public void CabsSelection()
	{
		SelectionImages [0].SetActive (false);
		SelectionImages [1].SetActive (true);
		SelectionImages [2].SetActive (false);
		Selections [0].SetActive (false);
		Selections [1].SetActive (true);
		Selections [2].SetActive (false);
	}
	public void GoggleSelection()
	{
		SelectionImages [0].SetActive (false);
		SelectionImages [1].SetActive (false);
		SelectionImages [2].SetActive (true);
		Selections [0].SetActive (false);
		Selections [1].SetActive (false);
		Selections [2].SetActive (true);
	}
	#region small chnages 14 aug 2018
	/// <summary>
	/// Like Missions, but opens the daily challenge panel.
	/// </summary>
	public void DailyChallange()
	{
		Admob.Instance().removeBanner("leftbottom");
		Admob.Instance().removeBanner("leftTop");
		Admob.Instance().removeBanner("loadingtop");
		dailychallange.SetActive (true);
		MainMenu.SetActive (false);
		Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_RIGHT, 0, "topright"); 
	}
	public void backfromdailychallange()
	{
		Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID", "YOUR_ADMOB_INTERSTITIAL_ID");
		Admob.Instance().loadInterstitial();
		Admob.Instance().showInterstitial();
		Admob.Instance().loadInterstitial();
		Admob.Instance().removeBanner("loadingtop");
		Admob.Instance().removeBanner("topright");
		Admob.Instance().removeBanner("leftTop");
		dailychallange.SetActive (false);
		MainMenu.SetActive (true);
		Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_LEFT, 0, "leftTop"); 
	}
	/// <summary>
	/// Unlike the other back handlers, this one removes and shows no banners, so whatever banner is
	/// up stays.
	/// </summary>
	public void backfromlevelselection()
	{
		Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID", "YOUR_ADMOB_INTERSTITIAL_ID");
		Admob.Instance().loadInterstitial();
		Admob.Instance().showInterstitial();
		Admob.Instance().loadInterstitial();
		LevelSelection.SetActive (false);
		CharachterSelection.SetActive (true);
		CharachterSelectionScene.SetActive (true);
	}
	public void backfromcharachterselection()
	{
		Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID", "YOUR_ADMOB_INTERSTITIAL_ID");
		Admob.Instance().loadInterstitial();
		Admob.Instance().showInterstitial();
		Admob.Instance().loadInterstitial();
		Admob.Instance().removeBanner("loadingtop");
		Admob.Instance().removeBanner("topright");
		Admob.Instance().removeBanner("leftTop");
		MainMenu.SetActive (true);
		CharachterSelection.SetActive (false);
		CharachterSelectionScene.SetActive (false);
		Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_LEFT, 0, "leftTop");
	}
	#endregion
}
