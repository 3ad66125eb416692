using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Services;
using CyneTec.Views.Pages;

namespace CyneTec.ViewModels;

/// <summary>
/// One message opened from the inbox, with its coupons in a top and a bottom row.
/// </summary>
public partial class MessageDetailViewModel : BaseViewModel
{
    /// <summary>Coupons shown in the top row; the rest go to the bottom row.</summary>
    public const int TopCouponCount = 3;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(TopCoupons), nameof(BottomCoupons), nameof(IsShowBottomCoupons))]
    private MessageItemViewModel _messageItem;

    public IEnumerable<FscModel> TopCoupons => MessageItem?.Fsc?.Take(TopCouponCount) ?? Enumerable.Empty<FscModel>();

    public IEnumerable<FscModel> BottomCoupons => MessageItem?.Fsc?.Skip(TopCouponCount) ?? Enumerable.Empty<FscModel>();

    public bool IsShowBottomCoupons => BottomCoupons.Any();

    public bool IsVietNam => Locale == "VN";

    /// <summary>
    /// The booking a Booking message tells of can still be changed or cancelled (before its day); other
    /// messages have no booking to block, so their links stay.
    /// </summary>
    [ObservableProperty]
    private bool _isAvailableBookingOperation = true;

    private ServiceBookingModel _booking;

    public MessageDetailViewModel(IDataService dataService) : base(dataService, true, true, false, true)
    {
    }

    public override async Task InitAsync(object initData)
    {
        await base.InitAsync(initData);
        MessageItem = initData switch
        {
            MessageFlowParams flowParams => flowParams.MessageItem,
            MessageItemViewModel item => item,
            _ => MessageItem
        };
        if (MessageItem?.Model?.Type == "Booking")
        {
            var requestId = MessageItem.Parameters?.RequestId;
            _booking = string.IsNullOrEmpty(requestId) ? null : await DataService.GetServiceBookingByIdAsync(requestId);
            IsAvailableBookingOperation = _booking?.IsShowCancelButton == true;
        }
    }

    [RelayCommand]
    private async Task CopyToClipboardAsync()
    {
        if (!string.IsNullOrEmpty(MessageItem?.GeneralMessageCopy))
        {
            await Clipboard.SetTextAsync(MessageItem.GeneralMessageCopy);
            await ServiceHelper.GetService<IToastService>().ShowAsync(I18nHelper.Get("Text_Copied_To_Clipboard"));
        }
    }

    /// <summary>Opens the message's link, its placeholders filled with the owner's and the bike's values.</summary>
    [RelayCommand]
    private async Task MoreInformationAsync(MessageItemViewModel item)
    {
        var link = item?.ReplaceContentAndEncode(item.Parameters?.LinkUrl);
        if (!string.IsNullOrEmpty(link))
        {
            await ServiceHelper.GetService<IBrowserService>().OpenAsync(link);
        }
    }

    /// <summary>An approved booking is changed after the owner confirms; a waiting one is opened as it is.</summary>
    [RelayCommand]
    private async Task ChangeBookingAsync()
    {
        if (_booking == null || IsNavigationInProgress || (_booking.IsApproved && !await this.ChangeReservationConfirmAsync()))
        {
            return;
        }

        await NavigationService.PushToPageAsync<ServiceBookingPage>(_booking);
    }

    [RelayCommand]
    private async Task CancelBookingAsync()
    {
        if (_booking == null || !await this.CancelReservationConfirmAsync())
        {
            return;
        }

        if (await BookingHelper.CancelBookingAsync(_booking.RequestId, _booking.ReservationDatetime))
        {
            _booking.ReservationStatus = "Cancelled";
            IsAvailableBookingOperation = false;
        }
    }

    [RelayCommand]
    private async Task GotoHomeAsync()
    {
        await NavigationService.PopToRootAsync(false);
        await CoreMethodsExtensions.SwitchTabAsync<HomePage>();
    }

    [RelayCommand]
    private async Task SearchDealerAsync()
    {
        await NavigationService.PushToPageAsync<DealerPage>(MessageItem?.Motorcycle);
    }
}
