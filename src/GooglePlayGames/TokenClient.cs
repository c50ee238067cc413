using System;

namespace GooglePlayGames
{
    /// <summary>
    /// Abstraction of a token client for internal use only.
    /// </summary>
    internal interface TokenClient
    {
        /// <summary>
        /// Returns the email directly; the overload below delivers it asynchronously with a status
        /// code.
        /// </summary>
        string GetEmail();

        void GetEmail(Action<GooglePlayGames.BasicApi.CommonStatusCodes, string> callback);

        string GetAccessToken();

        void GetIdToken(string serverClientId, Action<string> idTokenCallback);

        /// <summary>
        /// Takes the rationale text as a single string.
        /// </summary>
        void SetRationale(string rationale);
    }
}
