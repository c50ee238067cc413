namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Enumeration specifying the initial display of data
    /// when showing a leaderboard.
    /// </summary>
    public enum LeaderboardStart
    {
        /// <summary>
        /// Enumeration specifying the leaderboard show top scores.
        /// </summary>
        TopScores = 1,

        /// <summary>
        /// Enumeration specifying the leaderboard centers around the player.
        /// </summary>
        PlayerCentered = 2,
    }
}
