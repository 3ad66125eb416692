/*
 * Restyles the Android edit text behind a BorderlessEntry and ties its taps, focus changes and
 * Completed event to IDeviceService calls that show or hide the keyboard. When IsAutoCapitalize or
 * IsRemoveWriteSpace is set, it also attaches a text watcher that uppercases input. Below API 27
 * it adds touch, scroll, text and unfocus handlers around a paste tooltip. ShowTooltip anchors a
 * TooltipView to the empty, focused field, a touch on that tooltip pastes the clipboard's first
 * item, and DismissTooltip removes it. The long-press listener calls ShowTooltip 300 ms after a
 * long press, and DisconnectHandler detaches what ConnectHandler attached.
 */
using Android.App;
using AndroidX.AppCompat.Widget;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Content.Res;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Android.Text;
using Microsoft.Maui.Handlers;
using CyneTec.Helpers;
using CyneTec.Services;
using CyneTec.Views.Controls;
using Microsoft.Maui.Controls;
using Colors = Microsoft.Maui.Graphics.Colors;
using Android.Views;
using Android.Content;
using Java.Lang;
using Android.Views.InputMethods;
using System.Threading.Tasks;
using System.Threading;
using GravityFlags = Android.Views.GravityFlags;

namespace CyneTec.Handlers
{
    public class BorderlessEntryHandler : EntryHandler
    {
        /// <summary>
        /// Set from VirtualView in ConnectHandler, and every event handler below reads it, so
        /// ConnectHandler must run before any of them.
        /// </summary>
        private BorderlessEntry _view;
        /// <summary>
        /// Null when no tooltip is shown; DismissTooltip clears it together with _isTooltipShow, so
        /// the two always change as a pair.
        /// </summary>
        private TooltipView _tooltipView;

        BorderlessEntryKeyEventListener KeyEventListener { get; } = new BorderlessEntryKeyEventListener();
        CustomTextWatcherBorderlessEntryListener TextWatcherListener { get; } = new CustomTextWatcherBorderlessEntryListener();
        /// <summary>
        /// Created only below API 27, wrapping a long-press listener that calls back into this
        /// handler; DisconnectHandler drops the reference.
        /// </summary>
        public Android.Views.GestureDetector _gestureDetector;

        bool _isTooltipShow;

        protected override void ConnectHandler(AppCompatEditText platformView)
        {
            _view = (BorderlessEntry)VirtualView;

            _view.Completed += View_Completed;

            // PlatformView already exists at this point, so the transparent styling is applied
            // before base.ConnectHandler does its own setup.
            UpdateUI();
            if (platformView != null)
            {
                // The watcher is added if either attached property is set, but it only changes
                // text when IsAutoCapitalize is set; with only IsRemoveWriteSpace it still resets
                // the selection on each edit.
                if (InputAttachedProperties.GetIsAutoCapitalize(_view) || InputAttachedProperties.GetIsRemoveWriteSpace(_view))
                {
                    TextWatcherListener.Handler = this;
                    platformView?.AddTextChangedListener(TextWatcherListener);
                }
            }

            KeyEventListener.Handler = this;

            platformView.Click += PlatformView_Click;
            platformView.FocusChange += PlatformView_FocusChange;

            // Only levels below 27 take this branch, and PlatformView_FocusChange acts only above
            // 27, so API level 27 itself gets neither path.
            if ((int)Android.OS.Build.VERSION.SdkInt < 27)
            {
                platformView.Touch += _view_Touch;
                _gestureDetector = new Android.Views.GestureDetector(Context, new BorderlessEntryLongPressGestureListener(this));
                _view.TextChanged += _view_TextChanged;
                _view.Unfocused += _view_Unfocused;
                platformView.ViewTreeObserver.ScrollChanged += ViewTreeObserver_ScrollChanged;
                if (!InputAttachedProperties.GetIsFirstFocus(_view))
                {
                    // Post defers the work until the view's queued setup has run, so any focus
                    // gained during setup is removed; once Focusable is false, only
                    // PlatformView_Click turns focus back on.
                    platformView.Post(() =>
                    {
                        // Set the focus to false if the IsFirstFocus property is false
                        platformView.ClearFocus();
                        platformView.FocusableInTouchMode = false;
                        platformView.Focusable = false;
                    });
                }
                else
                    ServiceHelper.GetService<IDeviceService>().TryToShowKeyboardAsync(VirtualView);
            }

            base.ConnectHandler(platformView);
        }

