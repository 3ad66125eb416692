/*
 * Lists the districts of one province, filters them as the user types and reports the chosen
 * district back to the dealer page. InitAsync takes a ProvinceModel, keeps its district list as
 * the unfiltered source and stores its name and id in _provinceDistrictInfo. Search text changes
 * are debounced and then rebuild FilterDistricts from that source. Selecting a district, or all of
 * them, completes _provinceDistrictInfo and sends it in a DistrictFilterMessage through
 * WeakReferenceMessenger. It then pops back to DealerPage.
 */
using System.Collections.ObjectModel;
using System.Text.RegularExpressions;
using System.Timers;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui.ApplicationModel;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Messages;
using CyneTec.Models;
using CyneTec.Services;
using CyneTec.Views.Pages;

namespace CyneTec.ViewModels;

public partial class DistrictViewModel : BaseViewModel
{
    public DistrictViewModel(IDataService dataService) : base(dataService, isCanShowLoading:true, isShowHamburger: true)
    {
        // Created once and reused, so the province fields set in InitAsync are still present when
        // a selection fills in District.
        _provinceDistrictInfo = new SelectedAreaInfo();
    }

    [ObservableProperty] private string _searchText;

    private SelectedAreaInfo _provinceDistrictInfo;

    /// <summary>
    /// Unfiltered source for every search; it stays null until InitAsync receives data.
    /// </summary>
    private IList<DistrictModel> _districts;

    [ObservableProperty] private ObservableCollection<DistrictModel> _filterDistricts;

    private System.Timers.Timer _typingTimer;

    private bool _isSearching;

    [RelayCommand]
    private void Search(object obj)
    {
        FilterDistricts = GetFilterDistricts();
    }
    
    [RelayCommand]
    private async Task SelectDistrictAsync(object obj)
    {
        // IsPushPage is true only while the message is sent and the pop navigation is awaited.
        Constant.IsPushPage = true;
        BelbeRixHelper.Treasure(this, null, null, "Event | Filter-On_Area", null, null);
        // A parameter that is not a DistrictModel becomes null, which is the same result as
        // choosing all districts.
        _provinceDistrictInfo.District = obj as DistrictModel;
        WeakReferenceMessenger.Default.Send(new DistrictFilterMessage(_provinceDistrictInfo));
        await NavigationService.PopToPageInStackAsync(typeof(DealerPage));
        Constant.IsPushPage = false;
    }
    [RelayCommand]
    private async Task SelectAllAsync()
    {
        Constant.IsPushPage = true;
        BelbeRixHelper.Treasure(this, null, null, "Event | Filter-On_Area", null, null);

        // A null District in the message means no district filter within the province.
        _provinceDistrictInfo.District = null;
        WeakReferenceMessenger.Default.Send(new DistrictFilterMessage(_provinceDistrictInfo));
        await NavigationService.PopToPageInStackAsync(typeof(DealerPage));
        Constant.IsPushPage = false;
    }
    public override async Task InitAsync(object initData)
    {
        await base.InitAsync(initData);
        if (initData != null)
        {
            // Any non-null initData that is not a ProvinceModel throws InvalidCastException here,
            // and null leaves FilterDistricts unset.
            _districts = ((ProvinceModel)initData).Districts;
            _provinceDistrictInfo.ProvinceName = ((ProvinceModel)initData).Value;
            _provinceDistrictInfo.ProvinceId = ((ProvinceModel)initData).Id;
            FilterDistricts = GetFilterDistricts();
        }
    }

    /// <summary>
    /// Never returns null: an empty collection is returned when there is no source list or nothing
    /// matches.
    /// </summary>
    private ObservableCollection<DistrictModel> GetFilterDistricts()
    {
        var filterDistricts = new ObservableCollection<DistrictModel>();
        var searchText = SearchText?.Trim().ConvertStringToUnSigned();
        if (!string.IsNullOrEmpty(searchText))
        {
            // Collapses whitespace runs, so an input of "a   b" is matched as "a b".
            searchText = Regex.Replace(searchText, @"\s+", " ");
        }

        if (_districts != null && _districts.Count > 0)
        {
            // An empty search uses Contains(string.Empty), which keeps every district; otherwise
            // the match is an ordinal, case-sensitive substring test on NormalizeDistrictName.
            var filterList = _districts.Where(e => e.NormalizeDistrictName.Contains(string.IsNullOrEmpty(searchText) ? string.Empty : searchText)).ToList();
            if (filterList is not null && filterList.Any())
            {
                filterDistricts = new ObservableCollection<DistrictModel>(filterList);
            }
        }

        return filterDistricts;
    }

    partial void OnSearchTextChanged(string value)
    {
        _isSearching = true;

        // Each keystroke drops the previous timer and starts a new one, so the filter only runs
        // after a 500 ms pause in typing.
        _typingTimer?.Dispose();
        _typingTimer = new System.Timers.Timer(500);
        _typingTimer.Elapsed += (s, arg) =>
        {
            // The timer keeps firing after the first elapse, and this flag limits the refilter to
            // one run per pause.
            if (_isSearching)
            {
                // Elapsed runs off the UI thread, so the bound collection is replaced on the main
                // thread.
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    FilterDistricts = GetFilterDistricts();
                });
                _isSearching = false;
            }
        };

        _typingTimer.Start();
    }
}
