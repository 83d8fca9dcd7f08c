// Stand-ins for the Google Mobile Ads and Play Games types that the interfaces under src/ are
// declared against: empty declarations, since nothing calls them.
namespace GoogleMobileAds.Api
{
	public class AdSize { }
	public class AdRequest { }
	public class AdFailedToLoadEventArgs : System.EventArgs { }
	public class CustomNativeEventArgs : System.EventArgs { }
}

namespace Com.Google.Android.Gms.Common.Api
{
	public class Status { }
	public class PendingResult<R> { }
	public class GoogleApiClient { }
}

namespace Com.Google.Android.Gms.Games.Stats
{
	public class Stats_LoadPlayerStatsResultObject { }
}

namespace GooglePlayGames.Native.PInvoke
{
	public class PlatformConfiguration { }
}

namespace GooglePlayGames.BasicApi
{
	public enum CommonStatusCodes { }
	public class PlayerStats { }
}
