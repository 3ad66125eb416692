/*
 * Shows the signed-in user's point history, newest first, and lets a picker narrow it by journal
 * subtype. LoadDataAsync fetches the user, builds the list and the picker entries, and then
 * selects the first entry. Selecting that entry runs OnSelectedPointHistoryChanged, which rebuilds
 * ListPointHistory from UserInfo.PointHistory. Because the filter reads UserInfo, it only works
 * after LoadDataAsync has set it. How-to-earn navigation sends the HowToEarn type so the
 * description page can scroll to that section.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Helpers;
using static CyneTec.Helpers.Constant;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Services;
using CyneTec.Views.Pages;

namespace CyneTec.ViewModels;

public partial class PointHistoryViewModel : BaseViewModel
{
    /// <summary>
    /// Read once in the constructor, so a later language change has no effect on this instance.
    /// </summary>
    private readonly bool _isEnglishLanguage;
    private const string All = "All";

    [ObservableProperty]
    private UserInfoModel _userInfo;

    [ObservableProperty]
    private ObservableCollection<PointHistory> _listPointHistory;

    [ObservableProperty]
    private ObservableCollection<PickerItem> _listPointHistorySelector;

    [ObservableProperty]
    private PickerItem _selectedPointHistory;

    [ObservableProperty]
    private bool _isHistoryPoint;

    /// <summary>
    /// The current year's last day as a string: 31/12 followed by the current year.
    /// </summary>
    public string RecentDate => $"31/12/{DateTime.Now.Year}";

    public PointHistoryViewModel(IDataService dataService) : base(dataService, true, true, pageTrackAsync: true)
    {
        _isEnglishLanguage = UserSetting.Get(StorageKey.Language) == "en";
    }

    public override async Task LoadDataAsync()
    {
        await base.LoadDataAsync();
        UserInfo = await DataService.GetUserInfoAsync(0, true);

        if (UserInfo != null)
        {
            var listHistory = GetAllPointHistory();
            ListPointHistory = new ObservableCollection<PointHistory>(listHistory);
            // Set from the unfiltered list, so the picker is built only when the user has at least
            // one entry.
            IsHistoryPoint = ListPointHistory.Count > 0;

            if (IsHistoryPoint)
            {
                // Entries are indexed by position, so FilterListLocal must have at least as many
                // items as FilterList. Key and Value are the same label, and the default filter
                // case matches it against the subtype name.
                var listSelection = UserInfo.FilterList.Select((key, index) => new PickerItem
                {
                    Key = _isEnglishLanguage ? UserInfo.FilterList[index] : UserInfo.FilterListLocal[index],
                    Value = _isEnglishLanguage ? UserInfo.FilterList[index] : UserInfo.FilterListLocal[index],
                }).ToList();

                ListPointHistorySelector = new ObservableCollection<PickerItem>(listSelection);
                // The All entry goes at index 0 so that the selection below picks it.
                ListPointHistorySelector.Insert(0, new PickerItem
                {
                    Key = All,
                    Value = I18nHelper.Get("DistrictPage_SearchingFilter_All"),
                });
                // Setting this runs OnSelectedPointHistoryChanged, which fills the list again with
                // every entry.
                SelectedPointHistory = ListPointHistorySelector.FirstOrDefault();
            }
        }
    }

    [RelayCommand]
    private async Task OpenHowToEarnAsync()
    {
        await NavigationService.PushToPageAsync<PointProgramDescriptionPage>(PointProgramDescriptionType.HowToEarn);
    }

    private List<PointHistory> GetAllPointHistory()
    {
        // Newest first; each filter case sorts the same way.
        return UserInfo.PointHistory.OrderByDescending(point => point.ActivityDate).ToList();
    }

    partial void OnSelectedPointHistoryChanged(PickerItem value)
    {
        if (value is null)
        {
            return;
        }

        List<PointHistory> listSelectionPointHistory;
        switch (value.Key)
        {
            case All:
                listSelectionPointHistory = GetAllPointHistory();
                break;
            // A key equal to the localized "Others" text keeps entries that have neither an
            // English nor a local subtype name.
            case var others when others == I18nHelper.Get("MessagePage_RatingMaintenance_Others"):
                listSelectionPointHistory = UserInfo.PointHistory
                    .Where(point => string.IsNullOrEmpty(point.JournalSubTypeName) && string.IsNullOrEmpty(point.JournalSubTypeNameLocal))
                    .OrderByDescending(point => point.ActivityDate)
                    .ToList();
                break;
            default:
                // && binds tighter than ||, so in English the English subtype name must match the
                // key; otherwise the local name must match.
                listSelectionPointHistory = UserInfo.PointHistory
                    .Where(point => point.JournalSubTypeName == value.Key && _isEnglishLanguage || point.JournalSubTypeNameLocal == value.Key && !_isEnglishLanguage)
                    .OrderByDescending(point => point.ActivityDate)
                    .ToList();
                break;
        }

        // A new collection is assigned rather than the old one edited, so the list is replaced
        // through the property.
        ListPointHistory = new ObservableCollection<PointHistory>(listSelectionPointHistory);
    }
}
