/*
 * Drives a popup week calendar for choosing a one-hour service slot at a dealer. After InitAsync
 * stores the calendar record, LoadDataAsync restores a preselected time, builds an hour-by-weekday
 * grid of unavailable slots and then loads the week; the next and previous week commands shift a
 * week offset and reload. Each reload fetches the dealer schedule for that week, rewrites every
 * slot status, then replaces Days, whose change handler updates the week-limit flags and marks the
 * selected slot booked again. Tapping a slot makes it the single booked one, and the book command
 * closes the popup and sends the chosen time with the current page type.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using System.Collections.ObjectModel;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Messages;
using CyneTec.Models;
using CyneTec.Services;

namespace CyneTec.ViewModels;

public partial class BookingCalendarPopupViewModel : BaseViewModel
{
    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(MeetingSlotTappedCommand))]
    ObservableCollection<ScheduleItem> _scheduleItems = new();
    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(MeetingSlotTappedCommand))]
    IList<DateTime> _days = new List<DateTime>();
    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(MeetingSlotTappedCommand))]
    MeetingSlot _selectedMeetingSlot;
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(SelectedDayDisplay))]
    DateTime _selectedDay;
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(StartWeekDateInfo))]
    DateTime _currentSundayDate;
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(EndWeekDateInfo))]
    DateTime _currentSaturdayDate;
    [ObservableProperty]
    double _selectedHour;
    [ObservableProperty]
    bool _isMinWeek;
    [ObservableProperty]
    bool _isMaxWeek;

    readonly bool _isVietNam;
    /// <summary>
    /// Earliest bookable day is midnight two days after today, recomputed on each read; the latest,
    /// below, is midnight 365 days ahead.
    /// </summary>
    DateTime _minBookingDate => DateTime.Now.AddDays(2).Date;
    DateTime _maxBookingDate => DateTime.Now.AddDays(365).Date;
    /// <summary>
    /// Set for 200 ms after each slot tap; the book command returns without acting while it is set.
    /// </summary>
    bool _localProcessing;
    /// <summary>
    /// Number of weeks away from the current week: 0 is this week, 1 the next, -1 the previous.
    /// </summary>
    int _currentWeekOffset;
    InitCalendarDataRecord _calendarDataRecord;
    public string DateFormatByCountry => _isVietNam
            ? "dd/MM"
            : "dd-MMM";
    public string StartWeekDateInfo => CurrentSundayDate.ToString(DateFormatByCountry);
    public string EndWeekDateInfo => CurrentSaturdayDate.ToString(DateFormatByCountry);
    public string SelectedDayDisplay => SelectedDay.ToString(_isVietNam
        ? I18nHelper.Get("ServiceBooking_FormatDate_VietNam")
        : I18nHelper.Get("ServiceBooking_FormatDate_Indonesia"));

    public BookingCalendarPopupViewModel(IDataService dataService, bool loadDataOnAppearing = true)
        : base(dataService, loadDataOnAppearing, isShowAppLoading: true, isScanningQRProcessing: false, isShowPopupAppLoading: true)
    {
        _isVietNam = "VN".Equals(Locale);
    }

    public override Task InitAsync(object initData)
    {
        if (initData is InitCalendarDataRecord record)
            _calendarDataRecord = record;
        return base.InitAsync(initData);
    }

    public override async Task LoadDataAsync()
    {
        await base.LoadDataAsync();
        // Needs InitAsync to have stored a record first. A preselected time is kept only if it is
        // no earlier than the minimum booking day; its slot is a placeholder matched by weekday,
        // which OnDaysChanged replaces with the grid's own slot once the week loads.
        if (_calendarDataRecord.timeSelected.HasValue)
        {
            if (_calendarDataRecord.timeSelected.Value >= _minBookingDate)
            {
                SelectedDay = _calendarDataRecord.timeSelected.Value.Date;
                SelectedHour = _calendarDataRecord.timeSelected.Value.Hour;
                SelectedMeetingSlot = new MeetingSlot { Day = _calendarDataRecord.timeSelected.Value.DayOfWeek, Status = BookingStatus.Booked };
                _currentWeekOffset = GetWeekOffset(_calendarDataRecord.timeSelected.Value);
            }
        }
        var scheduleTemp = new List<ScheduleItem>();
        // Builds 16 rows for hours 6 to 21, each with seven slots in DayOfWeek order from Sunday
        // to Saturday, all unavailable until the schedule arrives.
        for (int i = 6; i < 22; i++)
        {
            var meetingSlots = new List<MeetingSlot>();
            foreach (DayOfWeek dayOfWeek in Enum.GetValues(typeof(DayOfWeek)))
            {
                meetingSlots.Add(new MeetingSlot { Day = dayOfWeek, Status = BookingStatus.Unavailable });
            }
            scheduleTemp.Add(new ScheduleItem { Hour = i, MeetingSlots = meetingSlots });
        }
        await Task.Delay(500);
        ScheduleItems = new ObservableCollection<ScheduleItem>(scheduleTemp);

        SetupCalendarAsync();
    }

    [RelayCommand(AllowConcurrentExecutions = false)]
    async Task OnCloseButtonTappedAsync()
    {
        // Returns while this command is already running or navigation is in progress; BusyManager
        // counts the request around the pop.
        if (CloseButtonTappedCommand.IsRunning || IsNavigationInProgress) return;
        BusyManager.IncreaseRequest();
        await PopupNavigationService.PopAsync(true);
        BusyManager.DecreaseRequest();
    }

    [RelayCommand]
    void OnMeetingSlotTapped(MeetingSlot param)
    {
        // The flag stays set for 200 ms, so a book tap right after a slot tap is ignored.
        _localProcessing = true;
        // Only one slot is booked at a time: the previous booked slot returns to available before
        // the tapped one is booked, so the hour search below finds the new one. Taps on
        // unavailable slots change nothing.
        if (param.Status == BookingStatus.Available)
        {
            if (SelectedMeetingSlot != null && SelectedMeetingSlot.Status == BookingStatus.Booked)
                SelectedMeetingSlot.Status = BookingStatus.Available;
            param.Status = BookingStatus.Booked;
            SelectedMeetingSlot = param;
            // The date comes from the loaded week by matching weekday; it is the default DateTime
            // if no listed day has that weekday.
            SelectedDay = Days.FirstOrDefault(d => d.DayOfWeek == SelectedMeetingSlot.Day);
            SelectedHour = ScheduleItems.FirstOrDefault(s => s.MeetingSlots.Any(slot => slot.Status == BookingStatus.Booked)).Hour;
        }
        else if (param.Status == BookingStatus.Booked)
        {
            param.Status = BookingStatus.Available;
            SelectedMeetingSlot = null;
        }
        Task.Delay(200).ContinueWith(t => _localProcessing = false);
    }

    [RelayCommand(AllowConcurrentExecutions = false)]
    async Task OnNextWeekButtonTappedAsync()
    {
        if (!await CanExecuteChangeWeekAsync()) return;
        _currentWeekOffset += 1;
        await SetupCalendarAsync();
    }

    [RelayCommand(AllowConcurrentExecutions = false)]
    async Task OnPreviousWeekButtonTappedAsync()
    {
        if (!await CanExecuteChangeWeekAsync()) return;
        _currentWeekOffset -= 1;
        await SetupCalendarAsync();
    }

    [RelayCommand(AllowConcurrentExecutions = false)]
    async Task OnBookServiceButtonTappedAsync()
    {
        if (SelectedMeetingSlot == null || _localProcessing || IsNavigationInProgress) return;
        IsBusy = true;
        // Minutes and seconds are zero and the hour is truncated to an int; the time is built
        // before the popup closes.
        var timeResponse = new DateTime(SelectedDay.Year, SelectedDay.Month, SelectedDay.Day, (int)SelectedHour, 0, 0);
        await PopupNavigationService.PopAsync(true);
        // Page type of the current shell content, or null when any step of the chain is null;
        // receivers get it together with the time.
        Type currentView = ((IShellContentController)Shell.Current?.CurrentItem?.CurrentItem?.CurrentItem)?.Page?.GetType();
        WeakReferenceMessenger.Default.Send(new MeetingDateSelectedMessage(new MeetingDateDataRecord(currentView, timeResponse)));
        IsBusy = false;
    }

    async Task SetupCalendarAsync()
    {
        if (_calendarDataRecord == null) return;
        IsBusy = true;
        var days = DateTimeHelper.GetCurrentWeekDays(_currentWeekOffset);
        // A week that starts after the latest booking day is stepped back by one week.
        if (days.FirstOrDefault() > _maxBookingDate)
        {
            _currentWeekOffset -= 1;
            days = DateTimeHelper.GetCurrentWeekDays(_currentWeekOffset);
        }
        string fromDate = string.Empty, toDate = string.Empty;
        // This week is requested from the minimum booking day with no end date, and if its last
        // listed day is before that minimum the offset moves up by one. A later week is requested
        // from its first day to its last, capped at the latest booking day. For a negative offset
        // both dates stay empty strings.
        if (_currentWeekOffset == 0)
        {
            fromDate = _minBookingDate.ToString("yyyy-MM-dd");
            toDate = null;
            if (days.Last() < _minBookingDate)
                _currentWeekOffset += 1;
        }
        else if (_currentWeekOffset > 0)
        {
            var maxDate = days.Last() >= _maxBookingDate ? _maxBookingDate : days.Last();
            fromDate = days.First().ToString("yyyy-MM-dd");
            toDate = maxDate.ToString("yyyy-MM-dd");
        }
        var response = await DataService.GetServiceBookingCalendarAsync(_calendarDataRecord!.dealerID, fromDate, toDate);
        if (response != null)
        {
            // Every slot is rewritten from the schedule, which turns the booked slot back into
            // available or unavailable; assigning Days afterwards lets OnDaysChanged mark it
            // booked again, so this order matters.
            var bizSchedule = response.BizSchedule.ToList();
            for (int hour = 6; hour < 22; hour++)
            {
                foreach (DayOfWeek dayOfWeek in Enum.GetValues(typeof(DayOfWeek)))
                {
                    MeetingSlot meetingSlot = ScheduleItems.FirstOrDefault(i => i.Hour == hour).MeetingSlots.FirstOrDefault(s => s.Day == dayOfWeek);
                    if (meetingSlot != null)
                    {
                        meetingSlot.Status = meetingSlot.Status = IsSlotAvailable(bizSchedule, dayOfWeek, hour);
                    }
                }
            }
            Days = new List<DateTime>(response.BizSchedule.Select(s => s.Date).Distinct());
            CurrentSundayDate = Days.FirstOrDefault();
            CurrentSaturdayDate = Days.LastOrDefault();
        }
        // IsBusy is cleared in a continuation one second after the load finishes.
        await Task.Delay(1000).ContinueWith(t => IsBusy = false).ConfigureAwait(false);
    }

    int GetWeekOffset(DateTime date)
    {
        DateTime today = DateTime.Now.Date;
        DateTime startOfCurrentWeek = today.AddDays(-(int)today.DayOfWeek);
        DateTime startOfGivenWeek = date.Date.AddDays(-(int)date.DayOfWeek);
        // Both dates are moved back to their Sunday. If today is a Wednesday and the date is the
        // Monday twelve days later, the starts are today minus 3 and today plus 11, which are 14
        // days apart, so the offset is 2.
        return (startOfGivenWeek - startOfCurrentWeek).Days / 7;
    }

    async Task<bool> CanExecuteChangeWeekAsync()
    {
        // Refused while either week command is still running or navigation is under way; otherwise
        // the result of IsMaintenanceAndInternetReadyAsync decides.
        var canChangeWeek = !NextWeekButtonTappedCommand.IsRunning && !PreviousWeekButtonTappedCommand.IsRunning && !IsNavigationInProgress;
        if (canChangeWeek)
            canChangeWeek = await this.IsMaintenanceAndInternetReadyAsync();
        return canChangeWeek;
    }

    internal static BookingStatus IsSlotAvailable(IEnumerable<BizScheduleModel> schedule, DayOfWeek day, int hour)
    {
        // Matches schedule entries by weekday only and takes the first one with that weekday. A
        // missing day, a missing hour or a null CanReserve all give Unavailable.
        bool? isAvailable = schedule.FirstOrDefault(s => s.Date.DayOfWeek == day)?.TimeSchedule?
            .FirstOrDefault(slot => slot.Hour == hour)?.CanReserve;

        if (!(isAvailable ?? false))
            return BookingStatus.Unavailable;
        return BookingStatus.Available;
    }

    partial void OnDaysChanged(IList<DateTime> value)
    {
        // An empty list leaves IsMinWeek and IsMaxWeek unchanged.
        if (!value.Any()) return;
        // IsMinWeek is true when the first day is on or before the minimum booking day, and
        // IsMaxWeek when the last day reaches the latest booking day.
        IsMinWeek = value.First() <= _minBookingDate;
        IsMaxWeek = value.Last() >= _maxBookingDate;
        // When the loaded week contains the selected day, the grid slot at the selected hour and
        // weekday is booked and becomes the selected slot, replacing the previous object.
        if (SelectedMeetingSlot!= null && value.Contains(SelectedDay) && SelectedHour > 0)
        {
            MeetingSlot meetingSlot = ScheduleItems.FirstOrDefault(i => i.Hour == SelectedHour).MeetingSlots.FirstOrDefault(s => s.Day == SelectedMeetingSlot.Day);
            meetingSlot.Status = BookingStatus.Booked;
            SelectedMeetingSlot = meetingSlot;
        }
    }
}
