// Stand-in for Unity Ads (an ad service, not rebuilt): ready from the frame after Initialize, and
// it then stays ready.
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		static readonly Interstitial ad = new Interstitial("Unity Ads", true);
		public static void Initialize(string gameId) => ad.Request();
		public static bool IsReady() => ad.IsReady();
		public static void Show() => ad.Show();
	}
}
