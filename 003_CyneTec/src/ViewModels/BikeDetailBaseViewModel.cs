using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Models;
using CyneTec.Services;
using CyneTec.Views.Pages;

namespace CyneTec.ViewModels;

/// <summary>
/// What the Indonesian and Vietnamese motorcycle detail screens share: the motorcycle, its
/// coupons in order, which documents it has, and its special warranty lines.
/// </summary>
public abstract partial class BikeDetailBaseViewModel : BaseViewModel
{
    [ObservableProperty]
    private MotorcycleModel _motorcycle;

    [ObservableProperty]
    private List<FscModel> _sortedFscs;

    [ObservableProperty]
    private bool _isVisibleWarranty;

    [ObservableProperty]
    private bool _isVisibleServicePolicy;

    [ObservableProperty]
    private bool _isVisibleOwnersManual;

    [ObservableProperty]
    private string _spcompDisplayInfo;

    [ObservableProperty]
    private string _ficompDisplayInfo;

    [ObservableProperty]
    private string _diasilDisplayInfo;

    protected BikeDetailBaseViewModel(IDataService dataService) : base(dataService)
    {
    }

    /// <summary>
    /// Called by the page on each appearance: the screen is worked out again from the motorcycle,
    /// so that coupons used meanwhile show their new state.
    /// </summary>
    public async void OnAppearingAction()
    {
        if (Motorcycle != null)
        {
            await InitAsync(Motorcycle);
        }
    }

    [RelayCommand]
    private Task OpenContactUsAsync() => NavigationService.PushToPageAsync<CallCenterInquiryPage>();

    // The expiry view's button: register the motorcycle.
    [RelayCommand]
    private Task OpenRegisterAsync() => NavigationService.PushToPageAsync<MotorcycleRegistrationPage>();
}
