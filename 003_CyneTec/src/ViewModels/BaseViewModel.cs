using System.ComponentModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Messages;
using CyneTec.Navigation;
using CyneTec.Services;

namespace CyneTec.ViewModels;

/// <summary>
/// The base of every screen's view model. The navigation services hand it its page
/// (CurrentPage); from then on the page's first appearance runs InitializeAsync once, and each
/// appearance loads the data (LoadDataAsync, while ShouldLoadData) and runs ViewIsAppearingAsync.
/// A view model made to check the network loads only while the device is online, says so when
/// it is offline if asked to, and loads again when the connection comes back if asked to.
/// </summary>
public abstract partial class BaseViewModel : ObservableObject, IRecipient<ChangeAppThemeMessage>
{
    private readonly bool _isNeedCheckNetwork;
    private readonly bool _isNeedReinitWhenNetworkBackToOnline;
    private readonly bool _isNeedShowAlertWhenNetworkOffline;
    private readonly bool _pageTrackAsync;
    private readonly bool _isHideTabBarWhenAppearing;
    private Page _currentPage;
    private bool _isAppearing;

    protected BaseViewModel(IDataService dataService,
        bool isNeedCheckNetwork = false,
        bool isNeedReinitWhenNetworkBackToOnline = false,
        bool isCanLoginWhenNeedThisPage = false,
        bool isNeedShowAlertWhenNetworkOffline = false,
        bool isShowAppLoading = false,
        bool isScanningQRProcessing = false,
        bool isShowPopupAppLoading = false,
        bool showNetworkBar = true,
        bool isCanShowLoading = false,
        bool isShowHamburger = false,
        bool pageTrackAsync = false,
        bool isHideTabBarWhenAppearing = false)
    {
        DataService = dataService;
        _isNeedCheckNetwork = isNeedCheckNetwork;
        _isNeedReinitWhenNetworkBackToOnline = isNeedReinitWhenNetworkBackToOnline;
        _isNeedShowAlertWhenNetworkOffline = isNeedShowAlertWhenNetworkOffline;
        _pageTrackAsync = pageTrackAsync;
        _isHideTabBarWhenAppearing = isHideTabBarWhenAppearing;
        BusyManager = new ViewModelBusyManager(this);

        if (_isNeedReinitWhenNetworkBackToOnline)
        {
            Connectivity.Current.ConnectivityChanged += OnConnectivityChanged;
        }
    }

    public IDataService DataService { get; }

    public INavigationService NavigationService => ServiceHelper.GetService<INavigationService>();

    public IPopupNavigationService PopupNavigationService => ServiceHelper.GetService<IPopupNavigationService>();

    public INavigationCommunityPopupService NavigationCommunityPopupService => ServiceHelper.GetService<INavigationCommunityPopupService>();

    public ViewModelBusyManager BusyManager { get; }

    [ObservableProperty]
    private bool _isBusy;

    [ObservableProperty]
    private bool _isRefreshing;

    [ObservableProperty]
    private string _title;

    [ObservableProperty]
    private bool _isServiceStop;

    [ObservableProperty]
    private bool _isShowButtonSubizChat;

    [ObservableProperty]
    private bool _isShowMaintenanceBanner;

    [ObservableProperty]
    private bool _isCustomTitle;

    /// <summary>
    /// Set while a push or pop of the navigation services is running, so that taps in between
    /// start no second navigation.
    /// </summary>
    public bool IsNavigationInProgress { get; set; }

    public bool Initialized { get; set; }

    public bool ShouldLoadData { get; set; } = true;

    /// <summary>
    /// Whether the page was opened through the navigation services (as opposed to a shell tab).
    /// </summary>
    public bool IsPushPageWithNavService { get; set; }

    /// <summary>
    /// The market the user chose ("ID" or "VN").
    /// </summary>
    public string Locale => UserSetting.Get(StorageKey.Locale);

    public virtual bool ShouldRotate => false;

    /// <summary>
    /// What the tracking of this screen's appearance carries besides the screen.
    /// </summary>
    public virtual object AppearingBelbeRix => null;

    public Page CurrentPage
    {
        get => _currentPage;
        set
        {
            if (_currentPage == value)
            {
                return;
            }

            if (_currentPage != null)
            {
                _currentPage.Appearing -= OnPageAppearing;
                _currentPage.Disappearing -= OnPageDisappearing;
            }

            _currentPage = value;
            if (_currentPage != null)
            {
                _currentPage.Appearing += OnPageAppearing;
                _currentPage.Disappearing += OnPageDisappearing;
            }
        }
    }

    public virtual Task InitAsync(object initData = null) => Task.CompletedTask;

    public virtual Task InitializeAsync() => Task.CompletedTask;

    public virtual Task LoadDataAsync() => Task.CompletedTask;

    public virtual Task ViewIsAppearingAsync() => Task.CompletedTask;

    public virtual Task ViewIsDestroyedAsync() => Task.CompletedTask;

    public virtual Task ViewIsRemovedAsync()
    {
        CurrentPage = null;
        if (_isNeedReinitWhenNetworkBackToOnline)
        {
            Connectivity.Current.ConnectivityChanged -= OnConnectivityChanged;
        }

        return Task.CompletedTask;
    }

