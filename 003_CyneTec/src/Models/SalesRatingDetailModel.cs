/*
 * View model for one sales rating entry: per-aspect scores, the comment, agree and disagree
 * counts, dates and selection state. Every hand-written setter skips equal values and otherwise
 * notifies its own name. It also notifies each derived property that reads it, so bindings on
 * ShortenedComment, IsVisibleReadMore, AgreeCountDisplay, ButtonApplyColor, DateDisplay and
 * HistoryIdDisplay refresh. Comments longer than 200 characters are cut for the collapsed view.
 * Toggling IsVisibleAllComment swaps the localized read-more and read-less label. CommunityToolkit
 * source generators build the CollapseText and IsVisibleAllComment properties and the ReadMore
 * command from the attributed members.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Graphics;
using CyneTec.Helpers.Extensions;

namespace CyneTec.Models;

public partial class SalesRatingDetailModel : BaseModel, IRatingDetailModel
{
    /// <summary>
    /// The generator turns this into a public CollapseText property. Its start value is the
    /// read-more label, which matches IsVisibleAllComment's default of false.
    /// </summary>
    [ObservableProperty]
    private string _collapseText = I18nHelper.Get("Comment_Read_More_Label");

    private int _skey;

    private string _category;

    private string _salesHistoryId;

    private int _rating;

    private int _evExternalClean;

    private int _evInternalClean;

    private int _evCompMdlDisplay;

    private int _evAttitude;

    private int _evExplanation;

    private int _evSpeed;

    private string _comment;

    private int _agreeCount;

    private int _disagreeCount;

    private DateTimeOffset _salesDate;

    private DateTimeOffset _createDate;

    private bool _isAgree;

    private bool _isSelected;

    public int Skey
    {
        get { return _skey; }
        set
        {
            if (_skey == value)
            {
                return;
            }

            _skey = value;
            OnPropertyChanged(nameof(Skey));
        }
    }

    public string Category
    {
        get { return _category; }
        set
        {
            if (string.Equals(_category, value, StringComparison.Ordinal))
            {
                return;
            }

            _category = value;
            OnPropertyChanged(nameof(Category));
        }
    }

    public string SalesHistoryId
    {
        get { return _salesHistoryId; }
        set
        {
            if (string.Equals(_salesHistoryId, value, StringComparison.Ordinal))
            {
                return;
            }

            _salesHistoryId = value;
            // The field is assigned before either notification, so HistoryIdDisplay already reads
            // the new ID when its listeners react.
            OnPropertyChanged(nameof(HistoryIdDisplay));
            OnPropertyChanged(nameof(SalesHistoryId));
        }
    }

    public int Rating
    {
        get { return _rating; }
        set
        {
            if (_rating == value)
            {
                return;
            }

            _rating = value;
            OnPropertyChanged(nameof(Rating));
        }
    }

    public int EvExternalClean
    {
        get { return _evExternalClean; }
        set
        {
            if (_evExternalClean == value)
            {
                return;
            }

            _evExternalClean = value;
            OnPropertyChanged(nameof(EvExternalClean));
        }
    }

    public int EvInternalClean
    {
        get { return _evInternalClean; }
        set
        {
            if (_evInternalClean == value)
            {
                return;
            }

            _evInternalClean = value;
            OnPropertyChanged(nameof(EvInternalClean));
        }
    }

    public int EvCompMdlDisplay
    {
        get { return _evCompMdlDisplay; }
        set
        {
            if (_evCompMdlDisplay == value)
            {
                return;
            }

            _evCompMdlDisplay = value;
            OnPropertyChanged(nameof(EvCompMdlDisplay));
        }
    }

    public int EvAttitude
    {
        get { return _evAttitude; }
        set
        {
            if (_evAttitude == value)
            {
                return;
            }

            _evAttitude = value;
            OnPropertyChanged(nameof(EvAttitude));
        }
    }

    public int EvExplanation
    {
        get { return _evExplanation; }
        set
        {
            if (_evExplanation == value)
            {
                return;
            }

            _evExplanation = value;
            OnPropertyChanged(nameof(EvExplanation));
        }
    }

    public int EvSpeed
    {
        get { return _evSpeed; }
        set
        {
            if (_evSpeed == value)
            {
                return;
            }

            _evSpeed = value;
            OnPropertyChanged(nameof(EvSpeed));
        }
    }

    public string Comment
    {
        get { return _comment; }
        set
        {
            if (string.Equals(_comment, value, StringComparison.Ordinal))
            {
                return;
            }

            _comment = value;
            // ShortenedComment and IsVisibleReadMore derive from the comment. Without these
            // notifications, the truncated text and the read-more visibility would stay stale
            // after an edit.
            OnPropertyChanged(nameof(ShortenedComment));
            OnPropertyChanged(nameof(IsVisibleReadMore));
            OnPropertyChanged(nameof(Comment));
        }
    }

    public int AgreeCount
    {
        get { return _agreeCount; }
        set
        {
            if (_agreeCount == value)
            {
                return;
            }

            _agreeCount = value;
            // AgreeCountDisplay wraps this count, so it must be notified together with it.
            OnPropertyChanged(nameof(AgreeCountDisplay));
            OnPropertyChanged(nameof(AgreeCount));
        }
    }

    public int DisagreeCount
    {
        get { return _disagreeCount; }
        set
        {
            if (_disagreeCount == value)
            {
                return;
            }

            _disagreeCount = value;
            OnPropertyChanged(nameof(DisagreeCount));
        }
    }

    public DateTimeOffset SalesDate
    {
        get { return _salesDate; }
        set
        {
            // DateTimeOffset.Equals compares UTC instants. A value naming the same moment under a
            // different offset counts as equal, and the new offset is not stored.
            if (DateTimeOffset.Equals(_salesDate, value))
            {
                return;
            }

            _salesDate = value;
            OnPropertyChanged(nameof(DateDisplay));
            OnPropertyChanged(nameof(SalesDate));
        }
    }

    public DateTimeOffset CreateDate
    {
        get { return _createDate; }
        set
        {
            // The same instant-based comparison applies here: an offset-only change is ignored.
            if (DateTimeOffset.Equals(_createDate, value))
            {
                return;
            }

            _createDate = value;
            OnPropertyChanged(nameof(CreateDate));
        }
    }

    public bool IsAgree
    {
        get { return _isAgree; }
        set
        {
            if (_isAgree == value)
            {
                return;
            }

            _isAgree = value;
            // ButtonApplyColor is computed from IsAgree, so it is re-notified whenever agreement
            // flips.
            OnPropertyChanged(nameof(ButtonApplyColor));
            OnPropertyChanged(nameof(IsAgree));
        }
    }

    /// <summary>
    /// A null or empty comment is returned unchanged, so null stays null. Up to 200 characters the
    /// comment is returned whole. A 250-character comment yields its first 200 characters.
    /// </summary>
    public string ShortenedComment => string.IsNullOrEmpty(Comment) || Comment.Length <= 200
        ? Comment
        : Comment.Substring(0, 200);

    /// <summary>
    /// Agreed entries get the fixed hex color and all others white. The value is recomputed on each
    /// read.
    /// </summary>
    public Color ButtonApplyColor => IsAgree ? Color.FromArgb("#829fd8") : Colors.White;

    /// <summary>
    /// Prefixes the count with "x ", so a count of 3 reads "x 3".
    /// </summary>
    public string AgreeCountDisplay => "x " + AgreeCount.ToString();

    public bool IsSelected
    {
        get { return _isSelected; }
        set
        {
            if (_isSelected == value)
            {
                return;
            }

            _isSelected = value;
            OnPropertyChanged(nameof(IsSelected));
        }
    }

    /// <summary>
    /// The generated IsVisibleAllComment setter calls OnIsVisibleAllCommentChanged after the value
    /// changes.
    /// </summary>
    [ObservableProperty]
    private bool _isVisibleAllComment;

    /// <summary>
    /// Uses the same 200-character threshold as ShortenedComment, so read-more is visible exactly
    /// when the comment has been cut.
    /// </summary>
    public bool IsVisibleReadMore => !string.IsNullOrEmpty(Comment) && Comment.Length > 200;

    /// <summary>
    /// DateDisplay and HistoryIdDisplay pass their source values through unchanged. The SalesDate
    /// and SalesHistoryId setters notify them.
    /// </summary>
    public DateTimeOffset DateDisplay => SalesDate;

    public string HistoryIdDisplay => SalesHistoryId;

    /// <summary>
    /// [RelayCommand] generates a ReadMoreCommand that calls this method with the command
    /// parameter.
    /// </summary>
    [RelayCommand]
    private void ReadMore(object obj)
    {
    }

    /// <summary>
    /// By the time this runs, IsVisibleAllComment already equals value. Expanded shows the
    /// read-less label, collapsed shows read-more, and CollapseText's generated setter raises its
    /// own notification.
    /// </summary>
    partial void OnIsVisibleAllCommentChanged(bool value)
    {
        CollapseText = IsVisibleAllComment ? I18nHelper.Get("Comment_Read_Less_Label") : I18nHelper.Get("Comment_Read_More_Label");
    }
}
