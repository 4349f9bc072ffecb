// Stands in for the ads plugin's AdSize: nothing in the game calls any member of it.
namespace GoogleMobileAds.Api
{
    public class AdSize
    {
    }
}
