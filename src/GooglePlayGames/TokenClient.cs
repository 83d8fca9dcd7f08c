using System;

namespace GooglePlayGames
{
    /// <summary>
    /// A token client that collects various tokens like email and de-anonymizing
    /// tokens that can provide access to the player's email or other identity information.
    /// </summary>
    internal interface TokenClient
    {
        /// <summary>
        /// There are two GetEmail overloads. One returns the email directly; the other passes a
        /// status code and the email to a callback.
        /// </summary>
        string GetEmail();

        void GetEmail(Action<GooglePlayGames.BasicApi.CommonStatusCodes, string> callback);

        string GetAccessToken();

        void GetIdToken(string serverClientId, Action<string> idTokenCallback);

        void SetRationale(string rationale);
    }
}
