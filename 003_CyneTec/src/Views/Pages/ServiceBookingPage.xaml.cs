/*
 * Code-behind for a service booking page. Each time the page appears, it logs a screen event
 * picked by the booking type. For a stale selected booking, it reloads the booking list and
 * compares reservation statuses. If the status changed, it alerts the user and leaves the page. It
 * also restores entry text colors and keeps the VIN cursor at the end.
 */
using System.Linq;
using Microsoft.Maui.Controls;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Services;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;
using static CyneTec.Helpers.Constant;
using CyneTec.Views.Themes;
using CyneTec.Navigation;

namespace CyneTec.Views.Pages
{
    public partial class ServiceBookingPage : KeyboardStateHandleBasePage
    {
        private ServiceBookingViewModel _vm;
        public ServiceBookingViewModel ServiceBookingViewModel
        {
            get => _vm;
            set
            {
                // Skipping an unchanged instance avoids raising a redundant property-changed
                // notification.
                if (Equals(_vm, value))
                {
                    return;
                }
                _vm = value;
                OnPropertyChanged();
            }
        }


        public ServiceBookingPage(ServiceBookingViewModel vm)
        {
            // The binding context is set before the XAML loads so bindings resolve against the
            // view model immediately.
            BindingContext = vm;
            InitializeComponent();
            ServiceBookingViewModel = vm;
        }
        protected override async void OnAppearing()
        {
            // Only an enabled VIN entry gets its text color reset to the themed "Label" color.
            if (txtVin != null && txtVin.IsEnabled)
            {
                txtVin.TextColor = ThemeUtil.GetResourceColorByKey("Label");
            }

            base.OnAppearing();
            var dealerdata = ServiceBookingViewModel.DealerData;
            // When dealer data is null, neither comparison matches, so the new-booking screen id
            // is logged.
            if (dealerdata?.BookingType == SelectBookingType.CancelBookingPage)
            {
                Helpers.BelbeRixHelper.Treasure(this, null, null, BelbeRixScreenId.CancelServiceBooking);
            }
            else if (dealerdata?.BookingType == SelectBookingType.ChangeBookingPage)
            {
                Helpers.BelbeRixHelper.Treasure(this, null, null, BelbeRixScreenId.ChangeServiceBooking);
            }
            else
            {
                Helpers.BelbeRixHelper.Treasure(this, null, null, BelbeRixScreenId.NewServiceBooking);
            }

            // A refresh runs only when the selected booking is marked invalid and both a request
            // id and the status last seen are non-empty.
            if (ServiceBookingViewModel.DealerData?.SelectedServiceBookingItem != null && !ServiceBookingViewModel.DealerData.SelectedServiceBookingItem.IsValid && !string.IsNullOrEmpty(ServiceBookingViewModel.DataRequestId) && !string.IsNullOrEmpty(ServiceBookingViewModel.ReservationStatus))
            {
                var list = await ServiceHelper.GetService<IDataService>().GetServiceBookingListAsync(true);
                // The fresh copy replaces the selected item only if a booking with the same
                // request id is still listed.
                var _m = list.FirstOrDefault(item => item.RequestId == ServiceBookingViewModel.DataRequestId);
                if (_m != null)
                {
                    ServiceBookingViewModel.DealerData.SelectedServiceBookingItem = _m;
                    // A status differing from the stored one shows an alert, then pops the page
                    // after the alert completes.
                    if (ServiceBookingViewModel.ReservationStatus != ServiceBookingViewModel.DealerData.SelectedServiceBookingItem.ReservationStatus)
                    {
                        await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("ServiceBookingPage_BookingInformation_Update"));
                        await ServiceHelper.GetService<INavigationService>().PopPageAsync();
                    }
                }
            }
        }

        private void Entry_Focused(object sender, FocusEventArgs e)
        {
            if (sender is Entry entry)
            {
                // Focusing any entry resets its text to the themed "Label" color.
                entry.TextColor = ThemeUtil.GetResourceColorByKey("Label");
            }
        }

        private void txtVin_TextChanged(object sender, TextChangedEventArgs e)
        {
            var entry = sender as Entry;
            // Clearing the field leaves the cursor untouched; any other edit pushes it past the
            // last character.
            if (!string.IsNullOrEmpty(e.NewTextValue))
            {
                txtVin.CursorPosition = entry.Text.Length + 1;
            }
        }
    }
}
