using CyneTec.Helpers.Extensions;

namespace CyneTec.Models
{
    public class DistrictModel : RealmObject
    {
        [Preserve]
        public DistrictModel()
        {

        }

        /// <summary>
        /// Unique Id.
        /// </summary>
        [PrimaryKey]
        public string Id { get; set; }

        /// <summary>
        /// Display value of that district. ex: Tân Bình, Bình Thạnh ...
        /// </summary>
        public string Value { get; set; }

        [Ignored]
        public string NormalizeDistrictName
        {
            get
            {
                // Computed once per instance and not stored in Realm. A null Value caches an empty
                // string, and later changes to Value are not reflected.
                return _normalizeDistrictName ??= Value?.ConvertStringToUnSigned() ?? string.Empty;
            }
        }

        string _normalizeDistrictName;
    }
}
