/*
 * Moves the pull-to-refresh spinner so it travels from 20 pixels above the top to 80 pixels,
 * without scaling, before the base connect.
 */
using Android.Widget;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using AndroidX.SwipeRefreshLayout.Widget;


namespace CyneTec.Handlers;

public class CustomRefreshViewHandler : RefreshViewHandler
{
    protected override void ConnectHandler(MauiSwipeRefreshLayout platformView)
    {
        platformView.SetProgressViewOffset(false, -20, 80);
        base.ConnectHandler(platformView);
    }
}
