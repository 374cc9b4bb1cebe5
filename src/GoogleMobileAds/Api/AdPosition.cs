namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Specifies where a banner ad should be placed on a screen.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Indicates a banner ad should be placed at the top of the screen.
        /// </summary>
        Top,

        /// <summary>
        /// Indicates a banner ad should be placed at the bottom of the screen.
        /// </summary>
        Bottom,

        /// <summary>
        /// Indicates a banner ad should be placed at the top-left of the screen.
        /// </summary>
        TopLeft,

        /// <summary>
        /// Indicates a banner ad should be placed at the top-right of the screen.
        /// </summary>
        TopRight,

        /// <summary>
        /// Indicates a banner ad should be placed at the bottom-left of the screen.
        /// </summary>
        BottomLeft,

        /// <summary>
        /// Indicates a banner ad should be placed at the bottom-right of the screen.
        /// </summary>
        BottomRight
    }
}
