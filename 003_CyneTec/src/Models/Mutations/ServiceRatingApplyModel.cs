/*
 * Pairs a mutation model that has no members with a change-notifying input for a service rating.
 * The input holds a service id, an overall rating, six Improve scores, a comment, ColdFlg and
 * Version. Every setter returns early on an equal value, so only real changes reach
 * OnPropertyChanged.
 */
namespace CyneTec.Models.Mutations;
public class ServiceRatingApplyModel : BaseMutationModel
{
}
public class ServiceRatingApplyInput : BaseModel
{
    /// <summary>
    /// A nullable id compared by string value, so assigning the same text twice notifies only once.
    /// </summary>
    private string? _serviceId;
    public string? ServiceId
    {
        get { return _serviceId; }
        set
        {
            if (_serviceId == value)
                return;

            _serviceId = value;
            OnPropertyChanged(nameof(ServiceId));
        }
    }

    /// <summary>
    /// Begins at 0 and checks no bounds, so a value such as 7 or -1 is stored and announced like
    /// any other.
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
    /// The Improve scores share one pattern: an int that starts at 0 and is changed and announced
    /// only when the new value differs. For example, 0 to 1 notifies, but 1 to 1 does not.
    /// </summary>
    private int _improveService = 0;
    public int ImproveService
    {
        get { return _improveService; }
        set
        {
            if (_improveService == value)
                return;

            _improveService = value;
            OnPropertyChanged(nameof(ImproveService));
        }
    }

    private int _improveTechnical = 0;
    public int ImproveTechnical
    {
        get { return _improveTechnical; }
        set
        {
            if (_improveTechnical == value)
                return;

            _improveTechnical = value;
            OnPropertyChanged(nameof(ImproveTechnical));
        }
    }

    private int _improveWaiting = 0;
    public int ImproveWaiting
    {
        get { return _improveWaiting; }
        set
        {
            if (_improveWaiting == value)
                return;

            _improveWaiting = value;
            OnPropertyChanged(nameof(ImproveWaiting));
        }
    }

    private int _improvePricing = 0;
    public int ImprovePricing
    {
        get { return _improvePricing; }
        set
        {
            if (_improvePricing == value)
                return;

            _improvePricing = value;
            OnPropertyChanged(nameof(ImprovePricing));
        }
    }

    private int _improveCleanliness = 0;
    public int ImproveCleanliness
    {
        get { return _improveCleanliness; }
        set
        {
            if (_improveCleanliness == value)
                return;

            _improveCleanliness = value;
            OnPropertyChanged(nameof(ImproveCleanliness));
        }
    }

    private int _improveOthers = 0;
    public int ImproveOthers
    {
        get { return _improveOthers; }
        set
        {
            if (_improveOthers == value)
                return;

            _improveOthers = value;
            OnPropertyChanged(nameof(ImproveOthers));
        }
    }

    /// <summary>
    /// Null and an empty comment count as different here, so setting "" on a fresh input raises a
    /// notification.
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

    /// <summary>
    /// Defaults to false; only a flip between false and true raises a notification.
    /// </summary>
    private bool _coldFlg = false;
    public bool ColdFlg
    {
        get { return _coldFlg; }
        set
        {
            if (_coldFlg == value)
                return;

            _coldFlg = value;
            OnPropertyChanged(nameof(ColdFlg));
        }
    }

    /// <summary>
    /// Starts at 0 and is stored exactly as given; the setter does no incrementing.
    /// </summary>
    private int _version = 0;
    public int Version
    {
        get { return _version; }
        set
        {
            if (_version == value)
                return;

            _version = value;
            OnPropertyChanged(nameof(Version));
        }
    }
}
