/*
 * Shows a service booking for confirmation and submits or abandons it. InitAsync receives the
 * BookingInfo and resolves a display label for its service item, while InitializeAsync loads the
 * signed-in account. ConfirmOkAsync combines the account's name and phone with the booking. It
 * then issues either a new booking or a change to an existing one, depending on the dealer data's
 * booking type. CancelAsync pops the navigation stack back to a page chosen from the shell's
 * current page.
 */
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Services;
using CyneTec.Views.Pages;

namespace CyneTec.ViewModels;

public partial class ServiceBookingConfirmationViewModel : BaseViewModel
{
    /// <summary>
    /// Determine whether location is Vietnam.
    /// </summary>
    private readonly bool _isVietNam;
    #region Internal member variables.

    private GigyaAccount _account;
    private string _userName, _userTel;

    /// <summary>
    /// Setting BookingInfo also raises change notifications for the computed properties listed
    /// here, so their bindings refresh even though they have no backing fields.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(
        nameof(IsOtherModel),
        nameof(SelectedFromHour),
        nameof(SelectedToHour),
        nameof(BookingDateDisplay))]
    private BookingInfo _bookingInfo;

    [ObservableProperty]
    private string _serviceItemInfo;
    #endregion

    #region Properties
    public bool IsOtherModel
    {
        get
        {
            // A null BookingInfo or an empty ModelNameOther both give false.
            return !string.IsNullOrEmpty(BookingInfo?.ModelNameOther);
        }
    }


    /// <summary>
    /// Covers a one-hour slot, for example a start hour of 9 gives 10.
    /// </summary>
    public int SelectedToHour => SelectedFromHour + 1;

    public int SelectedFromHour => BookingInfo?.BookingDate.Value.Hour ?? 0;


    /// <summary>
    /// The format string is looked up per location, and the result is null when there is no booking
    /// or no date.
    /// </summary>
    public string BookingDateDisplay =>
        BookingInfo?.BookingDate?.ToString(_isVietNam
            ? I18nHelper.Get("ServiceBooking_FormatDate_VietNam")
            : I18nHelper.Get("ServiceBooking_FormatDate_Indonesia"));
    #endregion

    #region Constructor

    public ServiceBookingConfirmationViewModel(IDataService dataService) : base(dataService, true, true, false, true)
    {
        // The flag is fixed at construction, whereas InitAsync compares Locale again at the time
        // it runs.
        _isVietNam = Locale.Equals("VN");
    }

    public override async Task InitializeAsync()
    {
        // The account is fetched before base initialization, and ConfirmOkAsync reads it only
        // through null-conditional access.
        _account = await DataService.GetGigyaAsync();
        await base.InitializeAsync();
    }
    #endregion

    #region Methods

    public override Task InitAsync(object initData)
    {
        if (initData is BookingInfo bookingInfo)
        {
            BookingInfo = bookingInfo;

            // For VN the label is the matched value alone, or empty if no key matches. Otherwise
            // it is the item key, a space, then the matched value, so an unmatched key yields the
            // key followed by a space.
            if ("VN".Equals(Locale))
            {
                ServiceItemInfo = Constant.ListServicesBooking.FirstOrDefault(x => x.Key == BookingInfo.ServiceItem)?.Value ?? string.Empty;
            }
            else
            {
                ServiceItemInfo = BookingInfo.ServiceItem + " " + Constant.ListServicesBookingId.FirstOrDefault(x => x.Key == BookingInfo.ServiceItem)
                    ?.Value;
            }
        }
        return base.InitAsync(initData);
    }
    #endregion

    #region Commands

    [RelayCommand]
    private async Task ConfirmOkAsync()
    {
        IsBusy = true;
        try
        {
            // Null names format as empty, so a missing account produces " ", which the later Trim
            // reduces to an empty string.
            _userName = string.Format("{0} {1}", _account?.FirstName?.Trim(), _account?.LastName?.Trim());
            _userTel = _account?.Phone;

            // New and retried bookings send dealer, vehicle, contact and service details. A change
            // sends only the existing request id, the status "Waiting" and the new date. Any other
            // booking type sends nothing.
            switch (BookingInfo.DealerData.BookingType)
            {
                case Constant.SelectBookingType.ServiceBookingPage:
                case Constant.SelectBookingType.RetryBooking:
                    await BookingHelper.BookServiceAsync(
                        null,
                        BookingInfo.DealerData.SelectedDealer.Id,
                        BookingInfo.VinHin,
                        BookingInfo.ModelNameOther,
                        _userName.Trim(),
                        _userTel?.RemoveSpaces(),
                        null,
                        BookingInfo.ServiceItem,
                        BookingInfo.Comment ?? string.Empty,
                        BookingRequestDate);
                    break;
                case Constant.SelectBookingType.ChangeBookingPage:
                    await BookingHelper.BookServiceAsync(
                        BookingInfo.DealerData.SelectedServiceBookingItem.RequestId,
                        null,
                        null,
                        null,
                        null,
                        null,
                        "Waiting",
                        null,
                        null,
                        BookingRequestDate);
                    break;
            }
        }
        catch (Exception ex)
        {
            // The exception is written to debug output only and is not rethrown.
            System.Diagnostics.Debug.WriteLine(ex);
        }
        finally
        {
            // Runs whether or not the booking call throws, so IsBusy is always cleared.
            IsBusy = false;
        }
    }

    [RelayCommand]
    private async Task CancelAsync()
    {
        if (IsNavigationInProgress || CancelCommand.IsRunning)
            return;
        IsBusy = true;
        BelbeRixHelper.Treasure(this, eCategory: "Event | ServiceBooking-Cancel");
        Type popTo = null;
        // The target depends on the current shell page. MessagePage returns to MessageDetailPage,
        // HomePage or SettingsPage return to ServiceBookingHistoryPage, and anything else returns
        // to DealerDetailPage.
        Type pageType = ((IShellContentController)Shell.Current?.CurrentItem?.CurrentItem?.CurrentItem)?.Page?.GetType();
        if (pageType == typeof(MessagePage))
        {
            popTo = typeof(MessageDetailPage);
        }
        else if (pageType == typeof(HomePage) || pageType == typeof(SettingsPage))
        {
            popTo = typeof(ServiceBookingHistoryPage);
        }
        else
        {
            popTo = typeof(DealerDetailPage);
        }

        await NavigationService.PopToPageInStackAsync(popTo, false);
        IsBusy = false;
    }

    /// <summary>
    /// "Z" is not a custom format specifier, so it is copied literally after the unconverted time.
    /// The result is null when BookingDate is null.
    /// </summary>
    private string BookingRequestDate =>
        BookingInfo.BookingDate?.ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture);
    #endregion
}
