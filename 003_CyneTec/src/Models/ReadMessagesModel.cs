/*
 * Bindable holder for read-message records that notifies when the collection instance is swapped.
 */
using System.Collections.ObjectModel;

namespace CyneTec.Models
{
    public class ReadMessagesModel : BaseModel
    {
        private ObservableCollection<ReadMessage> readMessages;

        public ObservableCollection<ReadMessage> ReadMessages
        {
            get
            {
                return readMessages;
            }
            set
            {
                // Reference comparison: reassigning the same collection, or null over null, raises
                // no notification.
                if (object.Equals(readMessages, value))
                    return;

                readMessages = value;

                OnPropertyChanged("ReadMessages");
            }
        }
    }
}
