namespace GoogleMobileAds.Api {
    /// <summary>
    /// Identifies the prefered position of a BannerView on the screen.
    /// </summary>
    public enum AdPosition {
        /// <summary>
        /// Top of screen, horizontally centered.
        /// </summary>
        Top,

        /// <summary>
        /// Bottom of screen, horizontally centered.
        /// </summary>
        Bottom,

        /// <summary>
        /// Top of screen, left of bounds.
        /// </summary>
        TopLeft,

        /// <summary>
        /// Top of screen, right of bounds.
        /// </summary>
        TopRight,

        /// <summary>
        /// Bottom of screen, left of bounds.
        /// </summary>
        BottomLeft,

        /// <summary>
        /// Bottom of screen, right of bounds.
        /// </summary>
        BottomRight
    };

}
