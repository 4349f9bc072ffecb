/*
 * Kinds of native ad; CustomTemplate, value 0, is the only member and the default.
 */
namespace GoogleMobileAds.Api
{
    public enum NativeAdType
    {
        CustomTemplate = 0
    }
}
