/*
 * Holds the provinces loaded from the data service and exposes a filtered copy for the view to
 * bind to. LoadDataAsync merges the fetched provinces into the private list. The Search command,
 * the debounce timer started when SearchText changes, and the load itself all rebuild
 * FilterProvinces through GetFilterProvinces. That method matches the normalized search text
 * against each province's NormalizeProvinceName. The commands either push the districts page for a
 * chosen province or pop this page.
 */
using System.Collections.ObjectModel;
using System.Text.RegularExpressions;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Services;
using CyneTec.Views.Pages;

namespace CyneTec.ViewModels;

public partial class ProvinceViewModel : BaseViewModel
{
    #region Private

    private ObservableCollection<ProvinceModel> _provinces;

    /// <summary>
    /// Builds a fresh collection on each call, so the bound list is replaced rather than changed in
    /// place. An empty search matches every province, because Contains(string.Empty) is always
    /// true. A search with no matches returns an empty list.
    /// </summary>
    private ObservableCollection<ProvinceModel> GetFilterProvinces()
    {
        var provinces = new ObservableCollection<ProvinceModel>();
        string searchText = SearchText?.Trim().ConvertStringToUnSigned();
        if (!string.IsNullOrEmpty(searchText))
        {
            // Collapses runs of whitespace, so "a   b" becomes "a b" and can match names that use
            // single spaces.
            searchText = Regex.Replace(searchText, @"\s+", " ");
        }

        if (_provinces is {Count: > 0})
        {
            var provinceLists = _provinces.Where(e => e.NormalizeProvinceName.Contains(
                string.IsNullOrEmpty(searchText) ? string.Empty : searchText)).ToList();
            if (provinceLists is {Count: > 0})
                provinces = new ObservableCollection<ProvinceModel>(provinceLists);
        }
        else
        {
            provinces = _provinces;
        }

        return new ObservableCollection<ProvinceModel>(provinces);
    }

    #endregion

    #region Properties

    [ObservableProperty]
    private string _searchText;

    [ObservableProperty]
    private ObservableCollection<ProvinceModel> _filterProvinces;

    private System.Timers.Timer _typingTimer;
    private bool _isSearching = false;

    partial void OnSearchTextChanged(string value)
    {
        // Each change restarts a 500 ms timer, so filtering runs once after typing pauses. The
        // flag stops the auto-resetting timer from filtering again on its later ticks.
        _isSearching = true;
        _typingTimer?.Dispose();
        _typingTimer = new System.Timers.Timer(500); // Wait for 500ms after last input
        _typingTimer.Elapsed += (s, arg) =>
        {
            if (_isSearching)
            {
                FilterProvinces = GetFilterProvinces();
                _isSearching = false;
            }
        };
        _typingTimer.Start();
    }

    #endregion

    public ProvinceViewModel(IDataService dataService) : base(dataService, true, true, false, true)
    {
        _provinces = new ObservableCollection<ProvinceModel>();
    }

    public override async Task ViewIsAppearingAsync()
    {
        if (!Initialized)
        {
            // Runs only before the first initialization, and hides and disables the Shell back
            // button on the current page.
            if(Shell.Current?.CurrentPage is not null)
            {
                Shell.SetBackButtonBehavior(Shell.Current.CurrentPage, new BackButtonBehavior
                {
                    IsEnabled = false,
                    IsVisible = false
                });
            }
        }

        await base.ViewIsAppearingAsync();
    }

    #region Command

    [RelayCommand]
    private void Search(object obj)
    {
        FilterProvinces = GetFilterProvinces();
    }

    [RelayCommand]
    private async Task ShowDistrictAsync(object obj)
    {
        if(Constant.IsPushPage)
            return;
        
        await NavigationService.PushToPageAsync<DistrictsPage>(obj, animate: false);
    }

    [RelayCommand]
    private async Task CloseAsync()
    {
        await NavigationService.PopPageAsync(animate: false);
    }

    #endregion

    public override async Task LoadDataAsync()
    {
        await base.LoadDataAsync();

        var provinces = await DataService.GetProvincesAsync();
        foreach (var province in provinces)
        {
            // Skips provinces already held, so repeated loads add no duplicates.
            if (!_provinces.Contains(province))
            {
                _provinces.Add(province);
            }
        }

        FilterProvinces = GetFilterProvinces();
        ShouldLoadData = false;
    }
}