    public virtual void Receive(ChangeAppThemeMessage message)
    {
    }

    /// <summary>
    /// Runs the page's appearance steps (see the class summary). Called by the page's Appearing.
    /// </summary>
    public async Task OnViewAppearingAsync()
    {
        _isAppearing = true;
        UnderMaintenanceChecking();
        if (_isHideTabBarWhenAppearing && CurrentPage != null)
        {
            Shell.SetTabBarIsVisible(CurrentPage, false);
        }

        if (_pageTrackAsync)
        {
            this.Treasure(AppearingBelbeRix);
        }

        if (!Initialized)
        {
            Initialized = true;
            await InitializeAsync();
        }

        await LoadDataIfOnlineAsync();
        await ViewIsAppearingAsync();
    }

    private async void OnPageAppearing(object sender, EventArgs e)
    {
        try
        {
            await OnViewAppearingAsync();
        }
        catch (Exception ex)
        {
            ErrorHelper.CloudTrack(ex, GetType().Name);
        }
    }

    private void OnPageDisappearing(object sender, EventArgs e) => _isAppearing = false;

    private async Task LoadDataIfOnlineAsync()
    {
        if (!ShouldLoadData)
        {
            return;
        }

        if (_isNeedCheckNetwork && Connectivity.Current.NetworkAccess != NetworkAccess.Internet)
        {
            if (_isNeedShowAlertWhenNetworkOffline)
            {
                await ErrorHelper.ShowErrorInternetAsync();
            }

            return;
        }

        await LoadDataAsync();
    }

    private void OnConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
    {
        if (_isAppearing && e.NetworkAccess == NetworkAccess.Internet)
        {
            MainThread.BeginInvokeOnMainThread(async () => await LoadDataIfOnlineAsync());
        }
    }

    [RelayCommand]
    private async Task RefreshAsync()
    {
        IsRefreshing = true;
        try
        {
            await LoadDataIfOnlineAsync();
        }
        finally
        {
            IsRefreshing = false;
        }
    }

    /// <summary>
    /// Goes back one page; an Action passed as the parameter runs first.
    /// </summary>
    [RelayCommand]
    private async Task BackButtonClickedAsync(object parameter)
    {
        (parameter as Action)?.Invoke();
        await NavigationService.PopPageAsync();
    }

    /// <summary>
    /// The chat button of a page that shows it (IsShowButtonSubizChat): the live chat opens over the page.
    /// </summary>
    [RelayCommand]
    private async Task OpenSubizChatAsync()
    {
        await NavigationService.PushToPageAsync<Views.Pages.SubizChatPage>(isPushModal: true);
    }

    /// <summary>
    /// Takes over the service's maintenance state (as ServiceUpdateHelper's check does): the
    /// service stops, and a screen with its own title shows the maintenance banner.
    /// </summary>
    public void UnderMaintenanceChecking()
    {
        IsServiceStop = ServiceUpdateHelper.IsUnderMaintenance;
        IsShowMaintenanceBanner = IsServiceStop && IsCustomTitle;
    }

    /// <summary>
    /// False, after telling the user why, while the service is under maintenance or the device is
    /// offline.
    /// </summary>
    public async Task<bool> IsMaintenanceAndInternetReadyAsync()
    {
        if (ServiceUpdateHelper.IsUnderMaintenance)
        {
            ErrorHelper.ShowMaintenanceDialog();
            return false;
        }

        return await ErrorHelper.CheckInternetRequiredAsync();
    }

    /// <summary>
    /// Runs the work unless other work of this view model is running, and shows it as busy
    /// meanwhile.
    /// </summary>
    public async Task WithBusyAsync(Func<Task> work)
    {
        if (IsBusy)
        {
            return;
        }

        IsBusy = true;
        try
        {
            await work();
        }
        finally
        {
            IsBusy = false;
        }
    }

    public async void WithBusy(Func<Task> work)
    {
        try
        {
            await WithBusyAsync(work);
        }
        catch (Exception ex)
        {
            ErrorHelper.CloudTrack(ex, GetType().Name);
        }
    }

    public void WithBusy(Action work) => WithBusy(() =>
    {
        work();
        return Task.CompletedTask;
    });

    /// <summary>
    /// Tells the user that the permission was refused and offers the device settings; true when
    /// the settings were opened.
    /// </summary>
    public async Task<bool> ShowAlertRequestPermissionAsync(string permission)
    {
        var openSetting = await AlertHelper.ShowConfirmationAlertAsync(
            string.Format(I18nHelper.Get("Common_Permission_RequestSetting"), permission),
            I18nHelper.Get("Dealer_CheckPermission_AlertTitle"));
        if (openSetting)
        {
            ServiceHelper.GetService<IOpenSetting>().OpenSettingScreen();
        }

        return openSetting;
    }

    public Task<bool> AllowTakePhotoAsync() => AllowAsync(Permission.Camera);

    public Task<bool> AllowChoosePhotoAsync() => AllowAsync(Permission.Photos);

    private async Task<bool> AllowAsync(Permission permission)
    {
        if (await CheckPermision.CheckPermisionAsync(permission) == PermisionResultKey.GoToSetting)
        {
            await ShowAlertRequestPermissionAsync(permission.ToString());
            return false;
        }

        return true;
    }
}
