/*
 * Moves keyboard focus between Entry controls and switches whether a BorderlessEntry's native view
 * is focusable. Both methods reach the Android view through BorderlessEntryHandler.
 */
using CyneTec.Views.Controls;
using CyneTec.Handlers;
using Android.Views;

namespace CyneTec.Helpers
{
    public static class EntryHelper
    {
        public static void TryToFocus(Microsoft.Maui.Controls.Entry entry, Microsoft.Maui.Controls.Entry oldEntry = null)
        {
            // The work is posted through the entry's dispatcher, and the old entry loses focus
            // before the new one asks for it.
            entry.Dispatcher.Dispatch(() =>
            {
                oldEntry?.Unfocus();
                entry.Focus();

                // Below Android API 28, when MAUI's Focus call did not take, the native view is
                // made focusable and asked for focus directly.
                if (!OperatingSystem.IsAndroidVersionAtLeast(28) && !entry.IsFocused)
                {
                    var nativeView = (entry.Handler as BorderlessEntryHandler).PlatformView;
                    nativeView.Focusable = true;
                    nativeView.FocusableInTouchMode = true;
                    nativeView.RequestFocus();
                }
            });
        }

        public static void SetupFocusable(BorderlessEntry entry, bool focusable)
        {
            // Without a BorderlessEntryHandler, or with a null entry, nothing changes.
            var nativeControl = (entry?.Handler as BorderlessEntryHandler)?.PlatformView;
            if (nativeControl != null)
            {
                nativeControl.Focusable = focusable;
                nativeControl.FocusableInTouchMode = focusable;
            }
        }
    }
}
