/*
 * Holds one service booking as a bindable model. Each setter skips a value equal to the stored
 * one, stores the new value, and raises change notifications for itself and for every computed
 * property that reads it, so bound views refresh the derived flags and text. The status flags
 * combine the ReservationStatus string with whether the reservation day has arrived, and these
 * flags decide between thanks, rebooking and cancel options. Display text depends on Locale, which
 * selects the Vietnam or Indonesia date format and service list.
 */
using System;
using System.Linq;
using System.Globalization;
using CommunityToolkit.Mvvm.ComponentModel;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;

namespace CyneTec.Models
{
    public partial class ServiceBookingModel : BaseModel
    {
        private string _requestId;
        private string _sysOwnerCd;
        private string _dealerCd;
        private string _dealerName;
        private string _vinHin;
        private string _modelNameOther;
        private DateTimeOffset? _reservationDatetime;
        private string _reservationStatus;
        private DateTimeOffset? _estimateFinishTime;
        private string _methodType;
        private string _serviceContents;
        private string _comment;
        private string _createDate;

        public string RequestId
        {
            get => _requestId;
            set
            {
                // Ordinal comparison means a case-only change still counts as new and notifies,
                // while null against null counts as equal, so setting null twice raises nothing.
                if (string.Equals(_requestId, value, StringComparison.Ordinal))
                {
                    return;
                }

                _requestId = value;
                OnPropertyChanged();
            }
        }

        public string SysOwnerCd
        {
            get => _sysOwnerCd;
            set
            {
                if (string.Equals(_sysOwnerCd, value, StringComparison.Ordinal))
                {
                    return;
                }

                _sysOwnerCd = value;
                OnPropertyChanged();
            }
        }

        public string DealerCd
        {
            get => _dealerCd;
            set
            {
                if (string.Equals(_dealerCd, value, StringComparison.Ordinal))
                {
                    return;
                }

                _dealerCd = value;
                OnPropertyChanged();
            }
        }

        public string DealerName
        {
            get => _dealerName;
            set
            {
                if (string.Equals(_dealerName, value, StringComparison.Ordinal))
                {
                    return;
                }

                _dealerName = value;
                OnPropertyChanged();
            }
        }

        public string VinHin
        {
            get => _vinHin;
            set
            {
                if (string.Equals(_vinHin, value, StringComparison.Ordinal))
                {
                    return;
                }

                _vinHin = value;
                OnPropertyChanged();
            }
        }

        public string ModelNameOther
        {
            get => _modelNameOther;
            set
            {
                if (string.Equals(_modelNameOther, value, StringComparison.Ordinal))
                {
                    return;
                }

                _modelNameOther = value;
                OnPropertyChanged();
            }
        }

        public DateTimeOffset? ReservationDatetime
        {
            get => _reservationDatetime;
            set
            {
                // Nullable equality: null equals null, and two offsets that mark the same instant
                // are equal even with different offsets, so such a set raises no notification.
                if (_reservationDatetime.Equals(value))
                {
                    return;
                }

                _reservationDatetime = value;

                // These are all the computed properties that read ReservationDatetime, including
                // IsShowCancelButton through IsThankyou; a new dependent property must be added
                // here, or bound views keep its old value.
                OnPropertyChanged(nameof(SelectedFromHour));
                OnPropertyChanged(nameof(SelectedToHour));
                OnPropertyChanged(nameof(IsThankyou));
                OnPropertyChanged(nameof(IsPleaseBookAgain));
                OnPropertyChanged(nameof(IsShowCancelButton));
                OnPropertyChanged(nameof(ReservationDatetimeDisplay));
                OnPropertyChanged();
            }
        }

        public string ReservationStatus
        {
            get => _reservationStatus;
            set
            {
                if (string.Equals(_reservationStatus, value, StringComparison.Ordinal))
                {
                    return;
                }

                _reservationStatus = value;
                // Each flag below reads ReservationStatus directly or through IsCancelled or
                // IsWaiting; this list must grow with any new dependent property.
                OnPropertyChanged(nameof(IsApproved));
                OnPropertyChanged(nameof(IsShowCancelButton));
                OnPropertyChanged(nameof(IsWaiting));
                OnPropertyChanged(nameof(IsPleaseBookAgain));
                OnPropertyChanged(nameof(IsCancelled));
                OnPropertyChanged(nameof(IsThankyou));
                OnPropertyChanged();
            }
        }

        public DateTimeOffset? EstimateFinishTime
        {
            get => _estimateFinishTime;
            set
            {
                if (_estimateFinishTime.Equals(value))
                {
                    return;
                }

                _estimateFinishTime = value;
                // Only the display string depends on this value, so it is the only extra
                // notification.
                OnPropertyChanged(nameof(EstimateFinishTimeDisplay));
                OnPropertyChanged();
            }
        }

        public string MethodType
        {
            get => _methodType;
            set
            {
                if (string.Equals(_methodType, value, StringComparison.Ordinal))
                {
                    return;
                }

                _methodType = value;
                OnPropertyChanged();
            }
        }

