// The host's part, which Unity plays in the game: builds the main menu and the level out of the
// game's scripts, runs frames, presses what a player presses and makes the player's contacts.
// Each "==" line is what the player would see or have at that point.
using System;
using System.Linq;
using FluffyUnderware.Curvy;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

static class Program
{
	static GameObject Make(string name, bool active = false)
	{
		var gameObject = new GameObject(name);
		gameObject.SetActive(active);
		return gameObject;
	}

	// count objects, the first active ones active.
	static GameObject[] Many(string name, int count, int active = 0) =>
		Enumerable.Range(0, count).Select(i => Make(name + (i + 1), i < active)).ToArray();

	static string Active(params GameObject[] objects) => string.Join(" ", objects.Where(o => o.activeSelf).Select(o => o.name));

	static void Say(string step, string seen) =>
		Console.WriteLine($"== {step}: {seen}; coins {PlayerPrefs.GetInt("coins")}, bottles {PlayerPrefs.GetInt("bottle")}, banners {string.Join(" ", admob.Admob.Instance().banners.Keys)}");

	static void Main()
	{
		PlayerPrefs.SetInt("coins", 6000);
		PlayerPrefs.SetInt("bottle", 20);
		PlayerPrefs.SetInt("daily1", 1);

		// The main menu.
		var menu = Make("menu", true).AddComponent<mainmenumanager>();
		menu.MainMenu = Make("MainMenu");
		menu.LevelSelection = Make("LevelSelection");
		menu.Loading = Make("Loading");
		menu.CharachterSelection = Make("CharachterSelection");
		menu.CharachterSelectionScene = Make("CharachterSelectionScene");
		menu.MissionPannal = Make("MissionPannal");
		menu.dailychallange = Make("dailychallange");
		menu.Players = Many("Player", 3, 1);
		menu.Cabs = Many("Cab", 3, 1);
		menu.Gogglles = Many("Goggle", 2, 1);
		menu.SelectionImages = Many("SelectionImage", 3, 1);
		menu.Selections = Many("Selection", 3, 1);
		GameObject[] panels = { menu.MainMenu, menu.LevelSelection, menu.Loading, menu.CharachterSelection, menu.MissionPannal, menu.dailychallange };
		Make("menu ads", true).AddComponent<mainmenuloadads>();
		var shop = Make("shop", true);
		var jasper = shop.AddComponent<buyjasper>();
		jasper.Select = Make("jasper Select"); jasper.BuyText = Make("jasper BuyText"); jasper.Buy = Make("jasper Buy");
		jasper.buystefanitext = Make("stefani BuyText"); jasper.buystefanibutton = Make("stefani Buy"); jasper.NotEnoughCoins = Make("NotEnoughCoins");
		var cab3 = shop.AddComponent<buycab3>();
		cab3.Select = Make("cab3 Select"); cab3.BuyText = Make("cab3 BuyText"); cab3.Buy = Make("cab3 Buy");
		cab3.buycab2text = Make("cab2 BuyText"); cab3.buycab2button = Make("cab2 Buy"); cab3.NotEnoughEnergy = Make("NotEnoughEnergy");
		var goggle2 = shop.AddComponent<buygoogle2>();
		goggle2.Select = Make("goggle2 Select"); goggle2.BuyText = Make("goggle2 BuyText"); goggle2.Buy = Make("goggle2 Buy"); goggle2.NotEnoughEnergy = cab3.NotEnoughEnergy;
		var board = Make("daily board", true);
		board.AddComponent<challange1complete>().TickImage = Many("Tick", 8);
		var challenges = board.AddComponent<complete1>().daily = Many("Challenge", 7, 7);

		Engine.RunFrame(0.1f);
		Say("menu starts", $"panel {Active(panels)}, days done {challenges.Count(c => !c.activeSelf)}");
		Engine.Run(3);
		Say("after 3 s", $"panel {Active(panels)}");
		menu.Play();
		menu.CabsSelection();
		Engine.RunFrame(0.1f);
		Say("Play, cabs tab", $"panel {Active(panels)}, tab {Active(menu.Selections)}, shop shows {Active(cab3.Select, cab3.Buy)}");
		cab3.BuyCab2();
		Engine.RunFrame(0.1f);
		Say("buy cab 3", $"shop shows {Active(cab3.Select, cab3.Buy)}");
		menu.Cab3();
		menu.SelectCharachter();
		Say("choose cab 3, SelectCharachter", $"panel {Active(panels)}, character {mainmenumanager.charachternum}, cab {mainmenumanager.cabnum}, goggle {mainmenumanager.gogglenum}");
		Engine.RunFrame(0.1f);
		menu.SelectLevel(1);
		Say("SelectLevel(1)", $"scene asked {SceneManager.requested}, level {mainmenumanager.levelnum}");

		// The level that the load asked for.
		var player = Make("player", true);
		player.tag = "Player";
		var body = player.AddComponent<Collider>();
		var cabs = Make("cabs", true).AddComponent<cabmanager>().Cabs = Many("level Cab", 3);
		var main = Make("main", true);
		var characters = main.AddComponent<activatestartingcgharachter>().Players = Many("level Player", 3);
		Make("play area ads", true).AddComponent<playareaads>();
		var control = Make("control", true).AddComponent<choosecontrol>();
		control.choosecontrolpannal = Make("choose control panel", true);
		var keys = player.AddComponent<key>();
		keys.keys = Make("keys text", true).AddComponent<Text>();
		keys.keysound = player.AddComponent<AudioSource>();
		var hearts = Many("Heart", 3, 3);
		var barrier = Make("barrier", true);
		barrier.AddComponent<Barrier>().hearts = hearts;
		var pickup = player.AddComponent<heart>();
		pickup.hearts = hearts;
		pickup.heartaudio = player.AddComponent<AudioSource>();
		pickup.heartparticle = Make("heart particles");
		var boost = player.AddComponent<skateboard>();
		boost.SkateBoardPlayer = Make("skateboard");
		boost.CabPlayer = Make("cab", true);
		boost.magic = Make("magic");
		boost.magicsound = player.AddComponent<AudioSource>();
		boost.SkateBoardImage = Make("skateboard image");
		player.AddComponent<speedup>();
		var walker = player.AddComponent<SplineWalker>();
		var follower = player.AddComponent<FollowSpline>();
		follower.Speed = 2;
		var repeat = Make("repeat trigger", true);
		repeat.AddComponent<repeatspline>();
		var daily = Make("daily challenge", true).AddComponent<dailychallangecomplete>();
		daily.thischar = characters[mainmenumanager.charachternum];
		daily.main = main;
		var missions = Make("mission set", true).AddComponent<ManageMissionSets>();
		missions.keys = 3;
		missions.skateboards = 1;
		missions.coins = 1000;
		var banners = Make("banners", true).AddComponent<showmissionbanner>();
		banners.DailyBanner = Make("DailyBanner");
		banners.Mission = Make("Mission");
		banners.rewardbanner = Make("rewardbanner");
		Func<string> seen = () => $"cab {Active(cabs)}, character {Active(characters)}, keys {keys.keys.text}, hearts {hearts.Count(h => h.activeSelf)}, riding {Active(boost.CabPlayer, boost.SkateBoardPlayer)}, on screen {Active(control.choosecontrolpannal, banners.DailyBanner, banners.Mission, banners.rewardbanner)}";

		Engine.RunFrame(0.1f);
		Say("level starts", $"{seen()}, time scale {Time.timeScale}");
		control.Touch();
		Engine.RunFrame(0.1f);
		Say("Touch", $"{seen()}, time scale {Time.timeScale}, touch {choosecontrol.touch}");
		Touch(player, "key");
		Touch(player, "key");
		Engine.RunFrame(0.1f);
		Say("two keys", seen());
		barrier.SendMessage("OnTriggerEnter", body);
		Say("barrier hit", seen());
		Touch(player, "heart");
		Engine.RunFrame(0.1f);
		Say("heart taken", seen());
		Touch(player, "SkateBoard");
		Engine.Run(1);
		Say("skateboard taken", $"{seen()}, skateboards {PlayerPrefs.GetInt("SkateBoard")}");
		Engine.Run(11, 0.02f);
		Say("after the ride", seen());
		Touch(player, "speedup");
		Engine.Run(1);
		Say("speed-up pad", $"walker speed {walker.Speed}, {walker.Distance:0.0} along, follower {follower.Distance:0.0} along");
		repeat.SendMessage("OnTriggerEnter", body);
		Say("repeat trigger", $"follower {follower.Distance:0.0} along");
		daily.gameObject.SendMessage("OnTriggerEnter", body);
		Engine.RunFrame(0.1f);
		Say("daily challenge met", $"{seen()}, day {Clock.GetDaysPassed() + 1} done {PlayerPrefs.GetInt("daily" + (Clock.GetDaysPassed() + 1))}");
		Engine.Run(2);
		Say("2 s later", seen());
		Engine.Run(2);
		Touch(player, "key");
		Engine.RunFrame(0.1f);
		Say("third key, mission set done", $"{seen()}, set done {PlayerPrefs.GetInt("missionset1")}");
		Engine.Run(2);
		Say("2 s later", seen());
		Engine.Run(2);
		Say("2 s later", seen());
	}

	static void Touch(GameObject player, string tag)
	{
		var other = Make(tag, true);
		other.tag = tag;
		player.SendMessage("OnTriggerEnter", other.AddComponent<Collider>());
	}
}
