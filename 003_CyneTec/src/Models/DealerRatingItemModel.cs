/*
 * Rating data for one dealer, viewed as either sales or service ratings, plus the list of
 * individual ratings shown beneath it. DealerRatingCategory picks which of the dealer's sales or
 * service values RatingAvg, RatingAvgDisplay, TotalCustomRates and IsDisplayRatingNum read, and
 * the setters of the category, dealer and details re-raise those computed properties. Picking an
 * item in the filter picker sorts RatingDetails, takes the first CurrentIndexComment entries and
 * replaces RatingDetailsDisplay with a new collection. Setting RatingDetails alone does not
 * rebuild the displayed list.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Helpers.Extensions;
using CyneTec.ViewModels;

namespace CyneTec.Models;

public partial class DealerRatingItemModel : BaseModel
{
    private DealerRatingCategory dealerRatingCategory;
    private DealerModel selectedDealer;

    [ObservableProperty] private PickerItem _selectedRatingFilterItem;
    [ObservableProperty] PickerItem _currentRatingFilterItem;
    /// <summary>
    /// When IsFilter changes, the generated setter also raises IsVisiblePicker; while it is true
    /// the picker is hidden and filter selections are ignored.
    /// </summary>
    [ObservableProperty][NotifyPropertyChangedFor(nameof(IsVisiblePicker))] private bool _isFilter;
    [ObservableProperty] private int _currentStarFilter;
    
    /// <summary>
    /// Caps how many ratings FilterDealerRatingData takes, 10 unless changed.
    /// </summary>
    [ObservableProperty] private int _currentIndexComment = 10;

    private IEnumerable<RateData> rateList;

    [ObservableProperty] private ObservableCollection<RateData> _rateListDisplay;

    private IEnumerable<IRatingDetailModel> ratingDetails;
    private IEnumerable<IRatingDetailModel> ratingDetailsFilter;

    [ObservableProperty] private ObservableCollection<IRatingDetailModel> _ratingDetailsDisplay;

    private IRelayCommand<object> applyHelpfulCommand;

    public DealerRatingCategory DealerRatingCategory
    {
        get => dealerRatingCategory;
        set
        {
            if (dealerRatingCategory == value)
                return;

            // The category decides which dealer fields the computed properties read, so all four
            // are re-raised together with the category itself.
            dealerRatingCategory = value;
            OnPropertyChanged(nameof(RatingAvg));
            OnPropertyChanged(nameof(RatingAvgDisplay));
            OnPropertyChanged(nameof(TotalCustomRates));
            OnPropertyChanged(nameof(IsDisplayRatingNum));
            OnPropertyChanged(nameof(DealerRatingCategory));
        }
    }

    public DealerModel SelectedDealer
    {
        get => selectedDealer;
        set
        {
            if (Equals(selectedDealer, value))
                return;

            selectedDealer = value;
            OnPropertyChanged(nameof(RatingAvg));
            OnPropertyChanged(nameof(RatingAvgDisplay));
            OnPropertyChanged(nameof(TotalCustomRates));
            OnPropertyChanged(nameof(IsDisplayRatingNum));
            OnPropertyChanged(nameof(SelectedDealer));
        }
    }

    public IEnumerable<RateData> RateList
    {
        get => rateList;
        set
        {
            if (Equals(rateList, value))
                return;

            rateList = value;
            OnPropertyChanged(nameof(RateList));
        }
    }

    public IEnumerable<IRatingDetailModel> RatingDetails
    {
        get => ratingDetails;
        set
        {
            if (Equals(ratingDetails, value))
                return;

            ratingDetails = value;
            // TotalCustomRates counts these details and IsVisiblePicker checks they are non-empty,
            // so both refresh when the list is replaced.
            OnPropertyChanged(nameof(TotalCustomRates));
            OnPropertyChanged(nameof(IsVisiblePicker));
            OnPropertyChanged(nameof(RatingDetails));
        }
    }
    
    public IEnumerable<IRatingDetailModel> RatingDetailsFilter
    {
        get => ratingDetailsFilter;
        set
        {
            if (Equals(ratingDetailsFilter, value))
                return;

            ratingDetailsFilter = value;
            OnPropertyChanged(nameof(RatingDetailsFilter));
        }
    }

    public IRelayCommand<object> ApplyHelpfulCommand
    {
        get => applyHelpfulCommand;
        set
        {
            if (Equals(applyHelpfulCommand, value))
                return;

            applyHelpfulCommand = value;
            OnPropertyChanged(nameof(ApplyHelpfulCommand));
        }
    }

    public double? RatingAvg
    {
        get
        {
            // Only SalesRating reads the sales fields; any other category value falls through to
            // the service fields.
            return DealerRatingCategory switch
            {
                DealerRatingCategory.SalesRating => selectedDealer.SalesRatingAvg,
                _ => selectedDealer.ServiceRatingAvg
            };
        }
    }

    public string RatingAvgDisplay
    {
        get
        {
            return DealerRatingCategory switch
            {
                DealerRatingCategory.SalesRating => selectedDealer.SalesRatingAvgDisplay,
                _ => selectedDealer.ServiceRatingAvgDisplay
            };
        }
    }

    public string TotalCustomRates
    {
        get
        {
            // Fills the localized format string with the dealer's rating number for the category
            // and the count of loaded details; Count() walks the sequence again on each read.
            return DealerRatingCategory switch
            {
                DealerRatingCategory.SalesRating => string.Format(I18nHelper.Get("Rating_Customer_Label"), selectedDealer.SalesRatingNum,
                    ratingDetails.Count()),
                _ => string.Format(I18nHelper.Get("Rating_Customer_Label"), selectedDealer.ServiceRatingNum,
                    ratingDetails.Count())
            };
        }
    }
    
    public bool IsDisplayRatingNum
    {
        get
        {
            // False when the number is null or zero, so a dealer with no ratings shows no count.
            return DealerRatingCategory switch
            {
                DealerRatingCategory.SalesRating => selectedDealer.SalesRatingNum != null && selectedDealer.SalesRatingNum > 0,
                _ => selectedDealer.ServiceRatingNum != null && selectedDealer.ServiceRatingNum > 0
            };
        }
    }
    
    /// <summary>
    /// Sorts a copy of RatingDetails by the selected key: ratings 5 (older), 3 and 5 (newer) give 5
    /// newer, 5 older, 3 under Highest and 3, 5 newer, 5 older under Lowest; any other key orders
    /// newest first. Returns null when RatingDetails is null.
    /// </summary>
    public IEnumerable<IRatingDetailModel> FilterDealerRatingData()
    {
        IEnumerable<IRatingDetailModel> list;
        
        if (SelectedRatingFilterItem.Key == RatingCustomerFilter.Highest.ToString()) 
        {
            // Unlike the other branches this result is not copied into a list, so it is evaluated
            // again each time it is enumerated.
            list = ratingDetails?.OrderByDescending(x => x.Rating).ThenByDescending(x => x.DateDisplay).Take(CurrentIndexComment);
        } 
        else if (SelectedRatingFilterItem.Key == RatingCustomerFilter.Lowest.ToString()) 
        {
            list = ratingDetails?.OrderBy(x => x.Rating).ThenByDescending(x => x.DateDisplay).Take(CurrentIndexComment).ToList();
        } 
        else 
        {
            list = ratingDetails?.OrderByDescending(x => x.DateDisplay).Take(CurrentIndexComment).ToList();
        }
        return list;
    }

    public bool IsVisiblePicker
    {
        get
        {
            // The picker shows only when there is at least one rating and no filter is active.
            if (ratingDetails != null && ratingDetails.Any() && !IsFilter)
                return true;

            return false;
        }
    }

    partial void OnSelectedRatingFilterItemChanged(PickerItem value)
    {
        // While a filter is active, picker changes leave the displayed list untouched.
        if (IsFilter)
            return;
        
        // Re-selecting the item that was last applied does not re-sort; CurrentRatingFilterItem
        // records the last applied item.
        if (SelectedRatingFilterItem != null && SelectedRatingFilterItem != CurrentRatingFilterItem)
        {
            CurrentRatingFilterItem = SelectedRatingFilterItem;
            
            IEnumerable<IRatingDetailModel> list = FilterDealerRatingData();

            // A new collection instance is assigned so the generated setter notifies bindings; a
            // null result becomes an empty list.
            RatingDetailsDisplay = new ObservableCollection<IRatingDetailModel>(list ?? []);
        }
    }
    
}
