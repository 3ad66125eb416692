/*
 * Adds a nullable int RequestId; null to null counts as equal, so that case raises no
 * notification.
 */
namespace CyneTec.Models.Mutations;
public class WarrantyApplyModel : BaseMutationModel
{
    private int? _requestId;
    public int? RequestId
    {
        get { return _requestId; }
        set
        {
            if (_requestId == value)
                return;

            _requestId = value;
            OnPropertyChanged(nameof(RequestId));
        }
    }
}
