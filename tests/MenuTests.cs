/*
 * Exercises the menu, shop, character-picker, control-choice and level-lock components by wiring
 * their public fields to objects built with the GameTest helpers, calling their button methods
 * directly and checking which objects end up active. Several tests first seed PlayerPrefs with
 * currency or purchase keys, and some then advance simulated time with Engine, because those
 * components act on their first frame. Results are read back through PlayerPrefs, static fields,
 * the Banners keys, SceneManager.requested and the captured console output.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest
{
	/// <summary>
	/// Builds a mainmenumanager whose panel fields are separate objects, so each assertion can tell
	/// panels apart by activeSelf; the arrays hold 3 players, 3 cabs, 2 goggles, 3 selection images
	/// and 3 selections, which the indexes used below must stay within.
	/// </summary>
	static mainmenumanager Menu()
	{
		var menu = Make("menu").AddComponent<mainmenumanager>();
		menu.MainMenu = Make("MainMenu", false);
		menu.LevelSelection = Make("LevelSelection", false);
		menu.Loading = Make("Loading", false);
		menu.CharachterSelection = Make("CharachterSelection", false);
		menu.CharachterSelectionScene = Make("CharachterSelectionScene", false);
		menu.MissionPannal = Make("MissionPannal", false);
		menu.dailychallange = Make("dailychallange", false);
		menu.Players = Many("Player", 3);
		menu.Cabs = Many("Cab", 3);
		menu.Gogglles = Many("Goggle", 2);
		menu.SelectionImages = Many("SelectionImage", 3);
		menu.Selections = Many("Selection", 3);
		return menu;
	}

	[Fact]
	public void MainMenuSwitchesPanelsAndBanners()
	{
		var menu = Menu();
		// After 0.1 + 2.9 = 3.0 seconds the loading panel is still up, and one more 0.1-second run
		// switches to the main menu, so the switch falls between 3.0 and 3.1 seconds.
		Engine.RunFrame(0.1f);
		Engine.Run(2.9f);
		Assert.True(menu.Loading.activeSelf);
		Assert.False(menu.MainMenu.activeSelf);
		Engine.Run(0.1f);
		Assert.False(menu.Loading.activeSelf);
		Assert.True(menu.MainMenu.activeSelf);
		// Exactly one banner key is expected at a time: "leftTop" while the main menu shows and
		// "topright" on each sub-panel.
		Assert.Equal(new[] { "leftTop" }, Banners.Keys);

		menu.Play();
		Assert.True(menu.CharachterSelection.activeSelf && menu.CharachterSelectionScene.activeSelf && !menu.MainMenu.activeSelf);
		Assert.Equal(new[] { "topright" }, Banners.Keys);
		menu.backfromcharachterselection();
		Assert.True(menu.MainMenu.activeSelf && !menu.CharachterSelection.activeSelf);
		Assert.Equal(new[] { "leftTop" }, Banners.Keys);
		menu.Missions();
		Assert.True(menu.MissionPannal.activeSelf && !menu.MainMenu.activeSelf);
		Assert.Equal(new[] { "topright" }, Banners.Keys);
		menu.BackFromMissions();
		Assert.True(menu.MainMenu.activeSelf && !menu.MissionPannal.activeSelf);
		menu.DailyChallange();
		Assert.True(menu.dailychallange.activeSelf && !menu.MainMenu.activeSelf);
		Assert.Equal(new[] { "topright" }, Banners.Keys);
		menu.backfromdailychallange();
		Assert.True(menu.MainMenu.activeSelf && !menu.dailychallange.activeSelf);
		Assert.Equal(new[] { "leftTop" }, Banners.Keys);
		// Called with the level selection never opened, yet it still has to bring back the
		// character selection.
		menu.backfromlevelselection();
		Assert.True(menu.CharachterSelection.activeSelf && !menu.LevelSelection.activeSelf);
		menu.OpenUrl("https://example.org/");
		Assert.Contains("opens https://example.org/", output.ToString());
	}

	[Fact]
	public void BoughtChoicesAreStoredAndTheLevelLoads()
	{
		// Buy keys are set before the menu is built so they are in place when it runs its first
		// frame.
		PlayerPrefs.SetInt("BuyJasper", 1);
		PlayerPrefs.SetInt("BuyCab3", 1);
		PlayerPrefs.SetInt("BuyGoogle2", 1);
		var menu = Menu();
		Engine.Run(0.2f);
		menu.Stefani();
		Assert.True(menu.Players[1].activeSelf && !menu.Players[0].activeSelf && !menu.Players[2].activeSelf);
		menu.Jasper();
		menu.Cab2();
		Assert.True(menu.Cabs[1].activeSelf && !menu.Cabs[0].activeSelf);
		menu.Cab3();
		menu.Goggle2();
		menu.CabsSelection();
		Assert.True(menu.Selections[1].activeSelf && menu.SelectionImages[1].activeSelf && !menu.Selections[0].activeSelf);
		menu.GoggleSelection();
		Assert.True(menu.Selections[2].activeSelf && !menu.Selections[1].activeSelf);
		menu.SelectCharachter();
		// Jasper, Cab3 and Goggle2 were the last picks and all were bought, giving the stored
		// numbers 2, 2 and 1.
		Assert.Equal((2, 2, 1), (mainmenumanager.charachternum, mainmenumanager.cabnum, mainmenumanager.gogglenum));
		Assert.True(menu.LevelSelection.activeSelf && !menu.CharachterSelection.activeSelf);

		menu.SelectLevel(4);
		Assert.Equal(4, mainmenumanager.levelnum);
		Assert.Equal("banner 300x250 TOP_LEFT", Banners["loadingtop"]);
		Assert.Contains("AdMob: interstitial shown", output.ToString());
		// Picking level 4 records it, shows the loading banner and an interstitial, and asks for
		// the scene named "1".
		Assert.Equal("1", SceneManager.requested);
	}

	[Fact]
	public void UnboughtChoicesStoreZero()
	{
		var menu = Menu();
		menu.Stefani();
		menu.Cab3();
		menu.Goggle2();
		menu.SelectCharachter();
		Assert.Equal((0, 0, 0), (mainmenumanager.charachternum, mainmenumanager.cabnum, mainmenumanager.gogglenum));
	}

	[Fact]
	public void ShopBuysWithCoinsAndBottles()
	{
		PlayerPrefs.SetInt("coins", 6000);
		PlayerPrefs.SetInt("bottle", 40);
		var shop = Make("shop");
		var jasper = shop.AddComponent<buyjasper>();
		jasper.Select = Make("Select"); jasper.BuyText = Make("BuyText"); jasper.Buy = Make("Buy");
		jasper.buystefanitext = Make("stefani text"); jasper.buystefanibutton = Make("stefani button"); jasper.NotEnoughCoins = Make("warning", false);
		var cab = shop.AddComponent<buycab3>();
		cab.Select = Make("Select"); cab.BuyText = Make("BuyText"); cab.Buy = Make("Buy");
		cab.buycab2text = Make("cab2 text"); cab.buycab2button = Make("cab2 button"); cab.NotEnoughEnergy = Make("warning", false);
		var goggle = shop.AddComponent<buygoogle2>();
		goggle.Select = Make("Select"); goggle.BuyText = Make("BuyText"); goggle.Buy = Make("Buy"); goggle.NotEnoughEnergy = Make("warning", false);
		Engine.RunFrame(0.1f);
		Assert.False(jasper.Select.activeSelf || cab.Select.activeSelf || goggle.Select.activeSelf);
		Assert.True(jasper.Buy.activeSelf && cab.Buy.activeSelf && goggle.Buy.activeSelf);

		jasper.BuyJasperCharachter();
		cab.BuyCab2();
		goggle.BuyGoogle2();
		Engine.RunFrame(0.1f);
		// The prices checked in the theory below are 5000 coins, 15 bottles and 20 bottles, so
		// 6000 − 5000 = 1000 coins and 40 − 15 − 20 = 5 bottles remain.
		Assert.Equal((1000, 5), (PlayerPrefs.GetInt("coins"), PlayerPrefs.GetInt("bottle")));
		Assert.True(jasper.Select.activeSelf && cab.Select.activeSelf && goggle.Select.activeSelf);
		// A purchase also hides the linked buttons of the other items, not only its own Buy
		// object.
		Assert.False(jasper.Buy.activeSelf || cab.Buy.activeSelf || goggle.Buy.activeSelf || cab.buycab2button.activeSelf || jasper.buystefanibutton.activeSelf);
	}

	[Theory]
	[InlineData("BuyJasper", "coins", 5000)]
	[InlineData("BuyCab3", "bottle", 15)]
	[InlineData("BuyGoogle2", "bottle", 20)]
	public void APurchaseNeedsTheWholePrice(string item, string currency, int price)
	{
		var warning = Make("warning", false);
		var shop = Make("shop");
		// Adds just one shop component per case and keeps its buy method; the method names differ
		// from the class names and are used as they are.
		System.Action buy = item == "BuyJasper" ? shop.AddComponent<buyjasper>().BuyJasperCharachter
			: item == "BuyCab3" ? shop.AddComponent<buycab3>().BuyCab2 : shop.AddComponent<buygoogle2>().BuyGoogle2;
		// The null-conditional assignments hand the shared warning object to whichever component
		// exists and skip the other two.
		shop.GetComponent<buyjasper>()?.NotEnoughCoins = warning;
		shop.GetComponent<buycab3>()?.NotEnoughEnergy = warning;
		shop.GetComponent<buygoogle2>()?.NotEnoughEnergy = warning;

		// One unit short must show the warning and leave both the purchase flag and the balance
		// untouched.
		PlayerPrefs.SetInt(currency, price - 1);
		buy();
		Assert.True(warning.activeSelf);
		Assert.Equal((0, price - 1), (PlayerPrefs.GetInt(item), PlayerPrefs.GetInt(currency)));

		// The exact price is enough: the flag becomes 1 and the balance drops to 0.
		PlayerPrefs.SetInt(currency, price);
		buy();
		Assert.Equal((1, 0), (PlayerPrefs.GetInt(item), PlayerPrefs.GetInt(currency)));
	}

	[Fact]
	public void RobotMenuLoadsAndOpensTheStore()
	{
		// Both values start at 0 so the assertion proves that the first frame restores them to 1.
		Time.timeScale = 0;
		AudioListener.volume = 0;
		var menu = Make("menu").AddComponent<mianmenu>();
		Engine.RunFrame(0.1f);
		Assert.Equal((1f, 1f), (Time.timeScale, AudioListener.volume));
		menu.RateUS();
		menu.More();
		Assert.Contains("opens https://play.google.com/store/apps/details?id=", output.ToString());
		Assert.Contains("opens https://play.google.com/store/apps/developer?id=", output.ToString());
		menu.Play();
		Assert.Equal("SelectRobot", SceneManager.requested);
	}

	[Fact]
	public void PickerOffersJasperFromAThousandCoins()
	{
		// 999 coins is just below the threshold, so Jasper is shown with the unlock text instead
		// of the select button.
		PlayerPrefs.SetInt("coins", 999);
		var picker = Make("picker").AddComponent<selectcharachter>();
		picker.girl = Make("girl");
		picker.jasper = Make("jasper", false);
		picker.select = Make("select");
		picker.unlocktext = Make("unlocktext", false);
		picker.next();
		Assert.True(picker.jasper.activeSelf && !picker.girl.activeSelf && picker.unlocktext.activeSelf && !picker.select.activeSelf);
		picker.prev();
		Assert.True(picker.girl.activeSelf && picker.select.activeSelf && !picker.unlocktext.activeSelf);
		// At exactly 1000 coins Jasper becomes selectable, and Select then stores player 2.
		PlayerPrefs.SetInt("coins", 1000);
		picker.next();
		Assert.True(picker.jasper.activeSelf && picker.select.activeSelf && !picker.unlocktext.activeSelf);
		picker.Select();
		Assert.Equal(2, PlayerPrefs.GetInt("player"));
		Assert.Equal("LevelSelection", SceneManager.requested);
		picker.Back();
		Assert.Equal("MainMenu", SceneManager.requested);
	}

	[Fact]
	public void ControlChoiceResumesTheGame()
	{
		var control = Make("control").AddComponent<choosecontrol>();
		control.choosecontrolpannal = Make("panel");
		Engine.RunFrame(0.1f);
		// The first frame nearly freezes time at 0.001 while the control panel waits for a choice.
		Assert.Equal(0.001f, Time.timeScale);
		control.Touch();
		// Touch and Tilt are static flags that exclude each other; only Tilt is checked for
		// restoring timeScale to 1 and hiding the panel.
		Assert.True(choosecontrol.touch && !choosecontrol.tilt);
		control.Tilt();
		Assert.True(choosecontrol.tilt && !choosecontrol.touch);
		Assert.Equal(1, Time.timeScale);
		Assert.False(control.choosecontrolpannal.activeSelf);
	}

	[Fact]
	public void UnlockedLevelsArePlayable()
	{
		// With unlockstatus 2, buttons 1 and 2 are expected to become interactable and their locks
		// to hide, while entries 0 and 3 keep their lock and stay disabled.
		PlayerPrefs.SetInt("unlockstatus", 2);
		var locks = Make("levels").AddComponent<lockmanager>();
		locks.locks = Many("lock", 4, true);
		locks.buttons = new Button[4];
		for (var i = 0; i < 4; i++)
		{
			locks.buttons[i] = Make("level").AddComponent<Button>();
			locks.buttons[i].interactable = false;
		}
		Engine.RunFrame(0.1f);
		Assert.Equal(new[] { false, true, true, false }, System.Array.ConvertAll(locks.buttons, b => b.interactable));
		Assert.Equal(new[] { true, false, false, true }, System.Array.ConvertAll(locks.locks, l => l.activeSelf));
	}
}
