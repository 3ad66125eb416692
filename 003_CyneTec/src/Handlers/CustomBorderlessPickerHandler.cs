/*
 * Strips the Android picker's background, tint and padding and applies the BorderlessPicker's text
 * color.
 */
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using CyneTec.Views.Controls;
using PickerHandler = Microsoft.Maui.Handlers.PickerHandler;

namespace CyneTec.Handlers;

public class CustomBorderlessPickerHandler : PickerHandler
{
    protected override void ConnectHandler(MauiPicker platformView)
    {
        base.ConnectHandler(platformView);
        platformView.Background = null;
        // Runs after base.ConnectHandler so these settings override its setup; VirtualView must be
        // a BorderlessPicker for the cast.
        platformView.SetTextColor((VirtualView as BorderlessPicker).TextColor.ToPlatform());
        platformView.SetPadding(0, 0, 0, 0);
        platformView.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(Colors.Transparent.ToAndroid());
    }
}
