/*
 * Vibrates the device for 0.05 seconds (50 ms) when called, but only while the static
 * AppFlyoutPage.isVibrateMode flag is true.
 */
using RoadSigns.Views;
using System;
using Xamarin.Essentials;

namespace RoadSigns.Utils
{
    public static class Phone
    {
        public static void vibrateOnClick()
        {
            if (AppFlyoutPage.isVibrateMode)
                Vibration.Vibrate(TimeSpan.FromSeconds(.05));
        }

    }
}
