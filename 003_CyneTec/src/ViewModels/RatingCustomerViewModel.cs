/*
 * Loads a dealer's sales and service ratings into a popup, summarizing each category as five star
 * rows with counts and percentages, plus a newest-first comment list shown one page at a time.
 * InitAsync must run before LoadDataAsync, because loading and GetDealerRatingItem read DealerData
 * and RatingFilterItems. LoadDataAsync builds one DealerRatingItemModel per category and selects
 * one of them. Every command then changes that selected item's display collections in place:
 * switching tabs, resetting, filtering by star, paging, or voting a comment helpful.
 * _currentStarRate remembers the last star filter, so tapping the same star again does nothing
 * until a reset or reload clears it.
 */
using System.Collections;
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Mopups.Pages;
using Mopups.Services;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Messages;
using CyneTec.Models;
using CyneTec.Models.Mutations;
using CyneTec.Services;
using CyneTec.Views.Controls;

namespace CyneTec.ViewModels;

public partial class RatingCustomerViewModel : BaseViewModel, IPopupViewModel
{
    /// <summary>
    /// Set only from InitAsync's initData. It supplies the dealer id, the category to open first,
    /// and the history ids whose rows are marked selected.
    /// </summary>
    DealerData _dealerData;
    public DealerData DealerData
    {
        get => _dealerData;
        set
        {
            // Reassigning the same instance raises no PropertyChanged.
            if (Equals(_dealerData, value)) return;
            _dealerData = value;
            OnPropertyChanged(nameof(DealerData));
        }
    }

    /// <summary>
    /// Replaced with a new collection on each LoadDataAsync, holding one entry per loaded category.
    /// </summary>
    [ObservableProperty]
    private ObservableCollection<DealerRatingItemModel> _dealerRatingItems;

    /// <summary>
    /// The category whose summary and comments are shown. Both derived flags are re-raised whenever
    /// it changes. Most commands return early while it is null.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsLoadDataDone))]
    [NotifyPropertyChangedFor(nameof(IsSelectedSalesRating))]
    private DealerRatingItemModel _selectedDealerRatingItem;

    /// <summary>
    /// The highlighted tab. ShowDealerRatingItemAsync compares against it so that tapping the
    /// current tab is ignored.
    /// </summary>
    [ObservableProperty]
    private DealerRatingCategory _currentDisplayRating;

    /// <summary>
    /// Reads the locale setting again on each get. Nothing raises a change notification for it.
    /// </summary>
    public bool IsVietnam
    {
        get
        {
            string locale = UserSetting.Get(StorageKey.Locale);
            return locale == "VN";
        }
    }

    /// <summary>
    /// Sort choices for the comment list, built in InitAsync. The first entry (Newest) is the
    /// default and reset selection.
    /// </summary>
    ObservableCollection<PickerItem> _ratingFilterItems;

    public ObservableCollection<PickerItem> RatingFilterItems
    {
        get => _ratingFilterItems;
        set
        {
            if (Equals(_ratingFilterItems, value)) return;
            _ratingFilterItems = value;
            OnPropertyChanged(nameof(RatingFilterItems));
        }
    }

    /// <summary>
    /// GetDealerRatingItem always creates five star rows, so this is true as soon as an item built
    /// there is selected.
    /// </summary>
    public bool IsLoadDataDone => SelectedDealerRatingItem?.RateList is not null && SelectedDealerRatingItem.RateList.Any();

    public bool IsSelectedSalesRating => SelectedDealerRatingItem?.DealerRatingCategory == DealerRatingCategory.SalesRating;

    /// <summary>
    /// Last star value passed to FilterRatingCommentAsync. It is 0 when no star filter is active,
    /// and there is one value for the whole view model, not one per category.
    /// </summary>
    private int _currentStarRate;

    /// <summary>
    /// Raised while the comment list is rebuilt. It is cleared only after a fixed delay.
    /// </summary>
    [ObservableProperty]
    private bool _isCommentLoading;

    /// <summary>
    /// This class only ever sets it to true, at the end of LoadDataAsync after both fetches.
    /// </summary>
    bool _isLoadDataSuccessful;
    public bool IsLoadDataSuccessful
    {
        get => _isLoadDataSuccessful;
        set
        {
            if (_isLoadDataSuccessful == value) return;
            _isLoadDataSuccessful = value;
            OnPropertyChanged(nameof(IsLoadDataSuccessful));
        }
    }

