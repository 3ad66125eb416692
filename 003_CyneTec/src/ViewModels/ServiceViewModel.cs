/*
 * Lists a bike's services newest first and adds the reminder of its next free or paid service. The
 * reminder is the latest reminder message for the bike's VIN. InitAsync takes the bike, and
 * LoadDataAsync loads without forcing. Pull to refresh fetches the bike and the messages anew.
 * LoadServicesAsync stores the reminder's type and parameters. It then marks the newest row, which
 * carries the reminder balloon, and clears the marks on the other rows. All reminder properties
 * are computed from Reminder and _reminderType.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Services;
using CyneTec.Views.Pages;

namespace CyneTec.ViewModels;

/// <summary>
/// A bike's service history, newest first, with the reminder of its next free or paid service
/// taken from the latest reminder message for the bike.
/// </summary>
public partial class ServiceViewModel : BaseViewModel
{
    /// <summary>
    /// The only message types taken as reminders: free service and paid maintenance.
    /// </summary>
    public const string ReminderFreeService = "ReminderFreeService";
    public const string ReminderMaintenance = "ReminderMaintenance";

    [ObservableProperty]
    private MotorcycleModel _motorcycle;

    [ObservableProperty]
    private bool _isMotorItem;

    [ObservableProperty]
    private ObservableCollection<ServiceHistoryModel> _orderedServices;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsReminderFSC), nameof(IsReminderSVC), nameof(HasReminder), nameof(IsExpiredFSC),
        nameof(PlanDateDisplay), nameof(MileageDisplay), nameof(RecommendedMonth))]
    private Parameters _reminder;

    /// <summary>
    /// Not observable; it must be set before Reminder, whose change raises the properties that read
    /// it.
    /// </summary>
    private string _reminderType;

    /// <summary>
    /// True only for locale "VN".
    /// </summary>
    public bool IsVietNam => Locale == "VN";

    public bool IsReminderFSC => Reminder != null && _reminderType == ReminderFreeService;

    public bool IsReminderSVC => Reminder != null && _reminderType == ReminderMaintenance;

    public bool HasReminder => IsReminderFSC || IsReminderSVC;

    /// <summary>A free service whose last day has passed.</summary>
    public bool IsExpiredFSC => IsReminderFSC && Reminder.PlanDateTo?.LocalDateTime.Date < DateTime.Now.Date;

    /// <summary>
    /// Null when there is no reminder or no planned date.
    /// </summary>
    public string PlanDateDisplay => Reminder?.PlanDate?.LocalDateTime.GetDate();

    /// <summary>
    /// The grouping separator follows the current culture; 12345 shows as "12,345 km" where that is
    /// a comma, and no mileage gives an empty string.
    /// </summary>
    public string MileageDisplay => Reminder?.PlanMileageNum is double mileage ? $"{mileage:#,###0} km" : string.Empty;

    public string RecommendedMonth => Reminder?.RecomMonthView;

    public ServiceViewModel(IDataService dataService) : base(dataService, true, true, false, true)
    {
    }

    public override async Task InitAsync(object initData)
    {
        await base.InitAsync(initData);
        Motorcycle = initData as MotorcycleModel;
        // Without a bike the page shows no bike item and LoadServicesAsync does nothing.
        IsMotorItem = Motorcycle != null;
    }

    public override async Task LoadDataAsync()
    {
        await base.LoadDataAsync();
        await LoadServicesAsync(false);
    }

    private async Task LoadServicesAsync(bool forceUpdate)
    {
        // Nothing to list without a bike.
        if (Motorcycle == null)
        {
            return;
        }

        if (forceUpdate)
        {
            // Keeps the bike already held when the forced fetch returns null.
            Motorcycle = await DataService.GetMotorcycleItemAsync(Motorcycle.Vin, true) ?? Motorcycle;
        }

        // A bike with no services gives an empty list, so the loop below does not run.
        var services = (Motorcycle.Services ?? new List<ServiceHistoryModel>()).OrderByDescending(s => s.ServiceDate).ToList();
        var messages = (await DataService.GetMessageAsync(forceUpdate))?.Messages;
        // Keeps reminder messages for this VIN only and takes the newest by message time. None
        // leaves the reminder null, which clears every reminder flag.
        var reminder = messages?
            .Where(m => (m.Type == ReminderFreeService || m.Type == ReminderMaintenance) && m.Parameters?.VinCode == Motorcycle.Vin)
            .OrderByDescending(m => m.MessageDatetime)
            .FirstOrDefault();
        // The type goes first so that the notifications raised by Reminder's setter read it.
        _reminderType = reminder?.Type;
        Reminder = reminder?.Parameters;

        // The newest service's row carries the balloon with the reminder of the service after it.
        foreach (var service in services)
        {
            // Compared by reference with the first row, so only the newest service counts.
            var isNewest = service == services[0];
            // Older rows are reset to false or null, which clears marks left on the same objects
            // by an earlier load.
            service.HasBalloon = isNewest && HasReminder;
            service.IsReminderFSC = isNewest && IsReminderFSC;
            service.IsExpiredFSC = isNewest && IsExpiredFSC;
            service.RecommendedMonth = isNewest ? RecommendedMonth : null;
        }
        // A new collection is set so the list gets one change notification.
        OrderedServices = new ObservableCollection<ServiceHistoryModel>(services);
    }

    [RelayCommand]
    private async Task RefreshOrderedServicesAsync()
    {
        await LoadServicesAsync(true);
        // Stops the pull-to-refresh spinner once the reload has finished.
        IsRefreshing = false;
    }

    [RelayCommand]
    private async Task SelectServiceBookingHistoryAsync()
    {
        await NavigationService.PushToPageAsync<ServiceBookingHistoryPage>();
    }

    [RelayCommand]
    private async Task OpenRegisterAsync()
    {
        await NavigationService.PushToPageAsync<MotorcycleRegistrationPage>();
    }
}
