/*
 * Restyles the Android search view and manages its focus and keyboard. At connect it strips a
 * nested background, tints the view transparent, grays every icon and copies the query focus into
 * the virtual view's IsFocused through a listener. A posted step then clears focus and makes the
 * search view non-focusable. Taps on the text field or the clear button make the field focusable,
 * focus it and ask the device service to show the keyboard, while pressing search hides the
 * keyboard. Disconnect detaches each of these handlers and the listener.
 */
using Android.Content.Res;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using SearchView = AndroidX.AppCompat.Widget.SearchView;
using View = Android.Views.View;
using CyneTec.Helpers;
using CyneTec.Services;

namespace CyneTec.Handlers;

public class CustomSearchBarHandler : SearchBarHandler
{
    Microsoft.Maui.Controls.SearchBar _view;
    /// <summary>
    /// Created with the handler; ConnectHandler points it at this handler, and DisconnectHandler
    /// clears it and drops it.
    /// </summary>
    FocusChangeListener _focusListener = new FocusChangeListener();
    Android.Widget.EditText _textField;
    protected override void ConnectHandler(AndroidX.AppCompat.Widget.SearchView platformView)
    {
        _view = VirtualView as Microsoft.Maui.Controls.SearchBar;
        _focusListener.Handler = this;
        platformView.SetOnQueryTextFocusChangeListener(_focusListener);

        (((platformView.GetChildAt(0) as LinearLayout)
            .GetChildAt(2) as LinearLayout)
            .GetChildAt(1) as LinearLayout)
            .Background = null;

        platformView.BackgroundTintList = ColorStateList.ValueOf(global::Microsoft.Maui.Graphics.Colors.Transparent.ToAndroid());

        // Every ImageView inside the search view is tinted gray below; the first EditText is the
        // query field used by the tap handlers.
        var children = platformView.GetChildrenOfType<ImageView>();
        _textField = platformView.GetFirstChildOfType<EditText>();
        _textField.Click += TextField_Click;
        _textField.FocusChange += TextField_FocusChange;

        foreach (var child in children)
        {
            child.SetColorFilter(Colors.Gray.ToAndroid());
        }

        // The clear button is found by a hard-coded resource id. Connect and disconnect both check
        // for null.
        var clearButton = platformView?.FindViewById(2131231149);
        if (clearButton != null)
        {
            clearButton.Click += ClearButton_Click;
        }

        (VirtualView as Microsoft.Maui.Controls.SearchBar).SearchButtonPressed += SearchBar_SearchButtonPressed;
        // Posted so it runs after the current connect work, including the base connect below, has
        // finished; the view then stays unfocused until the text field is tapped.
        platformView.Post(() =>
        {
            platformView.ClearFocus();
            platformView.Focusable = false;
            platformView.FocusableInTouchMode = false;
        });

        base.ConnectHandler(platformView);
    }
    void TextField_Click(object sender, EventArgs e)
    {
        // Focus is enabled only on demand: the field becomes focusable, takes focus, and then the
        // keyboard is requested.
        _textField.Focusable = true;
        _textField.FocusableInTouchMode = true;
        _textField.RequestFocus();

        ServiceHelper.GetService<IDeviceService>().TryToShowKeyboardAsync(VirtualView);
    }
    void TextField_FocusChange(object sender, View.FocusChangeEventArgs e)
    {
        Views.Controls.InputAttachedProperties.OnFocusChange(sender, e);
    }
    void ClearButton_Click(object sender, EventArgs e)
    {
        // The text is cleared through the virtual SearchBar, then the field is focused and the
        // keyboard requested as in TextField_Click.
        _view.Text = string.Empty;
        _textField.Focusable = true;
        _textField.FocusableInTouchMode = true;
        _textField.RequestFocus();
        ServiceHelper.GetService<IDeviceService>().TryToShowKeyboardAsync(VirtualView);
    }
    protected override void DisconnectHandler(AndroidX.AppCompat.Widget.SearchView platformView)
    {
        _textField.FocusChange -= TextField_FocusChange;
        (VirtualView as Microsoft.Maui.Controls.SearchBar).SearchButtonPressed -= SearchBar_SearchButtonPressed;
        _textField.Click -= TextField_Click;
        var clearButton = platformView?.FindViewById(2131231149);
        if (clearButton != null)
        {
            clearButton.Click -= ClearButton_Click;
        }
        // The listener's handler is cleared before the listener is removed from the search view,
        // so a late focus callback returns early.
        _focusListener.Handler = null;
        _focusListener = null;
        platformView.SetOnQueryTextFocusChangeListener(null);
        base.DisconnectHandler(platformView);
    }

    void SearchBar_SearchButtonPressed(object sender, EventArgs e)
    {
        ServiceHelper.GetService<IDeviceService>().HideKeyboard();
    }
}
/// <summary>
/// Copies the query field's focus state into the handler's virtual view; does nothing once its
/// Handler has been cleared.
/// </summary>
internal class FocusChangeListener : Java.Lang.Object, View.IOnFocusChangeListener
{
    public CustomSearchBarHandler Handler { get; set; }

    public void OnFocusChange(View v, bool hasFocus)
    {
        if (Handler == null)
        {
            return;
        }
        var virtualView = Handler.VirtualView;
        if (virtualView != null)
        {
            virtualView.IsFocused = hasFocus;
        }
    }
}