    /// <summary>
    /// Set by the Picker command. While false, ShowDealerRatingItemAsync ignores tab taps.
    /// </summary>
    [ObservableProperty]
    private bool _isEnabledTab = true;

    public RatingCustomerViewModel(IDataService dataService) : base(dataService, true, true, false, true)
    {
    }

    [RelayCommand]
    async Task CloseAsync()
    {
        // Closes the topmost popup.
        await PopupNavigationService.PopAsync(true);
    }

    [RelayCommand]
    async Task ShowDealerRatingItemAsync(object obj)
    {
        // Direct cast: a parameter that is not a DealerRatingCategory throws InvalidCastException.
        DealerRatingCategory currentDealerRatingCategory = (DealerRatingCategory)obj;

        // Skips the tap during navigation, while the picker has disabled the tabs, or when the tab
        // is already shown. This avoids a needless reset.
        if (IsNavigationInProgress
            || !IsEnabledTab
            || CurrentDisplayRating == currentDealerRatingCategory)
        {
            return;
        }

        // The tab highlight changes even when no item exists for that category, for example sales
        // outside the "ID" locale.
        CurrentDisplayRating = currentDealerRatingCategory;

        // The selected item changes only when a matching category was loaded.
        if (DealerRatingItems is not null && DealerRatingItems.Any(x => x.DealerRatingCategory == currentDealerRatingCategory))
        {
            SelectedDealerRatingItem = DealerRatingItems.FirstOrDefault(x => x.DealerRatingCategory == currentDealerRatingCategory);
        }

        // Switching tabs always returns the newly selected item to its unfiltered first page.
        await ResetFilterProcessAsync();
    }

    [RelayCommand]
    async Task ResetFilterAsync()
    {
        // Resetting needs a selected item, because ResetFilterProcessAsync dereferences it
        // unguarded.
        if (SelectedDealerRatingItem is null || IsNavigationInProgress)
        {
            return;
        }

        await ResetFilterProcessAsync();
    }

    /// <summary>
    /// Returns the selected item to its unfiltered state: all five summary rows, the first 10
    /// comments newest first, no star filter, and the first sort option. Requires
    /// SelectedDealerRatingItem and RatingFilterItems to be non-null.
    /// </summary>
    async Task ResetFilterProcessAsync()
    {
        // Both flags are raised before the collections are swapped and are cleared in the delayed
        // continuation at the end.
        IsBusy = true;
        IsCommentLoading = true;

        // A new collection copied from RateList restores all five rows after a star filter
        // narrowed the display to one.
        SelectedDealerRatingItem.RateListDisplay = new ObservableCollection<RateData>(SelectedDealerRatingItem.RateList);
        // The page size becomes 10 here, while GetDealerRatingItem starts it at 12.
        // LoadMoreDealerRating then grows it by 10.
        SelectedDealerRatingItem.CurrentIndexComment = 10;
        SelectedDealerRatingItem.IsFilter = false;
        SelectedDealerRatingItem.CurrentStarFilter = 0;

        // The selected and current sort options are both set to the same first picker entry.
        SelectedDealerRatingItem.SelectedRatingFilterItem = SelectedDealerRatingItem.CurrentRatingFilterItem = RatingFilterItems.FirstOrDefault();

        // A deferred query: sorted by DateDisplay descending, taking CurrentIndexComment rows. It
        // runs when the ObservableCollection below copies it.
        IEnumerable<IRatingDetailModel> dataPaging = SelectedDealerRatingItem.RatingDetails.OrderByDescending(x => x.DateDisplay).Take(SelectedDealerRatingItem.CurrentIndexComment);
        // On iOS only, awaiting a 1 ms delay means the assignment below runs in a later
        // continuation.
        if (DeviceInfo.Platform == DevicePlatform.iOS)
        {
            await Task.Delay(1);
        }
        SelectedDealerRatingItem.RatingDetailsDisplay = new ObservableCollection<IRatingDetailModel>(dataPaging);

        // On iOS, scrolls the popup's "CollectionComment" view back to the top. The index is -1
        // when the list is empty.
        if (DeviceInfo.Platform == DevicePlatform.iOS)
        {
            var popup = MopupService.Instance.PopupStack.LastOrDefault();
            if (popup is not null)
            {
                var popupCollection = popup.FindByName("CollectionComment") as CollectionView;
                if (popupCollection is not null)
                {
                    int index = SelectedDealerRatingItem.RatingDetailsDisplay.Any() ? 0 : -1;
                    popupCollection.ScrollTo(
                        index: index, position: ScrollToPosition.Start, animate: false
                    );
                }
            }
        }

        // The flags clear 500 ms later inside a ContinueWith continuation. Resetting
        // _currentStarRate to 0 lets any star, including the previous one, be filtered again.
        await Task.Delay(500).ContinueWith(_ =>
        {
            IsCommentLoading = false;
            IsBusy = false;
            _currentStarRate = 0;
        }).ConfigureAwait(false);
    }

