/*
 * Adds a nullable string RequestId and notifies only when the new value differs from the stored
 * one.
 */
namespace CyneTec.Models.Mutations;
public class ServiceBookingApplyModel : BaseMutationModel
{
    private string? _requestId;
    public string? RequestId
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
