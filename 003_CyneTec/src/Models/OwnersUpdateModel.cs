/*
 * Persists an owner update in Realm, keyed by VinHin, with an engine number and links to a model
 * and an SOS call.
 */
using Realms;

namespace CyneTec.Models
{
    public class OwnersUpdateModel : RealmObject
    {
        [PrimaryKey]
        [Preserve]
        public string VinHin { get; set; }

        [Preserve]
        public string EngineNo { get; set; }
        [Preserve]
        public Model Model { get; set; }
        [Preserve]
        public SosCall SosCall { get; set; }

        /// <summary>
        /// True only when SosCall exists and either ContTel or ContWhatappUrl is non-empty.
        /// </summary>
        public bool IsVisibleYes24 => SosCall != null && (!string.IsNullOrEmpty(SosCall.ContTel) || !string.IsNullOrEmpty(SosCall.ContWhatappUrl));
    }
}
