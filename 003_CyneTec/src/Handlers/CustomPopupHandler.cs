/*
 * Keeps a popup page's native layout in step with the window's visible area. On each global layout
 * pass it requests a layout and reads the visible display frame from the activity's decor view.
 * When the frame's string form differs from the last one stored, it stores the frame and requests
 * layout again; any exception is swallowed.
 */
using Android.Views;
using Microsoft.Maui.Platform;
using Mopups.Pages;

namespace CyneTec.Handlers;

public class CustomPopupHandler : PopupPageHandler
{
    Rect _lastVisibleRect;

    protected override void ConnectHandler(ContentViewGroup platformView)
    {
        PlatformView.ViewTreeObserver.GlobalLayout += ViewTreeObserver_GlobalLayout;
        base.ConnectHandler(platformView);
    }
    protected override void DisconnectHandler(ContentViewGroup platformView)
    {
        PlatformView.ViewTreeObserver.GlobalLayout -= ViewTreeObserver_GlobalLayout;
        base.DisconnectHandler(platformView);
    }
    private void ViewTreeObserver_GlobalLayout(object sender, EventArgs e)
    {
        try
        {
            PlatformView.RequestLayout();

            Android.Views.View decorView = ((Android.App.Activity)Context)?.Window?.DecorView;
            Rect visibleRect = new();
            decorView?.GetWindowVisibleDisplayFrame((Android.Graphics.Rect)visibleRect);
            if (!_lastVisibleRect.ToString().Equals(visibleRect.ToString()))
            {
                _lastVisibleRect = visibleRect;
                PlatformView.RequestLayout();
            }
        }
        catch (Exception ex)
        {
        }
    }
}
