/*
 * Realm record of a rating score with an optional date and a comment. It has no primary key, and
 * Realm builds it through the preserved empty constructor.
 */
using Realms;

namespace CyneTec.Models
{
    [Realms.Preserve(AllMembers = true)]
    public class LastRating : RealmObject
    {
        public DateTimeOffset? RatingDate { get; set; }

        public int Rating { get; set; }

        public string Comment { get; set; }

        [Realms.Preserve]
        public LastRating()
        {
        }
    }
}