    /// <summary>
    /// Appends the next page of comments. It pages within the star filter when one is active, and
    /// otherwise through the picker's ordering.
    /// </summary>
    [RelayCommand]
    private void LoadMoreDealerRating()
    {
        if (SelectedDealerRatingItem is null)
        {
            return;
        }

        // Star-filter mode pages through RatingDetailsFilter, which FilterRatingCommentAsync sets.
        if (SelectedDealerRatingItem.IsFilter && SelectedDealerRatingItem.CurrentStarFilter != 0)
        {
            // Stops when every match already fits and is shown. For example, with 7 matches, a
            // page size of 10 and 7 displayed, nothing changes.
            if (SelectedDealerRatingItem.RatingDetailsFilter.Count() <= SelectedDealerRatingItem.CurrentIndexComment
                && SelectedDealerRatingItem.RatingDetailsDisplay.Count >= SelectedDealerRatingItem.RatingDetailsFilter.Count())
            {
                return;
            }

            // For example, with 25 matches and a page size of 10 it becomes 20. Take(20) returns
            // the 20 newest matches, of which 10 are new.
            SelectedDealerRatingItem.CurrentIndexComment += 10;

            var dataPaging = SelectedDealerRatingItem.RatingDetails.Where(x => x.Rating == SelectedDealerRatingItem.CurrentStarFilter).OrderByDescending(x => x.DateDisplay)
                .Take(SelectedDealerRatingItem.CurrentIndexComment);

            // Not awaited, because it is async void. Its Contains check skips rows already
            // displayed, so re-taking the prefix from the start appends only the new ones.
            AddDealerRatingAsync(dataPaging);

            return;
        }
        else
        {
            // When everything is shown, the page size is clamped to the displayed count, or to 10
            // if none are shown. For example, 23 details, a page size of 30 and 23 displayed sets
            // it to 23.
            if (SelectedDealerRatingItem.RatingDetails.Count() <= SelectedDealerRatingItem.CurrentIndexComment
                && SelectedDealerRatingItem.RatingDetailsDisplay.Count >= SelectedDealerRatingItem.RatingDetails.Count())
            {
                SelectedDealerRatingItem.CurrentIndexComment = SelectedDealerRatingItem.RatingDetailsDisplay.Count > 0
                    ? SelectedDealerRatingItem.RatingDetailsDisplay.Count()
                    : 10;

                return;
            }

            // Paging without a star filter also needs a selected sort option. The rows come from
            // the item's FilterDealerRatingData after the page size grows.
            if (SelectedDealerRatingItem.SelectedRatingFilterItem is not null)
            {
                SelectedDealerRatingItem.CurrentIndexComment += 10;
                var dataPaging = SelectedDealerRatingItem.FilterDealerRatingData();
                AddDealerRatingAsync(dataPaging);
            }
        }
    }

