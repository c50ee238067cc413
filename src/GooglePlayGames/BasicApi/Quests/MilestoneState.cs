namespace GooglePlayGames.BasicApi.Quests
{
    /// <summary>
    /// The state of a milestone.
    /// </summary>
    public enum MilestoneState
    {
        /// <summary>
        /// Milestone not started
        /// </summary>
        NotStarted = 1,
        /// <summary>
        /// Milestone has not been completed.
        /// </summary>
        NotCompleted = 2,
        /// <summary>
        /// Milestone has been completed, but not yet claimed.
        /// </summary>
        CompletedNotClaimed = 3,
        /// <summary>
        /// Milestone has been completed and claimed -- there is nothing left to do in this milestone.
        /// </summary>
        Claimed = 4
    }
}
