namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Explicit values keep the numbering fixed if members are reordered.
    /// </summary>
    public enum DataSource
    {
        /// Read from local cache with network fallback.
        ReadCacheOrNetwork = 0,

        /// Read from network.
        ReadNetworkOnly = 1,
    }
}
