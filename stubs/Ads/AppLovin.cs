// Stand-in for the AppLovin SDK (an ad service, not rebuilt).
using System;

public static class AppLovin
{
	static readonly Interstitial ad = new Interstitial("AppLovin");
	public static void SetSdkKey(string key) => Console.WriteLine($"AppLovin: key {key}");
	public static void InitializeSdk() => Console.WriteLine("AppLovin: init");
	public static void PreloadInterstitial() => ad.Request();
	public static bool IsPreloadedInterstitialVideo() => ad.IsReady();
	public static void ShowInterstitial() => ad.Show();
}
