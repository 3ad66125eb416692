/*
 * Toggles whether an Editor's native Android view can take focus, including in touch mode. It acts
 * only when the Editor is attached to a CustomEditorHandler; otherwise, or for a null Editor, it
 * does nothing.
 */
using Android.Views;
using Microsoft.Maui.Controls.Handlers.Items;
using CyneTec.Handlers;

namespace CyneTec.Helpers
{
    public static class EditorHelper
    {
        public static void SetupFocusable(Editor editor, bool focusable)
        {
            var platformControl = (editor?.Handler as CustomEditorHandler)?.PlatformView;
            if (platformControl != null)
            {
                platformControl.Focusable = focusable;
                platformControl.FocusableInTouchMode = focusable;
            }
        }
    }
}