    /// <summary>
    /// Votes a sales comment helpful, then replaces only the tapped row so the rest of the list and
    /// the scroll position stay.
    /// </summary>
    [RelayCommand]
    async Task ApplyHelpfulSalesRatingAsync(object obj)
    {
        if (SelectedDealerRatingItem is null || IsNavigationInProgress
            || SelectedDealerRatingItem.DealerRatingCategory != DealerRatingCategory.SalesRating)
        {
            return;
        }
        // Each early return below decrements the busy count again, so increments and decrements
        // stay paired.
        BusyManager.IncreaseRequest();
        if (!await ErrorHelper.CheckInternetRequiredAsync())
        {
            BusyManager.DecreaseRequest();
            return;
        }

        if (ServiceUpdateHelper.IsUnderMaintenance)
        {
            ErrorHelper.ShowMaintenanceDialog();
            BusyManager.DecreaseRequest();
            return;
        }
        // The parameter must be a SalesRatingDetailModel, or the cast throws.
        SalesRatingDetailModel currentItem = (SalesRatingDetailModel)obj;

        // Found before the refetch, this position is where the refreshed row is written back. A
        // row that is not displayed ends the command.
        int currentIndex = SelectedDealerRatingItem.RatingDetailsDisplay.IndexOf(currentItem);

        if (currentIndex < 0)
        {
            BusyManager.DecreaseRequest();
            return;
        }

        // Sends the row's IsAgree value. Then all of the dealer's sales details are fetched again,
        // which replaces RatingDetails with new objects.
        SalesHelpfulApplyModel result = await DataService.ApplyHelpfulSalesRatingAsync(currentItem.SalesHistoryId, currentItem.IsAgree);

        SelectedDealerRatingItem.RatingDetails = await DataService.GetSalesRatingDetailAsync(DealerData.SelectedDealer.Id);

        // Runs on success with data; otherwise the else branch reloads everything.
        if (result.IsSuccess && SelectedDealerRatingItem.RatingDetails.Count() > 0)
        {
            // The fetched objects get IsSelected set again for the history id held in DealerData.
            if (!string.IsNullOrEmpty(DealerData.SalesHistoryId))
            {
                SelectedDealerRatingItem.RatingDetails.Where(w => w.HistoryIdDisplay == DealerData.SalesHistoryId).ToList()
                 .ForEach(s => s.IsSelected = true);
            }

            if (SelectedDealerRatingItem.IsFilter)
            {
                var dataPaging = SelectedDealerRatingItem.RatingDetails.Where(x => x.Rating == SelectedDealerRatingItem.CurrentStarFilter)
                        .OrderByDescending(x => x.DateDisplay).Take(SelectedDealerRatingItem.CurrentIndexComment);

                // Rebuilds the same filtered page as LoadMoreDealerRating and takes the row with
                // the tapped row's history id.
                SelectedDealerRatingItem.RatingDetailsDisplay[currentIndex] = dataPaging.FirstOrDefault(x => x.HistoryIdDisplay == currentItem.HistoryIdDisplay);
            }
            else if (SelectedDealerRatingItem.SelectedRatingFilterItem is not null)
            {
                var dataPaging = SelectedDealerRatingItem?.FilterDealerRatingData();
                SelectedDealerRatingItem.RatingDetailsDisplay[currentIndex] = dataPaging.FirstOrDefault(x => x.HistoryIdDisplay == currentItem.HistoryIdDisplay);
            }

            // On Android, centers the list on the updated row, located by SalesHistoryId.
            if (DeviceInfo.Current.Platform == DevicePlatform.Android)
            {
                var popup = MopupService.Instance.PopupStack.LastOrDefault();
                if (popup is not null)
                {
                    var popupCollection = popup.FindByName("CollectionComment") as CollectionView;
                    var item = SelectedDealerRatingItem.RatingDetailsDisplay.Cast<SalesRatingDetailModel>().FirstOrDefault(x => x.SalesHistoryId == currentItem.SalesHistoryId);
                    int index = SelectedDealerRatingItem.RatingDetailsDisplay.Cast<SalesRatingDetailModel>().ToList().IndexOf(item);
                    if (popupCollection is not null)
                    {
                        popupCollection.ScrollTo(
                            index: index, position: ScrollToPosition.Center, animate: false
                        );
                    }
                }
            }
        }
        else
        {
            //re-load data
            IsCommentLoading = true;
            // Targets the sales tab, so LoadDataAsync reselects it. The full reload also rebuilds
            // DealerRatingItems, dropping filter and paging state.
            DealerData.SelectedDealerRatingCategory = DealerRatingCategory.SalesRating;
            await LoadDataAsync();

            await Task.Delay(500).ContinueWith(_ =>
            {
                IsCommentLoading = false;
                _currentStarRate = 0;
            }).ConfigureAwait(false);
        }
        // A single decrement covers both branches. LoadDataAsync keeps its own separate increment
        // and decrement.
        BusyManager.DecreaseRequest();
    }

