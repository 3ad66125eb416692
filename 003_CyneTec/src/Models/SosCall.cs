/*
 * Realm database object for an SOS call record, storing two persisted string properties.
 */
using Realms;

namespace CyneTec.Models
{
    public class SosCall : RealmObject
    {
        [Realms.Preserve]
        [Realms.WovenProperty]
        public string ContTel { get; set; }

        [Realms.Preserve]
        [Realms.WovenProperty]
        public string ContWhatappUrl { get; set; }
    }
}
