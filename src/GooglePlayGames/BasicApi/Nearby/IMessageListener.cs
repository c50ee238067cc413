namespace GooglePlayGames.BasicApi.Nearby
{
    /// <summary>
    /// The IMessageListener interface.  This is the interface for listening for messages from discovered
    /// peers.
    /// </summary>
    public interface IMessageListener
    {
        /// <summary>
        /// Called when we receive a message from a remote endpoint.
        /// </summary>
        /// <param name="remoteEndpointId">Remote endpoint identifier.</param>
        /// <param name="data">Data.</param>
        /// <param name="isReliableMessage">If set to <c>true</c> is reliable message.</param>
        void OnMessageReceived(string remoteEndpointId, byte[] data, bool isReliableMessage);

        /// <summary>
        /// Called when a remote endpoint is disconnected.
        /// </summary>
        /// <param name="remoteEndpointId">Remote endpoint identifier.</param>
        void OnRemoteEndpointDisconnected(string remoteEndpointId);
    }
}
