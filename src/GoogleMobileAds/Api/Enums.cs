/*
 * Declares two plain option sets, one for screen positions and one for gender, each numbered from
 * zero.
 */
namespace GoogleMobileAds.Api
{
    // Ad position.
    public enum AdPosition
    {
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }

    // User gender.
    public enum Gender
    {
        Unknown,
        Male,
        Female
    }
}
