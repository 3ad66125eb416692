/*
 * Holds the bookmarked dealers as an observable collection for binding. Replacing the collection
 * with a different instance raises a notice, while edits inside the collection are reported by the
 * collection itself.
 */
using System.Collections.ObjectModel;

namespace CyneTec.Models
{
    public class DealerBookmarkModel : BaseModel
    {
        private ObservableCollection<FavoriteDealer> _dealers;
        public ObservableCollection<FavoriteDealer> Dealers
        {
            get => _dealers;
            set
            {
                if (Equals(_dealers, value))
                    return;
                
                _dealers = value;
                OnPropertyChanged(nameof(Dealers));
            }
        }
    }
}
