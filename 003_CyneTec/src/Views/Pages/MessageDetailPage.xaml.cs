using CommunityToolkit.Maui.Core.Extensions;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Services;
using CyneTec.ViewModels;
using Microsoft.Maui.Platform;
using CyneTec.Views.Pages.BasePages;
using Microsoft.Maui.Handlers;
using Android.OS;
using Android.Provider;
using Android.Content;
using Android.Views.InputMethods;
using FFImageLoading.Resources;
using CyneTec.Models;

namespace CyneTec.Views.Pages;

public partial class MessageDetailPage : KeyboardStateHandleBasePage
{
    private double _widthFirstCoupon = 0;
    private bool _onAppearing;
    private bool _onDisAppearing;
    private bool _keycodeDel;

    private bool _isOnAppearing
    {
        get => _onAppearing;
        set
        {
            if (_onAppearing == value)
            {
                return;
            }

            _onAppearing = value;
            OnPropertyChanged();
        }
    }

    private bool _isOnDisAppearing
    {
        get => _onDisAppearing;
        set
        {
            if (_onDisAppearing == value)
            {
                return;
            }

            _onDisAppearing = value;
            OnPropertyChanged();
        }
    }

    private bool _isKeycodeDel
    {
        get => _keycodeDel;
        set
        {
            if (_keycodeDel == value)
            {
                return;
            }

            _keycodeDel = value;
            OnPropertyChanged();
        }
    }

    private double _widthGridCoupon = 0;
    public double WidthGridCoupon
    {
        get => _widthGridCoupon;
        set
        {
            if (_widthGridCoupon == value)
            {
                return;
            }

            _widthGridCoupon = value;
            OnPropertyChanged();
        }
    }

    private MessageDetailViewModel _messageDetailViewModel;

    public MessageDetailViewModel MessageDetailViewModel
    {
        get => _messageDetailViewModel;
        set
        {
            if (Equals(_messageDetailViewModel, value))
            {
                return;
            }

            _messageDetailViewModel = value;
            OnPropertyChanged();
        }
    }

    public MessageDetailPage(MessageDetailViewModel vm)
    {
        BindingContext = MessageDetailViewModel = vm;
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        // Cleared on every appearance so focus events work again after a previous disappearance.
        _isOnDisAppearing = false;
        var viewModel = BindableObjectExtensions.GetViewModel<MessageDetailViewModel>(this);
        viewModel.MessageItem.IsShowLabelMessageCopy = true;
        _isOnAppearing = true;
        base.OnAppearing();
    }

    private EntryHandler? _handler;

    /// <summary>The Android text field behind the entry.</summary>
    private Android.Widget.EditText PlatformEntry => _handler?.PlatformView as Android.Widget.EditText;

    [Obsolete]
    private void BorderlessEntry_Focused(object sender, FocusEventArgs e)
    {
        MessageDetailViewModel.IsBusy = true;
        // Focus arriving while the page is leaving is ignored, so the text is not refilled after
        // OnDisappearing reset the state.
        if (_isOnDisAppearing)
        {
            MessageDetailViewModel.IsBusy = false;
            return;
        }

        var viewModel = BindableObjectExtensions.GetViewModel<MessageDetailViewModel>(this);
        viewModel.MessageItem.IsShowLabelMessageCopy = false;
        var entry = sender as Entry;
        if (entry != null)
        {
            // The entry only holds the copy text while focused. The unfocus handler empties it
            // again.
            entry.Text = viewModel.MessageItem.GeneralMessageCopy;
            _handler = entry.Handler as EntryHandler;
            if (_handler != null)
            {
                // On first focus after the page appears on API 27+, focus is dropped, the keyboard
                // hidden and focus requested again. _isOnAppearing is cleared first so the refocus
                // does not repeat this cycle.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.OMr1 && PlatformEntry.HasFocus && _isOnAppearing)
                {
                    _isOnAppearing = false;
                    PlatformEntry.ClearFocus();
                    ServiceHelper.GetService<IDeviceService>().HideKeyboard();
                    PlatformEntry.RequestFocus();
                }
                // These handlers are added on every focus and removed only in the unfocus handler.
                // Focus and unfocus must stay paired, or the handlers stack up.
                PlatformEntry.BeforeTextChanged += PlatformView_BeforeTextChanged;
                PlatformEntry.AfterTextChanged += PlatformView_AfterTextChanged;
            }
        }

        MessageDetailViewModel.IsBusy = false;
    }

