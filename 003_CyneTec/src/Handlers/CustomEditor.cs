/*
 * Adds Android behavior to an editor control: a paste tooltip shown after a long press on an empty
 * field, focus control, padding and text color. CreatePlatformView builds a CustomEntry bound to
 * this handler. CustomEntry forwards each touch to _gestureDetector, whose listener waits briefly
 * and then calls ShowTooltip. The popup, its touch subscription and _isTooltipShow are shared
 * state that DismissTooltip resets, and text changes, focus loss, the back key and scrolling all
 * call it. The gesture, tooltip and focus wiring happens only below API level 27 (O_MR1), and
 * DisconnectHandler removes it under the same check.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.Content.Res;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Graphics;
using CyneTec.Views.Controls;
using CyneTec.Helpers;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Android.Text.Method;
using CyneTec.Services;
using AndroidX.AppCompat.Widget;
using ActionMode = Android.Views.ActionMode;
using Android.Views.TextClassifiers;


namespace CyneTec.Handlers
{
    public class CustomEditorHandler : EditorHandler
    {
        /// <summary>
        /// Holds VirtualView cast to Editor at connect time; the event handlers read its Text,
        /// focus state and MaxLength.
        /// </summary>
        Editor _view;


        /// <summary>
        /// Public so CustomEntry.OnTouchEvent can feed it touches; it stays null on API 27 and
        /// above, so no long press is detected there.
        /// </summary>
        public GestureDetector _gestureDetector;


        TooltipView _tooltipView;
        /// <summary>
        /// True only between ShowTooltip creating the popup and DismissTooltip; the scroll handler
        /// uses it to decide whether to reposition.
        /// </summary>
        bool _isTooltipShow;

        protected override AppCompatEditText CreatePlatformView()
        {
            try
            {
                if (this.MauiContext.Context == null)
                {
                    throw new InvalidOperationException("Android Context is null, please check your MauiApplication.");
                }
            }
            catch
            {

            }


            // Passes this handler as the third argument, so the view's touch and back-key hooks
            // reach this handler's gesture detector and DismissTooltip.
            return new CustomEntry(this.MauiContext.Context, null, null, this);
        }


        protected override void ConnectHandler(AppCompatEditText platformView)
        {
            _view = VirtualView as Editor;

            // Tints the default AppCompat background transparent, which hides its underline.
            platformView.BackgroundTintList = ColorStateList.ValueOf(Colors.Transparent.ToAndroid());

            // Color and padding are applied once here; afterward only OnPropertyChanged re-applies
            // the color.
            UpdateUIColor(_view);
            UpdateUIPadding(_view);

            platformView.OverScrollMode = OverScrollMode.Always;

            platformView.ScrollBarStyle = ScrollbarStyles.InsideInset;

            //Android can hide scrollBar so we need to force it 

            platformView.VerticalScrollBarEnabled = true;

            platformView.Click += PlatformView_Click;

            _view.PropertyChanged += OnPropertyChanged;

            if (Build.VERSION.SdkInt < BuildVersionCodes.O_Mr1)
            {
                _gestureDetector = new GestureDetector(Context, new EditorLongPressGestureListener(this));
                _view.TextChanged += _view_TextChanged;
                _view.Unfocused += _view_Unfocused;

                platformView.ViewTreeObserver.ScrollChanged += ViewTreeObserver_ScrollChanged;

                // When the field should not take focus first, focus is cleared after the view is
                // posted and the field is made unfocusable; PlatformView_Click restores
                // focusability on the first tap.
                if (_view.GetIsFirstFocus() == false)
                {
                    platformView.Post(() =>
                    {
                        platformView.ClearFocus();

                        platformView.Focusable = false;
                        platformView.FocusableInTouchMode = false;


                    });
                }
                else
                {

                    // Otherwise the editor is meant to have focus at start, so the keyboard is
                    // requested for it right away.
                    ServiceHelper.GetService<IDeviceService>().TryToShowKeyboardAsync(VirtualView);

                }


            }



            base.ConnectHandler(platformView);
        }

        private void ViewTreeObserver_ScrollChanged(object sender, EventArgs e)
        {
            // ShowTooltip places the popup from the anchor's window position at the time of the
            // call, so after a scroll the popup is closed and rebuilt at the new spot;
            // ShowTooltip's own checks may leave it closed.
            if (_isTooltipShow)
            {
                DismissTooltip();
                ShowTooltip();
            }

        }

        private void _view_Unfocused(object sender, FocusEventArgs e)
        {
            // Leaving the field closes the tooltip, which ShowTooltip allows only on a focused
            // field.
            DismissTooltip();

        }

        private void _view_TextChanged(object sender, Microsoft.Maui.Controls.TextChangedEventArgs e)
        {
            // Any edit closes the paste tooltip, so it stays up only while the field is still
            // empty.
            DismissTooltip();

        }



        public void ShowTooltip()
        {

            //if soft keyboard close, you cannot paste

            if (_tooltipView == null && string.IsNullOrWhiteSpace(_view.Text) && _view.IsFocused && ServiceHelper.GetService<IDeviceService>().IsSoftKeyboardVisible(PlatformView))
            {

                // Reached only when no tooltip exists yet, the text is empty or whitespace, the
                // editor is focused and the soft keyboard is up; creating the TooltipView and
                // anchoring it puts it on screen.
                _tooltipView = new TooltipView(Context);
                _tooltipView.SetAnchorView(PlatformView);
                // A touch on the popup is the paste action; DismissTooltip removes this
                // subscription.
                _tooltipView.TouchIntercepted += _tooltipView_TouchIntercepted;
                _isTooltipShow = true;


            }

        }

        private void _tooltipView_TouchIntercepted(object sender, Android.Views.View.TouchEventArgs e)
        {

            // The paste only proceeds while the field is still empty; if text was typed meanwhile,
            // the touch does nothing and the tooltip stays.
            if (string.IsNullOrWhiteSpace(_view.Text))
            {


                Android.Content.ClipboardManager clipboard = (Android.Content.ClipboardManager)Context.GetSystemService(Context.ClipboardService);
                if (clipboard.HasPrimaryClip)
                {

                    var clipData = clipboard.PrimaryClip;
                    // Only the first clip item's text is used; a clip without text leaves the
                    // field unchanged but still closes the tooltip.
                    if (clipData.ItemCount > 0 && clipData.GetItemAt(0).Text != null)
                    {


                        var pasteText = clipData.GetItemAt(0).Text;


                        // Cuts the paste to MaxLength: with MaxLength 5 and clipboard text
                        // "abcdefgh" the field gets "abcde" and the cursor goes to 5.
                        if (_view.MaxLength < pasteText.Length)
                        {

                            pasteText = pasteText.Substring(0, _view.MaxLength);

                        }


                        PlatformView.Text = pasteText;

                        PlatformView.SetSelection(pasteText.Length);

                    }
                }


                DismissTooltip();
            }
        }

        public void DismissTooltip()
        {
            // Does nothing when no tooltip is shown, so callers need not check first; it also
            // detaches the touch handler so the closed popup no longer pastes.
            if (_tooltipView != null)
            {
                _tooltipView.Dismiss();

                _tooltipView.TouchIntercepted -= _tooltipView_TouchIntercepted;

                _tooltipView = null;
                _isTooltipShow = false;


            }
        }


        private void PlatformView_Click(object sender, EventArgs e)
        {

            // HasFocusable is false after the view was made unfocusable at connect; the first tap
            // re-enables focus in touch mode, takes focus and asks for the keyboard, while taps on
            // an already focusable view skip all of this.
            if (PlatformView.HasFocusable == false)
            {

                PlatformView.Focusable = true;

                PlatformView.FocusableInTouchMode = true;

                PlatformView.RequestFocus();



                ServiceHelper.GetService<IDeviceService>().TryToShowKeyboardAsync(VirtualView);

            }


        }






        private void UpdateUIPadding(Editor view)
        {
            // Update Text Padding
            Thickness textPadding = EditorAttachedProperties.GetTextPadding(view);

            // Thickness values are cast to int pixels, dropping fractions: a Left of 12.7 becomes
            // 12.
            PlatformView?.SetPadding((int)textPadding.Left, (int)textPadding.Top, (int)textPadding.Right, (int)textPadding.Bottom);

        }

        private void UpdateUIColor(Editor view)
        {

            // A null TextColor leaves the platform's current color in place.
            if (view.TextColor != null)
                PlatformView?.SetTextColor(view.TextColor.ToAndroid());

        }




        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == InputAttachedProperties.BorderColorProperty.PropertyName)
            {
                UpdateUIColor((Editor)VirtualView);

            }


        }


        protected override void DisconnectHandler(AppCompatEditText platformView)
        {


            _view.PropertyChanged -= OnPropertyChanged;



            // Closes any open popup before the subscriptions it relies on are removed.
            DismissTooltip();

            platformView.Click -= PlatformView_Click;

            // Mirrors the API check in ConnectHandler so that only subscriptions made there are
            // removed.
            if (Build.VERSION.SdkInt < BuildVersionCodes.O_Mr1)
            {

                if (_gestureDetector != null)
                {

                    // Clearing the detector stops CustomEntry from forwarding touches to the
                    // listener, so no later long press schedules a tooltip.
                    _gestureDetector = null;

                }



                _view.TextChanged -= _view_TextChanged;
                _view.Unfocused -= _view_Unfocused;

                platformView.ViewTreeObserver.ScrollChanged -= ViewTreeObserver_ScrollChanged;

            }

            base.DisconnectHandler(platformView);
        }



    }


    /// <summary>
    /// Turns a long press into a ShowTooltip call on the handler after a 100 ms delay.
    /// </summary>
    internal class EditorLongPressGestureListener : GestureDetector.SimpleOnGestureListener
    {
        private readonly CustomEditorHandler _customEditorHandler;
        private CancellationTokenSource _cancellationTokenSource;
        private int _longPressDelayMillis = 100; // Delay in milliseconds

        public EditorLongPressGestureListener(CustomEditorHandler customEditorHandler)
        {
            _customEditorHandler = customEditorHandler;
        }

        public override void OnLongPress(MotionEvent e)
        {
            // A new long press cancels one still pending, so each listener has at most one delayed
            // show live.
            if (_cancellationTokenSource != null && !_cancellationTokenSource.IsCancellationRequested)
            {
                _cancellationTokenSource.Cancel();
            }

            _cancellationTokenSource = new CancellationTokenSource();
            // The continuation runs on the synchronization context captured here; a cancelled
            // delay completes as canceled and skips the show, otherwise ShowTooltip is queued on
            // the main thread.
            Task.Delay(_longPressDelayMillis, _cancellationTokenSource.Token).ContinueWith(t =>
            {
                if (!t.IsCanceled)
                {
                    MainThread.BeginInvokeOnMainThread(() =>
                    {
                        _customEditorHandler.ShowTooltip();
                    });
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }
    }

    /// <summary>
    /// Edit text view used by the entry and editor handlers; each instance keeps whichever handlers
    /// it was given and forwards touches and back-key releases to them.
    /// </summary>
    internal class CustomEntry : AppCompatEditText
    {
        private readonly CustomEntryHandler _customEntryHandler;
        private readonly BorderlessEntryHandler _borderlessEntryHandler;
        private readonly CustomEditorHandler _customEditorHandler;


        /// <summary>
        /// Set when the back key reports a long press, so the release that ends a held press leaves
        /// the tooltip up.
        /// </summary>
        bool _isLongPress;

        public CustomEntry(Context context, CustomEntryHandler customEntryHandler = null, BorderlessEntryHandler borderlessEntryHandler = null, CustomEditorHandler customEditorHandler = null) : base(context)
        {
            _customEntryHandler = customEntryHandler;
            _borderlessEntryHandler = borderlessEntryHandler;
            _customEditorHandler = customEditorHandler;


        }

        public override bool OnTouchEvent(MotionEvent e)
        {

            // Each non-null handler's gesture detector sees the event before normal EditText
            // processing; the detectors' results are ignored and base decides the return value.
            _customEntryHandler?._gestureDetector?.OnTouchEvent(e);
            _borderlessEntryHandler?._gestureDetector?.OnTouchEvent(e);
            _customEditorHandler?._gestureDetector?.OnTouchEvent(e);

            return base.OnTouchEvent(e);

        }


        public override bool OnKeyPreIme([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // A new back press clears the long-press flag left by an earlier one.
            if (keyCode is Keycode.Back && e.Action == KeyEventActions.Down)
            {
                _isLongPress = false;
            }

            //if press back long time, cancle dismiss popup

            if (e.IsLongPress)
            {
                _isLongPress = true;

            }

            // A short back press goes Down then Up with no long press, so the tooltips close; a
            // held press sets _isLongPress on its repeat event and the Up leaves them open. Both
            // paths still return the base result, so the key reaches default handling.
            if (keyCode is Keycode.Back && e.Action == KeyEventActions.Up && !_isLongPress)
            {

                _customEditorHandler?.DismissTooltip();
                _borderlessEntryHandler?.DismissTooltip();
                _customEntryHandler?.DismissTooltip();

                return base.OnKeyPreIme(keyCode, e);

            }

            return base.OnKeyPreIme(keyCode, e);
        }

    }

}
