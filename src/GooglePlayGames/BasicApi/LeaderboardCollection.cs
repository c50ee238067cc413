namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Leaderboard collection.
    /// </summary>
    public enum LeaderboardCollection
    {
        /// <summary>
        /// Starts at 1; an unset field, which is 0, names no collection.
        /// </summary>
        Public = 1,

        Social = 2,
    }
}