    /// <summary>
    /// Makes the field effectively read-only. While focused, any edit is undone by restoring
    /// GeneralMessageCopy. Once the label state is back, the copied text is cleared. Either way the
    /// caret returns to the position saved before the change.
    /// </summary>
    void PlatformView_AfterTextChanged(object? sender, Android.Text.AfterTextChangedEventArgs e)
    {
        if (PlatformEntry?.Text != MessageDetailViewModel.MessageItem.GeneralMessageCopy && !MessageDetailViewModel.MessageItem.IsShowLabelMessageCopy)
        {
            PlatformEntry.Text = MessageDetailViewModel.MessageItem.GeneralMessageCopy;
        }
        if (MessageDetailViewModel.MessageItem.IsShowLabelMessageCopy)
        {
            if (PlatformEntry?.Text == MessageDetailViewModel.MessageItem.GeneralMessageCopy)
            {
                PlatformEntry.Text = string.Empty;
                // The field is now empty, so only position 0 is valid for the caret.
                _cursorPosition = 0;
            }
        }
        PlatformEntry?.SetSelection(_cursorPosition);
    }

    private int _cursorPosition = 0;
    void PlatformView_BeforeTextChanged(object? sender, Android.Text.TextChangedEventArgs e)
    {
        // Records where the caret should sit after the edit. Example: caret at 5 with 3 chars
        // replaced by 1 gives 5 + (1 - 3) = 3. Clamped at 0 so SetSelection never gets a negative
        // index.
        _cursorPosition = Math.Max(0, PlatformEntry.SelectionStart + (e.AfterCount - e.BeforeCount));
    }

    private void BorderlessEntry_Unfocused(object sender, FocusEventArgs e)
    {
        var entry = sender as Entry;
        var viewModel = BindableObjectExtensions.GetViewModel<MessageDetailViewModel>(this);
        viewModel.MessageItem.IsShowLabelMessageCopy = true;
        if (entry != null)
        {
            _isOnAppearing = false;
            entry.Text = string.Empty;
            if (_handler != null)
            {
                // Detach before dropping _handler. The text-change handlers dereference _handler,
                // and BeforeTextChanged does so without a null check.
                PlatformEntry.BeforeTextChanged -= PlatformView_BeforeTextChanged;
                PlatformEntry.AfterTextChanged -= PlatformView_AfterTextChanged;
                _handler = null;
            }
            _isKeycodeDel = false;
        }
    }

    private void TextChanged(object? sender, TextChangedEventArgs e)
    {
    }

    private void GridTopCoupon_SizeChanged(object? sender, EventArgs e)
    {
        var viewModel = BindableObjectExtensions.GetViewModel<MessageDetailViewModel>(this);
        if (viewModel != null)
        {
            CouponSizeChanged(sender, viewModel.TopCoupons);
        }
    }

    private void GridBottomCoupon_SizeChanged(object? sender, EventArgs e)
    {
        var viewModel = BindableObjectExtensions.GetViewModel<MessageDetailViewModel>(this);
        if (viewModel != null)
        {
            CouponSizeChanged(sender, viewModel.BottomCoupons);
        }
    }

    private void CouponSizeChanged(object? sender, IEnumerable<FscModel> coupons)
    {
        var gridTopCoupon = sender as Grid;
        var status = gridTopCoupon?.FindByName("status") as Label;
        // The grid's "levelNum" label text picks the coupon. Missing or non-numeric text gives no
        // coupon and no update, and duplicate levels resolve to the first match.
        var coupon = int.TryParse((gridTopCoupon?.FindByName("levelNum") as Label)?.Text ?? string.Empty, out var levelNum) ? coupons.FirstOrDefault(cp => cp.LevelNum == levelNum) : null;

        if (status != null && coupon != null && _widthFirstCoupon > 0)
        {
            // The label write is queued on the dispatcher rather than made inside the size-change
            // callback.
            Dispatcher.Dispatch(() =>
            {
                status.Text = coupon.StatusName;

            });
        }
    }

    protected override void OnDisappearing()
    {
        // Set before hiding the keyboard so any focus event raised during teardown exits early.
        _isOnDisAppearing = true;
        MessageDetailViewModel.MessageItem.IsShowLabelMessageCopy = true;
        ServiceHelper.GetService<IDeviceService>().HideKeyboard();
        base.OnDisappearing();
    }
}
