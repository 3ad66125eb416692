/*
 * Adds Android behavior to a single-line entry: a paste tooltip for empty fields, tap-to-place
 * cursor, focus control, padding and an uppercasing text watcher. CreatePlatformView builds a
 * CustomEntry bound to this handler; its touches reach _gestureDetector, whose listener waits 300
 * ms and calls ShowTooltip, and a touch on the popup pastes clipboard text. _tooltipView and
 * _isTooltipShow are shared by ShowTooltip, DismissTooltip and the scroll, text and focus
 * handlers. CustomTextWatcherListener needs its Handler set before it is attached, since each
 * callback reads Handler.PlatformView. Most gesture and focus wiring runs only below API 27
 * (O_MR1), and DisconnectHandler removes it under the same checks.
 */
using Microsoft.Maui.Handlers;
using CyneTec.Views.Controls;
using CyneTec.Helpers;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Android.Text.Method;
using Microsoft.Maui.Graphics;
using Java.Lang;
using CyneTec.Services;
using AndroidX.AppCompat.Widget;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.Content.Res;

namespace CyneTec.Handlers
{
    public class CustomEntryHandler : EntryHandler
    {

        TooltipView _tooltipView;
        /// <summary>
        /// Public so CustomEntry can forward touches to it; stays null on API 27 and above.
        /// </summary>
        public GestureDetector _gestureDetector;

        Entry _view;

        /// <summary>
        /// True only between ShowTooltip creating the popup and DismissTooltip; the scroll and text
        /// handlers read it.
        /// </summary>
        bool _isTooltipShow;

        protected override AppCompatEditText CreatePlatformView()
        {

            try
            {
                if (MauiContext.Context == null)
                {
                    throw new InvalidOperationException("Android Context is null, please check your MauiApplication.");
                }
            }
            catch
            {

            }



            // Passes this handler first, so CustomEntry treats it as the entry handler.
            return new CustomEntry(MauiContext.Context, this, null, null);
        }


        protected override void ConnectHandler(AppCompatEditText platformView)
        {
            _view = (Entry)VirtualView;

            platformView.BackgroundTintList = ColorStateList.ValueOf(Colors.Transparent.ToAndroid());

            if (platformView is not null)
            {

                // The watcher is attached only when auto-capitalize or remove-whitespace is set;
                // Handler is assigned first because the watcher reads Handler.PlatformView on
                // every callback.
                if (_view.GetIsAutoCapitalize() == true || _view.GetIsRemoveWriteSpace() == true)
                {

                    TextWatcherListener.Handler = this;

                    platformView.AddTextChangedListener(TextWatcherListener);

                }

            }


            if (platformView != null)
            {
                // Padding is applied only when it differs from the default all-zero Thickness;
                // later changes come through OnPropertyChanged.
                if (EntryAttachedProperties.GetTextPadding(_view) != default)
                {
                    UpdateUIPadding();
                }
            }

            _view.PropertyChanged += OnPropertyChanged;
            _view.Completed += _view_Completed;

            platformView.Click += PlatformView_Click;

            if (Build.VERSION.SdkInt < BuildVersionCodes.O_Mr1)
            {

                platformView.Click += PlatformView_Click;

                //pass empty space before text
                platformView.Touch += PlatformView_Touch;

                // The detector exists only on these API levels, which is what enables the
                // long-press paste tooltip.
                _gestureDetector = new GestureDetector(Context, new EntryLongPressGestureListener(this));


                platformView.ViewTreeObserver.ScrollChanged += ViewTreeObserver_ScrollChanged;

                // When the field should not take focus first, focus is dropped after the view is
                // posted and the field stays unfocusable until PlatformView_Click.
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
                    ServiceHelper.GetService<IDeviceService>().TryToShowKeyboardAsync(VirtualView);

                }
            }

            // Subscribed on every API level; these handlers check the API level themselves where
            // it matters.
            _view.Unfocused += _view_Unfocused;
            _view.TextChanged += _view_TextChanged;

