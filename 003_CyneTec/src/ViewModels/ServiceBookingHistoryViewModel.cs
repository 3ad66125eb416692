using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Helpers;
using CyneTec.Models;
using CyneTec.Services;
using CyneTec.Views.Pages;

namespace CyneTec.ViewModels;

/// <summary>
/// The owner's service bookings: each can be changed, booked again or cancelled.
/// </summary>
public partial class ServiceBookingHistoryViewModel : BaseViewModel
{
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasServiceBookingHistoryItems))]
    private ObservableCollection<ServiceBookingListModel> _serviceBookingList;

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
        var bookings = await DataService.GetServiceBookingListAsync(forceUpdate);
        ServiceBookingList = new ObservableCollection<ServiceBookingListModel>(
            (bookings ?? new ObservableCollection<ServiceBookingListModel>()).OrderByDescending(b => b.ReservationDatetime));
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
    private async Task SelectChangeOrRetryBookingAsync(ServiceBookingListModel item)
    {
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
    private async Task SelectCancelBookingAsync(ServiceBookingListModel item)
    {
        if (item == null || !await this.CancelReservationConfirmAsync())
        {
            return;
        }

        var (success, code) = await BookingHelper.BookServiceAsync(requestId: item.RequestId, reservationStatus: "Cancelled",
            reservationDatetime: item.ReservationDatetime?.ToString("yyyy-MM-ddTHH:mm:ssZ", System.Globalization.CultureInfo.InvariantCulture));
        if (success)
        {
            await LoadBookingsAsync(true);
        }
        else if (!string.IsNullOrEmpty(code))
        {
            await BookingHelper.HandleFailedBookingAsync(code);
        }
    }
}
