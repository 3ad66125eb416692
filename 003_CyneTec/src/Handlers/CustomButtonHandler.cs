/*
 * Flattens the Material button by removing its press animation, ripple color and vertical insets.
 */
using Android.Animation;
using Android.Content.Res;
using Google.Android.Material.Button;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Handlers;

namespace CyneTec.Handlers
{
    public class CustomButtonHandler : ButtonHandler
    {
        protected override void ConnectHandler(MaterialButton platformView)
        {
            UpdateUI();
            base.ConnectHandler(platformView);
            platformView.InsetTop = 0;
            platformView.InsetBottom = 0;
        }

        private void UpdateUI()
        {
            // A null StateListAnimator removes the elevation change on press, and a transparent
            // ripple hides the touch ripple.
            PlatformView.StateListAnimator = null;
            PlatformView.RippleColor = ColorStateList.ValueOf(Colors.Transparent.ToAndroid());
        }
    }
}