    /// <summary>
    /// Service counterpart of ApplyHelpfulSalesRatingAsync. It uses ServiceHistoryId,
    /// ApplyHelpfulRatingAsync and GetDealerRatingDetailAsync, with the same flow.
    /// </summary>
    [RelayCommand]
    async Task ApplyHelpfulServiceRatingAsync(object obj)
    {
        if (SelectedDealerRatingItem is null || IsNavigationInProgress
            || SelectedDealerRatingItem.DealerRatingCategory != DealerRatingCategory.ServiceRating)
        {
            return;
        }
        BusyManager.IncreaseRequest();
        if (!await ErrorHelper.CheckInternetRequiredAsync())
        {
            BusyManager.DecreaseRequest();
            return;
        }

        if (ServiceUpdateHelper.IsUnderMaintenance)
        {
            ErrorHelper.ShowMaintenanceDialog();
            BusyManager.DecreaseRequest();
            return;
        }

        // The parameter must be a DealerRatingDetailModel, or the cast throws.
        DealerRatingDetailModel currentItem = (DealerRatingDetailModel)obj;

        int currentIndex = SelectedDealerRatingItem.RatingDetailsDisplay.IndexOf(currentItem);

        if (currentIndex < 0)
        {
            BusyManager.DecreaseRequest();
            return;
        }

        // Sends the vote, then refetches every service detail for the dealer.
        HelpfulModel result = await DataService.ApplyHelpfulRatingAsync(currentItem.ServiceHistoryId, currentItem.IsAgree);

        SelectedDealerRatingItem.RatingDetails = await DataService.GetDealerRatingDetailAsync(DealerData.SelectedDealer.Id);

        if (result.IsSuccess && SelectedDealerRatingItem.RatingDetails.Count() > 0)
        {
            if (!string.IsNullOrEmpty(DealerData.ServiceHistoryId))
            {
                SelectedDealerRatingItem.RatingDetails.Where(w => w.HistoryIdDisplay == DealerData.ServiceHistoryId).ToList()
                   .ForEach(s => s.IsSelected = true);
            }

            if (SelectedDealerRatingItem.IsFilter)
            {
                var dataPaging = SelectedDealerRatingItem.RatingDetails.Where(x => x.Rating == SelectedDealerRatingItem.CurrentStarFilter)
                        .OrderByDescending(x => x.DateDisplay).Take(SelectedDealerRatingItem.CurrentIndexComment).ToList();

                SelectedDealerRatingItem.RatingDetailsDisplay[currentIndex] = dataPaging.FirstOrDefault(x => x.HistoryIdDisplay == currentItem.HistoryIdDisplay);
            }
            else if (SelectedDealerRatingItem.SelectedRatingFilterItem is not null)
            {
                var dataPaging = SelectedDealerRatingItem?.FilterDealerRatingData();
                SelectedDealerRatingItem.RatingDetailsDisplay[currentIndex] = dataPaging.FirstOrDefault(x => x.HistoryIdDisplay == currentItem.HistoryIdDisplay);
            }

            if (DeviceInfo.Current.Platform == DevicePlatform.Android)
            {
                var popup = MopupService.Instance.PopupStack.LastOrDefault();
                if (popup is not null)
                {
                    var popupCollection = popup.FindByName("CollectionComment") as CollectionView;
                    // The Android scroll target is found by comparing HistoryIdDisplay with the
                    // tapped row's ServiceHistoryId.
                    var item = SelectedDealerRatingItem.RatingDetailsDisplay.FirstOrDefault(x => x.HistoryIdDisplay == currentItem.ServiceHistoryId);
                    int index = SelectedDealerRatingItem.RatingDetailsDisplay.ToList().IndexOf(item);
                    if (popupCollection is not null)
                    {
                        popupCollection.ScrollTo(
                            index: index, position: ScrollToPosition.Center, animate: false
                        );
                    }
                }
            }
        }
        else
        {
            //re-load data
            IsCommentLoading = true;
            // Reopens on the service tab after the reload.
            DealerData.SelectedDealerRatingCategory = DealerRatingCategory.ServiceRating;
            await LoadDataAsync();

            await Task.Delay(500).ContinueWith(_ =>
            {
                IsCommentLoading = false;
                _currentStarRate = 0;
            }).ConfigureAwait(false);
        }
        BusyManager.DecreaseRequest();
    }

