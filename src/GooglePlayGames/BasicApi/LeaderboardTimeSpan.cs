namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Leaderboard time span.
    /// </summary>
    public enum LeaderboardTimeSpan
    {
        /// <summary>
        /// Starts at 1; an unset field, which is 0, names no time span.
        /// </summary>
        Daily = 1,

        Weekly = 2,

        AllTime = 3,
    }
}
