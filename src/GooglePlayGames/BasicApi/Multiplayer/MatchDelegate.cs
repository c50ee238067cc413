namespace GooglePlayGames.BasicApi.Multiplayer
{
    using System;

    /// <summary>
    /// Delegate callback that gets called when the matchmaking
    /// UI has a match configuration ready.  The second parameter
    /// means the UI has been closed and the match is ready to go.
    /// If false, accept from invitation and go to waiting room.
    /// </summary>
    public delegate void MatchDelegate(TurnBasedMatch match, bool shouldAutoLaunch);
}
