// Stand-in for the mobile ads SDK (not the SDK): the two types the ad client interfaces name. Nothing
// calls their members, so they have none.
namespace GoogleMobileAds.Api
{
	public class AdSize
	{
	}

	public class AdRequest
	{
	}
}
