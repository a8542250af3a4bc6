namespace GoogleMobileAds.Api
{
    // Banner ad position.
    public enum AdPosition
    {
        /// <summary>
        /// Top is value 0, so an unset AdPosition means Top.
        /// </summary>
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        Center
    };

    // Type of gender
    public enum Gender
    {
        /// <summary>
        /// Unknown is value 0, so an unset Gender means Unknown.
        /// </summary>
        Unknown,
        Male,
        Female
    };

    // Enumerates all the native ad types that are supported.
    public enum NativeAdType
    {
        // An ad that is rendered through the Custom Native Ad Template Format:
        // https://support.google.com/dfp_premium/answer/6055212?hl=en
        CustomTemplate
    }

}
