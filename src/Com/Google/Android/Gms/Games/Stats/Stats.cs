namespace Com.Google.Android.Gms.Games.Stats
{
    /// <summary>
    /// Mirror of platform's Stats class
    /// </summary>
    public interface Stats
    {

        /// <summary>
        /// Player stats arrive later through the returned PendingResult, not as a return value.
        /// </summary>
        Com.Google.Android.Gms.Common.Api.PendingResult<Stats_LoadPlayerStatsResultObject> loadPlayerStats(Com.Google.Android.Gms.Common.Api.GoogleApiClient arg_GoogleApiClient_1
, bool arg_bool_2);
    }
}
