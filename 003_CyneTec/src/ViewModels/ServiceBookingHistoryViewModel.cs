using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Helpers;
using CyneTec.Models;
using CyneTec.Services;
using CyneTec.Views.Controls.ServiceBookingList;
using CyneTec.Views.Pages;

namespace CyneTec.ViewModels;

/// <summary>
/// The owner's service bookings: each can be changed, booked again or cancelled. The list holds each booking as the
/// history's item (<see cref="ServiceBookingHistoryItem"/>), which its item view shows; the page empties it with a list
/// of bookings.
/// </summary>
public partial class ServiceBookingHistoryViewModel : BaseViewModel
{
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasServiceBookingHistoryItems))]
    private System.Collections.IList _serviceBookingList;

    public bool HasServiceBookingHistoryItems => ServiceBookingList?.Count > 0;

    public ServiceBookingHistoryViewModel(IDataService dataService) : base(dataService, true)
    {
    }

    public override async Task LoadDataAsync()
    {
        await base.LoadDataAsync();
        await LoadBookingsAsync(false);
    }

    private async Task LoadBookingsAsync(bool forceUpdate)
    {
        var bookings = await DataService.GetServiceBookingListAsync(forceUpdate) ?? new ObservableCollection<ServiceBookingListModel>();
        foreach (var booking in bookings)
        {
            // What the card shows that the booking does not keep: its dealer's name, and its change button enabled.
            booking.DealerName = DataService.GetDealerById(booking.DealerCd)?.Name;
            booking.IsEnableWaitingBooking = true;
        }
        ServiceBookingList = new ObservableCollection<ServiceBookingHistoryItem>(
            bookings.OrderByDescending(b => b.ReservationDatetime).Select(b => new ServiceBookingHistoryItem { ServiceBooking = b }));
    }

    [RelayCommand]
    private async Task RefreshPageAsync()
    {
        await LoadBookingsAsync(true);
        IsRefreshing = false;
    }

    [RelayCommand]
    private async Task SearchDealerAsync()
    {
        await NavigationService.PushToPageAsync<DealerPage>(true);
    }

    [RelayCommand]
    private async Task SelectChangeOrRetryBookingAsync(ServiceBookingHistoryItem historyItem)
    {
        var item = historyItem?.ServiceBooking;
        if (item == null || IsNavigationInProgress)
        {
            return;
        }

        // An approved booking is changed, any other is booked again.
        if (item.IsVisibleApprovedBooking && !await this.ChangeReservationConfirmAsync())
        {
            return;
        }

        var booking = await DataService.GetServiceBookingByIdAsync(item.RequestId);
        if (booking != null)
        {
            await NavigationService.PushToPageAsync<ServiceBookingPage>(booking);
        }
    }

    [RelayCommand]
    private async Task SelectCancelBookingAsync(ServiceBookingHistoryItem historyItem)
    {
        var item = historyItem?.ServiceBooking;
        if (item == null || !await this.CancelReservationConfirmAsync())
        {
            return;
        }

        if (await BookingHelper.CancelBookingAsync(item.RequestId, item.ReservationDatetime))
        {
            await LoadBookingsAsync(true);
        }
    }
}
