// Stands in for the ads plugin's AdRequest: nothing in the game calls any member of it.
namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
    }
}
