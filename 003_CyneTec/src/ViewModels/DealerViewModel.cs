/*
 * Backs the dealer list screen: it loads dealers through the data service after a location
 * permission check and reloads or refreshes distances when connectivity changes, the app resumes,
 * or a DealerModel table-change message arrives. Favourites are merged into the loaded list each
 * time the view appears. The list control is looked up on the current Shell page, and scroll state
 * from the begin and end commands gates ScrollToTop. Subscriptions are added in the constructor
 * and InitializeAsync and removed in ViewIsDestroyedAsync and ViewIsRemovedAsync.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui.Graphics;
using Sharpnado.CollectionView;
using CyneTec.Helpers;
using CyneTec.Helpers.Awares;
using static CyneTec.Helpers.Constant;
using CyneTec.Helpers.Extensions;
using CyneTec.Messages;
using CyneTec.Models;
using CyneTec.Navigation;
using CyneTec.Services;
using CyneTec.Views.Controls;
using CyneTec.Views.Pages;

namespace CyneTec.ViewModels;

public partial class DealerViewModel : BaseViewModel, IScrollTopOnReselect, IRecipient<DataTableChangedMessage>, IApplicationLifecycleAware
{
    [ObservableProperty] private ObservableCollection<DealerModel> _dealers;
    [ObservableProperty] private bool _isUsingCoupon;

    [ObservableProperty] private Color _areaFilterColor;

    [ObservableProperty] private bool _hasBackButton;

    [ObservableProperty] private bool _isVisibleFilterContainer;
    
    private MotorcycleModel _motorcycle;

    public MotorcycleModel Motorcycle
    {
        get => _motorcycle;
        set
        {
            // Assigning an equal value raises no PropertyChanged.
            if (Equals(_motorcycle, value))
            {
                return;
            }

            _motorcycle = value;
            OnPropertyChanged(nameof(Motorcycle));
        }
    }

    private bool _isScrolling = false;

    /// <summary>
    /// Looked up again on every access, so it is null whenever the current page has no DealerView
    /// holding a "collectionView".
    /// </summary>
    private Sharpnado.CollectionView.CollectionView _dealerList => (Shell.Current?.CurrentPage?.FindByName("DealerView") as DealerCollectionView)?.FindByName("collectionView") as Sharpnado.CollectionView.CollectionView;

    public DealerViewModel(IDataService dataService) : base(dataService, showNetworkBar: false)
    {
        Connectivity.ConnectivityChanged += Connectivity_ConnectivityChanged;
        // True only when Locale is exactly "VN".
        IsShowButtonSubizChat = Locale == "VN";
    }

    [RelayCommand]
    private void Filter()
    {
        IsVisibleFilterContainer = !IsVisibleFilterContainer;
    }

    [RelayCommand]
    private void Search(string param)
    {
        BelbeRixHelper.Treasure(this, null,  null, "Event | Search-Dealer-" + param);
    }

    private void Connectivity_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
    {
        ReloadDataAsync();
    }

    private async void ReloadDataAsync()
    {
        // Any non-null list, even an empty one, takes this branch and only re-raises each dealer's
        // distance. A full load happens only when there is no list and the view model is
        // initialized.
        if ((Dealers != null || Dealers?.Count > 0))
        {
            foreach (var dealer in Dealers)
            {
                dealer.NotifyDistanceChanged();
            }
        }
        else if(Initialized)
        {
            await MainThread.InvokeOnMainThreadAsync(LoadDataAsync);
        }
    }

    public override async Task InitAsync(object initData)
    {
        await base.InitAsync(initData);
        // Any other initData, including null from ViewAppearingAsync, leaves Motorcycle and
        // HasBackButton unchanged.
        if (initData is MotorcycleModel)
        {
            Motorcycle = initData as MotorcycleModel;
        }
        else if (initData is bool)
        {
            HasBackButton = (bool)initData;
        }
    }

    public void ScrollToTop()
    {
        // Set by ScrollBegan and cleared by ScrollEnd, so a reselect during a scroll is ignored.
        if (_isScrolling)
        {
            return;
        }
        
        var items = _dealerList?.ItemsSource?.Cast<DealerModel>();
        if (_dealerList != null && items != null && items.Any())
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
                _dealerList.ScrollTo(0, false);
            });
        }
    }

    public override async Task ViewIsDestroyedAsync()
    {
        await base.ViewIsDestroyedAsync();

        WeakReferenceMessenger.Default.Unregister<DataTableChangedMessage>(this);
        Connectivity.ConnectivityChanged -= Connectivity_ConnectivityChanged;
    }
    
    private async Task CheckPermissionAsync()
    {
        // Confirming opens the settings screen and leaves Dealers as it was. Declining still loads
        // dealers without location.
        if (await AlertHelper.ShowConfirmationAlertAsync(I18nHelper.Get("Dealer_CheckPermission_TurnOnLocationInSetting"),
                I18nHelper.Get("Dealer_CheckPermission_AlertTitle")))
        {
            ServiceHelper.GetService<IOpenSetting>().OpenSettingScreen();
        }
        else
        {
            Dealers = await DataService.GetDealerAsync();
        }
    }
    
    public override async Task LoadDataAsync()
    {
        await base.LoadDataAsync();
        // Stays false for the whole load so that Receive starts no second load meanwhile. The
        // finally block restores it even if a step throws.
        ShouldLoadData = false;
        // Paired with DecreaseRequest in finally, so the busy count returns to its old value on
        // failure as well.
        BusyManager.IncreaseRequest();
        try
        {
            if (await CheckPermision.CheckPermisionAsync(Permission.Location) ==
                PermisionResultKey.GoToSetting)
            {
                await CheckPermissionAsync();
            }
            else
            {
                Dealers = await DataService.GetDealerAsync();
            }
        }
        finally
        {
            BusyManager.DecreaseRequest();
            ShouldLoadData = true;
        }
    }


    public override async Task InitializeAsync()
    {
        await base.InitializeAsync();

        WeakReferenceMessenger.Default.Register<DataTableChangedMessage>(this);
    }

    public async Task ViewAppearingAsync()
    {
        _dealerList?.ScrollEndedCommand.Execute(null);
        var favoriteDealers = await DataService.GetFavoriteDealersAsync();
        if(Dealers != null && favoriteDealers != null && favoriteDealers.Any())
        {
            foreach(var dealer in favoriteDealers)
            {
                // Matches by Id against DealerId. Entries with no match are skipped, and dealers
                // that are no longer favourites are never reset to false.
                DealerModel dealerModel = Dealers.FirstOrDefault(d => d.Id.Equals(dealer.DealerId));
                if (dealerModel != null)
                {
                    dealerModel.IsFavorite = true;
                }
            }
        }

        // When the page was not pushed through the navigation service, the init and appearing
        // steps run here instead.
        if (!IsPushPageWithNavService)
        {
            await InitAsync(null);
            await ViewIsAppearingAsync();
        }
            
    }

    public void OnSleep()
    {
    }

    public void OnResume()
    {
        MainThread.BeginInvokeOnMainThread(async () =>
        {
            // The device location is refreshed before the reload, so the new list is built from
            // the current position.
            await DeviceLocation.RefreshDeviceLocationAsync();
            
            Dealers = await DataService.GetDealerAsync();
        });
    }

    public void Receive(DataTableChangedMessage message)
    {
        if(string.IsNullOrEmpty(message?.Value))
        {
            return;
        }
        
        MainThread.BeginInvokeOnMainThread(async () =>
        {
            // Whenever the reload does not run, the first-time flag is cleared. For example, the
            // first DealerModel message while the flag is set only clears it, and the next such
            // message reloads.
            if (ShouldLoadData  && message.Value.Equals(typeof(DealerModel).Name) && !DealerHelper.FirstTimeGetDealers)
            {
                await LoadDataAsync();
            }
            else
            {
                DealerHelper.FirstTimeGetDealers = false;
            }
        });
    }

    [RelayCommand]
    private void ReloadList()
    {
        // Resets the refresh indicator before the base refresh command runs.
        IsRefreshing = false;
        RefreshCommand.Execute(null);
    }

    [RelayCommand]
    private async Task DealerItemClickedAsync(DealerModel dealer)
    {
        // A null dealer or an empty Id does nothing.
        if (dealer == null || string.IsNullOrEmpty(dealer.Id))
        {
            return;
        }
        if(dealer.IsLastVisited)
        {
            BelbeRixHelper.Treasure(BelbeRixScreenId.LastVisitedEvent, null, null);
        }
        
        // Motorcycle may be null when the page was not initialized with one.
        var dealerData = new DealerData()
        {
            SelectedDealer = dealer,
            SelectedMotorcycle = Motorcycle,
            DealerDetailConfigure = new DealerDetailConfigure(),
            OwnersUpdate = null
        };
        await ServiceHelper.GetService<INavigationService>().PushToPageAsync<DealerDetailPage>(dealerData);
    }
    
    public override async Task ViewIsRemovedAsync()
    {
        await base.ViewIsRemovedAsync();
        // Drops every messenger registration and releases the list control's handler. Setting
        // Dealers to null means a later ReloadDataAsync does a full load instead of a distance
        // refresh.
        WeakReferenceMessenger.Default.UnregisterAll(this);
        _dealerList?.Handler?.DisconnectHandler();
        Dealers = null;
    }
    
    [RelayCommand]
    private void ScrollBegan()
    {
        _isScrolling = true;
    }
    
    [RelayCommand]
    private void ScrollEnd()
    {
        // If the list has no ItemsSource, _isScrolling stays true and ScrollToTop keeps returning
        // early.
        if (_dealerList?.ItemsSource != null)
        {
            _dealerList.CurrentIndex = -1;
            _isScrolling = false;
        }
    }
}
