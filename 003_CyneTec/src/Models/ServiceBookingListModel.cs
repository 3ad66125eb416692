/*
 * Stores one service booking as a Realm object and derives from it the text, visibility flags and
 * colours that a booking card binds to. The status flags build on each other: cancellation is
 * checked first, the thank-you state needs a booking that is not cancelled and whose reservation
 * day has been reached, and the approved, waiting, please-book-again and cancel-button flags all
 * depend on that thank-you state. Properties marked Ignored stay out of the Realm schema, live
 * only in memory and raise change notifications so bindings refresh. The locale is read from user
 * settings on every access, so display values follow a locale change.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using CommunityToolkit.Maui.Alerts;
using Microsoft.Extensions.Logging;
using Realms;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.ViewModels;
using CyneTec.Views.Themes;

namespace CyneTec.Models
{
    /// <summary>
    /// ServiceBookingByDealerLineUp class is use for getall servicebooking data
    /// </summary>
    [Realms.Preserve(AllMembers = true)]
    public class ServiceBookingListModel : RealmObject
    {
        /// <summary>
        /// Gets or sets the ReservationId
        /// </summary>
        /// <value>The RequestId.</value>
        [Realms.Preserve]
        public string RequestId { get; set; }

        /// <summary>
        /// SysOwnerCd
        /// </summary>
        /// <value>The SysOwnerCd.</value>
        [Realms.Preserve]
        public string SysOwnerCd { get; set; }

        /// <summary>
        /// DealerCd
        /// </summary>
        /// <value>The DealerCd.</value>
        [Realms.Preserve]
        public string DealerCd { get; set; }

        /// <summary>
        /// VinHin
        /// </summary>
        /// <value>The VinHin.</value>
        [Realms.Preserve]
        public string VinHin { get; set; }

        /// <summary>
        /// ModelNameOther
        /// </summary>
        /// <value>The ModelNameOther.</value>
        [Realms.Preserve]
        public string ModelNameOther { get; set; }

        /// <summary>
        /// CustomerName
        /// </summary>
        /// <value>The CustomerName.</value>
        [Realms.Preserve]
        public string CustomerName { get; set; }

        /// <summary>
        /// CustomerTelNo
        /// </summary>
        /// <value>The CustomerTelNo.</value>
        [Realms.Preserve]
        public string CustomerTelNo { get; set; }

        /// <summary>
        /// ReservationDatetime
        /// </summary>
        /// <value>The ReservationDatetime.</value>
        [Realms.Preserve]
        public DateTimeOffset? ReservationDatetime { get; set; }

        /// <summary>
        /// ReservationStatus
        /// </summary>
        /// <value>The ReservationStatus.</value>
        [Realms.Preserve]
        public string ReservationStatus { get; set; }

        /// <summary>
        /// EstimateFinishTime
        /// </summary>
        /// <value>The EstimateFinishTime.</value>
        [Realms.Preserve]
        public string EstimateFinishTime { get; set; }

        /// <summary>
        /// MethodType
        /// </summary>
        /// <value>The MethodType.</value>
        [Realms.Preserve]
        public string MethodType { get; set; }

        /// <summary>
        /// ServiceContents
        /// </summary>
        /// <value>The ServiceContents.</value>
        [Realms.Preserve]
        public string ServiceContents { get; set; }

        /// <summary>
        /// Comment
        /// </summary>
        [Realms.Preserve]
        public string Comment { get; set; }

        /// <summary>
        /// CreateDate
        /// </summary>
        [Realms.Preserve]
        public DateTimeOffset CreateDate { get; set; }

        /// <summary>
        /// Read on every access and never cached; only the exact value "VN" selects the Vietnam
        /// formats and service-name lookup.
        /// </summary>
        private bool _isVietNam => UserSetting.Get(StorageKey.Locale) == "VN";

        /// <summary>
        /// The date pattern comes from a localized resource keyed by locale, and the time part is
        /// appended separately in the display property below.
        /// </summary>
        private string _datetimeFormat => _isVietNam ? I18nHelper.Get("ServiceBooking_FormatDate_VietNam")
                 : I18nHelper.Get("ServiceBooking_FormatDate_Indonesia");

        /// <summary>
        /// ServiceContentsDisplay
        /// </summary>
        public string ServiceContentsDisplay => _isVietNam ? Constant.ListServicesBooking.FirstOrDefault(x => x.Key == ServiceContents)?.Value ?? string.Empty : ServiceContents;

        /// <summary>
        /// ReservationDatetimeDisplay
        /// </summary>
        public string ReservationDatetimeDisplay => string.IsNullOrEmpty(ReservationDatetime?.ToString()) ? string.Empty : $"{ReservationDatetime?.ToString(_datetimeFormat, CultureInfo.DefaultThreadCurrentUICulture)} {ReservationDatetime?.ToString("HH:mm", CultureInfo.InvariantCulture)}";

        /// <summary>
        /// Is visible Cancelled booking
        /// </summary>
        public bool IsVisibleCancelledBooking
        {
            get
            {
                // The comparison is case-sensitive, so only the exact status "Cancelled" matches.
                return !string.IsNullOrEmpty(ReservationStatus) && ReservationStatus == "Cancelled";
            }
        }

        /// <summary>
        /// Is visible Thankyou booking
        /// </summary>
        public bool IsVisibleThankyouBooking
        {
            get
            {
                // An empty string from ToString here means ReservationDatetime is null, and
                // cancelled bookings never reach the date check.
                if (!IsVisibleCancelledBooking && !string.IsNullOrEmpty(ReservationDatetime?.ToString()))
                {

                    // Only calendar dates are compared, so the time of day is ignored: a
                    // reservation on the 10th at 18:00 already counts as reached at 09:00 on the
                    // 10th. The date comes from the offset's own clock time, while the current
                    // date comes from the device.
                    return DateTime.Compare(DateTime.Now.Date, Convert.ToDateTime(ReservationDatetime?.DateTime.Date)) >= 0;
                }
                return false;
            }
        }

        /// <summary>
        /// Is visible TextPleaseBookAgain booking
        /// </summary>
        public bool IsVisibleTextPleaseBookAgain
        {
            get
            {
                // A booking still Waiting once its reservation day has come asks the customer to
                // book again.
                return IsVisibleThankyouBooking && ReservationStatus == "Waiting";
            }
        }

        /// <summary>
        /// Is visible Approved booking
        /// </summary>
        public bool IsVisibleApprovedBooking
        {
            get
            {
                // Approved is shown only before the reservation day, because the thank-you state
                // takes over from then on.
                return !string.IsNullOrEmpty(ReservationStatus) && !IsVisibleThankyouBooking && ReservationStatus == "Approved";
            }
        }

        /// <summary>
        /// Is visible Waiting booking
        /// </summary>
        public bool IsVisibleWaitingBooking
        {
            get
            {
                // As with approved, a waiting booking shows this state only before its reservation
                // day.
                return !string.IsNullOrEmpty(ReservationStatus) && !IsVisibleThankyouBooking && ReservationStatus == "Waiting";
            }
        }

        /// <summary>
        /// Show cancel button
        /// </summary>
        public bool IsShowCancelButton
        {
            // Cancelling is offered only for approved or waiting bookings whose day has not yet
            // come.
            get { return IsVisibleApprovedBooking || IsVisibleWaitingBooking; }
        }

        private bool _isEnableWaitingBooking;
        /// <summary>
        /// IsEnableWaitingBooking
        /// </summary>
        [Ignored]
        public bool IsEnableWaitingBooking
        {
            get => _isEnableWaitingBooking;
            set
            {
                // Returning early avoids raising a change notification when the value is
                // unchanged.
                if (_isEnableWaitingBooking == value)
                    return;
                _isEnableWaitingBooking = value;
                RaisePropertyChanged(nameof(IsEnableWaitingBooking));
            }
        }

        private string _dealerName;

        /// <summary>
        /// Not persisted, so this name must be set again on each loaded instance.
        /// </summary>
        [Ignored]
        public string DealerName
        {
            get => _dealerName;
            set
            {
                // Ordinal comparison; two nulls count as equal and raise no notification.
                if (string.Equals(_dealerName, value, StringComparison.Ordinal))
                    return;
                _dealerName = value;
                RaisePropertyChanged(nameof(DealerName));
            }
        }


        /// <summary>
        /// Starts as true until a caller sets otherwise.
        /// </summary>
        private bool _isExistMotorcycle = true;
        [Ignored]
        public bool IsExistMotorcycle
        {
            get => _isExistMotorcycle;
            set
            {
                if (_isExistMotorcycle == value)
                    return;
                _isExistMotorcycle = value;
                RaisePropertyChanged(nameof(IsExistMotorcycle));
            }
        }
        public string RequestIdDisplay
        {
            get
            {
                // The owner code is escaped so it matches as literal text; a null code gives an
                // empty pattern, and replacing that empty match leaves the id unchanged.
                Regex rgx = new Regex(Regex.Escape(SysOwnerCd ?? string.Empty));
                // Only the first occurrence is removed, wherever it appears. For example, with
                // SysOwnerCd "AB", the id "AB12345678" becomes "12345678".
                var requestIdRemoved = rgx.Replace(RequestId ?? string.Empty, string.Empty, 1);
                // A dash goes after the sixth character, so "12345678" becomes "123456-78" and an
                // id of exactly six characters ends with a dash.
                return requestIdRemoved.Length >= 6 ? requestIdRemoved.Insert(6, "-") : requestIdRemoved;
            }
        }

        /// <summary>
        /// Approved and cancelled cards use the information title colour; every other case,
        /// including thank-you and waiting, uses the thank-you colour.
        /// </summary>
        public Microsoft.Maui.Graphics.Color BookingTitleBackground => IsVisibleApprovedBooking || IsVisibleCancelledBooking ? ThemeUtil.GetResourceColorByKey("BackgroundTitleInformation") : ThemeUtil.GetResourceColorByKey("BackgroundTitleThanhYou");

        /// <summary>
        /// A waiting card before its date is white. Past-date bookings and any status that sets no
        /// flag use the cancel or thank-you background.
        /// </summary>
        public Microsoft.Maui.Graphics.Color BookingItemBackground => IsVisibleApprovedBooking || IsVisibleCancelledBooking ? ThemeUtil.GetResourceColorByKey("CardBackground")
                    : IsVisibleWaitingBooking ? Microsoft.Maui.Graphics.Colors.White : ThemeUtil.GetResourceColorByKey("BackgroundCancelOrThanhYou");
    }
}
