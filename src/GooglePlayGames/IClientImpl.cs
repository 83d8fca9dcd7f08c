/*
 * Platform hooks: builds a platform configuration and a per-player token client, and fetches
 * player stats into a status-and-stats callback.
 */
using System;

namespace GooglePlayGames
{
    internal interface IClientImpl
    {
        GooglePlayGames.Native.PInvoke.PlatformConfiguration CreatePlatformConfiguration();

        TokenClient CreateTokenClient(string playerId, bool reset);

        void GetPlayerStats(IntPtr apiClientPtr,
                            Action<GooglePlayGames.BasicApi.CommonStatusCodes,
                            GooglePlayGames.BasicApi.PlayerStats> callback);
    }
}
