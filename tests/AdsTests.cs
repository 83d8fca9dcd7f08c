using Heyzap;
using UnityEngine;
using Xunit;

public class AdsTests : GameTest
{
	[Fact]
	public void LaunchStartsEveryNetworkAndShowsTheSplash()
	{
		Time.timeScale = 0;
		var ads = Make("ads").AddComponent<AdInitialization>();
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(new[] { "defaultBanner", "Native1", "Native2", "Native3" }, Banners.Keys);
		foreach (var started in new[] { "AdMob: interstitial requested", "Unity Ads: interstitial requested", "Heyzap: interstitial requested", "StartApp: interstitial requested", "AppLovin: interstitial requested", "StartApp: splash shown" })
			Assert.Contains(started, output.ToString());
		Banners.Clear();
		ads.func1();
		ads.func5();
		Assert.Equal(new[] { "defaultBanner", "Native1", "Native2", "Native3" }, Banners.Keys);
		ads.func6();
		Assert.Equal(new[] { "defaultBanner" }, Banners.Keys);
	}

	[Fact]
	public void LaunchShowsAdMobsInterstitialWhenReady()
	{
		admob.Admob.Instance().loadInterstitial();
		Engine.RunFrame(0.1f);
		Make("ads").AddComponent<AdInitialization>();
		Assert.Contains("AdMob: interstitial shown", output.ToString());
		Assert.DoesNotContain("splash", output.ToString());
	}

	[Fact]
	public void AdsUnlockStartsNoNetwork()
	{
		PlayerPrefs.SetInt("ADSUNLOCK", 1);
		Time.timeScale = 0;
		Make("ads").AddComponent<AdInitialization>();
		Assert.Equal(1, Time.timeScale);
		Assert.Empty(Banners);
		Assert.Equal("", output.ToString());
	}

	[Fact]
	public void AdButtonsShowEachNetworksInterstitial()
	{
		var ads = Make("ads").AddComponent<AdsScript>();
		Engine.RunFrame(0.1f);
		Assert.Equal("banner 320x50 BOTTOM_CENTER", Banners["defaultBanner"]);
		Engine.RunFrame(0.1f);
		ads.AdmobInter();
		ads.Unity();
		ads.Heyzap();
		ads.StartApp();
		ads.Applovin();
		foreach (var network in new[] { "AdMob", "Unity Ads", "Heyzap", "StartApp", "AppLovin" })
			Assert.Contains(network + ": interstitial shown", output.ToString());
		Assert.EndsWith("AppLovin: interstitial requested", output.ToString().Trim());
	}

	[Fact]
	public void EachSceneShowsItsBanners()
	{
		Make("loading").AddComponent<loadingads>();
		Make("video").AddComponent<loadvideads>();
		Engine.RunFrame(0.1f);
		Assert.Equal(new[] { "leftTop" }, Banners.Keys);
		Make("missions").AddComponent<missionsetads>();
		Engine.RunFrame(0.1f);
		Assert.Equal(new[] { "topright" }, Banners.Keys);
		Make("main menu").AddComponent<mainmenuloadads>();
		Engine.RunFrame(0.1f);
		Assert.Empty(Banners);
		Make("play area").AddComponent<playareaads>();
		Engine.RunFrame(0.1f);
		Assert.Equal(new[] { "leftTop" }, Banners.Keys);
		Make("pause").AddComponent<pauseads>();
		Engine.RunFrame(0.1f);
		Assert.Equal(new[] { "loadingtop" }, Banners.Keys);
		Assert.Contains("Unity Ads: interstitial shown", output.ToString());
	}

	[Theory]
	[InlineData("pauseads", "AppLovin")]
	[InlineData("pauseads", "Heyzap")]
	[InlineData("completepanalads", "AppLovin")]
	[InlineData("completepanalads", "AdMob")]
	[InlineData("faillevelads", "AppLovin")]
	[InlineData("faillevelads", "Heyzap")]
	public void PanelsFallBackToTheFirstReadyNetwork(string panel, string ready)
	{
		if (ready == "AppLovin") AppLovin.PreloadInterstitial();
		if (ready == "Heyzap") HZInterstitialAd.Fetch();
		if (ready == "AdMob") admob.Admob.Instance().loadInterstitial();
		Engine.RunFrame(0.1f);
		var ads = Make(panel);
		if (panel == "pauseads") ads.AddComponent<pauseads>();
		if (panel == "completepanalads") ads.AddComponent<completepanalads>();
		if (panel == "faillevelads") ads.AddComponent<faillevelads>();
		Engine.RunFrame(0.1f);
		Assert.Contains(ready + ": interstitial shown", output.ToString());
		Assert.Equal("banner 300x250 TOP_LEFT", Banners["loadingtop"]);
	}
}
