namespace GooglePlayGames.BasicApi.Nearby
{
    /// <summary>
    /// The status code returned when the class is initialized.
    /// </summary>
    public enum InitializationStatus
    {
        /// <summary>
        /// The initialization was successful, you can contact the other device.
        /// </summary>
        Success = 0,

        /// <summary>
        /// The Google Play Services needs updating
        /// </summary>
        VersionUpdateRequired = 1,

        /// <summary>
        /// An internal error occured. This could be
        /// due to missing Bluetooth permissions.
        /// </summary>
        InternalError = 2,
    }
}