        public string ServiceContents
        {
            get => _serviceContents;
            set
            {
                if (string.Equals(_serviceContents, value, StringComparison.Ordinal))
                {
                    return;
                }

                _serviceContents = value;
                // The description is built from this code, so it is notified alongside it.
                OnPropertyChanged(nameof(ServiceContentsDescription));
                OnPropertyChanged();
            }
        }

        public string Comment
        {
            get => _comment;
            set
            {
                if (string.Equals(_comment, value, StringComparison.Ordinal))
                {
                    return;
                }

                _comment = value;
                OnPropertyChanged();
            }
        }

        public string CreateDate
        {
            get => _createDate;
            set
            {
                if (string.Equals(_createDate, value, StringComparison.Ordinal))
                {
                    return;
                }

                _createDate = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Locale must be exactly "VN", case-sensitive, for the Vietnam branches; every other value
        /// takes the Indonesia path.
        /// </summary>
        private bool _isVietNam => Locale.Equals("VN");
        /// <summary>
        /// Both the format and its resource lookup are read again on every display call rather than
        /// cached.
        /// </summary>
        private string _datetimeFormat => _isVietNam ? I18nHelper.Get("ServiceBooking_FormatDate_VietNam") : I18nHelper.Get("ServiceBooking_FormatDate_Indonesia");

        /// <summary>
        /// The toolkit's source generator turns this field into a public NormalModelName property
        /// with change notification, which is why the class is partial.
        /// </summary>
        [ObservableProperty]
        private string _normalModelName;


        public string ServiceContentsDescription
        {
            get
            {
                if (_isVietNam)
                {
                    // With no entry for this code, the result is an empty string.
                    return Constant.ListServicesBooking.FirstOrDefault(x => x.Key == ServiceContents)?.Value ?? string.Empty;
                }

                // For other locales the result is the code, a space, then the label; with no match
                // the null label interpolates as empty, so code "A1" gives "A1 " with a trailing
                // space.
                return $"{ServiceContents} {Constant.ListServicesBookingId.FirstOrDefault(x => x.Key == ServiceContents)?.Value}";
            }
        }

        public int SelectedToHour
        {
            // One hour after the start hour, with no wrap: a 23:00 start gives 24, and no
            // reservation gives -1 + 1 = 0.
            get { return SelectedFromHour + 1; }
        }

        public int SelectedFromHour
        {
            get
            {
                // -1 marks that no reservation is set.
                if (!ReservationDatetime.HasValue)
                    return -1;

                // This is the hour on the offset's own clock, not converted to the device's time
                // zone.
                return ReservationDatetime.Value.Hour;
            }
        }

        public bool IsApproved
        {
            get
            {
                // This is an exact, case-sensitive match; null or any other status makes all three
                // status flags false.
                return ReservationStatus == "Approved";
            }
        }

        public bool IsWaiting
        {
            get
            {
                return ReservationStatus == "Waiting";
            }
        }

        public bool IsCancelled
        {
            get
            {
                return ReservationStatus == "Cancelled";
            }
        }

        public bool IsThankyou
        {
            get
            {
                // ToString on an empty nullable gives "", so the middle test checks that a
                // reservation exists, and the short-circuit keeps the conversion from running
                // without one. Today's local date is compared with the reservation's calendar date
                // on its own clock: for a reservation on the 10th, today being the 10th gives 0,
                // so the result is true, while the 9th gives a negative value and false.
                return !IsCancelled && !string.IsNullOrEmpty(ReservationDatetime.ToString()) && DateTime.Compare(DateTime.Now.Date, Convert.ToDateTime(ReservationDatetime?.DateTime.Date)) >= 0;
            }
        }

        public bool IsPleaseBookAgain
        {
            get
            {
                // A booking still waiting once its day has arrived.
                return IsThankyou && IsWaiting;
            }
        }

        public bool IsShowCancelButton
        {
            get
            {
                // Cancel is shown only before the reservation day; a waiting or approved booking
                // with no datetime also shows it, because IsThankyou is then false.
                return (IsApproved || IsWaiting) && !IsThankyou;
            }
        }

        public string EstimateFinishTimeDisplay
        {
            get
            {
                // An empty nullable prints as "", so this is a HasValue test.
                if (string.IsNullOrEmpty(EstimateFinishTime.ToString()))
                {
                    return string.Empty;
                }

                // The date uses the resource format and the default UI culture; when that culture
                // is null, the provider is null and the current culture applies. The time is
                // always 24-hour invariant, e.g. "14:05".
                return EstimateFinishTime?.ToString(_datetimeFormat, CultureInfo.DefaultThreadCurrentUICulture) + " " + EstimateFinishTime?.ToString("HH:mm", CultureInfo.InvariantCulture);
            }
        }

        public string ReservationDatetimeDisplay
        {
            get
            {
                if (string.IsNullOrEmpty(ReservationDatetime.ToString()))
                {
                    return string.Empty;
                }

                // Date only: unlike the finish time, no clock time is appended.
                return ReservationDatetime?.ToString(_datetimeFormat, CultureInfo.DefaultThreadCurrentUICulture);
            }
        }
    }
}