            base.ConnectHandler(platformView);
        }

        private void PlatformView_Touch(object sender, Android.Views.View.TouchEventArgs e)
        {
            // Leaving Handled false lets the EditText still run its own touch handling, including
            // CustomEntry.OnTouchEvent and its gesture forwarding.
            e.Handled = false;

            if (e.Event.Action == MotionEventActions.Up)
            {



                 // On release, the touch point inside the view is mapped to the nearest character
                 // offset, so a tap in blank space before the text still places the cursor.
                 float x = e.Event.GetX();
                float y = e.Event.GetY();


                // Get the location of the click
                var clickLocate = PlatformView.GetOffsetForPosition(x, y);

                // Set the cursor to the clicked position
                PlatformView.SetSelection(clickLocate);
            }
        }

        private void ViewTreeObserver_ScrollChanged(object sender, EventArgs e)
        {
            // The popup position is computed once when shown, so after a scroll it is closed and
            // rebuilt at the anchor's new position, subject to ShowTooltip's checks.
            if (_isTooltipShow)
            {
                DismissTooltip();
                ShowTooltip();
            }

        }

        private void _view_TextChanged(object sender, Microsoft.Maui.Controls.TextChangedEventArgs e)
        {
            // While the tooltip is up on older APIs, a text change such as a paste moves the
            // cursor to the end and closes the tooltip: pasting "12345" puts the cursor at 5.
            if (Build.VERSION.SdkInt < BuildVersionCodes.O_Mr1 && _isTooltipShow)
            {
                PlatformView.SetSelection(e.NewTextValue.Length);
                DismissTooltip();
            }

            // Text set while the field has no focus gets the cursor at 0, so the start of the text
            // is shown.
            if (PlatformView.HasFocus == false)
            {
                PlatformView.SetSelection(0);
            }

        }




        void View_Completed(object sender, EventArgs e)
        {

            PlatformView.ClearFocus();

            if (Build.VERSION.SdkInt < BuildVersionCodes.O_Mr1)
            {

                PlatformView.FocusableInTouchMode = false;
                PlatformView.Focusable = false;

            }


            ServiceHelper.GetService<IDeviceService>().HideKeyboard();

        }

        private void PlatformView_Click(object sender, EventArgs e)
        {

            // HasFocusable is false after the view was made unfocusable; the first tap re-enables
            // focus, takes it and asks for the keyboard, and taps on a focusable view do nothing
            // here.
            if (PlatformView.HasFocusable == false)
            {


                PlatformView.Focusable = true;

                PlatformView.FocusableInTouchMode = true;

                PlatformView.RequestFocus();


                ServiceHelper.GetService<IDeviceService>().TryToShowKeyboardAsync(VirtualView);

            }



        }



        private void _view_Unfocused(object sender, FocusEventArgs e)
        {
            // On focus loss the cursor returns to 0 so a long value shows from its start.
            PlatformView.SetSelection(0);

            if (Build.VERSION.SdkInt < BuildVersionCodes.O_Mr1 && _isTooltipShow)
            {

                DismissTooltip();
            }
        }


        private void UpdateUIPadding()
        {
            // Update Text Padding
            Thickness textPadding = EntryAttachedProperties.GetTextPadding(_view);

            // Thickness values are cast to int pixels, dropping fractions: a Top of 8.9 becomes 8.
            PlatformView?.SetPadding((int)textPadding.Left, (int)textPadding.Top, (int)textPadding.Right, (int)textPadding.Bottom);

        }

        /// <summary>
        /// One watcher instance per handler; ConnectHandler sets its Handler and DisconnectHandler
        /// clears it.
        /// </summary>
        private CustomTextWatcherListener TextWatcherListener { get; } = new();

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {

            // Only a TextPadding change re-applies padding.
            if (e.PropertyName == EntryAttachedProperties.TextPaddingProperty.PropertyName)
            {
                UpdateUIPadding();

            }



        }



