/*
 * Water quality levels where a higher number means higher quality, from Low at 0.
 */
namespace UnityStandardAssets.Water
{
    public enum WaterQuality
    {
        High = 2,
        Medium = 1,
        Low = 0,
    }
}
