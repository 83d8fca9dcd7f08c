using System;
using System.Globalization;
using FluffyUnderware.Curvy;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests : GameTest
{
	static GameObject Player()
	{
		var player = Make("player");
		player.tag = "Player";
		player.AddComponent<Collider>();
		return player;
	}

	// The player entering a trigger.
	static void Enter(GameObject trigger, GameObject player) => trigger.SendMessage("OnTriggerEnter", player.GetComponent<Collider>());

	[Fact]
	public void ChosenCabAndCharacterAreActivated()
	{
		mainmenumanager.cabnum = 1;
		mainmenumanager.charachternum = 2;
		var cabs = Make("cabs").AddComponent<cabmanager>().Cabs = Many("Cab", 3);
		var players = Make("main").AddComponent<activatestartingcgharachter>().Players = Many("Player", 3);
		Engine.RunFrame(0.1f);
		Assert.Equal(new[] { false, true, false }, Array.ConvertAll(cabs, c => c.activeSelf));
		Assert.Equal(new[] { false, false, true }, Array.ConvertAll(players, p => p.activeSelf));
	}

	[Fact]
	public void KeyCountsForTheRunAndTheLifetime()
	{
		PlayerPrefs.SetInt("keys", 4);
		var player = Player();
		var script = player.AddComponent<key>();
		script.keys = Make("keys text").AddComponent<Text>();
		script.keysound = player.AddComponent<AudioSource>();
		Engine.RunFrame(0.1f);
		var pickup = Touch(player, "key");
		Engine.RunFrame(0.1f);
		Assert.Equal(5, PlayerPrefs.GetInt("keys"));
		Assert.Equal("1", script.keys.text);
		Assert.False(pickup.activeSelf);
		Assert.True(script.keysound.isPlaying);
	}

	static (GameObject barrier, heart pickup) Hearts(GameObject player)
	{
		var hearts = Many("heart", 3, true);
		var barrier = Make("barrier");
		barrier.AddComponent<Barrier>().hearts = hearts;
		var pickup = player.AddComponent<heart>();
		pickup.hearts = hearts;
		pickup.heartaudio = player.AddComponent<AudioSource>();
		pickup.heartparticle = Make("particles", false);
		Engine.RunFrame(0.1f);
		return (barrier, pickup);
	}

	[Fact]
	public void BarrierTakesAHeartAndAPickupGivesItBack()
	{
		var player = Player();
		var (barrier, pickup) = Hearts(player);
		Enter(barrier, player);
		Enter(barrier, player);
		Assert.Equal(new[] { false, false, true }, Array.ConvertAll(pickup.hearts, h => h.activeSelf));
		Touch(player, "heart");
		Assert.Equal(new[] { false, true, true }, Array.ConvertAll(pickup.hearts, h => h.activeSelf));
		Assert.Equal(1, Barrier.hurt);
		Assert.True(pickup.heartaudio.isPlaying && pickup.heartparticle.activeSelf);
		Engine.Run(2);
		Assert.False(pickup.heartparticle.activeSelf);
	}

	[Fact]
	public void HeartWithNoHeartLostRestoresNone()
	{
		var player = Player();
		var (_, pickup) = Hearts(player);
		pickup.hearts[0].SetActive(false);
		Touch(player, "heart");
		Assert.False(pickup.hearts[0].activeSelf);
		Assert.Equal(0, Barrier.hurt);
	}

	[Fact]
	public void RandomPickupsShowOnOneDrawInFive()
	{
		Func<GameObject, GameObject>[] pickups = {
			o => o.AddComponent<keyrandom>().Key = Make("key", false),
			o => o.AddComponent<keyrandom1>().Key = Make("key", false),
			o => o.AddComponent<keyrandom2>().heart = Make("heart", false),
			o => o.AddComponent<heartrandom>().Key = Make("heart", false),
		};
		foreach (var pickup in pickups)
			for (var seed = 0; seed < 20; seed++)
			{
				UnityEngine.Random.InitState(seed);
				var draw = UnityEngine.Random.Range(0, 5);
				UnityEngine.Random.InitState(seed);
				var shown = pickup(Make("random"));
				Engine.RunFrame(0.1f);
				Assert.Equal(draw == 2, shown.activeSelf);
			}
	}

	[Fact]
	public void SkateboardRidesForTenSeconds()
	{
		var player = Player();
		var boost = player.AddComponent<skateboard>();
		boost.SkateBoardPlayer = Make("skateboard", false);
		boost.CabPlayer = Make("cab");
		boost.magic = Make("magic", false);
		boost.magicsound = player.AddComponent<AudioSource>();
		boost.SkateBoardImage = Make("image", false);
		Engine.RunFrame(0.1f);
		var pickup = Touch(player, "SkateBoard");
		Assert.True(boost.magic.activeSelf && boost.SkateBoardImage.activeSelf && !boost.CabPlayer.activeSelf && !pickup.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("SkateBoard"));
		Engine.Run(0.7f);
		Assert.True(boost.SkateBoardPlayer.activeSelf && !boost.magic.activeSelf);
		Engine.Run(9.8f);
		Assert.True(boost.SkateBoardPlayer.activeSelf);
		Engine.Run(0.3f);
		Assert.True(boost.magic.activeSelf && !boost.SkateBoardPlayer.activeSelf && !boost.SkateBoardImage.activeSelf);
		Engine.Run(0.7f);
		Assert.True(boost.CabPlayer.activeSelf && !boost.magic.activeSelf);
	}

	[Fact]
	public void SpeedUpPadSetsTheWalkersSpeed()
	{
		var player = Player();
		player.AddComponent<speedup>();
		var walker = player.AddComponent<SplineWalker>();
		Touch(player, "speedup");
		Assert.Equal(6, walker.Speed);
	}

	[Fact]
	public void RepeatTriggerRestartsThePath()
	{
		var player = Player();
		var follower = player.AddComponent<FollowSpline>();
		follower.Speed = 2;
		var trigger = Make("repeat");
		trigger.AddComponent<repeatspline>();
		Engine.Run(1);
		Assert.True(follower.Distance > 0);
		Enter(trigger, player);
		Assert.Equal(0, follower.Distance);
	}

	[Fact]
	public void SpinnerAddsTorqueEveryFrame()
	{
		var spinner = Make("spinner");
		var body = spinner.AddComponent<Rigidbody>();
		spinner.AddComponent<setpos>();
		Engine.Run(0.3f);
		Assert.Equal(15, body.torque.z);
	}

	[Fact]
	public void LetterTriggerStoresItsLetter()
	{
		var trigger = Make("letter");
		trigger.AddComponent<charachtertrigger>().i = 3;
		Enter(trigger, Player());
		Assert.Equal(4, PlayerPrefs.GetInt("unlockletters2"));
		Assert.False(trigger.activeSelf);
	}

	[Fact]
	public void ParkIsActivated()
	{
		var park = Make("park").AddComponent<ActivePark>();
		park.Park = Make("Park", false);
		park.L1 = Make("L1", false);
		Engine.RunFrame(0.1f);
		Assert.True(park.Park.activeSelf && park.L1.activeSelf);
	}

	[Theory]
	[InlineData(0, "daily1", 300)]
	[InlineData(7, "daily8", 4000)]
	[InlineData(8, null, 0)]
	public void DailyChallengeRewardsTheDay(int days, string flag, int coins)
	{
		PlayerPrefs.SetString("firstday", DateTime.Today.AddDays(-days).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
		mainmenumanager.charachternum = 0;
		var main = Make("main");
		var players = main.AddComponent<activatestartingcgharachter>().Players = Many("Player", 1);
		var challenge = Make("challenge").AddComponent<dailychallangecomplete>();
		challenge.thischar = players[0];
		challenge.main = main;
		Engine.RunFrame(0.1f);
		Enter(challenge.gameObject, Player());
		Engine.RunFrame(0.1f);
		Assert.Equal(coins, PlayerPrefs.GetInt("coins"));
		if (flag != null)
			Assert.Equal(1, PlayerPrefs.GetInt(flag));
		Assert.False(players[0].activeSelf);
		Assert.Equal(1, dailychallangecomplete.daily);
	}

	[Fact]
	public void DailyBoardMarksTheDoneDays()
	{
		PlayerPrefs.SetInt("daily1", 1);
		PlayerPrefs.SetInt("daily3", 1);
		PlayerPrefs.SetInt("daily8", 1);
		var board = Make("board");
		var ticks = board.AddComponent<challange1complete>().TickImage = Many("tick", 8);
		var challenges = board.AddComponent<complete1>().daily = Many("challenge", 7, true);
		Engine.RunFrame(0.1f);
		Assert.Equal(new[] { true, false, true, false, false, false, false, true }, Array.ConvertAll(ticks, t => t.activeSelf));
		Assert.Equal(new[] { false, true, false, true, true, true, true }, Array.ConvertAll(challenges, c => c.activeSelf));
	}

	static showmissionbanner Banner()
	{
		var banners = Make("banners").AddComponent<showmissionbanner>();
		banners.DailyBanner = Make("daily", false);
		banners.Mission = Make("mission", false);
		banners.rewardbanner = Make("reward", false);
		return banners;
	}

	static ManageMissionSets MissionSet()
	{
		PlayerPrefs.SetInt("keys", 3);
		PlayerPrefs.SetInt("SkateBoard", 1);
		var set = Make("set").AddComponent<ManageMissionSets>();
		set.keys = 3;
		set.skateboards = 1;
		set.coins = 500;
		return set;
	}

	[Fact]
	public void FinishedChallengesShowTheirBanners()
	{
		var banners = Banner();
		dailychallangecomplete.daily = 1;
		Engine.RunFrame(0.1f);
		Assert.True(banners.DailyBanner.activeSelf);
		Assert.Equal(0, dailychallangecomplete.daily);
		Engine.Run(2);
		Assert.True(banners.rewardbanner.activeSelf && !banners.DailyBanner.activeSelf);
		Engine.Run(2);
		Assert.False(banners.rewardbanner.activeSelf);

		MissionSet();
		Engine.Run(0.2f);
		Assert.Equal((1, 500), (PlayerPrefs.GetInt("missionset1"), PlayerPrefs.GetInt("coins")));
		Assert.True(banners.Mission.activeSelf);
		Assert.Equal(0, ManageMissionSets.mission);
		Engine.Run(2);
		Assert.True(banners.rewardbanner.activeSelf && !banners.Mission.activeSelf);
	}

	[Fact]
	public void DoneMissionSetGivesNothingAgain()
	{
		ManageMissionSets.mission = 0;
		PlayerPrefs.SetInt("missionset1", 1);
		MissionSet();
		Engine.RunFrame(0.1f);
		Assert.Equal(0, PlayerPrefs.GetInt("coins"));
		Assert.Equal(0, ManageMissionSets.mission);
	}
}
