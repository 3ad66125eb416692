/*
 * Bindable holder for read-campaign records that notifies when the collection instance is swapped.
 */
using System.Collections.ObjectModel;

namespace CyneTec.Models
{
    public class ReadCampaignsModel : BaseModel
    {

        private ObservableCollection<ReadCampaign> readCampaigns;

        public ObservableCollection<ReadCampaign> ReadCampaigns
        {
            get
            {
                return readCampaigns;
            }
            set
            {
                // Reference comparison: reassigning the same collection, or null over null, raises
                // no notification.
                if (object.Equals(readCampaigns, value))
                    return;

                readCampaigns = value;

                OnPropertyChanged("ReadCampaigns");
            }
        }

    }
}
