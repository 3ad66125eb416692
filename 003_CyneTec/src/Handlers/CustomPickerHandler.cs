/*
 * Replaces the platform picker's tap behaviour with a dialog that holds a NumberPicker wheel.
 * Touches on the platform view go to a gesture detector, and its callback builds the wheel from
 * the bound PickerItem list. The wheel is shown through an AlertDialog.Builder that is set up once
 * at connect. OK copies the wheel position into the Picker's SelectedIndex, Cancel resets the
 * wheel to the current selection, and dismissal clears IsFocused, which was set just before
 * showing. The wheel is rebuilt on every show, and the button handlers act on whichever wheel was
 * built last.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Graphics.Platform;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Layouts;
using Microsoft.Maui.Platform;
using Org.W3c.Dom;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.ViewModels;
using CyneTec.Views.Controls;
using CyneTec.Views.Pages;
using AlertDialog = Android.App.AlertDialog;
using HashAlgorithm = System.Security.Cryptography.HashAlgorithm;
using IDialogInterfaceOnDismissListener = Android.Content.IDialogInterfaceOnDismissListener;
using View = Android.Views.View;

namespace CyneTec.Handlers;

public class CustomPickerHandler : PickerHandler
{
    Microsoft.Maui.Controls.Picker _view;
    /// <summary>
    /// Recreated by each ShowCustomDialog call; the OK and Cancel handlers read and write this
    /// instance, so they act on the most recently shown wheel.
    /// </summary>
    private NumberPicker _customDialog;
    private Android.Views.GestureDetector _gestureDetector;
    /// <summary>
    /// Built once per connect and reused for every show; its title and button labels are fixed at
    /// connect time, and only its content view changes per show.
    /// </summary>
    private AlertDialog.Builder _alertDialogBuilder;
    IDialogInterfaceOnDismissListener _dialogInterfaceOnDismissListener;
    EventHandler<DialogClickEventArgs> _positiveClickHandler;
    EventHandler<DialogClickEventArgs> _negativeClickHandler;
    protected override void ConnectHandler(MauiPicker platformView)
    {
        _view = VirtualView as Microsoft.Maui.Controls.Picker;
        _view.PropertyChanged += _view_PropertyChanged;
        // Horizontal padding of 30 pixels on each side, applied before the base connect runs.
        platformView.SetPadding(30, 0, 30, 0);
        base.ConnectHandler(platformView);
        platformView.Focusable = false;
        platformView.FocusableInTouchMode = false;
        platformView.Clickable = false;

        // The listener runs an empty action, so a click produces no behaviour of its own; the
        // dialog opens only from the touch path below.
        platformView.SetOnClickListener(new CustomClickListener(() => { }));
        platformView.BackgroundTintList = ColorStateList.ValueOf(global::Microsoft.Maui.Graphics.Colors.Transparent.ToAndroid());
        // Created only once per handler instance; DisconnectHandler disposes it and sets it back
        // to null, so a later connect builds a new one.
        if(_gestureDetector == null)
            _gestureDetector = new Android.Views.GestureDetector(
                Context,
                new HandleSimpleGestureListener(() =>
                {
                    ShowCustomDialog();
                })
            );
        platformView.Touch += OnPlatformViewTouch;


        _alertDialogBuilder = new AlertDialog.Builder(MauiContext.Context);
        // Writes the wheel position straight into SelectedIndex; positions refer to the
        // PickerItem-only list built in ShowCustomDialog.
        _positiveClickHandler = (s, e) =>
        {
            _view.SelectedIndex = _customDialog.Value;
        };

        _negativeClickHandler = (s, e) =>
        {
            // No selection (-1) maps to position 0, so SelectedIndex -1 puts the wheel at its
            // first entry while 3 puts it at the fourth.
            _customDialog.Value = _view.SelectedIndex > 0 ? _view.SelectedIndex : 0;
            PlatformView.ClearFocus();
        };

        _alertDialogBuilder.SetTitle(_view.Title)
            .SetPositiveButton(I18nHelper.Get("Common_Text_OK"), _positiveClickHandler)
            .SetNegativeButton(I18nHelper.Get("Common_Text_Cancel"), _negativeClickHandler);

        // The dismiss listener holds a reference back to this handler and is disposed in
        // DisconnectHandler.
        _dialogInterfaceOnDismissListener = new OnDismissListener(this);
        _alertDialogBuilder.SetOnDismissListener(_dialogInterfaceOnDismissListener);
    }
    internal class OnDismissListener : Java.Lang.Object, IDialogInterfaceOnDismissListener
    {
        private readonly CustomPickerHandler _pickerHandler;
        public OnDismissListener(CustomPickerHandler pickerHandler)
        {
            _pickerHandler = pickerHandler;
        }

        /// <summary>
        /// Constructor used when the runtime wraps an existing Java object; it leaves the handler
        /// reference null, which OnDismiss checks for.
        /// </summary>
        public OnDismissListener(nint handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        public void OnDismiss(IDialogInterface dialog)
        {
            if (_pickerHandler == null)
            {
                return;
            }
            // Undoes the IsFocused = true set in ShowCustomDialog just before the dialog is shown.
            _pickerHandler.VirtualView.IsFocused = false;
        }
    }
    /// <summary>
    /// Detaches the property and touch handlers added at connect, disposes the gesture detector and
    /// the dismiss listener, and drops the builder and button handlers before the base disconnect.
    /// </summary>
    protected override void DisconnectHandler(MauiPicker platformView)
    {
        _view.PropertyChanged -= _view_PropertyChanged;
        platformView.Touch -= OnPlatformViewTouch;
        _gestureDetector?.Dispose();
        _gestureDetector = null;

        _dialogInterfaceOnDismissListener.Dispose();
        _dialogInterfaceOnDismissListener = null;

        _alertDialogBuilder = null;
        _positiveClickHandler = null;
        _negativeClickHandler = null;
        base.DisconnectHandler(platformView);
    }
    private void ShowCustomDialog()
    {
        // Nothing is shown when there is no current view model or a navigation is in progress.
        var vm= App.CurrentViewModel;
        if(vm == null || vm.IsNavigationInProgress)
        {
            return;
        }
        if (_view != null)
        {
            IList<ModelSelector> modelList = null;
            // Only items of type PickerItem are kept; each becomes a ModelSelector whose
            // DisplayValue later supplies a wheel label.
            modelList = _view.ItemsSource
                .Cast<object>()
                .OfType<Models.PickerItem>()
                .Select(pickerItem => new ModelSelector
                {
                    Key = pickerItem.Key,
                    Value = pickerItem.Value
                })
                .ToList();
            // An empty list returns before IsBusy is touched and before any NumberPicker is
            // created.
            if (modelList.Count == 0)
            {
                return;
            }
            // IsBusy covers only building and showing; Show returns without waiting for the user,
            // so the flag is cleared right afterwards.
            vm.IsBusy = true;

            // The list is not empty here, so MaxValue is at least 0.
            _customDialog = new NumberPicker(MauiContext.Context)
            {
                MaxValue = modelList.Count - 1,
                MinValue = 0,
            };
            _customDialog.Value = _view.SelectedIndex > 0 ? _view.SelectedIndex : 0;
            // Stop all intercept events to prevent the keyboard from opening and disable the show card buttons when the user scrolls the wheel
            _customDialog.Focusable = false;
            _customDialog.FocusableInTouchMode = false;
            _customDialog.LongClickable = false;
            _customDialog.Clickable = false;

            // The wheel's child views, such as its inner text field, cannot take focus either.
            _customDialog.DescendantFocusability = DescendantFocusability.BlockDescendants;
            // The wheel stops at its first and last entries instead of cycling around.
            _customDialog.WrapSelectorWheel = false;
            // Remove old View from parents
            if (_customDialog.Parent != null)
            {
                (_customDialog.Parent as Android.Views.ViewGroup)?.RemoveView(_customDialog);
            }
            // Set currently selected value
            if (_view.SelectedIndex != _customDialog.Value)
            {
                _customDialog.Value = _view.SelectedIndex;
            }

            var valueArray = modelList.Select(item => item.DisplayValue).ToArray();
            // Displayed values are cleared before the range is reset and set again afterwards, so
            // the label array always matches the range; 3 items give range 0..2 and a 3-element
            // array.
            _customDialog.SetDisplayedValues(null);
            _customDialog.MinValue = 0;
            _customDialog.MaxValue = modelList.Count - 1;
            _customDialog.SetDisplayedValues(valueArray);
            // The new wheel replaces any content view left on the shared builder by an earlier
            // show.
            _alertDialogBuilder.SetView(_customDialog);
            VirtualView.IsFocused = true;
            _alertDialogBuilder.Show();
            vm.IsBusy = false;
        }
    }

    private void _view_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {

        // Only changes to the IsEnablePicker attached property are copied to the platform view's
        // Enabled flag; its value at connect time is not applied here.
        if (e.PropertyName == PickerAttachedProperties.IsEnablePickerProperty.PropertyName)
        {
            PlatformView.Enabled = PickerAttachedProperties.GetIsEnablePicker(_view);
        }
    }
    private void OnPlatformViewTouch(object sender, View.TouchEventArgs e)
    {
        _gestureDetector.OnTouchEvent(e.Event);
        // Handled stays false, so the touch continues through normal processing after the detector
        // has seen it.
        e.Handled = false;
    }

    private class CustomClickListener : Java.Lang.Object, View.IOnClickListener
    {
        private readonly Action _onClickAction;

        public CustomClickListener(Action onClickAction)
        {
            _onClickAction = onClickAction;
        }

        public void OnClick(View v)
        {
            _onClickAction?.Invoke();
        }
    }

}
