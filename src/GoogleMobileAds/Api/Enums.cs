namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Affects how your ad is positioned on the screen.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// The menu scripts do not pass this enum. They use TOP_LEFT-style members from the admob
        /// namespace.
        /// </summary>
        Top = 0,
        Bottom = 1,
        TopLeft = 2,
        TopRight = 3,
        BottomLeft = 4,
        BottomRight = 5,
        Center = 6
    }

    public enum Gender
    {
        Unknown = 0,
        Male = 1,
        Female = 2
    }

    public enum NativeAdType
    {
        CustomTemplate = 0
    }
}
