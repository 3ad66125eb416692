/*
 * Pairs a mutation model that has no members with a change-notifying input for a sales rating. The
 * input holds an overall score, a sales history id, six Ev scores and a comment. Every setter
 * compares against the stored value first, so assigning the same value again raises no further
 * OnPropertyChanged.
 */
namespace CyneTec.Models.Mutations;
public class SalesRatingApplyModel : BaseMutationModel
{
}
public class SalesRatingApplyInput : BaseModel
{
    /// <summary>
    /// Starts at 0 until set; setting 4 and then 4 again raises one notification, because the
    /// second call returns early.
    /// </summary>
    private int _rating = 0;
    public int Rating
    {
        get { return _rating; }
        set
        {
            if (_rating == value)
                return;

            _rating = value;
            OnPropertyChanged(nameof(Rating));
        }
    }

    /// <summary>
    /// A nullable id where null and "" compare unequal, so switching between them raises a
    /// notification.
    /// </summary>
    private string? _salesHistoryId;
    public string? SalesHistoryId
    {
        get { return _salesHistoryId; }
        set
        {
            if (_salesHistoryId == value)
                return;

            _salesHistoryId = value;
            OnPropertyChanged(nameof(SalesHistoryId));
        }
    }

    /// <summary>
    /// Each Ev score below starts at 0 and uses the same compare-then-notify setter; no range is
    /// enforced here, so any int is stored.
    /// </summary>
    private int _evExternalClean = 0;
    public int EvExternalClean
    {
        get { return _evExternalClean; }
        set
        {
            if (_evExternalClean == value)
                return;

            _evExternalClean = value;
            OnPropertyChanged(nameof(EvExternalClean));
        }
    }

    private int _evInternalClean = 0;
    public int EvInternalClean
    {
        get { return _evInternalClean; }
        set
        {
            if (_evInternalClean == value)
                return;

            _evInternalClean = value;
            OnPropertyChanged(nameof(EvInternalClean));
        }
    }

    private int _evCompMdlDisplay = 0;
    public int EvCompMdlDisplay
    {
        get { return _evCompMdlDisplay; }
        set
        {
            if (_evCompMdlDisplay == value)
                return;

            _evCompMdlDisplay = value;
            OnPropertyChanged(nameof(EvCompMdlDisplay));
        }
    }

    private int _evAttitude = 0;
    public int EvAttitude
    {
        get { return _evAttitude; }
        set
        {
            if (_evAttitude == value)
                return;

            _evAttitude = value;
            OnPropertyChanged(nameof(EvAttitude));
        }
    }

    private int _evExplanation = 0;
    public int EvExplanation
    {
        get { return _evExplanation; }
        set
        {
            if (_evExplanation == value)
                return;

            _evExplanation = value;
            OnPropertyChanged(nameof(EvExplanation));
        }
    }

    private int _evSpeed = 0;
    public int EvSpeed
    {
        get { return _evSpeed; }
        set
        {
            if (_evSpeed == value)
                return;

            _evSpeed = value;
            OnPropertyChanged(nameof(EvSpeed));
        }
    }


    /// <summary>
    /// The comment text is kept exactly as given, with no trimming or length limit in this setter.
    /// </summary>
    private string? _comment;
    public string? Comment
    {
        get { return _comment; }
        set
        {
            if (_comment == value)
                return;

            _comment = value;
            OnPropertyChanged(nameof(Comment));
        }
    }
}
