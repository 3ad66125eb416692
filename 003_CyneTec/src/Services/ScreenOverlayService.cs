/*
 * Covers the current activity with a full-screen image and takes it away again. ShowOverlay builds
 * the image once, through a MAUI CachedImage converted to a native view, and keeps it in a field.
 * Each call then reattaches the view to the current activity's root, so the same view moves
 * between activities. RemoveOverlay detaches it only from the activity that is current when it is
 * called.
 */
using Android.Views;
using Android.Widget;
using FFImageLoading.Cache;
using FFImageLoading.Maui;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Platform;
using View = Android.Views.View;

namespace CyneTec.Services;

public class ScreenOverlayService : IScreenOverlayService
{
    private View _overlayImageView;

    public void ShowOverlay()
    {
        var currentActivity = Platform.CurrentActivity;
        if (currentActivity == null)
            return;

        // The view is created once and reused on later calls, so the image is decoded and handled
        // only once.
        if (_overlayImageView == null)
        {
            var image = new CachedImage()
            {
                Source = "snapshot_image.png",
                Aspect = Aspect.AspectFill,
                DownsampleToViewSize = false,
                CacheType = CacheType.All
            };

            // The MAUI control is turned into a native Android view through its handler; if that
            // gives no View, the field stays null.
            var handler = image.ToHandler(image.FindMauiContext(true));
            var platformView = handler?.PlatformView;
            if (platformView is View nativeView)
            {
                _overlayImageView = nativeView;
            }
        }

        var layoutParams = new FrameLayout.LayoutParams(
            ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);

        var rootView = currentActivity?.Window.DecorView.RootView as ViewGroup;
        (_overlayImageView?.Parent as ViewGroup)?.RemoveView(_overlayImageView);
        rootView?.AddView(_overlayImageView, layoutParams);
    }

    public void RemoveOverlay()
    {
        var currentActivity = Platform.CurrentActivity;
        var rootView = currentActivity?.Window.DecorView.RootView as ViewGroup;

        rootView?.RemoveView(_overlayImageView);
    }
}