    /// <summary>
    /// Must run before LoadDataAsync. The `as` cast leaves DealerData null for any other type, and
    /// the three sort options get localized labels.
    /// </summary>
    public override async Task InitAsync(object initData)
    {
        await base.InitAsync(initData);

        DealerData = initData as DealerData;
        RatingFilterItems = new ObservableCollection<PickerItem> {
            new PickerItem { Key = RatingCustomerFilter.Newest.ToString(), Value = "RatingCustomerPopup_Newest_Picker".Get() },
            new PickerItem { Key = RatingCustomerFilter.Highest.ToString(), Value = "RatingCustomerPopup_Highest_Picker".Get() },
            new PickerItem { Key = RatingCustomerFilter.Lowest.ToString(), Value = "RatingCustomerPopup_Lowest_Picker".Get() }
        };
    }

    /// <summary>
    /// When offline, closes the popup instead of loading.
    /// </summary>
    public override async Task LoadDataAsync()
    {
        await base.LoadDataAsync();
        if (!await ErrorHelper.CheckInternetRequiredAsync())
        {
            await PopupNavigationService.PopAsync(true);
            return;
        }
        // The busy count is raised only after the internet check, so the offline path leaves it
        // untouched.
        BusyManager.IncreaseRequest();
        DealerRatingItems = new ObservableCollection<DealerRatingItemModel>();

        // A sales tab is loaded only in the "ID" locale. When present, it comes before the service
        // tab.
        if (UserSetting.Get(StorageKey.Locale) == "ID")
        {
            ObservableCollection<SalesRatingDetailModel> salesRatingDetails = await DataService.GetSalesRatingDetailAsync(DealerData.SelectedDealer.Id);
            DealerRatingItemModel salesRatingItem = GetDealerRatingItem(DealerRatingCategory.SalesRating, salesRatingDetails);
            DealerRatingItems.Add(salesRatingItem);
        }

        ObservableCollection<DealerRatingDetailModel> serviceRatingDetails = await DataService.GetDealerRatingDetailAsync(DealerData.SelectedDealer.Id);
        DealerRatingItemModel serviceRatingItem = GetDealerRatingItem(DealerRatingCategory.ServiceRating, serviceRatingDetails);
        DealerRatingItems.Add(serviceRatingItem);

        // If the requested category was not loaded, for example sales in another locale, no item
        // matches and the selection is null.
        SelectedDealerRatingItem = DealerRatingItems.FirstOrDefault(x => x.DealerRatingCategory == DealerData.SelectedDealerRatingCategory);

        // Falls back to the service tab whenever the selection is not sales, including a null
        // selection.
        CurrentDisplayRating = IsSelectedSalesRating ? DealerRatingCategory.SalesRating : DealerRatingCategory.ServiceRating;

        IsLoadDataSuccessful = true;
        BusyManager.DecreaseRequest();
    }

