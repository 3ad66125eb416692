/*
 * Adds a MessageId to BaseMutationModel and raises a change notification only when the string
 * value actually changes.
 */
namespace CyneTec.Models.Mutations;
public class MotorcycleVerifyModel : BaseMutationModel
{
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
