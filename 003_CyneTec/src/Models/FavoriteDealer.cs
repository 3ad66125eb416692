/*
 * Realm record of a favorite dealer that holds only the dealer id as its primary key, so each id
 * is stored once.
 */
using Realms;

namespace CyneTec.Models
{
    [Realms.Preserve(AllMembers = true)]
    public class FavoriteDealer : RealmObject
    {
        [Realms.PrimaryKey]
        public string DealerId { get; set; }

        [Realms.Preserve]
        public FavoriteDealer()
        {
        }
    }

}
