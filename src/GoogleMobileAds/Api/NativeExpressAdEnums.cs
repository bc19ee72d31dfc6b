namespace GoogleMobileAds.Api
{
    // The position where the ad should be placed on the screen.
    public enum AdPosition
    {
        // Positions the ad at the top center of the screen.
        Top,

        // Positions the ad at the bottom center of the screen.
        Bottom,

        // Positions the ad at the top left of the screen.
        TopLeft,

        // Positions the ad at the top right of the screen.
        TopRight,

        // Positions the ad at the bottom left of the screen.
        BottomLeft,

        // Positions the ad at the bottom right of the screen.
        BottomRight,

        // Positions the ad in the center of the screen.
        Center,
    };

    // Gender constants used to signal the gender of the user.
    //
    // Used by mediation adapters to tag the gender of the user.
    public enum Gender
    {
        // The gender of the user is unknown.
        Unknown,

        // The user's gender is male.
        Male,

        // The user's gender is female.
        Female,
    };

    /// <summary>
    /// Single member, CustomTemplate, implicitly 0. If the value is stored or passed as an integer,
    /// append new members so existing ordinals stay put.
    /// </summary>
    public enum NativeAdType
    {
        CustomTemplate
    }
}