    /// <summary>
    /// Builds one category item: all details sorted newest first, the first 12 displayed, and five
    /// star rows with counts and fractions.
    /// </summary>
    private DealerRatingItemModel GetDealerRatingItem(DealerRatingCategory dealerRatingCategory, IEnumerable<IRatingDetailModel> ratingDetails)
    {
        IEnumerable<IRatingDetailModel> ratingDetailSort = null;
        ObservableCollection<IRatingDetailModel> ratingDetailDisplaySort = null;

        IEnumerable<RateData> rateList = null;
        ObservableCollection<RateData> rateListDisplay = null;

        string selectedHisotryId = string.Empty;

        IRelayCommand<object> applyHelpfulCommand = null;

        int loadItemNumber = 12;

        // Picks the history id to highlight and the helpful command per category. Any other
        // category keeps an empty id and a null command.
        if (dealerRatingCategory == DealerRatingCategory.SalesRating)
        {
            selectedHisotryId = DealerData.SalesHistoryId;
            applyHelpfulCommand = ApplyHelpfulSalesRatingCommand;
        }
        else if (dealerRatingCategory == DealerRatingCategory.ServiceRating)
        {
            selectedHisotryId = DealerData.ServiceHistoryId;
            applyHelpfulCommand = ApplyHelpfulServiceRatingCommand;
        }

        //sort order by date
        ratingDetailSort = ratingDetails.OrderByDescending(x => x.DateDisplay);

        // ToList runs the sorted query and sets IsSelected on the underlying detail objects.
        // RatingDetails keeps this deferred query over the same source.
        if (!string.IsNullOrEmpty(selectedHisotryId))
        {
            ratingDetailSort.Where(w => w.HistoryIdDisplay == selectedHisotryId).ToList().ForEach(s => s.IsSelected = true);
        }

        // The first page holds 12 rows, matching CurrentIndexComment below.
        ratingDetailDisplaySort = new ObservableCollection<IRatingDetailModel>(ratingDetails.OrderByDescending(x => x.DateDisplay).Take(loadItemNumber));

        // Each fraction is count divided by total. For example, 8 five-star ratings out of 20 give
        // 0.4. With no details, 0f/0 yields NaN rather than an exception.
        int totalStar = ratingDetails.Count();
        // A rating outside 1–5 counts in the total but in no row, so the fractions then sum to
        // less than 1.
        int fiveStar = ratingDetailSort.Where(x => x.Rating == 5).Count();
        int fourStar = ratingDetailSort.Where(x => x.Rating == 4).Count();
        int threeStar = ratingDetailSort.Where(x => x.Rating == 3).Count();
        int twoStar = ratingDetailSort.Where(x => x.Rating == 2).Count();
        int oneStar = ratingDetailSort.Where(x => x.Rating == 1).Count();

        float fivePercent = (float)fiveStar / totalStar;
        float fourPercent = (float)fourStar / totalStar;
        float threePercent = (float)threeStar / totalStar;
        float twoPercent = (float)twoStar / totalStar;
        float onePercent = (float)oneStar / totalStar;

        // Rows run from 5 down to 1. Each carries FilterRatingCommentCommand, which filters by
        // that row's Index.
        var rateItems = new ObservableCollection<RateData> {
            new RateData { Name = "Five_Star_Label".Get(), Percent = fivePercent, Index = 5, PeopleRate = fiveStar, FilterRatingComment = FilterRatingCommentCommand },
            new RateData { Name = "Four_Star_Label".Get(), Percent = fourPercent, Index = 4, PeopleRate = fourStar, FilterRatingComment = FilterRatingCommentCommand },
            new RateData { Name = "Three_Star_Label".Get(), Percent = threePercent, Index = 3, PeopleRate = threeStar, FilterRatingComment = FilterRatingCommentCommand },
            new RateData { Name = "Two_Star_Label".Get(), Percent = twoPercent, Index = 2, PeopleRate = twoStar, FilterRatingComment = FilterRatingCommentCommand },
            new RateData { Name = "One_Star_Label".Get(), Percent = onePercent, Index = 1, PeopleRate = oneStar, FilterRatingComment = FilterRatingCommentCommand },
        };

        // Both properties start as the same instance. Filtering and resetting assign new
        // collections to RateListDisplay, leaving RateList intact.
        rateListDisplay = rateItems;
        rateList = rateItems;

        // The starting state matches ResetFilterProcessAsync except that the page size is 12.
        return new DealerRatingItemModel
        {
            DealerRatingCategory = dealerRatingCategory,
            SelectedDealer = DealerData.SelectedDealer,
            SelectedRatingFilterItem = RatingFilterItems.FirstOrDefault(),
            CurrentRatingFilterItem = RatingFilterItems.FirstOrDefault(),
            IsFilter = false,
            CurrentIndexComment = loadItemNumber,
            CurrentStarFilter = 0,
            RateList = rateList,
            RateListDisplay = rateListDisplay,
            RatingDetails = ratingDetailSort,
            RatingDetailsDisplay = ratingDetailDisplaySort,
            ApplyHelpfulCommand = applyHelpfulCommand
        };
    }

