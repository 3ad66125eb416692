/*
 * Gives radio buttons a transparent Android background, set on the platform view before the base
 * handler connects.
 */
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Graphics.Platform;
using Microsoft.Maui.Handlers;

namespace CyneTec.Handlers;

public class CustomRadioButtonHandler : RadioButtonHandler
{
    protected override void ConnectHandler(Android.Views.View platformView)
    {
        UpdateUI();
        base.ConnectHandler(platformView);
    }
    private void UpdateUI()
    {
        PlatformView.Background = new Android.Graphics.Drawables.ColorDrawable(Colors.Transparent.ToAndroid());
    }
}