        public void ShowTooltip()
        {

            //if soft keyboard close, you cannot paste

            if (_tooltipView == null && string.IsNullOrWhiteSpace(_view.Text) && _view.IsFocused && ServiceHelper.GetService<IDeviceService>().IsSoftKeyboardVisible(PlatformView))
            {
                // Reached only when no tooltip exists yet, the text is empty or whitespace, the
                // entry is focused and the soft keyboard is up; anchoring the new TooltipView
                // shows it.
                _tooltipView = new TooltipView(Context);
                _tooltipView.SetAnchorView(PlatformView);
                _tooltipView.TouchIntercepted += _tooltipView_TouchIntercepted;
                _isTooltipShow = true;



            }

        }

        private void _tooltipView_TouchIntercepted(object sender, Android.Views.View.TouchEventArgs e)
        {

            // The paste proceeds only while the field is still empty; otherwise the touch does
            // nothing and the tooltip stays.
            if (string.IsNullOrWhiteSpace(_view.Text))
            {
                Android.Content.ClipboardManager clipboard = (Android.Content.ClipboardManager)Context.GetSystemService(Context.ClipboardService);
                if (clipboard.HasPrimaryClip)
                {

                    var clipData = clipboard.PrimaryClip;
                    if (clipData.ItemCount > 0 && clipData.GetItemAt(0).Text != null)
                    {

                        var pasteText = clipData.GetItemAt(0).Text;

                        // Numeric and phone fields keep only digits from the paste. The check
                        // compares the class bits of the input type.
                        var inputClass = PlatformView.InputType & InputTypes.MaskClass;
                        // Example: an InputType of ClassNumber with NumberFlagDecimal masks to
                        // ClassNumber, so that paste also goes through FilterNumbers.
                        if (inputClass == InputTypes.ClassPhone || inputClass == InputTypes.ClassNumber)
                        {
                            pasteText = ServiceHelper.GetService<IDeviceService>().FilterNumbers(pasteText);
                        }


                        // Replaces the whole text, which held at most whitespace at this point.
                        PlatformView.Text = pasteText;


                    }
                }


                // Runs whether or not anything was pasted, so a touch on the popup of an empty
                // field always closes it.
                DismissTooltip();

            }





        }

        public void DismissTooltip()
        {
            // Does nothing when no tooltip is shown; it also detaches the touch handler so the
            // closed popup no longer pastes.
            if (_tooltipView != null)
            {
                _tooltipView.Dismiss();

                _tooltipView.TouchIntercepted -= _tooltipView_TouchIntercepted;

                _tooltipView = null;
                _isTooltipShow = false;
            }
        }


        protected override void DisconnectHandler(AppCompatEditText platformView)
        {

            // Closes any open popup first, while the handler's references are still set.
            DismissTooltip();

            _view.PropertyChanged -= OnPropertyChanged;
            _view.TextChanged -= _view_TextChanged;
            platformView.Touch -= PlatformView_Touch;

            // Mirrors the API check in ConnectHandler so only the subscriptions made under it are
            // removed here.
            if (platformView != null && Build.VERSION.SdkInt < BuildVersionCodes.O_Mr1)
            {



                if (_gestureDetector != null)
                {

                    // Clearing the detector stops CustomEntry from forwarding touches, so no later
                    // long press schedules a tooltip.
                    _gestureDetector = null;

                }

                platformView.Click -= PlatformView_Click;

                platformView.ViewTreeObserver.ScrollChanged -= ViewTreeObserver_ScrollChanged;

            }

            _view.Completed -= _view_Completed;
            _view.Unfocused -= _view_Unfocused;
            platformView.Click -= PlatformView_Click;

            if (platformView != null)
            {

                // Re-checks the same two flags used at connect to decide whether a watcher was
                // attached, then clears Handler after removing it.
                if (_view.GetIsAutoCapitalize() == true || _view.GetIsRemoveWriteSpace() == true)
                {

                    platformView.RemoveTextChangedListener(TextWatcherListener);

                    TextWatcherListener.Handler = null;

                }

            }

            base.DisconnectHandler(platformView);
        }

