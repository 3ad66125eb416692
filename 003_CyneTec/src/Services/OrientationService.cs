/*
 * Controls screen rotation for the current activity and reports the status-bar height in
 * density-independent units.
 */
using Android.App;
using Android.Views;
using CyneTec.Helpers;
using Microsoft.Maui.ApplicationModel;

namespace CyneTec.Services;

public class OrientationService : IOrientationService
{
    /// <summary>
    /// Must be set before GetHeightOfStatusBar is called, because that method reads resources from
    /// it rather than from the current activity.
    /// </summary>
    public static Activity Activity { get; set; }

    public void CanRotate()
    {
        // Sensor lets the device follow its physical orientation; Portrait below locks it.
        Platform.CurrentActivity.RequestedOrientation = Android.Content.PM.ScreenOrientation.Sensor;
    }

    public void Portrait()
    {
        Platform.CurrentActivity.RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
    }

    public int GetHeightOfStatusBar()
    {
        int statusBarHeight = 0;
        int statusBarHeightId = Activity.Resources.GetIdentifier("status_bar_height", "dimen", "android");
        if (statusBarHeightId > 0)
        {
            // Pixels are converted to dp; 63 px at density 2.625 gives 24. Zero is returned when
            // the system dimension cannot be found.
            statusBarHeight = (int)(Activity.Resources.GetDimensionPixelSize(statusBarHeightId) / Activity.Resources.DisplayMetrics.Density);
        }
        return statusBarHeight;
    }
}
