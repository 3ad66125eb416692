/*
 * Keeps a list of messages and an unread count as bindable state. The constructor fills both
 * through their notifying setters.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace CyneTec.Models;

public class InformationMessageModel : BaseModel
{
    private int _totalUnreadMessage;
    private ObservableCollection<MessageModel> _messages;
    public InformationMessageModel(IEnumerable<MessageModel> validMessages, int totalUnreadMessage)
    {
        // The incoming sequence is copied into a new collection, so later changes to the caller's
        // source are not reflected here.
        Messages = new ObservableCollection<MessageModel>(validMessages);
        
        TotalUnreadMessage = totalUnreadMessage;
    }

    public int TotalUnreadMessage
    {
        get => _totalUnreadMessage;
        set
        {
            if(_totalUnreadMessage == value)
                return;

            _totalUnreadMessage = value;
            OnPropertyChanged(nameof(TotalUnreadMessage));
        }
    }

    public ObservableCollection<MessageModel> Messages
    {
        get => _messages;
        set
        {
            // The collection is compared by reference, so only swapping in a different instance is
            // reported here. Item additions and removals are announced by the collection itself.
            if(Equals(_messages, value))
                return;

            _messages = value;
            OnPropertyChanged(nameof(Messages));
        }
    }
}
