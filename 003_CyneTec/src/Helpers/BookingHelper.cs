/*
 * Sends service-booking requests through IDataService and turns the result into UI: alerts, an
 * event string passed to the view model's Treasure method, and navigation back to the home tab.
 * BookServiceAsync runs the checks and the request. CancelBookingAsync reuses it with status
 * "Cancelled"; for that status BookServiceAsync skips alerts and navigation, so the caller shows
 * any error through HandleFailedBookingAsync. CanMakeReservationAsync gates starting a reservation
 * on account details, maintenance and connectivity, and two helpers show confirmation alerts
 * before cancelling or changing.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Maui.Networking;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Navigation;
using CyneTec.Services;
using CyneTec.ViewModels;
using CyneTec.Views.Pages;

namespace CyneTec.Helpers
{
    static class BookingHelper
    {
        /// <summary>
        /// Returns (false, empty code) when offline or under maintenance, without calling the
        /// service. Otherwise it returns the service's IsSuccess and Code.
        /// </summary>
        public static async Task<(bool success, string code)> BookServiceAsync(
            string requestId = null,
            string dealerCd = null,
            string vinHin = null,
            string modelNameOther = null, // divModelNameOtherForPost
            string customerName = null,
            string customerTelNo = null,
            string reservationStatus = null,
            string serviceContents = null,
            string comment = null,
            string reservationDatetime = null)
        {
            // The connectivity check comes before the view model is touched, so no busy state is
            // set when offline.
            if (!await ErrorHelper.CheckInternetRequiredAsync())
                return (false, string.Empty);

            var currentVM = App.CurrentViewModel;

            if (ServiceUpdateHelper.IsUnderMaintenance)
            {
                ErrorHelper.ShowMaintenanceDialog();
                return (false, string.Empty);
            }

            // IsBusy covers only the request; the alerts and navigation that follow run with it
            // cleared.
            currentVM.IsBusy = true;

            var resBooking = await ServiceHelper.GetService<IDataService>().ApplyServiceBookingAsync(
            requestId,// requestId
            dealerCd,// divDealerCdForPost
            vinHin,// vinHin
            modelNameOther, // divModelNameOtherForPost
            customerName,// nmCustomerForPost
            customerTelNo,// dvCustomerTelNoForPost
            reservationDatetime,
            reservationStatus,
            "0",
            serviceContents,
            comment);

            currentVM.IsBusy = false;

            var naviService = ServiceHelper.GetService<INavigationService>();

            // Cancellation returns here, before any event, alert or navigation, and leaves error
            // display to CancelBookingAsync.
            if (reservationStatus == "Cancelled")
                return (resBooking.IsSuccess, resBooking.Code);

            if (resBooking.IsSuccess)
            {
                currentVM.Treasure(null, null, string.Format("Event | ServiceBooking-OK-{0}", "Success"), null, null);
                await AlertHelper.ShowInformationAlertAsync(I18nHelper.Get("ServiceBooking_AwaitingApproval_Message"));

                // The sequence pops the current stack, switches to the HomePage tab, then pops
                // that tab's stack as well, with Constant.IsPushPage held true throughout.
                Constant.IsPushPage = true;
                await naviService.PopToRootAsync(true);
                await CoreMethodsExtensions.SwitchTabAsync<HomePage>();
                await ServiceHelper.GetService<INavigationService>().PopToRootAsync(true);
                Constant.IsPushPage = false;
            }
            else
            {
                currentVM.Treasure(null, null, string.Format("Event | ServiceBooking-OK-{0}", "Error"), null, resBooking.Code);
                // A failure shows the error alert, and for E009 it also pops the current page.
                await HandleFailedBookingAsync(resBooking.Code);                
            }

            return (resBooking.IsSuccess, resBooking.Code);
        }

        /// <summary>
        /// Cancels a booking; a refusal shows its error. True when the booking is cancelled.
        /// </summary>
        public static async Task<bool> CancelBookingAsync(string requestId, DateTimeOffset? reservationDatetime)
        {
            // The date is formatted with the invariant culture, and a null date is passed as null.
            var (success, code) = await BookServiceAsync(requestId: requestId, reservationStatus: "Cancelled",
                reservationDatetime: reservationDatetime?.ToString("yyyy-MM-ddTHH:mm:ssZ", System.Globalization.CultureInfo.InvariantCulture));
            // An empty code comes only from the offline or maintenance early return, so no API
            // error is shown for it. For example, a service refusal with code "E009" shows the
            // booking error and pops the page, while an offline result of (false, "") shows
            // nothing here.
            if (!success && !string.IsNullOrEmpty(code))
            {
                await HandleFailedBookingAsync(code);
            }

            return success;
        }

        /// <summary>
        /// E009 gets a booking-specific message followed by a pop of the current page. Any other
        /// code, including null, gets the common API error text and no navigation.
        /// </summary>
        public static async Task HandleFailedBookingAsync(string errorCode)
        {
            var isE009 = errorCode == "E009";
            await AlertHelper.ShowErrorAlertAsync(isE009
                ? I18nHelper.Get("ServiceBookingConfirmationPage_ApiError_Message")
                : I18nHelper.Get("Common_ApiError_Title"));

            if (isE009)
            {
                var naviService = ServiceHelper.GetService<INavigationService>();
                await naviService.PopPageAsync(false, false);
            }
        }

        /// <summary>
        /// If an account is given and lacks last name, first name or phone, the result is false.
        /// Offline, it shows the network error. Online, it shows a confirmation alert, and when
        /// that returns true it opens the profile in the stored language and sets
        /// FileManager.IsProfileOpened. Without an account, or with a complete one, the result
        /// comes from IsMaintenanceAndInternetReadyAsync.
        /// </summary>
        public static async Task<bool> CanMakeReservationAsync(this BaseViewModel vm, GigyaAccount account = null)
        {
            if(account != null && (string.IsNullOrEmpty(account.LastName) || string.IsNullOrEmpty(account.FirstName) || string.IsNullOrEmpty(account.Phone)))
            {
                if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                {
                    await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("Common_Error_Network"),
                        I18nHelper.Get("Common_Error_Network_Title"));
                }
                else if (await AlertHelper.ShowConfirmationAlertAsync(new AlertConfigure()
                {
                    Title = I18nHelper.Get("Alert_ServiceBooking_Account_Tittle"),
                    Message = I18nHelper.Get("Alert_ServiceBooking_Account_Message"),
                    Cancel = I18nHelper.Get("Common_Text_Cancel"),
                    OK = I18nHelper.Get("Common_Text_OK")
                }))
                {
                    await ServiceHelper.GetService<IGigyaService>().ShowPorfileAsync(UserSetting.Get(StorageKey.Language));
                    FileManager.IsProfileOpened = true;
                }

                return false;
            }    

            if (!await vm.IsMaintenanceAndInternetReadyAsync())
                return false;
            return true;
        }

        /// <summary>
        /// Returns the confirmation alert's result, using the booking-cancel message with OK and
        /// Back buttons.
        /// </summary>
        public static async Task<bool> CancelReservationConfirmAsync(this BaseViewModel vm)
        {
            return await AlertHelper.ShowConfirmationAlertAsync(new AlertConfigure()
            {
                Message = I18nHelper.Get("MessageDetailPage_CancelsReservation_Confirm"),
                OK = I18nHelper.Get("Common_Text_OK"),
                Cancel = I18nHelper.Get("Common_Text_Back")
            });
        }

        /// <summary>
        /// Same as above, with the booking-status-change message.
        /// </summary>
        public static async Task<bool> ChangeReservationConfirmAsync(this BaseViewModel vm)
        {
            return await AlertHelper.ShowConfirmationAlertAsync(new AlertConfigure()
            {
                Message = I18nHelper.Get("MessageDetailPage_ChangesBookingStatus_Confirm"),
                OK = I18nHelper.Get("Common_Text_OK"),
                Cancel = I18nHelper.Get("Common_Text_Back")
            });
        }
    }
}