    /// <summary>
    /// Narrows the summary to one star row and the comments to that rating, keeping the current
    /// page size.
    /// </summary>
    [RelayCommand]
    async Task FilterRatingCommentAsync(int starRate)
    {
        // Repeating the last star is ignored until _currentStarRate returns to 0.
        if (SelectedDealerRatingItem is null || IsNavigationInProgress || _currentStarRate == starRate)
        {
            return;
        }

        IsCommentLoading = true;
        IsBusy = true;

        _currentStarRate = starRate;

        // starRate is expected to be one of the Index values 1–5 that GetDealerRatingItem creates.
        RateData rateData = SelectedDealerRatingItem.RateList.FirstOrDefault(x => x.Index == starRate);

        // The display shows a copy of the chosen row, so RateList keeps all five rows for a later
        // reset.
        ObservableCollection<RateData> rateListDisplay = new()
        {
            new RateData { Name = rateData.Name, Percent = rateData.Percent, Index = rateData.Index, PeopleRate = rateData.PeopleRate , FilterRatingComment = FilterRatingCommentCommand},
        };

        SelectedDealerRatingItem.RateListDisplay = rateListDisplay;

        // Filter ratingComment
        SelectedDealerRatingItem.RatingDetailsFilter = SelectedDealerRatingItem.RatingDetails
            .Where(x => x.Rating == starRate);

        // Reuses the current page size. A list already paged to 30 shows up to 30 matches.
        var dataPaging = SelectedDealerRatingItem.RatingDetails.Where(x => x.Rating == starRate).OrderByDescending(x => x.DateDisplay).Take(SelectedDealerRatingItem.CurrentIndexComment);

        SelectedDealerRatingItem.RatingDetailsDisplay = new ObservableCollection<IRatingDetailModel>(dataPaging);

        // LoadMoreDealerRating and the helpful commands read these two to page within the filter.
        SelectedDealerRatingItem.IsFilter = true;
        SelectedDealerRatingItem.CurrentStarFilter = starRate;

        if (DeviceInfo.Platform == DevicePlatform.iOS)
        {
            await Task.Delay(1);
        }
        // The flags clear after 1000 ms. _currentStarRate keeps starRate so the same row stays
        // inert.
        await Task.Delay(1000).ContinueWith(_ =>
        {
            IsBusy = false;
            IsCommentLoading = false;
        }).ConfigureAwait(false);
    }

    /// <summary>
    /// Appends, in order, each given row not already displayed. Being async void, callers cannot
    /// await it.
    /// </summary>
    private async void AddDealerRatingAsync(IEnumerable<IRatingDetailModel> ratingDetails)
    {
        if (SelectedDealerRatingItem is null)
        {
            return;
        }

        for (int i = 0; i < ratingDetails.Count(); i++)
        {
            // The Contains check is what lets callers pass a prefix that overlaps rows already
            // shown.
            if (!SelectedDealerRatingItem.RatingDetailsDisplay.Contains(ratingDetails.ElementAt(i)))
            {
                SelectedDealerRatingItem.RatingDetailsDisplay.Add(ratingDetails.ElementAt(i));
            }
        }

        // On iOS, awaits a 1 ms delay after appending.
        if (DeviceInfo.Platform == DevicePlatform.iOS)
        {
            await Task.Delay(1);
        }
    }

    /// <summary>
    /// After the base cleanup, sends a LoadCommentRatingCustomerMessage with an empty string to any
    /// recipients registered on the default WeakReferenceMessenger.
    /// </summary>
    public override async Task ViewIsRemovedAsync()
    {
        await base.ViewIsRemovedAsync();
        WeakReferenceMessenger.Default.Send(new LoadCommentRatingCustomerMessage(string.Empty));
    }

    /// <summary>
    /// The parameter must be a boxed bool. True disables tab switching and false enables it again.
    /// </summary>
    [RelayCommand]
    private void Picker(object paramater)
    {
        IsEnabledTab = !(bool)paramater;
    }
}