        private void _view_Touch(object sender, Android.Views.View.TouchEventArgs e)
        {
            // Leaving Handled false lets the EditText run its own touch handling after this
            // handler.
            e.Handled = false;

            // Workaround for a ghost character at the end of an entry once you have tapped it.
            // This issue seemed to affect only Samsung devices on Android 9 and below (but not 10).
            if (!_view.ForceCursorToLastEntry && e.Event.Action == MotionEventActions.Up)
            {
                float x = e.Event.GetX();
                float y = e.Event.GetY();

                // Converts the tap's x and y into a character offset, so the cursor moves to the
                // tapped character.
                int offset = PlatformView.GetOffsetForPosition(x, y);
                PlatformView.SetSelection(offset);
            }
        }

        private void PlatformView_FocusChange(object sender, Android.Views.View.FocusChangeEventArgs e)
        {
            if ((int)Android.OS.Build.VERSION.SdkInt > 27)
            {
                if (e.HasFocus && _view.IsFocused)
                    ServiceHelper.GetService<IDeviceService>().TryToShowKeyboardAsync(VirtualView);
            }
        }

        void ViewTreeObserver_ScrollChanged(object sender, EventArgs e)
        {
            // Dismissing and reshowing re-anchors the tooltip after a scroll; ShowTooltip
            // re-checks blank text and focus, so if either has changed the tooltip stays closed.
            if (_isTooltipShow)
            {
                DismissTooltip();
                ShowTooltip();
            }
        }

        private void _view_Unfocused(object sender, FocusEventArgs e)
        {
            if ((int)Android.OS.Build.VERSION.SdkInt < 27)
            {
                if (_isTooltipShow)
                {
                    DismissTooltip();
                }
            }
        }

        private void _view_TextChanged(object sender, Microsoft.Maui.Controls.TextChangedEventArgs e)
        {
            if ((int)Android.OS.Build.VERSION.SdkInt < 27)
            {
                if (_isTooltipShow)
                {
                    // Places the cursor after the last character of the new text, e.g. position 4
                    // for "1234", before the tooltip closes.
                    PlatformView.SetSelection(e.NewTextValue.Length);
                    DismissTooltip();
                }
            }
        }

        protected override AppCompatEditText CreatePlatformView()
        {
            // https://github.com/CommunityToolkit/Maui/issues/2029
            try
            {
                if (MauiContext.Context is null)
                {
                    throw new InvalidOperationException("Android Context is null, please check your MauiApplication.");
                }
            }
            catch
            {
                ; // Just checking
            }

            return new CustomEntry(MauiContext.Context, null, this);
        }

        public void ShowTooltip()
        {
            // All three conditions must hold; while a tooltip exists, repeated calls, for example
            // from several long presses, do nothing.
            if (_tooltipView == null && string.IsNullOrWhiteSpace(_view.Text) && _view.IsFocused)
            {
                _tooltipView = new TooltipView(Context);
                _tooltipView.SetAnchorView(PlatformView);
                _tooltipView.TouchIntercepted += _tooltipView_TouchIntercepted;
                _isTooltipShow = true;
            }
        }

