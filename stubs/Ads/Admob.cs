// Stand-in for the AdMob plug-in (an ad service, not rebuilt): prints each call and keeps the
// banners by name and the interstitial's readiness.
using System;
using System.Collections.Generic;

namespace admob
{
	public enum AdPosition { TOP_LEFT, TOP_RIGHT, BOTTOM_LEFT, BOTTOM_RIGHT, BOTTOM_CENTER }

	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize(320, 50);
		public readonly int width, height;
		public AdSize(int width, int height) { this.width = width; this.height = height; }
		public override string ToString() => $"{width}x{height}";
	}

	public class Admob
	{
		static readonly Admob instance = new Admob();
		readonly Interstitial interstitial = new Interstitial("AdMob");
		// Banner name to what is shown under it.
		public readonly Dictionary<string, string> banners = new Dictionary<string, string>();

		public static Admob Instance() => instance;

		public void setTesting(bool testing) => Console.WriteLine($"AdMob: testing {testing}");
		public void initAdmob(string bannerId, string interstitialId) => Console.WriteLine($"AdMob: init {bannerId} {interstitialId}");
		public void loadInterstitial() => interstitial.Request();
		public bool isInterstitialReady() => interstitial.IsReady();
		public void showInterstitial() => interstitial.Show();

		public void showBannerRelative(AdSize size, AdPosition position, int marginY, string name) => Show(name, $"banner {size} {position}");

		public void showNativeBannerRelative(AdSize size, AdPosition position, int marginY, string nativeId, string name) => Show(name, $"native banner {size} {position}");

		void Show(string name, string banner)
		{
			Console.WriteLine($"AdMob: {name}: {banner}");
			banners[name] = banner;
		}

		public void removeBanner(string name) => Remove(name);
		public void removeNativeBanner(string name) => Remove(name);

		void Remove(string name)
		{
			if (banners.Remove(name))
				Console.WriteLine($"AdMob: {name} removed");
		}
	}
}
