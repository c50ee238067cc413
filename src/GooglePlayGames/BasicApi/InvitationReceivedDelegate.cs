namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Callback that is executed when an invitation is received.
    /// The first parameter is the invitation itself.
    /// The second is a flag indicating whether you can
    /// auto-accept the incoming invitation or if are we in the middle
    /// of some non-interruptible work and must ask the user what to do.
    /// </summary>
    public delegate void InvitationReceivedDelegate(GooglePlayGames.BasicApi.Multiplayer.Invitation invitation, bool shouldAutoAccept);
}
