/*
 * A dealer rating entry for binding, with scores, a comment, agree/disagree counts and service
 * details, plus values computed from them for the view: a shortened comment, a read-more flag, an
 * agree label and a button color. Each hand-written setter stores the value and then raises change
 * notifications for itself and for every computed property that reads it, because computed
 * properties have no setter of their own to signal. The toolkit-generated IsVisibleAllComment
 * drives CollapseText through its change hook.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Helpers.Extensions;
using CyneTec.ViewModels;

namespace CyneTec.Models;

public partial class DealerRatingDetailModel : BaseModel, IRatingDetailModel
{
    /// <summary>
    /// These fields back the hand-written properties below; every setter returns early on an equal
    /// value, so assigning the same value twice raises no notification.
    /// </summary>
    private int agreeCount;
    private string category;
    private string comment;
    private DateTimeOffset createDate;
    private int disagreeCount;
    private int evCleanliness;
    private int evOthers;
    private int evPricing;
    private int evService;
    private int evTechnical;
    private int evWaiting;
    private int rating;
    private int sKey;
    private DateTimeOffset serviceDate;
    private string serviceHistoryId;
    /// <summary>
    /// Starting false means ButtonApplyColor starts as white.
    /// </summary>
    private bool isAgree = false;
    private bool isSelected;
    
    [ObservableProperty] 
    private bool _isVisibleAllComment;
    
    [ObservableProperty] 
    private string _collapseText = I18nHelper.Get("Comment_Read_More_Label");
    
    public int AgreeCount
    {
        get => agreeCount;
        set
        {
            if (agreeCount == value)
                return;

            agreeCount = value;
            // AgreeCountDisplay is computed from AgreeCount, so this setter has to raise it or a
            // bound label would keep the old count.
            OnPropertyChanged(nameof(AgreeCountDisplay));
            OnPropertyChanged(nameof(AgreeCount));
        }
    }

    public string Category
    {
        get => category;
        set
        {
            // Ordinal comparison is case-sensitive, so "a" replacing "A" counts as a change, while
            // null replacing null does not.
            if (string.Equals(category, value, StringComparison.Ordinal))
                return;

            category = value;
            OnPropertyChanged(nameof(Category));
        }
    }

    public string Comment
    {
        get => comment;
        set
        {
            if (string.Equals(comment, value, StringComparison.Ordinal))
                return;

            comment = value;
            // ShortenedComment and IsVisibleReadMore are both computed from Comment and have no
            // setter, so they are refreshed from here.
            OnPropertyChanged(nameof(ShortenedComment));
            OnPropertyChanged(nameof(IsVisibleReadMore));
            
            OnPropertyChanged(nameof(Comment));
        }
    }

    public DateTimeOffset CreateDate
    {
        get => createDate;
        set
        {
            // DateTimeOffset.Equals compares the UTC instant, so the same moment given with a
            // different offset is treated as unchanged and raises nothing.
            if (DateTimeOffset.Equals(createDate, value))
                return;

            createDate = value;
            OnPropertyChanged(nameof(CreateDate));
        }
    }

    public int DisagreeCount
    {
        get => disagreeCount;
        set
        {
            if (disagreeCount == value)
                return;

            disagreeCount = value;
            OnPropertyChanged(nameof(DisagreeCount));
        }
    }

    public int EvCleanliness
    {
        get => evCleanliness;
        set
        {
            if (evCleanliness == value)
                return;

            evCleanliness = value;
            OnPropertyChanged(nameof(EvCleanliness));
        }
    }

    public int EvOthers
    {
        get => evOthers;
        set
        {
            if (evOthers == value)
                return;

            evOthers = value;
            OnPropertyChanged(nameof(EvOthers));
        }
    }

    public int EvPricing
    {
        get => evPricing;
        set
        {
            if (evPricing == value)
                return;

            evPricing = value;
            OnPropertyChanged(nameof(EvPricing));
        }
    }

    public int EvService
    {
        get => evService;
        set
        {
            if (evService == value)
                return;

            evService = value;
            OnPropertyChanged(nameof(EvService));
        }
    }

    public int EvTechnical
    {
        get => evTechnical;
        set
        {
            if (evTechnical == value)
                return;

            evTechnical = value;
            OnPropertyChanged(nameof(EvTechnical));
        }
    }

    public int EvWaiting
    {
        get => evWaiting;
        set
        {
            if (evWaiting == value)
                return;

            evWaiting = value;
            OnPropertyChanged(nameof(EvWaiting));
        }
    }

    public int Rating
    {
        get => rating;
        set
        {
            if (rating == value)
                return;

            rating = value;
            OnPropertyChanged(nameof(Rating));
        }
    }

    public int SKey
    {
        get => sKey;
        set
        {
            if (sKey == value)
                return;

            sKey = value;
            OnPropertyChanged(nameof(SKey));
        }
    }

    public DateTimeOffset ServiceDate
    {
        get => serviceDate;
        set
        {
            if (DateTimeOffset.Equals(serviceDate, value))
                return;

            serviceDate = value;
            // DateDisplay only passes ServiceDate through, so it needs this notification to
            // refresh.
            OnPropertyChanged(nameof(DateDisplay));
            OnPropertyChanged(nameof(ServiceDate));
        }
    }

    public string ServiceHistoryId
    {
        get => serviceHistoryId;
        set
        {
            if (string.Equals(serviceHistoryId, value, StringComparison.Ordinal))
                return;

            serviceHistoryId = value;
            OnPropertyChanged(nameof(HistoryIdDisplay));
            OnPropertyChanged(nameof(ServiceHistoryId));
        }
    }

    public bool IsAgree
    {
        get => isAgree;
        set
        {
            if (isAgree == value)
                return;

            isAgree = value;
            // The button color depends only on IsAgree, so toggling agreement repaints it through
            // this notification.
            OnPropertyChanged(nameof(ButtonApplyColor));
            OnPropertyChanged(nameof(IsAgree));
        }
    }

    public string ShortenedComment
    {
        // Cuts to the first 200 characters with no marker added: a 250-character comment shows
        // 200, one of exactly 200 is returned whole, and null or empty is returned as is.
        get => !string.IsNullOrEmpty(Comment) && Comment.Length > 200
            ? Comment.Substring(0, 200)
            : Comment;
    }

    public Microsoft.Maui.Graphics.Color ButtonApplyColor
    {
        // Agreed entries get the fixed ARGB color, all others white.
        get => IsAgree ? Microsoft.Maui.Graphics.Color.FromArgb("#829fd8") : Colors.White;
    }

    public string AgreeCountDisplay
    {
        // An AgreeCount of 7 gives "x 7".
        get => "x " + AgreeCount.ToString();
    }

    public bool IsSelected
    {
        get => isSelected;
        set
        {
            if (isSelected == value)
                return;

            isSelected = value;
            OnPropertyChanged(nameof(IsSelected));
        }
    }

    public bool IsVisibleReadMore
    {
        // Uses the same 200-character threshold as ShortenedComment, so the read-more control
        // shows exactly when the comment has been cut.
        get => !string.IsNullOrEmpty(Comment) && Comment.Length > 200;
    }
    
    [RelayCommand]
    private void ReadMore(object obj)
    {
    }
    
    partial void OnIsVisibleAllCommentChanged(bool value)
    {
        // The toolkit calls this after IsVisibleAllComment changes; expanded shows the read-less
        // label, collapsed the read-more label.
        CollapseText = IsVisibleAllComment
                ? I18nHelper.Get("Comment_Read_Less_Label")
                : I18nHelper.Get("Comment_Read_More_Label");;
    }

    /// <summary>
    /// Sorting in DealerRatingItemModel orders by Rating and DateDisplay through the interface, so
    /// this value decides the date order there.
    /// </summary>
    public DateTimeOffset DateDisplay => ServiceDate;
    public string? HistoryIdDisplay => ServiceHistoryId;
}