        void _tooltipView_TouchIntercepted(object sender, Android.Views.View.TouchEventArgs e)
        {
            // When the field already has text, touching the tooltip does nothing and it stays
            // open.
            if (string.IsNullOrWhiteSpace(_view.Text))
            {
                var clipboardManager = (Android.Content.ClipboardManager)Context.GetSystemService(Context.ClipboardService);
                if (clipboardManager.HasPrimaryClip)
                {
                    var clipData = clipboardManager.PrimaryClip;
                    if (clipData.ItemCount > 0 && clipData.GetItemAt(0).Text != null)
                    {
                        var copiedText = clipData.GetItemAt(0).Text;
                        // The check compares the class bits of the input type.
                        var inputClass = PlatformView.InputType & InputTypes.MaskClass;
                        if (inputClass == InputTypes.ClassPhone ||
                            inputClass == InputTypes.ClassNumber)

                        {
                            // Filter only numbers from the copied text
                            copiedText = ServiceHelper.GetService<IDeviceService>().FilterNumbers(copiedText);
                        }

                        // Assigning Text replaces the whole field and runs the attached text
                        // watchers, so pasted text is also uppercased when IsAutoCapitalize is
                        // set.
                        PlatformView.Text = copiedText;
                    }
                }
                DismissTooltip();
            }
        }

        private void View_Completed(object sender, EventArgs e)
        {
            // Android won't fire Complete event if the keyboard didn't handle capital/small/number settings
            // By calling ClearFocus we should be able to execute the code that hide the keyboard

            PlatformView.ClearFocus();
            // Below API 27 the field also becomes unfocusable, so the next tap goes through
            // PlatformView_Click, which turns focus back on.
            if ((int)Android.OS.Build.VERSION.SdkInt < 27)
            {
                PlatformView.FocusableInTouchMode = false;
                PlatformView.Focusable = false;
            }
            ServiceHelper.GetService<IDeviceService>().HideKeyboard();
        }

        public void DismissTooltip()
        {
            // Does nothing when no tooltip exists, so callers invoke it without checking first.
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
            // The cursor jumps to the end only when the field already had focus before this click.
            if (PlatformView.HasFocus && _view.ForceCursorToLastEntry)
            {
                PlatformView.SetSelection(PlatformView.Text?.Length ?? 0);
            }

            // Undoes the focus lock set by View_Completed and by the Post in ConnectHandler before
            // asking for focus and the keyboard.
            PlatformView.Focusable = true;
            PlatformView.FocusableInTouchMode = true;
            PlatformView.RequestFocus();
            ServiceHelper.GetService<IDeviceService>().TryToShowKeyboardAsync(VirtualView);
        }

        protected override void DisconnectHandler(AppCompatEditText platformView)
        {
            // The tooltip is dismissed first, so its TouchIntercepted subscription is removed
            // before the view is detached.
            DismissTooltip();

            platformView.Click -= PlatformView_Click;

            if ((int)Android.OS.Build.VERSION.SdkInt < 27)
            {
                if (_gestureDetector != null)
                {
                    _gestureDetector = null;
                }
                platformView.Touch -= _view_Touch;
                _view.TextChanged -= _view_TextChanged;
                _view.Unfocused -= _view_Unfocused;
                platformView.ViewTreeObserver.ScrollChanged -= ViewTreeObserver_ScrollChanged;
            }

            if (platformView != null)
            {
                // The same attached-property test as in ConnectHandler decides removal, so those
                // properties must have the same values at connect and disconnect for the watcher
                // to be removed.
                if (InputAttachedProperties.GetIsAutoCapitalize(_view) || InputAttachedProperties.GetIsRemoveWriteSpace(_view))
                {
                    TextWatcherListener.Handler = null;
                    platformView?.RemoveTextChangedListener(TextWatcherListener);
                }
            }

            KeyEventListener.Handler = null;
            // Clears any key listener set on the view.
            platformView.SetOnKeyListener(null);

            _view.Completed -= View_Completed;

            platformView.FocusChange -= PlatformView_FocusChange;

            base.DisconnectHandler(platformView);
        }

