/*
 * Backs the dealer detail page. InitAsync receives a DealerData, raises change notification for
 * every property so the computed getters re-read it, pins the dealer on the map and sets
 * locale-specific facility images. LoadDataAsync then fetches motorcycles and ratings, keeping the
 * newest three of each. Commands dial or open the SOS popup, email, share, open the website, map,
 * facility PDF, booking page or rating popup, and IsID picks the ID or VN variant throughout.
 * InitializeAsync registers for rating-reload messages and ViewIsRemovedAsync unregisters.
 * InitializeAsync and LoadDataAsync dereference Dealer.SelectedDealer, so InitAsync must have set
 * Dealer first.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Maui.GoogleMaps;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Messages;
using CyneTec.Models;
using CyneTec.Navigation;
using CyneTec.Services;
using CyneTec.Views.Controls;
using CyneTec.Views.Pages;
using CyneTec.Views.Popups;

namespace CyneTec.ViewModels
{
    public partial class DealerDetailViewModel : BaseViewModel, IRecipient<LoadCommentRatingCustomerMessage>
    {
        #region Binding Data

        /// <summary>
        /// Refreshed from DataService at the start of each service booking attempt, before the
        /// reservation check uses it.
        /// </summary>
        [ObservableProperty]
        private GigyaAccount _account;

        [ObservableProperty]
        private DealerData _dealer;

        /// <summary>
        /// At most three service ratings, newest first, written by LoadDataAsync and again by
        /// GetServiceRatingInfoAsync.
        /// </summary>
        [ObservableProperty]
        public IEnumerable<DealerRatingDetailModel> _dealerRatingInfo;

        /// <summary>
        /// Only filled when IsID is true; for other locales it stays unset.
        /// </summary>
        [ObservableProperty]
        public IEnumerable<SalesRatingDetailModel> _salesRatingInfo;

        /// <summary>
        /// InitAsync attaches the tap handlers and adds the dealer pin only if this is non-null
        /// when it runs. A map assigned later gets neither.
        /// </summary>
        [ObservableProperty]
        public Maui.GoogleMaps.Map _googleMap;

        /// <summary>
        /// Set to true once either rating list comes back non-empty; nothing here sets it back to
        /// false.
        /// </summary>
        [ObservableProperty]
        private bool _isVisibleReadMore;

        /// <summary>
        /// Starts equal to IsID in the constructor. For non-ID locales LoadDataAsync replaces it
        /// with whether any motorcycle was returned. The attribute refreshes IsServiceBooking with
        /// it.
        /// </summary>
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(IsServiceBooking))]
        private bool _isExistMotorcycle;

        /// <summary>
        /// Set in LoadDataAsync when ratings exist and the dealer carries a ServiceHistoryId;
        /// TapGetMoreAsync uses it to choose the rating category.
        /// </summary>
        private bool _isExistSelectedServiceHistoryId;

        #endregion

        #region Properties

        public string NickName => MotorHelper.GetNickNameFromMotor(Dealer?.SelectedMotorcycle, MotoNickNameType.NickName);

        /// <summary>
        /// Monday stands for all weekdays. When the helper allows it, this joins opening and
        /// closing hour, e.g. "08:00" and "17:00" give "08:00 - 17:00"; otherwise it is empty. A
        /// missing dealer is replaced by an empty DealerModel so the helper never gets null.
        /// </summary>
        public string HourWeekday
        {
            get
            {
                if (!DealerHelper.IsDisplayFullOpertionHour(Dealer?.SelectedDealer ?? new DealerModel(), DayOfWeek.Monday))
                {
                    return string.Empty;
                }

                return Dealer?.SelectedDealer?.WeekdayOpeningHour + " - " + Dealer?.SelectedDealer?.WeekdayClosingHour;
            }
        }

        /// <summary>
        /// Same rule as HourWeekday, using the Saturday fields.
        /// </summary>
        public string HourSaturday
        {
            get
            {
                if (!DealerHelper.IsDisplayFullOpertionHour(Dealer?.SelectedDealer ?? new DealerModel(), DayOfWeek.Saturday))
                {
                    return string.Empty;
                }

                return Dealer?.SelectedDealer?.SaturdayOpeningHour + " - " + Dealer?.SelectedDealer?.SaturdayClosingHour;
            }
        }

        /// <summary>
        /// Same rule as HourWeekday, using the Sunday fields.
        /// </summary>
        public string HourSunday
        {
            get
            {
                if (!DealerHelper.IsDisplayFullOpertionHour(Dealer?.SelectedDealer ?? new DealerModel(), DayOfWeek.Sunday))
                {
                    return string.Empty;
                }

                return Dealer?.SelectedDealer?.SundayOpeningHour + " - " + Dealer?.SelectedDealer?.SundayClosingHour;
            }
        }

        /// <summary>
        /// The timezone label needs both conditions: the weekday hours are shown and
        /// BizhourTimezone is non-empty.
        /// </summary>
        public bool IsVisibleTimezoneWeekday
        {
            get
            {
                if (!DealerHelper.IsDisplayFullOpertionHour(Dealer?.SelectedDealer ?? new DealerModel(), DayOfWeek.Monday))
                {
                    return false;
                }

                return !string.IsNullOrEmpty(Dealer?.SelectedDealer?.BizhourTimezone);
            }
        }

        public bool IsVisibleTimezoneSaturday
        {
            get
            {
                if (!DealerHelper.IsDisplayFullOpertionHour(Dealer?.SelectedDealer ?? new DealerModel(), DayOfWeek.Saturday))
                {
                    return false;
                }

                return !string.IsNullOrEmpty(Dealer?.SelectedDealer?.BizhourTimezone);
            }
        }

        public bool IsVisibleTimezoneSunday
        {
            get
            {
                if (!DealerHelper.IsDisplayFullOpertionHour(Dealer?.SelectedDealer ?? new DealerModel(), DayOfWeek.Sunday))
                {
                    return false;
                }

                return !string.IsNullOrEmpty(Dealer?.SelectedDealer?.BizhourTimezone);
            }
        }

        /// <summary>
        /// Each contact flag is true only when its dealer field is non-empty; together they feed
        /// IsVisibleContactInformation.
        /// </summary>
        public bool IsExistFacebook => !string.IsNullOrEmpty(Dealer?.SelectedDealer?.ContFacebookUrl);

        public bool IsExistWhatApp => !string.IsNullOrEmpty(Dealer?.SelectedDealer?.ContWhatappUrl);

        public bool IsExistZalo => !string.IsNullOrEmpty(Dealer?.SelectedDealer?.ContZaloUrl);

        public bool IsExistPhone => !string.IsNullOrEmpty(Dealer?.SelectedDealer?.ContTel1);

        public bool IsExistEmail => !string.IsNullOrEmpty(Dealer?.SelectedDealer?.ContMail1);

        /// <summary>
        /// A null ServServrsvFlg counts as false, so booking needs an explicit true flag plus
        /// IsExistMotorcycle.
        /// </summary>
        public bool IsServiceBooking => Dealer?.SelectedDealer?.ServServrsvFlg == true && IsExistMotorcycle;

        /// <summary>
        /// The contact section shows when any one channel is present; the website URL is checked
        /// last.
        /// </summary>
        public bool IsVisibleContactInformation
        {
            get
            {
                if (IsExistEmail || IsExistPhone || IsExistZalo || IsExistWhatApp || IsExistFacebook)
                {
                    return true;
                }

                return !string.IsNullOrEmpty(Dealer?.SelectedDealer?.ContWebsiteUrl);
            }
        }

        /// <summary>
        /// Needs both a configuration and a selected motorcycle, and then follows ShowFsc. Without
        /// a configuration, this and IsVisibleForFSC are both false.
        /// </summary>
        public bool IsCouponDetailVisible
        {
            get
            {
                if (Dealer?.DealerDetailConfigure != null)
                {
                    if (Dealer?.SelectedMotorcycle != null)
                    {
                        return Dealer?.DealerDetailConfigure.ShowFsc ?? false;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// True only when a configuration exists and ShowFsc is false.
        /// </summary>
        public bool IsVisibleForFSC
        {
            get
            {
                if (Dealer?.DealerDetailConfigure != null)
                {
                    return Dealer?.DealerDetailConfigure?.ShowFsc == false;
                }
                return false;
            }
        }

        /// <summary>
        /// Exact comparison of Locale with "ID". Every other locale takes the VN branches: images,
        /// labels, facility PDF, booking service list, and skipping sales ratings.
        /// </summary>
        public bool IsID => Locale.Equals("ID");

        /// <summary>
        /// A null IsOpenToday counts as open. Only an explicit false lets the helper decide whether
        /// the closed status is shown.
        /// </summary>
        public bool IsClosed
        {
            get
            {
                if (Dealer?.SelectedDealer?.IsOpenToday == false)
                {
                    return DealerHelper.IsShowStatusOpenClose(Dealer?.SelectedDealer ?? new DealerModel());
                }
                return false;
            }
        }

        public string OpenPeriodHour => DealerHelper.GetOpenPeriodHourToday(Dealer?.SelectedDealer ?? new DealerModel());

        /// <summary>
        /// Non-ID locales read the key with the _VN suffix.
        /// </summary>
        public string DealerDetailPage_Facility_Silver
        {
            get
            {
                if (!IsID)
                {
                    return I18nHelper.Get("DealerDetailPage_Facility_Silver_VN");
                }

                return I18nHelper.Get("DealerDetailPage_Facility_Silver");
            }
        }

        /// <summary>
        /// Non-ID locales label the section as customer rating rather than service rating.
        /// </summary>
        public string DealerDetailPage_ServiceRating
        {
            get
            {
                if (!IsID)
                {
                    return I18nHelper.Get("DealerDetailPage_Contact_CustomerRating");
                }

                return I18nHelper.Get("DealerDetailPage_Contact_ServiceRating");
            }
        }

        /// <summary>
        /// False when the dealer or its flag is missing; it is one of the four conditions CallAsync
        /// needs before offering the SOS popup.
        /// </summary>
        private bool _sosMailFlg => Dealer?.SelectedDealer?.SosMailFlg ?? false;

        /// <summary>
        /// False only when ShowFsc is on and the address is empty. When Dealer is set,
        /// DealerDetailConfigure and SelectedDealer are dereferenced directly, so both must be
        /// non-null.
        /// </summary>
        public bool IsNothingToVisibleForFSC
        {
            get
            {
                return Dealer == null
                    || !Dealer.DealerDetailConfigure.ShowFsc
                    || (Dealer.DealerDetailConfigure.ShowFsc && !string.IsNullOrEmpty(Dealer.SelectedDealer.Address));
            }
        }

        /// <summary>
        /// Built in the constructor around OpenServiceBookingAsync, which checks this command's
        /// IsRunning itself.
        /// </summary>
        public IAsyncRelayCommand OpenServiceBookingCommand { get; }

        #endregion

        public DealerDetailViewModel(IDataService dataService) : base(dataService, true, false, false, true)
        {
            OpenServiceBookingCommand = new AsyncRelayCommand(OpenServiceBookingAsync);
            // For ID, LoadDataAsync never updates this flag, so booking availability there rests
            // on the dealer flag alone.
            IsExistMotorcycle = IsID;
        }

        public override async Task InitAsync(object initData)
        {
            await base.InitAsync(initData);

            // initData must be a DealerData; any other value leaves Dealer null and the map check
            // below throws.
            Dealer = initData as DealerData;
            // What the page shows is worked out from the dealer: all of it changes with it.
            OnPropertyChanged(string.Empty);

            // The map is set up only when the dealer asks for it and a map instance is already
            // bound.
            if ((Dealer.SelectedDealer?.IsShowMap ?? false) && GoogleMap != null)
            {
                GoogleMap.MapClicked += OnGoogleMapsTappedAsync;
                GoogleMap.PinClicked += OnPinTappedAsync;

                var center = new Position(Dealer.SelectedDealer.Latitude, Dealer.SelectedDealer.Longitude);

                // Zoom level 15 centred on the dealer's coordinates.
                GoogleMap.InitialCameraUpdate = CameraUpdateFactory.NewPositionZoom(center, 15);

                // A missing dealer name becomes an empty label.
                var pin = new Pin()
                {
                    Label = Dealer.SelectedDealer?.Name ?? string.Empty,
                    Address = Dealer.SelectedDealer.Address,
                    Position = center
                };

                GoogleMap.Pins.Add(pin);
            }

            // Runs after Dealer is assigned because each setter writes into Dealer.SelectedDealer.
            InitializeDealerFacilityImages();
        }

        /// <summary>
        /// Each entry pairs a setter for one facility image property with its ID and VN image URLs;
        /// the loop below calls every setter once. A new facility image needs one new entry here.
        /// </summary>
        private void InitializeDealerFacilityImages()
        {
            var imageSources = new Dictionary<Action<string>, (string ID, string VN)>
            {
                { value => Dealer.SelectedDealer.SkyImageSource = value, ("https://passport-assets.example/image/facilities/ID/dealer_skyrescue.png", "https://passport-assets.example/image/facilities/VN/dealer_vnmobileservice.png") },
                { value => Dealer.SelectedDealer.BookingImageSource = value, ("https://passport-assets.example/image/facilities/ID/dealer_booking.png", "https://passport-assets.example/image/facilities/VN/dealer_vnservicereservation.png") },
                { value => Dealer.SelectedDealer.FiShopImageSource = value, ("https://passport-assets.example/image/facilities/ID/dealer_fiready.png", "https://passport-assets.example/image/facilities/VN/dealer_vnfishop.png") },
                { value => Dealer.SelectedDealer.KsgImageSource = value, ("https://passport-assets.example/image/facilities/ID/dealer_faksg.png", "https://passport-assets.example/image/facilities/VN/dealer_vnpriorityservice.png") },
                { value => Dealer.SelectedDealer.SamedayImageSource = value, ("https://passport-assets.example/image/facilities/ID/dealer_sameday.png", "https://passport-assets.example/image/facilities/VN/dealer_vnsamedaynextday.png") },
                { value => Dealer.SelectedDealer.FastPitImageSource = value, ("https://passport-assets.example/image/facilities/ID/dealer_fastpit.png", "https://passport-assets.example/image/facilities/VN/dealer_fastpit.png") },
                { value => Dealer.SelectedDealer.PMRShopImageSource = value, ("https://passport-assets.example/image/facilities/ID/dealer_pmrshop.png", "https://passport-assets.example/image/facilities/VN/dealer_pmrshop.png") },
                { value => Dealer.SelectedDealer.PMRShopBenkelImageSource = value, ("https://passport-assets.example/image/facilities/ID/dealer_pmrshop_benkel.png", "https://passport-assets.example/image/facilities/VN/dealer_pmrshop_benkel.png") },
                { value => Dealer.SelectedDealer.ACSImageSource = value, ("https://passport-assets.example/image/facilities/ID/dealer_acs.png", "https://passport-assets.example/image/facilities/VN/dealer_acs.png") },
                { value => Dealer.SelectedDealer.ACSStarImageSource = value, ("https://passport-assets.example/image/facilities/ID/dealer_acsstar.png", "https://passport-assets.example/image/facilities/VN/dealer_acsstar.png") },
                { value => Dealer.SelectedDealer.RPitImageSource = value, ("https://passport-assets.example/image/facilities/ID/dealer_rpit.png", "https://passport-assets.example/image/facilities/VN/dealer_rpit.png") },
                { value => Dealer.SelectedDealer.BengkelJagaImageSource = value, ("https://passport-assets.example/image/facilities/ID/dealer_bengkeljaga.png", "https://passport-assets.example/image/facilities/VN/dealer_bengkeljaga.png") }
            };

            foreach (var entry in imageSources)
            {
                // For example, with IsID true the sky rescue setter receives the first URL of its
                // pair, otherwise the second.
                var uri = IsID ? entry.Value.ID : entry.Value.VN;

                entry.Key(uri);
            }
        }

        /// <summary>
        /// Opens the device map app at the dealer's position in transit mode. Latitude is clamped
        /// to -90..90 and longitude to -180..180, so a stored latitude of 95 is sent as 90. Only
        /// exceptions whose text contains ActivityNotFoundException turn into the "no map" alert;
        /// others are not caught here.
        /// </summary>
        private async void OnGoogleMapsTappedAsync(object sender, MapClickedEventArgs e)
        {
            BelbeRixHelper.Treasure(this, null, null, "Event | Open-Map");

            var mapLaunchOptions = new MapLaunchOptions
            {
                NavigationMode = NavigationMode.Transit
            };

            try
            {
                await Microsoft.Maui.ApplicationModel.Map.OpenAsync(new Location(Math.Min(Math.Max(Dealer.SelectedDealer.Latitude, -90), 90), Math.Min(Math.Max(Dealer.SelectedDealer.Longitude, -180), 180)), mapLaunchOptions);
            }
            catch (Exception ex) when (ex.ToString().Contains("ActivityNotFoundException"))
            {
                await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("DealerDeatailPage_Error_NoMapAvailable"));
            }
        }

        /// <summary>
        /// Same behaviour as the map tap handler, triggered by tapping the dealer pin.
        /// </summary>
        private async void OnPinTappedAsync(object sender, PinClickedEventArgs e)
        {
            BelbeRixHelper.Treasure(this, null, null, "Event | Open-Map");

            var mapLaunchOptions = new MapLaunchOptions
            {
                NavigationMode = NavigationMode.Transit
            };

            try
            {
                await Microsoft.Maui.ApplicationModel.Map.OpenAsync(new Location(Math.Min(Math.Max(Dealer.SelectedDealer.Latitude, -90), 90), Math.Min(Math.Max(Dealer.SelectedDealer.Longitude, -180), 180)), mapLaunchOptions);
            }
            catch (Exception ex) when (ex.ToString().Contains("ActivityNotFoundException"))
            {
                await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("DealerDeatailPage_Error_NoMapAvailable"));
            }
        }

        /// <summary>
        /// Exposed as CallCommand. The event is recorded even when the number is empty and nothing
        /// else happens.
        /// </summary>
        [RelayCommand]
        private async Task CallAsync(string phoneNumber)
        {
            BelbeRixHelper.Treasure(this, null, null, "Event | Call-to-Dealer");

            if (string.IsNullOrEmpty(phoneNumber))
            {
                return;
            }

            // The SOS popup needs all four: the configuration's SosCall, the global email switch,
            // the dealer's SosMailFlg and a dealer email. Any one missing means direct dialling.
            // DealerDetailConfigure must be non-null here.
            if (Dealer.DealerDetailConfigure.SosCall && Constant.IsEnableSendEmail && _sosMailFlg && !string.IsNullOrEmpty(Dealer?.SelectedDealer?.ContMail1))
            {
                // The popup receives the number together with the motorcycle, dealer and owner
                // data, so that it can handle the call and the mail itself.
                await NavigationCommunityPopupService.PushAsync<SOSCallViewModel>(new SOSCallParams
                {
                    Motorcycle = Dealer.SelectedMotorcycle,
                    DealerModel = Dealer.SelectedDealer,
                    IsSendMailToDealer = true,
                    OwnersUpdateModel = Dealer.OwnersUpdate,
                    PhoneNumber = phoneNumber
                });
            }
            else
            {
                await PhoneHelper.CallAsync(phoneNumber);
                // Keeps the command in its running state 300 ms after the dial call returns.
                await Task.Delay(300);
            }
        }

        /// <summary>
        /// Returns early when OpenFacilityCommand reports a run in progress or the internet check
        /// fails.
        /// </summary>
        [RelayCommand]
        private async Task OpenFacilityAsync()
        {
            if (OpenFacilityCommand.IsRunning
                || !await ErrorHelper.CheckInternetRequiredAsync())
            {
                return;
            }

            // The facility PDF is chosen by locale and shown in PdfPage through the navigation
            // service.
            var url = IsID
                ? "https://passport-assets.example/book/facility/ID/facility.pdf"
                : "https://passport-assets.example/book/facility/VN/facility.pdf";


            await ServiceHelper.GetService<INavigationService>().PushToWebViewAsync<PdfPage>(url);
        }

        /// <summary>
        /// Order: running guard, event, fresh account, then the reservation gate.
        /// BookingHelper.CanMakeReservationAsync may stop the flow before any navigation.
        /// </summary>
        private async Task OpenServiceBookingAsync()
        {
            if (OpenServiceBookingCommand.IsRunning) return;

            BelbeRixHelper.Treasure(this, null, null, "Event | BookAService");

            Account = await DataService.GetGigyaAsync();

            if (!await BookingHelper.CanMakeReservationAsync(this, Account))
            {
                return;
            }

            // The booking page gets a new DealerData with only the dealer, the booking type and
            // the service list set. ID uses its own service list.
            var dealerModel = new DealerData
            {
                SelectedDealer = Dealer.SelectedDealer,
                BookingType = Constant.SelectBookingType.ServiceBookingPage,
                ListServiceBooking = IsID ? Constant.ListServicesBookingId : Constant.ListServicesBooking
            };

            await NavigationService.PushToPageAsync<ServiceBookingPage>(dealerModel, false, true);
        }

        /// <summary>
        /// Needs a connection and no maintenance. The maintenance case shows its dialog instead of
        /// the popup.
        /// </summary>
        [RelayCommand]
        private async Task TapGetMoreAsync()
        {
            if (await ErrorHelper.CheckInternetRequiredAsync() == false)
            {
                return;
            }

            if (ServiceUpdateHelper.IsUnderMaintenance)
            {
                ErrorHelper.ShowMaintenanceDialog();
                return;
            }

            // ID without a selected service history opens on sales ratings. Every other case opens
            // on service ratings, so non-ID locales always get ServiceRating.
            if (IsID && !_isExistSelectedServiceHistoryId)
                Dealer.SelectedDealerRatingCategory = DealerRatingCategory.SalesRating;
            else
                Dealer.SelectedDealerRatingCategory = DealerRatingCategory.ServiceRating;
            // The category is written into Dealer itself, and the popup receives that same Dealer.
            await PopupNavigationService.PushAsync<RatingCustomerPopup>(Dealer, true);
        }

        /// <summary>
        /// Loads the HTML template for UserSetting.Language and fills the name, phone and email
        /// placeholders from the account. The template and account are loaded even when no
        /// recipient is given. The mail composer is opened only for a non-empty address, and any
        /// exception from it is ignored.
        /// </summary>
        private async Task MailToAsync(string to)
        {
            string content = EmbeddedResourceHelper.Load($"CyneTec.Resources.ContactDealerFromEmail_{UserSetting.Language}.html");

            var account = await DataService.GetGigyaAsync();

            content = content.Replace("@@@username@@@", account.GigyaName);
            content = content.Replace("@@@phonenumber@@@", account.Phone);
            content = content.Replace("@@@email@@@", account.Email);

            if (!string.IsNullOrEmpty(to))
            {
                try
                {
                    await Email.Default.ComposeAsync(new EmailMessage
                    {
                        Subject = I18nHelper.Get("DealerDetailPage_ContactDealerByEmail_Subject"),
                        Body = content,
                        To = new List<string> { to }
                    });
                }
                catch (Exception)
                {
                    /*do nothing*/
                }
            }
        }

        [RelayCommand]
        private async Task EmailToAsync(string param)
        {
            // Records the event, then passes the command parameter to MailToAsync as the
            // recipient.
            BelbeRixHelper.Treasure("Event | Email-to-Dealer");

            string to = param;
            await MailToAsync(to);
        }

        /// <summary>
        /// Only an absolute http or https URL is opened in the browser service. Anything else shows
        /// the generic error alert; for example, a missing website becomes an empty string, which
        /// fails Uri.TryCreate.
        /// </summary>
        [RelayCommand]
        async Task ClickURLAsync()
        {
            var link = Dealer?.SelectedDealer?.ContWebsiteUrl ?? string.Empty;

            BelbeRixHelper.Treasure(Constant.BelbeRixScreenId.WebsiteToDealerEvent);

            if (Uri.TryCreate(link, UriKind.Absolute, out var result) && (result.Scheme == Uri.UriSchemeHttps || result.Scheme == Uri.UriSchemeHttp))
            {
                var serviceBrowser = ServiceHelper.GetService<IBrowserService>();
                await serviceBrowser.OpenAsync(link, "web");
            }
            else
            {
                await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("Common_ApiError_Title"));
            }
        }

        /// <summary>
        /// Fills the language-specific share template with the dealer's details. A null value
        /// passed to string.Replace removes its placeholder. Missing coordinates fall back to 0, 0
        /// for the map link. The filled text is handed to the device share sheet with an empty
        /// title.
        /// </summary>
        [RelayCommand]
        async Task ShareDealerInfoByEmailAsync()
        {
            string content = EmbeddedResourceHelper.Load($"CyneTec.Resources.ShareDealerFromEmail_{UserSetting.Language}.html");

            content = content.Replace("@@@DealerName@@@", Dealer?.SelectedDealer?.Name);
            content = content.Replace("@@@phone@@@", Dealer?.SelectedDealer?.ContTel1);
            content = content.Replace("@@@email@@@", Dealer?.SelectedDealer?.ContMail1);
            content = content.Replace("@@@Address@@@", Dealer?.SelectedDealer?.Address);
            content = content.Replace("@@@Url@@@", Dealer?.SelectedDealer?.ContWebsiteUrl);
            content = content.Replace("@@@GoogleMapUrl@@@"
                                    , GoogleLocationLinkHelper.GetLink(Dealer?.SelectedDealer?.Latitude ?? 0, Dealer?.SelectedDealer?.Longitude ?? 0) ?? string.Empty);

            await ServiceHelper.GetService<IDeviceService>().ShareAsync(content, "");
        }

        /// <summary>
        /// Reads the favourite state for the dealer and subscribes to rating reload messages.
        /// WeakReferenceMessenger throws if this recipient is registered twice for the same
        /// message, so this must pair with the unregister in ViewIsRemovedAsync.
        /// </summary>
        public override async Task InitializeAsync()
        {
            await base.InitializeAsync();

            var favorite = DataService.GetIsFavoritedDealer(Dealer.SelectedDealer.Id);
            Dealer.SelectedDealer.IsFavorite = favorite;

            WeakReferenceMessenger.Default.Register<LoadCommentRatingCustomerMessage>(this);
        }

        /// <summary>
        /// Removes the web data file only when FileManager says a profile was opened, clearing the
        /// flag first.
        /// </summary>
        public override async Task ViewIsDestroyedAsync()
        {
            await base.ViewIsDestroyedAsync();

            if (FileManager.IsProfileOpened)
            {
                FileManager.IsProfileOpened = false;
                FileManager.RemoveWebDataFile();
            }
        }

        public override async Task ViewIsRemovedAsync()
        {
            await base.ViewIsRemovedAsync();

            // Ends the subscription made in InitializeAsync.
            WeakReferenceMessenger.Default.Unregister<LoadCommentRatingCustomerMessage>(this);
        }

        /// <summary>
        /// Does nothing without a dealer or a connection. Motorcycles and service ratings are
        /// fetched together, and sales ratings are fetched afterwards for ID only. Each list is
        /// sorted newest first, cut to three, and the entry matching the dealer's history id is
        /// marked selected.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();

            if (Dealer != null)
            {
                if (await ErrorHelper.CheckInternetRequiredAsync() == false)
                {
                    return;
                }

                var motorDataTask = DataService.GetMotorcycleAsync();
                var ratingDataTask = DataService.GetDealerRatingDetailAsync(Dealer.SelectedDealer.Id);
                await Task.WhenAll(motorDataTask, ratingDataTask);

                var dealerRatingList = ratingDataTask.Result;

                if (dealerRatingList != null && dealerRatingList.Count() > 0)
                {
                    // Only these three entries are searched for the matching history id. For
                    // example, five ratings give the three latest, and a match among the older two
                    // is not marked.
                    var list = dealerRatingList.OrderByDescending(x => x.ServiceDate).Take(3);
                    if (!string.IsNullOrEmpty(Dealer.ServiceHistoryId))
                    {
                        list.Where(w => w.ServiceHistoryId == Dealer.ServiceHistoryId).ToList().ForEach(s => s.IsSelected = true);
                        // Set whenever the dealer carries a ServiceHistoryId, whether or not one
                        // of the three entries matched.
                        _isExistSelectedServiceHistoryId = true;
                    }

                    DealerRatingInfo = list;
                    IsVisibleReadMore = true;
                }
                // Sales rating
                if (IsID)
                {
                    var salesRatingList = await DataService.GetSalesRatingDetailAsync(Dealer.SelectedDealer.Id);
                    // Sales
                    if (salesRatingList != null && salesRatingList.Count() > 0)
                    {
                        var list = salesRatingList.OrderByDescending(x => x.SalesDate).Take(3);
                        if (!string.IsNullOrEmpty(Dealer.SalesHistoryId))
                        {
                            list.Where(w => w.SalesHistoryId == Dealer.SalesHistoryId).ToList().ForEach(s => s.IsSelected = true);
                        }

                        SalesRatingInfo = list;
                        IsVisibleReadMore = true;
                    }
                }
                else
                {
                    // Non-ID locales allow service booking only when the user has at least one
                    // motorcycle.
                    IsExistMotorcycle = motorDataTask.Result.Any();
                }
                // Reads the favourite state again after loading, as InitializeAsync does.
                var favorite = DataService.GetIsFavoritedDealer(Dealer.SelectedDealer.Id);
                Dealer.SelectedDealer.IsFavorite = favorite;
            }
        }

        /// <summary>
        /// Command form of the map launch that takes its location from the binding. A null location
        /// becomes a default Location, which is 0, 0.
        /// </summary>
        [RelayCommand]
        private async Task GoogleMapsTappedAsync(Location location)
        {
            BelbeRixHelper.Treasure(this, null, null, "Event | Open-Map");

            var mapLaunchOptions = new MapLaunchOptions
            {
                NavigationMode = NavigationMode.Transit
            };

            try
            {
                await Microsoft.Maui.ApplicationModel.Map.OpenAsync(location ?? new Location(), mapLaunchOptions);
            }
            catch (Exception ex) when (ex.ToString().Contains("ActivityNotFoundException"))
            {
                await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("DealerDeatailPage_Error_NoMapAvailable"));
            }
        }

        /// <summary>
        /// Async void message handler: after the connection check it reloads service ratings, then
        /// sales ratings for ID. It leaves IsVisibleReadMore and _isExistSelectedServiceHistoryId
        /// as they are.
        /// </summary>
        public async void Receive(LoadCommentRatingCustomerMessage message)
        {
            if (!await ErrorHelper.CheckInternetRequiredAsync())
            {
                return;
            }

            await GetServiceRatingInfoAsync();

            if (IsID)
            {
                await GetSalesRatingInfoAsync();
            }
        }

        /// <summary>
        /// Marks matching entries across the whole list, then keeps the newest three. LoadDataAsync
        /// instead marks only within the top three. The returned list is used without a null check.
        /// </summary>
        private async Task GetServiceRatingInfoAsync()
        {
            var dealerRatingList = await DataService.GetDealerRatingDetailAsync(Dealer.SelectedDealer.Id);

            if (!string.IsNullOrEmpty(Dealer.ServiceHistoryId))
            {
                dealerRatingList.Where(w => w.ServiceHistoryId == Dealer.ServiceHistoryId).ToList().ForEach(s => s.IsSelected = true);
            }

            DealerRatingInfo = dealerRatingList.OrderByDescending(x => x.ServiceDate).Take(3);
        }

        /// <summary>
        /// Same steps as the service reload, using SalesHistoryId and SalesDate.
        /// </summary>
        private async Task GetSalesRatingInfoAsync()
        {
            // Sales
            var salesRatingList = await DataService.GetSalesRatingDetailAsync(Dealer.SelectedDealer.Id);

            if (!string.IsNullOrEmpty(Dealer.SalesHistoryId))
            {
                salesRatingList.Where(w => w.SalesHistoryId == Dealer.SalesHistoryId).ToList().ForEach(s => s.IsSelected = true);
            }

            SalesRatingInfo = salesRatingList.OrderByDescending(x => x.SalesDate).Take(3);
        }
    }
}
