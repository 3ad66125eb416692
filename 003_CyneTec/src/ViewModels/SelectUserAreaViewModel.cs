/*
 * Lets the user pick a province and then one of its districts from lists loaded through
 * DataService, and saves that pair as the notification area. InitAsync loads the provinces and
 * builds a picker list that starts with an "empty" placeholder. When the page is opened from
 * settings, InitAsync also preselects the stored area if it still matches the list. Each change of
 * SelectedProvince runs OnSelectedProvinceChanged, which rebuilds the district list and resets the
 * district to its placeholder. OKAsync checks connectivity and maintenance, applies the selection,
 * then either replaces the main page or pops back, depending on IsVisibleNavigation.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Helpers;
using CyneTec.Helpers.Awares;
using static CyneTec.Helpers.Constant;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Models.Mutations;
using CyneTec.Services;
using CyneTec.Views.Pages;

namespace CyneTec.ViewModels;

public partial class SelectUserAreaViewModel : BaseViewModel, IApplicationLifecycleAware
{
    #region Public Property

    [ObservableProperty]
    private ObservableCollection<ProvinceModel> _provinces;

    [ObservableProperty]
    private ObservableCollection<ProvinceSelector> _provincesSelector;

    /// <summary>
    /// Setting this runs OnSelectedProvinceChanged, which replaces DistrictsSelector and resets
    /// SelectedDistrict.
    /// </summary>
    [NotifyPropertyChangedFor(nameof(IsEnableOKButton))]
    [ObservableProperty]
    private ProvinceSelector _selectedProvince;

    [ObservableProperty]
    private ObservableCollection<DistrictSelector> _districtsSelector;

    [NotifyPropertyChangedFor(nameof(IsEnableOKButton))]
    [ObservableProperty]
    private DistrictSelector _selectedDistrict;

    /// <summary>
    /// Besides gating the OK button, this flag blocks both commands from re-entering while one is
    /// running.
    /// </summary>
    [NotifyPropertyChangedFor(nameof(IsEnableOKButton))]
    [ObservableProperty]
    public bool _isLoading;

    [ObservableProperty]
    private bool _hasBackButton;

    [ObservableProperty]
    private bool _isVisibleNavigation;

    [ObservableProperty]
    private bool _isFromSettingPage;

    [ObservableProperty]
    private bool _isEnableSelectDistrict;
    
    #endregion

    /// <summary>
    /// The placeholder entries have an empty Value, so while either picker shows its placeholder
    /// this stays false.
    /// </summary>
    public bool IsEnableOKButton => !string.IsNullOrEmpty(SelectedProvince?.Value) && !string.IsNullOrEmpty(SelectedDistrict?.Value) && !IsLoading;
    
    public SelectUserAreaViewModel(IDataService dataService):base(dataService,true,false,true,true)
    {
    }

    #region Implementation
    public override async Task InitAsync(object initData)
    {
        await base.InitAsync(initData);
        // With null initData both flags stay false, so the page follows the non-settings flow; any
        // other type fails the cast.
        if (initData != null)
        {
            var param = (SelectUserAreaParams)initData;
            IsVisibleNavigation = param.IsVisibleNavigation;
            IsFromSettingPage = param.IsFromSettingPage;
        }
        HasBackButton = true;
        Provinces = await DataService.GetProvincesAsync();
        if(IsFromSettingPage)
            BelbeRixHelper.Treasure(this, null, null, BelbeRixScreenId.ProvinceDistrictSettingPage);
        else
            BelbeRixHelper.Treasure(this, null, null, BelbeRixScreenId.SelectProvinceDistrictPage);
        
        // Province Id becomes the selector Key and the province value becomes the displayed Value.
        var provincesSelect= Provinces.Select(item => new ProvinceSelector()
        {
            Key=item.Id,
            Value=item.Value
        }).ToList();
        ProvincesSelector=new ObservableCollection<ProvinceSelector>(provincesSelect);
        // Index 0 is the placeholder, which keeps OK and district selection disabled while it is
        // chosen.
        ProvincesSelector.Insert(0, new ProvinceSelector()
        {
            Key = "empty",
            Value=string.Empty
        });
        if (IsFromSettingPage)
        {
            var notificationArea = await DataService.GetNotificationAreaAsync();
            // The stored area is reused only if province id, province name, district id and
            // district name all match the current list; a null area or any mismatch falls back to
            // placeholders.
            var isProvinceIdMatchProvinceNameInProvinceList = Provinces.Any(x =>
                x.Id == notificationArea?.ProvinceId && x.Value == notificationArea?.ProvinceName &&
                x.Districts.Any(d => d.Id == notificationArea?.DistrictId && d.Value == notificationArea?.DistrictName));
            
            if (!isProvinceIdMatchProvinceNameInProvinceList)
            {
                IsEnableSelectDistrict = false;
                // This assignment already runs OnSelectedProvinceChanged, and the lines below then
                // rebuild the same placeholder-only district list.
                SelectedProvince = ProvincesSelector.FirstOrDefault();
                DistrictsSelector = new ObservableCollection<DistrictSelector>();
                DistrictsSelector.Insert(0, new DistrictSelector()
                {
                    Key = "empty",
                    Value=string.Empty
                });
                SelectedDistrict = DistrictsSelector.FirstOrDefault();
                return;
            }
                
            IsEnableSelectDistrict = true;
            // The assignment runs OnSelectedProvinceChanged, which fills the districts and selects
            // the placeholder; the lines below rebuild the list and then select the stored
            // district.
            SelectedProvince = ProvincesSelector.FirstOrDefault(x => x.Key == notificationArea?.ProvinceId);
            // The match check above means a province with this Key exists, so FirstOrDefault does
            // not return null here.
            var district = Provinces.FirstOrDefault(x => x.Id == SelectedProvince!.Key)!.Districts.Select(item=>new DistrictSelector(){Key=item.Id,Value=item.Value   }).ToList();
            DistrictsSelector = new ObservableCollection<DistrictSelector>(district);
            DistrictsSelector.Insert(0, new DistrictSelector()
            {
                Key = "empty",
                Value=string.Empty
            });
            // The chosen instance comes from the same list whose items fill DistrictsSelector, so
            // it is one of the picker's own entries.
            SelectedDistrict = district.FirstOrDefault(x => x.Key == notificationArea?.DistrictId);
        }
        else
        {
            IsEnableSelectDistrict = false;
            SelectedProvince = ProvincesSelector.FirstOrDefault();
            DistrictsSelector = new ObservableCollection<DistrictSelector>();
            DistrictsSelector.Insert(0, new DistrictSelector()
            {
                Key = "empty",
                Value=string.Empty
            });
            SelectedDistrict = DistrictsSelector.FirstOrDefault();
        }
    }

    /// <summary>
    /// Runs after every SelectedProvince change, including the assignments made in InitAsync.
    /// </summary>
    partial void OnSelectedProvinceChanged(ProvinceSelector value)
    {
        // A placeholder or a selector not found in Provinces by both Key and Value leaves only the
        // district placeholder and disables the district picker.
        if (string.IsNullOrEmpty(SelectedProvince?.Value) || string.IsNullOrEmpty(SelectedProvince?.Key) ||
            !Provinces.Any(x => x.Id == SelectedProvince.Key && x.Value == SelectedProvince.Value))
        {
            IsEnableSelectDistrict = false;
            DistrictsSelector = new ObservableCollection<DistrictSelector>();
            DistrictsSelector.Insert(0, new DistrictSelector()
            {
                Key = "empty",
                Value=string.Empty
            });
        }
        else
        {
            var district = Provinces.FirstOrDefault(x => x.Id == SelectedProvince.Key)!.Districts.Select(item=>new DistrictSelector(){Key=item.Id,Value=item.Value}).ToList();
            DistrictsSelector = new ObservableCollection<DistrictSelector>(district);
            DistrictsSelector.Insert(0, new DistrictSelector()
            {
                Key = "empty",
                Value=string.Empty
            });
            IsEnableSelectDistrict = true;
        }

        // The district always falls back to index 0, the placeholder, so a district from the
        // previous province is never kept.
        SelectedDistrict = DistrictsSelector.FirstOrDefault();
    }
    #endregion
    
    #region Command
    [RelayCommand]
    private async Task BackAsync()
    {
        if (IsNavigationInProgress)
        {
            return;
        }

        if (IsLoading)
            return;
            
        // IsLoading is set before navigating and is not cleared in this method.
        IsLoading = true;
        if (IsFromSettingPage)
            BelbeRixHelper.Treasure(this, null, null, BelbeRixScreenId.ProvinceDistrictPageSettingBack);
        else
            BelbeRixHelper.Treasure(this, null, null, BelbeRixScreenId.ProvinceDistrictPageHomeBack);
        // If IsBusy is true, the back tap is logged but no page is popped.
        if(!IsBusy)
            await NavigationService.PopPageAsync();
    }
    
    [RelayCommand]
    private async Task OKAsync()
    {
        if (IsLoading)
            return;

        IsLoading = true;
        // Without a connection, the flag is cleared so the user can tap OK again.
        if(!await ErrorHelper.CheckInternetRequiredAsync())
        {
            IsLoading = false;
            return;
        }
        // If a service check is still running, awaiting it makes IsUnderMaintenance reflect that
        // check before it is read.
        ServiceUpdateHelper.CheckService();
        if (ServiceUpdateHelper.CheckServiceTask is { IsCompleted: false })
        {
            await ServiceUpdateHelper.CheckServiceTask;
        }
        
        if (ServiceUpdateHelper.IsUnderMaintenance)
        {
            // Without navigation, the app switches to ServiceStopPage and leaves IsLoading set.
            // With navigation, a dialog is shown and the button is enabled again.
            if (!IsVisibleNavigation)
            {
                AppHelpers.SetMainPage(new ServiceStopPage());
                ServiceHelper.GetService<ISystemStyleManager>().SetStatusBarColor("#003185");
                return;
            }
            else
            {
                 ErrorHelper.ShowMaintenanceDialog();
            }
            IsLoading = false;
            return;
        }


        if (IsFromSettingPage)
        {
            // string.Format puts the chosen province and district names into the event ids.
            BelbeRixHelper.Treasure(this, null, null, string.Format( BelbeRixScreenId.SelectProvinceSettingEvent,SelectedProvince.Value));
            BelbeRixHelper.Treasure(this, null, null, string.Format( BelbeRixScreenId.SelectDistrictSettingEvent,SelectedDistrict.Value));
        }
        else
        {
            BelbeRixHelper.Treasure(this, null, null,string.Format(BelbeRixScreenId.SelectProvinceEvent,SelectedProvince.Value));
            BelbeRixHelper.Treasure(this, null, null,string.Format(BelbeRixScreenId.SelectDistrictEvent,SelectedDistrict.Value));
        }
        // Only the Keys are sent. Because IsEnableOKButton requires both Values to be non-empty,
        // the placeholder keys cannot reach this call through the button.
        var result = await DataService.ApplyNotificationAreaAsync(new NotificationAreaApplyInput()
        {
            DistrictId = SelectedDistrict.Key,
            ProvinceId = SelectedProvince.Key,
        });
        // On failure a localized error alert is shown and the selection stays editable.
        if (!result.IsSuccess)
        {
            await AlertHelper.ShowErrorAlertAsync("Common_ApiError_Title".Get());
            IsLoading = false;
            return;
        }
        // In the first-run flow the main page is replaced with AppFeaturePage; otherwise the page
        // returns to the one that opened it.
        if (!IsVisibleNavigation)
        {
            AppHelpers.SetMainPage(new AppFeaturePage(false));
            ServiceHelper.GetService<ISystemStyleManager>().SetStatusBarColor("#003185");
        }
        else
        {
            await NavigationService.PopPageAsync();
        }
        IsLoading = false;
    }

    #endregion

    /// <summary>
    /// App resume and sleep events are passed straight to ModalLifecycleHelper.
    /// </summary>
    public void OnResume()
    {
        ModalLifecycleHelper.OnResume();
    }

    public void OnSleep()
    {
        ModalLifecycleHelper.OnSleep();
    }
}