        /// <summary>
        /// On completion the field loses focus; on older APIs it is also made unfocusable, so the
        /// next tap goes through PlatformView_Click to regain focus and keyboard. The keyboard is
        /// hidden on every API level.
        /// </summary>
        private void _view_Completed(object sender, EventArgs e)
        {
            PlatformView.ClearFocus();

            if (Build.VERSION.SdkInt < BuildVersionCodes.O_Mr1)
            {

                PlatformView.FocusableInTouchMode = false;
                PlatformView.Focusable = false;


            }


            ServiceHelper.GetService<IDeviceService>().HideKeyboard();

        }


    }
    /// <summary>
    /// Uppercases the entry's text as it is typed when auto-capitalize is set, and puts the cursor
    /// back where the edit left it.
    /// </summary>
    internal class CustomTextWatcherListener : Java.Lang.Object, ITextWatcher
    {

        int _cursorPosition;

        /// <summary>
        /// True only while AfterTextChanged rewrites the text; setting Text fires this watcher
        /// again, and the flag stops those nested calls from recomputing the cursor or uppercasing
        /// again.
        /// </summary>
        bool _isHandlingText;

        public CustomEntryHandler Handler { get; set; }

        public void BeforeTextChanged(ICharSequence s, int start, int count, int after)
        {
            if (Handler.PlatformView != null)
            {

                if (!_isHandlingText)
                {
                    // Expected cursor after the edit: the edit's start plus the inserted length,
                    // never below 0. For example, 1 char at 3 replaced by 4 gives 7.
                    _cursorPosition = System.Math.Max(0, start + after);

                }

            }


        }

        public void OnTextChanged(ICharSequence s, int start, int before, int count)
        {
        }


        public void AfterTextChanged(IEditable s)
        {

            if (Handler.PlatformView != null)
            {


                if (!_isHandlingText)
                {

                    // Only text that ToUpper changes is rewritten; already uppercase text skips
                    // the rewrite and its nested watcher calls.
                    if (Handler.PlatformView.Text != Handler.PlatformView.Text.ToUpper())
                    {

                        if ((Handler.VirtualView as Entry).GetIsAutoCapitalize() == true)
                        {

                            _isHandlingText = true;

                            Handler.PlatformView.Text = Handler.PlatformView.Text.ToUpper();

                            _isHandlingText = false;

                        }


                    }



                }


                // Example: typing "c" at the end of "AB" records 2 plus 1, so 3; the text becomes
                // "ABC" and the cursor is set back to 3, since replacing Text does not keep the
                // old cursor.
                Handler.PlatformView.SetSelection(_cursorPosition);



            }

        }

    }

    /// <summary>
    /// Same scheme as the editor's listener, but waits 300 ms before calling ShowTooltip.
    /// </summary>
    internal class EntryLongPressGestureListener : GestureDetector.SimpleOnGestureListener
    {
        private readonly CustomEntryHandler _customEntryHandler;
        private CancellationTokenSource _cancellationTokenSource;
        private int _longPressDelayMillis = 300; // Delay in milliseconds

        public EntryLongPressGestureListener(CustomEntryHandler customEntryHandler)
        {
            _customEntryHandler = customEntryHandler;
        }

        public override void OnLongPress(MotionEvent e)
        {
            // A new long press cancels a still-pending one, so each listener has at most one
            // delayed show live.
            if (_cancellationTokenSource != null && !_cancellationTokenSource.IsCancellationRequested)
            {
                _cancellationTokenSource.Cancel();
            }

            _cancellationTokenSource = new CancellationTokenSource();
            // A cancelled delay completes as canceled and the show is skipped; otherwise
            // ShowTooltip is queued on the main thread from the captured synchronization context.
            Task.Delay(_longPressDelayMillis, _cancellationTokenSource.Token).ContinueWith(t =>
            {
                if (!t.IsCanceled)
                {
                    MainThread.BeginInvokeOnMainThread(() =>
                    {
                        _customEntryHandler.ShowTooltip();
                    });
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }
    }
}
