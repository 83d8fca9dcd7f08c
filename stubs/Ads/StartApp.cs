// Stand-in for the StartApp SDK (an ad service, not rebuilt): the splash always shows.
using System;

namespace StartApp
{
	public static class StartAppWrapper
	{
		static readonly Interstitial ad = new Interstitial("StartApp");
		public static void init() => Console.WriteLine("StartApp: init");
		public static void loadAd() => ad.Request();
		public static void showAd() => ad.Show();
		public static void showSplash() => Console.WriteLine("StartApp: splash shown");
	}
}
