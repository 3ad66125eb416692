/*
 * A mutation model that carries a request id, the last digits of a phone number and a message id.
 * Each setter returns early when the value is unchanged and otherwise raises OnPropertyChanged
 * with the property name.
 */
namespace CyneTec.Models.Mutations;
public class MotorcycleApplyModel : BaseMutationModel
{
    private int? _requestid;
    public int? RequestId
    {
        get { return _requestid; }
        set
        {
            // The comparison is between nullable ints, so null equals null and clearing an already
            // empty RequestId raises no notification.
            if (_requestid == value)
                return;

            _requestid = value;
            OnPropertyChanged(nameof(RequestId));
        }
    }

    private string? _telLastDigits;
    public string? TelLastDigits
    {
        get { return _telLastDigits; }
        set
        {
            if (_telLastDigits == value)
                return;

            _telLastDigits = value;
            OnPropertyChanged(nameof(TelLastDigits));
        }
    }

    private string _messageId;
    public string MessageId
    {
        get { return _messageId; }
        set
        {
            if (_messageId == value)
                return;

            _messageId = value;
            OnPropertyChanged(nameof(MessageId));
        }
    }
}
