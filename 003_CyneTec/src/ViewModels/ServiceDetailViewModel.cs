/*
 * Shows one service of a bike and lets the user step through the bike's other services.
 * ShowService is the single place that sets Service and splits its products into replaced parts
 * and service items. Setting Service raises the flags that depend on it. InitAsync shows the
 * service handed in with the bike; LoadDataAsync refetches it by id. The view model registers for
 * LoadRatingMessage in its constructor and unregisters when the view is removed. A message for the
 * shown service redraws it with the rated data.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using CyneTec.Helpers;
using CyneTec.Messages;
using CyneTec.Models;
using CyneTec.Services;
using CyneTec.Views.Pages;

namespace CyneTec.ViewModels;

/// <summary>
/// One service of a bike: its parts, its service items, the technician's and the owner's
/// comments and rating; the arrows step to the bike's earlier and later services.
/// </summary>
public partial class ServiceDetailViewModel : BaseViewModel, IRecipient<LoadRatingMessage>
{
    /// <summary>Products of this type are replaced parts; the others are service items.</summary>
    public const string PartProductType = "PARTS";

    /// <summary>
    /// Holds the bike, and through it the service list that the arrows walk.
    /// </summary>
    [ObservableProperty]
    private ServiceData _serviceData;

    /// <summary>
    /// The two count-based flags are not listed here; they depend on the collections, so
    /// ShowService raises them itself.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(DealerName), nameof(IsDealerAvailable), nameof(IsVisibleCustomerComment),
        nameof(IsVisibleTechnicianComment), nameof(IsVisibleReviewStar), nameof(IsShowRating), nameof(IsVisibleBalloon),
        nameof(IsPrevMotorcycleEnabled), nameof(IsNextMotorcycleEnabled))]
    private ServiceHistoryModel _service;

    [ObservableProperty] private ObservableCollection<ReplacementPartModel> _replacementParts = new();
    [ObservableProperty] private ObservableCollection<ProductModel> _serviceDetails = new();
    [ObservableProperty] private bool _isVisibleContentPartReplacement;
    [ObservableProperty] private bool _isVisibleContentTechnical;
    [ObservableProperty] private bool _isExistServiceDetail;

    public MotorcycleModel Motorcycle => ServiceData?.Motorcycle;

    /// <summary>The bike's services, newest first.</summary>
    private List<ServiceHistoryModel> Services => Motorcycle?.Services?.OrderByDescending(s => s.ServiceDate).ToList() ?? new();

    /// <summary>
    /// Rebuilds the sorted list on each call and gives -1 when the shown service is not among the
    /// bike's. For example, with services dated March, January and November of the year before,
    /// January is index 1.
    /// </summary>
    private int ServiceIndex => Services.FindIndex(s => s.ServiceId == Service?.ServiceId);

    public string DealerName => Service?.DealerName;
    /// <summary>
    /// True only if the service names a dealer and that dealer is known locally.
    /// </summary>
    public bool IsDealerAvailable => !string.IsNullOrEmpty(Service?.DealerId) && DataService.GetDealerById(Service.DealerId) != null;
    public bool IsVisiblePartReplacement => ReplacementParts.Count > 0;
    public bool IsExistServiceItem => ServiceDetails.Count > 0;
    public bool IsVisibleTechnicianComment => !string.IsNullOrEmpty(Service?.TechnicianComment);
    public bool IsVisibleCustomerComment => !string.IsNullOrEmpty(Service?.CustomerComment);
    /// <summary>
    /// A missing score counts as no rating.
    /// </summary>
    public bool IsVisibleReviewStar => Service?.CustomerRatingScoreNum > 0;
    /// <summary>A service can be rated once, and only by the bike's owner at the time.</summary>
    public bool IsShowRating => Service != null && !IsVisibleReviewStar
        && !(Motorcycle?.OwnerChangedDate?.LocalDateTime.Date > Service.ServiceDate?.LocalDateTime.Date);
    /// <summary>
    /// The balloon inviting a rating shows exactly when rating is possible.
    /// </summary>
    public bool IsVisibleBalloon => IsShowRating;
    /// <summary>
    /// Previous means older, so it needs a later index. With 3 services, index 1 enables it and
    /// index 2 does not; -1 disables both arrows.
    /// </summary>
    public bool IsPrevMotorcycleEnabled => ServiceIndex >= 0 && ServiceIndex < Services.Count - 1;
    public bool IsNextMotorcycleEnabled => ServiceIndex > 0;

    public ServiceDetailViewModel(IDataService dataService) : base(dataService, true, true, false, true)
    {
        // The messenger holds the view model weakly. ViewIsRemovedAsync removes the registration.
        WeakReferenceMessenger.Default.Register<LoadRatingMessage>(this);
    }

    public override async Task InitAsync(object initData)
    {
        await base.InitAsync(initData);
        // Any other init data gives null. ShowService(null) then empties both lists and hides the
        // detail.
        ServiceData = initData as ServiceData;
        ShowService(ServiceData?.CurrentService);
    }

    public override async Task LoadDataAsync()
    {
        await base.LoadDataAsync();
        if (Service?.ServiceId != null)
        {
            // Falls back to the service already held when the fetch returns null.
            ShowService(await DataService.GetServiceDetailAsync(Service.ServiceId) ?? Service);
        }
    }

    private void ShowService(ServiceHistoryModel service)
    {
        Service = service;
        var products = service?.Products ?? new List<ProductModel>();
        // The type is matched exactly, including case. Each part gets one part-number row holding
        // only its code, and only the last part is flagged; with three parts, index 2 is flagged.
        var parts = products.Where(p => p.ProductType == PartProductType).ToList();
        ReplacementParts = new ObservableCollection<ReplacementPartModel>(parts.Select((p, i) => new ReplacementPartModel
        {
            PartName = p.ProductName,
            PartNumbers = new List<PartNumberModel> { new() { FirstPartCode = p.ProductCode } },
            IsLastItemReplacementPart = i == parts.Count - 1
        }));
        // Everything not typed PARTS, including products with no type, is a service item.
        ServiceDetails = new ObservableCollection<ProductModel>(products.Where(p => p.ProductType != PartProductType));
        IsExistServiceDetail = service != null;
        // These two are computed from the new collections, so they are raised by hand.
        OnPropertyChanged(nameof(IsVisiblePartReplacement));
        OnPropertyChanged(nameof(IsExistServiceItem));
    }

    [RelayCommand]
    private void PreviousModel()
    {
        if (IsPrevMotorcycleEnabled)
        {
            // Services are newest first, so index + 1 is the next older service.
            ShowService(Services[ServiceIndex + 1]);
        }
    }

    [RelayCommand]
    private void NextModel()
    {
        if (IsNextMotorcycleEnabled)
        {
            // Index - 1 is the next newer service.
            ShowService(Services[ServiceIndex - 1]);
        }
    }

    [RelayCommand]
    private void TapDropDown(string section)
    {
        // Section names other than these two are ignored.
        if (section == Constant.PartsReplacement)
        {
            IsVisibleContentPartReplacement = !IsVisibleContentPartReplacement;
        }
        else if (section == Constant.TechnicalInformation)
        {
            IsVisibleContentTechnical = !IsVisibleContentTechnical;
        }
    }

    /// <summary>
    /// The tapped star's value is not used; any star opens the same rating popup.
    /// </summary>
    [RelayCommand]
    private async Task TapStarAsync(string star) => await GoToCustomerRatingAsync();

    /// <summary>
    /// Tapping the technical comment also leads to rating.
    /// </summary>
    [RelayCommand]
    private async Task GoToTechnicalCommentAsync() => await GoToCustomerRatingAsync();

    [RelayCommand]
    private async Task GoToCustomerRatingAsync()
    {
        // Nothing opens for a service already rated or serviced before the current owner took the
        // bike.
        if (!IsShowRating)
        {
            return;
        }

        // The popup gets a new ServiceData with the bike and only the shown service.
        await NavigationCommunityPopupService.PushAsync<RatingBarViewModel>(new ServiceData { Motorcycle = Motorcycle, CurrentService = Service });
    }

    [RelayCommand]
    private async Task GoToDealerDetailAsync()
    {
        // A dealer missing locally, or a service with no dealer, leaves the tap without effect.
        var dealer = Service?.DealerId != null ? DataService.GetDealerById(Service.DealerId) : null;
        if (dealer == null)
        {
            return;
        }

        // The dealer page is told to show the free-service section.
        await NavigationService.PushToPageAsync<DealerDetailPage>(new DealerData
        {
            SelectedDealer = dealer,
            SelectedMotorcycle = Motorcycle,
            DealerDetailConfigure = new DealerDetailConfigure { ShowFsc = true }
        });
    }

    public void Receive(LoadRatingMessage message)
    {
        // Messages about other services are ignored.
        if (message.Value?.CurrentService?.ServiceId == Service?.ServiceId)
        {
            // Posted to the main thread because ShowService replaces bound properties and
            // collections.
            MainThread.BeginInvokeOnMainThread(() => ShowService(message.Value.CurrentService));
        }
    }

    public override async Task ViewIsRemovedAsync()
    {
        await base.ViewIsRemovedAsync();
        // Undoes the constructor's registration so no further rating messages arrive.
        WeakReferenceMessenger.Default.UnregisterAll(this);
    }
}

/// <summary>A replaced part with its part numbers.</summary>
public class ReplacementPartModel
{
    /// <summary>
    /// The product's name.
    /// </summary>
    public string PartName { get; set; }
    /// <summary>
    /// Starts empty. ShowService gives each part one row.
    /// </summary>
    public List<PartNumberModel> PartNumbers { get; set; } = new();
    /// <summary>
    /// True only for the last part in ShowService's list.
    /// </summary>
    public bool IsLastItemReplacementPart { get; set; }
}

/// <summary>A row of up to two part numbers.</summary>
public class PartNumberModel
{
    /// <summary>
    /// The product code in ShowService.
    /// </summary>
    public string FirstPartCode { get; set; }
    /// <summary>
    /// ShowService fills only FirstPartCode, so this stays null there.
    /// </summary>
    public string SecondPartCode { get; set; }
}
