/*
 * Extends the MAUI Android content view group so children may draw outside its bounds, and raises
 * DispatchTouch for every touch event except moves.
 */
using System;
using Android.Content;
using Android.Views;
using Microsoft.Maui.Platform;

namespace CyneTec.Behaviors
{
    internal class NotifyContentViewGroup : ContentViewGroup
    {
        public event EventHandler<MotionEvent> DispatchTouch;

        public NotifyContentViewGroup(Context context)
            : base(context)
        {
            this.SetClipChildren(false);
        }

        public override bool DispatchTouchEvent(MotionEvent e)
        {
            // Children get the event first, and their handled result is returned unchanged, so
            // subscribers only observe the touch and never decide whether it was consumed.
            var handled = base.DispatchTouchEvent(e);

            // Can fire often move events - Only fire on catchup events or we bog down
            if (e.Action == MotionEventActions.Move)
                return handled;

            this.DispatchTouch?.Invoke(this, e);

            return handled;
        }
    }
}
