// Stand-in for the Heyzap SDK (an ad service, not rebuilt).
using System;

namespace Heyzap
{
	public static class HeyzapAds
	{
		public const int FLAG_NO_OPTIONS = 0;
		public static void Start(string publisherId, int flags) => Console.WriteLine($"Heyzap: start {publisherId}");
	}

	public static class HZInterstitialAd
	{
		static readonly Interstitial ad = new Interstitial("Heyzap");
		public static void Fetch() => ad.Request();
		public static void Show() => ad.Show();
	}
}
