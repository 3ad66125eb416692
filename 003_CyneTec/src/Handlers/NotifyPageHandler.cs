/*
 * Gives pages marked with the HasInputPage attached property a NotifyContentViewGroup and a global
 * layout listener on the current activity's decor view. CreatePlatformView records the flag, so it
 * must run before connect and disconnect, which both read it. Connect adds the listener after the
 * base connect, and disconnect removes it before the base disconnect. Pages without the flag keep
 * the base behaviour.
 */
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls.Platform;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using CyneTec.Behaviors;
using CyneTec.Helpers;
using CyneTec.Views.Controls;

namespace CyneTec.Handlers;

public class NotifyPageHandler : PageHandler
{
    private OnGlobalLayoutListener _onGlobalLayoutListener;
    private bool _hasInput = false;

    protected override ContentViewGroup CreatePlatformView()
    {
        _hasInput = Views.Pages.PageAttachedProperties.GetHasInputPage(VirtualView as ContentPage);
        if (!_hasInput)
        {
            return base.CreatePlatformView();
        }
        return new NotifyContentViewGroup(Context);
    }
    protected override void ConnectHandler(ContentViewGroup platformView)
    {
        base.ConnectHandler(platformView);
        if (!_hasInput)
        {
            return;
        }
        _onGlobalLayoutListener = new OnGlobalLayoutListener(Platform.CurrentActivity?.Window.DecorView);
        Platform.CurrentActivity?.Window?.DecorView.ViewTreeObserver.AddOnGlobalLayoutListener(_onGlobalLayoutListener);
    }
    protected override void DisconnectHandler(ContentViewGroup platformView)
    {
        if (!_hasInput)
        {
            base.DisconnectHandler(platformView);
            return;
        }
        Platform.CurrentActivity?.Window?.DecorView.ViewTreeObserver.RemoveOnGlobalLayoutListener(_onGlobalLayoutListener);
        base.DisconnectHandler(platformView);
    }
}
