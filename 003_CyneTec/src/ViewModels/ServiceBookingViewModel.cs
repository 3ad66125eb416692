/*
 * Drives the service booking form in three modes taken from DealerData.BookingType: a new booking,
 * a change to an approved booking, or a retry of one that was not approved. InitAsync builds
 * DealerData and the service list from the navigation data, then LoadDataAsync fills the previous
 * booking's fields, loads the user's motorcycles and filters the services, so InitAsync must run
 * first. The date is picked in a calendar popup and comes back as a MeetingDateSelectedMessage,
 * which is accepted only while registered between InitializeAsync and ViewIsRemovedAsync.
 * NextAsync runs a server check and, if it passes, opens the confirmation page with a BookingInfo.
 */
using System;
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using CyneTec.Helpers;
using static CyneTec.Helpers.Constant;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Navigation;
using CyneTec.Services;
using CyneTec.Views.Controls;
using CyneTec.Views.Pages;
using CyneTec.Views.Popups;
using FluentValidation.Results;
using CyneTec.Messages;

namespace CyneTec.ViewModels;

public partial class ServiceBookingViewModel : BaseViewModel, IRecipient<MeetingDateSelectedMessage>
{
    /// <summary>
    /// BookingType in DealerData decides the mode flags and the title, so those computed properties
    /// are notified whenever DealerData changes.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsChangeBookingPage))]
    [NotifyPropertyChangedFor(nameof(ServiceBookingTitle))]
    [NotifyPropertyChangedFor(nameof(IsServiceBookingPage))]
    [NotifyPropertyChangedFor(nameof(IsRetryBooking))]
    private DealerData _dealerData;

    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(NextCommand))]
    private string _modelName;

    [ObservableProperty]
    private string _vinNo;

    [ObservableProperty]
    private string _comment;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(BookingDateDisplay))]
    [NotifyPropertyChangedFor(nameof(SelectedToHour))]
    [NotifyPropertyChangedFor(nameof(IsMeetingDateSelected))]
    [NotifyCanExecuteChangedFor(nameof(NextCommand))]
    private DateTime _bookingDate;

    [ObservableProperty]
    private System.Collections.Generic.IEnumerable<ModelSelector> _motorCycles;

    [ObservableProperty]
    private ModelSelector _selectedMotorCycle;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsEnabledVinNo))]
    private bool _isSelectedOtherModel;

    [ObservableProperty]
    private ValidationResult _validatorResult;

    /// <summary>
    /// Set from the VIN validator on every VinNo change; NextCommand needs it in every mode except
    /// change booking.
    /// </summary>
    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(NextCommand))]
    private bool _isCheckVinSuccess;

    [ObservableProperty]
    private ObservableCollection<ModelSelector> _listServices;

    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(NextCommand))]
    private string _serviceItem;

    [ObservableProperty]
    private bool _isOldAPIService;

    [ObservableProperty]
    private bool _isExistMotorcycle = true;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsEnabledVinNo))]
    private bool _isEnabledModel = true;

    [ObservableProperty]
    private string _errorMessage;

    [ObservableProperty]
    private DateTime _bookedDate;

    public string ServiceBookingTitle => IsChangeBookingPage
            ? I18nHelper.Get("ChangeServiceBooking_Title")
            : I18nHelper.Get("ServiceBooking_Title");

    /// <summary>
    /// The format key is chosen by locale: the Vietnam format when Locale is "VN", the Indonesia
    /// format otherwise.
    /// </summary>
    public string BookingDateDisplay
        => BookingDate.ToString(_isVietNam ? I18nHelper.Get("ServiceBooking_FormatDate_VietNam") : I18nHelper.Get("ServiceBooking_FormatDate_Indonesia"));

    public bool IsChangeBookingPage => DealerData?.BookingType == SelectBookingType.ChangeBookingPage;

    public bool IsServiceBookingPage => DealerData?.BookingType == SelectBookingType.ServiceBookingPage;

    public bool IsRetryBooking => DealerData?.BookingType == SelectBookingType.RetryBooking;

    /// <summary>
    /// VIN entry is editable only when the free-text "other" model is chosen and the model section
    /// is enabled; LoadDataAsync disables the model section in change-booking mode.
    /// </summary>
    public bool IsEnabledVinNo => IsSelectedOtherModel && IsEnabledModel;

    private System.Collections.Generic.IEnumerable<MotorcycleModel> _motorcyclesData;
    public System.Collections.Generic.IEnumerable<MotorcycleModel> MotorcyclesData
    {
        get => _motorcyclesData;
        set
        {
            if (Equals(_motorcyclesData, value))
            {
                return;
            }

            _motorcyclesData = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Derived as the chosen start hour plus one, so a 9:00 pick gives 10.
    /// </summary>
    public int SelectedToHour => BookingDate.Hour + 1;


    /// <summary>
    /// The threshold is midnight two days ahead. If it is now 15:00 on day D, any hour on day D+2
    /// qualifies, but 23:00 on day D+1 does not. The value InitAsync sets first, today at midnight,
    /// always fails this test.
    /// </summary>
    public bool IsMeetingDateSelected => BookingDate >= DateTime.Now.AddDays(2).Date && BookingDate.Hour > -1;

    private string _reservationStatus;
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
            OnPropertyChanged();
        }
    }

    private string _dataRequestId;
    public string DataRequestId
    {
        get => _dataRequestId;
        set
        {
            if (string.Equals(_dataRequestId, value, StringComparison.Ordinal))
            {
                return;
            }

            _dataRequestId = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Key of the extra "other" entry in MotorCycles; choosing it switches to a free-text model
    /// name and VIN.
    /// </summary>
    private const string _otherKey = "other";
    private readonly bool _isVietNam;

    private readonly ServiceBookingVinValidator _vinValidator = new();
    System.Collections.Generic.IList<ModelSelector> _allServices;
    private DateTime _oldBookingDate = DateTime.Now;

    private readonly System.Type _currentRootPageType;

    /// <summary>
    /// The root page type is stored once here, so later calendar messages can be matched to the
    /// shell page this form belongs to.
    /// </summary>
    public ServiceBookingViewModel(IDataService dataService)
       : base(dataService, false, false, true, true)
    {
        _isVietNam = "VN".Equals(Locale);
        _currentRootPageType = GetCurrentRootPageType();
    }

    [RelayCommand]
    private async Task BackButtonAsync()
    {
        await ServiceHelper.GetService<INavigationService>().PopPageAsync();
    }

    /// <summary>
    /// A change booking needs only a valid date that differs from the booked one. The other modes
    /// also need a model name, a chosen service item and a VIN that passed validation.
    /// </summary>
    private bool CanNext()
    {
        if (IsChangeBookingPage)
        {
            return IsMeetingDateSelected && BookingDate != BookedDate;
        }
        return !string.IsNullOrEmpty(ModelName) && IsMeetingDateSelected && !string.IsNullOrEmpty(ServiceItem) && IsCheckVinSuccess;
    }

    [RelayCommand(CanExecute = nameof(CanNext))]
    private async Task NextAsync()
    {
        if (await this.IsMaintenanceAndInternetReadyAsync() == false)
        {
            return;
        }

        if(IsChangeBookingPage)
        {
            BelbeRixHelper.Treasure(this, null, null, BelbeRixScreenId.ChangeBookingEvent);
        }

        // The check payload carries the VIN and whether the model is "other", with the flag
        // written as lowercase true or false.
        var postDataGeneralCheckSingleSignon = "{ \"vin_hin\": \"" + VinNo + "\", \"is_others\": " + IsSelectedOtherModel.ToString().ToLower() + " }";
        var resultRsaDetailResponse = await DataService.GeneralCheckAsync("01", postDataGeneralCheckSingleSignon);

        // On failure, codes E010 and E011 select the Less1Day and More1Day existing-reservation
        // messages, each with an "Others" variant for free-text models. Any other code shows the
        // general API error. In every failure case the method stops before navigating.
        if (!resultRsaDetailResponse.IsSuccess)
        {
            switch (resultRsaDetailResponse.Result.Code)
            {
                case "E010":
                    BelbeRixHelper.Treasure(this, null, null, "Popup | Booking-Request-was-sent-before-some-hours");
                    if (IsSelectedOtherModel)
                    {
                        await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("DealerDetailPage_ReservationExistsCheck_Less1Day_Others"), I18nHelper.Get("DealerDetailPage_ReservationExistsCheck_Title"));
                    }
                    else
                    {
                        await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("DealerDetailPage_ReservationExistsCheck_Less1Day"), I18nHelper.Get("DealerDetailPage_ReservationExistsCheck_Title"));
                    }
                    break;

                case "E011":
                    BelbeRixHelper.Treasure(this, null, null, "Popup | Booking-Request-was-sent-before-some-days");
                    if (IsSelectedOtherModel)
                    {
                        await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("DealerDetailPage_ReservationExistsCheck_More1Day_Others"), I18nHelper.Get("DealerDetailPage_ReservationExistsCheck_Title"));
                    }
                    else
                    {
                        await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("DealerDetailPage_ReservationExistsCheck_More1Day"), I18nHelper.Get("DealerDetailPage_ReservationExistsCheck_Title"));
                    }
                    break;

                default:
                    await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("Common_ApiError_Title"));
                    break;
            }

            return;
        }

        // The model name goes into exactly one of the two fields: ModelNameOther for a free-text
        // model, ModelName for a listed motorcycle.
        string modeName = IsSelectedOtherModel ? null : ModelName;
        string modeNameOther = IsSelectedOtherModel ? ModelName : null;
        var data = new BookingInfo
        {
            DealerData = DealerData,
            VinHin = VinNo,
            ModelName = modeName,
            ModelNameOther = modeNameOther,
            Comment = Comment?.Trim(),
            ServiceItem = ServiceItem?.Trim(),
            BookingDate = BookingDate,
            ServiceBookingTitle = ServiceBookingTitle
        };

        // Nothing is submitted here; the confirmation page receives the collected BookingInfo.
        await
        NavigationService
            .PushToPageAsync<ServiceBookingConfirmationPage>(data);
    }

    /// <summary>
    /// Single selection: every service is unchecked before the tapped one is checked and its Key is
    /// stored as ServiceItem.
    /// </summary>
    [RelayCommand]
    private void CheckServices(object obj)
    {
        foreach (var item in ListServices)
        {
            item.IsCheckedItem = false;
        }

        var serivceItem = obj as ModelSelector;
        ServiceItem = serivceItem?.Key;
        serivceItem.IsCheckedItem = true;
    }

    partial void OnVinNoChanged(string value)
    {
        // Strips spaces from the typed VIN. The assignment goes back through the generated setter,
        // which raises change notifications only if the value differs.
        VinNo = VinNo?.RemoveSpaces();
    }

    protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
    {
        // Each VinNo change re-runs the validator. ErrorMessage is updated only while VinNo is
        // non-empty, so clearing the field leaves the previous message.
        if (e.PropertyName.Equals(nameof(VinNo)))
        {
            ValidatorResult = _vinValidator.Validate(this);
            var error = ValidatorResult.Errors.FirstOrDefault();
            var errorMessage = error?.ErrorMessage;
            if (!string.IsNullOrEmpty(VinNo))
            {
                ErrorMessage = errorMessage;
            }

            IsCheckVinSuccess = ValidatorResult.IsValid;
        }

        base.OnPropertyChanged(e);
    }

    public override async Task InitializeAsync()
    {
        await base.InitializeAsync();
        // Registration is undone in ViewIsRemovedAsync.
        WeakReferenceMessenger.Default.Register<MeetingDateSelectedMessage>(this);
    }

    public override async Task InitAsync(object initData)
    {
        await base.InitAsync(initData);

        BusyManager.IncreaseRequest();

        // Starting at today's midnight keeps NextCommand disabled until a calendar date arrives,
        // unless the retry branch below restores an earlier date.
        BookingDate = DateTime.Now.Date;

        if (initData is DealerData dealerData)
        {
            DealerData = dealerData;
        }
        else if (initData is ServiceBookingModel serviceBookingModel)
        {
            DealerData = new DealerData()
            {
                BookingType = serviceBookingModel.IsApproved ? SelectBookingType.ChangeBookingPage : SelectBookingType.RetryBooking,
                SelectedServiceBookingItem = new ServiceBookingListModel()
                {
                    RequestId = serviceBookingModel.RequestId,
                    DealerCd = serviceBookingModel.DealerCd,
                    VinHin = serviceBookingModel.VinHin,
                    ModelNameOther = serviceBookingModel.ModelNameOther,
                    ReservationDatetime = serviceBookingModel.IsApproved ? serviceBookingModel.ReservationDatetime : DateTime.Now.Date,
                    ServiceContents = serviceBookingModel.ServiceContents,
                    Comment = serviceBookingModel.Comment,
                    ReservationStatus = serviceBookingModel.ReservationStatus,
                },
                SelectedDealer = new DealerModel()
                {
                    Id = serviceBookingModel.DealerCd,
                    Name = serviceBookingModel.DealerName,
                },
            };
        }

        if (DealerData?.SelectedServiceBookingItem is not null)
        {
            DataRequestId = DealerData?.SelectedServiceBookingItem.RequestId;
            ReservationStatus = DealerData?.SelectedServiceBookingItem.ReservationStatus;
            // BookedDate falls back to now when the item has no reservation time.
            BookedDate = DealerData?.SelectedServiceBookingItem.ReservationDatetime?.DateTime ?? DateTime.Now;
            if (DealerData.BookingType == SelectBookingType.RetryBooking)
            {
                // A retry keeps the old date only if it is still at least two days ahead, counted
                // from the current time and not from midnight.
                if (BookedDate >= DateTime.Now.AddDays(2))
                {
                    BookingDate = BookedDate;
                }
            }
        }

        // Services sent with DealerData take priority; otherwise a copy of the locale's built-in
        // list is used.
        if (DealerData.ListServiceBooking?.Count > 0)
        {
            _allServices = DealerData.ListServiceBooking;
        }
        else
        {
            _allServices = new ObservableCollection<ModelSelector>(
                _isVietNam ?
                Constant.ListServicesBooking :
                Constant.ListServicesBookingId);
        }

        BusyManager.DecreaseRequest();
    }

    public override async Task LoadDataAsync()
    {
        await base.LoadDataAsync();

        // Change and retry modes first restore the earlier request's fields. The model section
        // stays editable only in retry mode.
        if (DealerData.BookingType != SelectBookingType.ServiceBookingPage)
        {
            IsExistMotorcycle = false;
            await PopulateDataAsync();
            IsEnabledModel = IsRetryBooking;
        }

        // New and retry bookings load the user's motorcycles. A retry then tries to reselect the
        // earlier vehicle, which needs MotorCycles to be filled first.
        if (DealerData.BookingType == SelectBookingType.ServiceBookingPage ||
            DealerData.BookingType == SelectBookingType.RetryBooking )
        {
            var motorcycles = await DataService.GetMotorcycleAsync();
            MotorcyclesData = motorcycles;

            ShowMotorcycle(MotorcyclesData);
            if (DealerData.BookingType == SelectBookingType.RetryBooking)
            {
                HandleRetryBooking();
            }
        }

        // Services marked IsOldAPIService are kept out of the visible list.
        ListServices = new ObservableCollection<ModelSelector>(_allServices.Where(i => i.IsOldAPIService == false));

        ShouldLoadData = false;
    }

    public override Task ViewIsRemovedAsync()
    {
        WeakReferenceMessenger.Default.Unregister<MeetingDateSelectedMessage>(this);
        return base.ViewIsRemovedAsync();
    }

    [RelayCommand]
    private async Task OpenBookingCalendarAsync()
    {
        // Returns early while a previous open is running or navigation is under way, so only one
        // popup opens at a time.
        if (OpenBookingCalendarCommand.IsRunning || IsNavigationInProgress)
        {
            return;
        }

        if (await this.IsMaintenanceAndInternetReadyAsync() == false)
        {
            return;
        }

        IsBusy = true;

        var id = DealerData?.SelectedDealer.Id;
        // In change mode, while the date still equals the booked one, the calendar gets no
        // preselected date.
        DateTime? selectedDate =
            IsChangeBookingPage && BookingDate == BookedDate
            ? null
            : BookingDate;

        await PopupNavigationService
                .PushAsync<BookingCalendarPopup>(new InitCalendarDataRecord(id, selectedDate));
        IsBusy = false;
    }

    private void ShowMotorcycle(System.Collections.Generic.IEnumerable<MotorcycleModel> motorcycles)
    {
        // Motorcycles are listed in registration order. Outside Vietnam an "other" entry is added
        // after them.
        motorcycles = motorcycles?.OrderBy(motor => motor.Model.RegistrationDatetime)?.ToList();
        if (motorcycles is not null && motorcycles.Count() > 0)
        {
            IsExistMotorcycle = true;
            var motoVinList = motorcycles.Select(item => new ModelSelector()
            {
                Key = item.Model?.ModelCode,
                Value = item.Model?.ModelName,
                VinNo = item.Vin
            }).ToList();

            if (!_isVietNam)
            {
                motoVinList.Add(new ModelSelector
                {
                    Key = _otherKey,
                    Value = I18nHelper.Get("ServiceBooking_Others")
                });
            }

            MotorCycles = new ObservableCollection<ModelSelector>(motoVinList);
        }
        else
        {
            // With no motorcycles, the free-text "other" path is turned on, except in Vietnam.
            IsExistMotorcycle = false;
            IsSelectedOtherModel = !_isVietNam;
        }

        // When "other" is active, the matching entry is preselected. MotorCycles may be null here,
        // and then the selection becomes null.
        if (IsSelectedOtherModel)
        {
            SelectedMotorCycle = MotorCycles?.FirstOrDefault(x => x.Key == _otherKey);
        }
    }
    void IRecipient<MeetingDateSelectedMessage>.Receive(MeetingDateSelectedMessage message)
    {
        // The message is applied only when its root page type matches the one captured at
        // construction.
        if (message.Value.rootPage == _currentRootPageType)
        {
            BookingDate = message.Value.calendarTimeSelected;
        }
    }

    private async Task PopulateDataAsync()
    {
        // A stored ModelNameOther marks the earlier request as an "other" model. In Vietnam that
        // name is dropped and "other" mode stays off.
        var isOther = !string.IsNullOrEmpty(DealerData.SelectedServiceBookingItem?.ModelNameOther);
        if (isOther)
        {
            ModelName = _isVietNam ? string.Empty : DealerData.SelectedServiceBookingItem.ModelNameOther;
            IsSelectedOtherModel = !_isVietNam;
        }
        else if (!string.IsNullOrEmpty(DealerData.SelectedServiceBookingItem.VinHin))
        {
            // Listed models get their name looked up from the stored VIN.
            var item = await DataService.GetMotorcycleItemAsync(DealerData.SelectedServiceBookingItem.VinHin);
            ModelName = item?.Model?.ModelName;
        }

        // The VIN is restored except for an "other" request in Vietnam.
        if (!_isVietNam || !isOther)
        {
            VinNo = DealerData.SelectedServiceBookingItem.VinHin;
        }

        ServiceItem = DealerData.SelectedServiceBookingItem.ServiceContents;
        Comment = DealerData.SelectedServiceBookingItem.Comment;

        var service = _allServices.FirstOrDefault(x => x.Key == ServiceItem);
        // In change mode every service item is disabled, so the stored service cannot be changed.
        if (IsChangeBookingPage)
        {
            foreach (var item in _allServices)
            {
                item.IsEnableItem = false;
            }
        }

        // A stored service of the old kind only sets IsOldAPIService and is not checked, since it
        // is missing from ListServices. Other matching services are shown as checked.
        if (service?.IsOldAPIService == true)
        {
            IsOldAPIService = true;
        }
        else
        {
            if (service is not null)
            {
                service.IsCheckedItem = true;
            }
        }
    }

    private void HandleRetryBooking()
    {
        if (IsSelectedOtherModel)
        {
            return;
        }

        // If the earlier VIN belongs to one of the user's motorcycles, that entry is selected.
        // Otherwise the VIN, model name and selection are cleared so the user has to choose again.
        if (MotorcyclesData.Any(x => x.Vin == DealerData.SelectedServiceBookingItem.VinHin))
        {
            SelectedMotorCycle = string.IsNullOrEmpty(DealerData.SelectedServiceBookingItem?.ModelNameOther)
                ? MotorCycles.FirstOrDefault(x => x.VinNo == DealerData.SelectedServiceBookingItem.VinHin)
                : MotorCycles.FirstOrDefault(x => x.Key == _otherKey);
        }
        else
        {
            VinNo = string.Empty;
            ModelName = string.Empty;
            SelectedMotorCycle = null;
        }
    }

    private Type GetCurrentRootPageType()
    {
        // Follows the shell's current item, section and content down to its page. The result is
        // null when any step is missing.
        var shellContent = Shell.Current?.CurrentItem?.CurrentItem?.CurrentItem;

        if (shellContent == null)
            return null;

        var page = ((IShellContentController)shellContent).Page;

        return page?.GetType();
    }

    partial void OnSelectedMotorCycleChanged(ModelSelector oldValue, ModelSelector newValue)
    {
        // Skipped on the first selection when a VIN is already filled and the earlier request had
        // a free-text model, so the restored values are not overwritten.
        if (oldValue == null && !string.IsNullOrEmpty(VinNo) && !string.IsNullOrEmpty(DealerData?.SelectedServiceBookingItem?.ModelNameOther))
        {
            return;
        }

        // Choosing "other" clears the model name and VIN for free-text entry.
        if (SelectedMotorCycle != null && SelectedMotorCycle.Key == _otherKey)
        {
            ModelName = string.Empty;
            VinNo = string.Empty;
            IsSelectedOtherModel = true;
            OnPropertyChanged(nameof(IsEnabledVinNo));
        }
        else
        {
            // A listed motorcycle copies its VIN and the model name for its model code from
            // MotorcyclesData.
            VinNo = MotorcyclesData.Where(x => x.Vin == SelectedMotorCycle.VinNo).Select(x => x.Vin).FirstOrDefault();
            IsSelectedOtherModel = false;
            ModelName = MotorcyclesData.Where(x => x.Model.ModelCode == SelectedMotorCycle.Key).Select(x => x.Model.ModelName).FirstOrDefault();
            OnPropertyChanged(nameof(IsEnabledVinNo));
        }
    }
}