        void UpdateUI()
        {
            // Clearing both the background and its tint list makes the field transparent, and zero
            // padding with center gravity keeps the text centered in the field's own bounds.
            PlatformView.Background = new ColorDrawable(Colors.Transparent.ToAndroid());
            PlatformView.BackgroundTintList = ColorStateList.ValueOf(Colors.Transparent.ToAndroid());
            PlatformView.Gravity = GravityFlags.Center;
            PlatformView.TextAlignment = Android.Views.TextAlignment.Center;
            PlatformView.SetPadding(0, 0, 0, 0);
        }
    }

    /// <summary>
    /// Records where the cursor should land before each edit, uppercases the text afterwards when
    /// IsAutoCapitalize is set, and then restores the cursor.
    /// </summary>
    class CustomTextWatcherBorderlessEntryListener : Java.Lang.Object, ITextWatcher
    {
        public BorderlessEntryHandler Handler { get; set; }

        private int _cursorPosition;
        /// <summary>
        /// True while this watcher is replacing the text itself, so the nested callbacks caused by
        /// that replacement leave the saved cursor position alone.
        /// </summary>
        private bool _isHandlingText;

        public void BeforeTextChanged(ICharSequence s, int start, int count, int after)
        {
            if (Handler.PlatformView != null && !_isHandlingText)
            {
                // Typing "c" at index 2 of "abd" gives start 2 and after 1, so the saved position
                // is 3. The uppercase rewrite would report start 0 and after 4, which the flag
                // keeps from overwriting the saved value.
                _cursorPosition = System.Math.Max(0, start + after);
            }
        }

        public void OnTextChanged(ICharSequence s, int start, int before, int count)
        {
        }

        public void AfterTextChanged(IEditable s)
        {
            if (Handler.PlatformView != null)
            {
                // Text that is already uppercase is skipped, which also stops the nested call from
                // rewriting the text again.
                if (Handler.PlatformView.Text != Handler.PlatformView.Text.ToUpper() && !_isHandlingText)
                {
                    if (InputAttachedProperties.GetIsAutoCapitalize(Handler.VirtualView as BorderlessEntry))
                    {
                        _isHandlingText = true;
                        // Setting Text runs this watcher again before the next line runs; the
                        // nested AfterTextChanged finds uppercase text, sets the same selection
                        // and returns.
                        Handler.PlatformView.Text = Handler.PlatformView.Text.ToUpper();
                        _isHandlingText = false;
                    }
                }
            }
            // Runs after every edit, not just uppercasing ones, and moves the cursor to the
            // position saved in BeforeTextChanged.
            Handler.PlatformView.SetSelection(_cursorPosition);
        }
    }

    class BorderlessEntryKeyEventListener : Java.Lang.Object
    {
        public BorderlessEntryHandler Handler { get; set; }
    }

    /// <summary>
    /// Delays ShowTooltip by _longPressDelayMillis after a long press and cancels any earlier delay
    /// that is still pending.
    /// </summary>
    class BorderlessEntryLongPressGestureListener : Android.Views.GestureDetector.SimpleOnGestureListener
    {
        private readonly BorderlessEntryHandler _borderlessEntryHandler;
        private CancellationTokenSource _cancellationTokenSource;
        private int _longPressDelayMillis = 300;

        public BorderlessEntryLongPressGestureListener(BorderlessEntryHandler borderlessEntryHandler)
        {
            this._borderlessEntryHandler = borderlessEntryHandler;
        }

        public override void OnLongPress(MotionEvent e)
        {
            // Cancelling the pending delay means back-to-back long presses lead to just one
            // ShowTooltip call, for the latest press.
            if (_cancellationTokenSource != null && !_cancellationTokenSource.IsCancellationRequested)
            {
                _cancellationTokenSource.Cancel();
            }

            _cancellationTokenSource = new CancellationTokenSource();

            // The continuation runs on the synchronization context of the thread that called
            // OnLongPress, and the tooltip call is also posted to the main thread.
            Task.Delay(_longPressDelayMillis, _cancellationTokenSource.Token).ContinueWith(t =>
            {
                if (!t.IsCanceled)
                {
                    Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() =>
                    {
                        _borderlessEntryHandler.ShowTooltip();
                    });
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }
    }
}
