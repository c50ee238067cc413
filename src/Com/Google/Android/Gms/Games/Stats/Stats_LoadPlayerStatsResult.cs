namespace Com.Google.Android.Gms.Games.Stats
{
    /// <summary>
    /// Mirror of platform's  LoadPlayerStatsResult 
    /// </summary>
    public interface Stats_LoadPlayerStatsResult : Com.Google.Android.Gms.Common.Api.Result
    {
        /// <summary>
        /// Status comes from Result via getStatus, alongside the player stats here.
        /// </summary>
        PlayerStats getPlayerStats();
    }
}
