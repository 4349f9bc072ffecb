// Stands in for the ads plugin's CustomNativeEventArgs: nothing in the game calls any member of it.
using System;

namespace GoogleMobileAds.Api
{
    public class CustomNativeEventArgs : EventArgs
    {
    }
}
