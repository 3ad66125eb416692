using CyneTec.Helpers.Extensions;

namespace CyneTec.Models
{
    public class ProvinceModel : RealmObject, ITreasureProvider
    {
        [Preserve]
        public ProvinceModel()
        {

        }

        /// <summary>
        /// Province unique Id.
        /// </summary>
        [PrimaryKey]
        public string Id { get; set; }

        /// <summary>
        /// Display value of that Province. ex: Hồ chí minh.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// All districts childs in this province.
        /// </summary>
        public IList<DistrictModel> Districts { get; }

        /// <summary>
        /// Exposes the province Id to ITreasureProvider callers.
        /// </summary>
        public string TreasureId => Id;

        [Ignored]
        public string NormalizeProvinceName
        {
            get
            {
                // Computed once per instance and not stored in Realm. Later changes to Value are
                // not reflected. A null Value yields an empty string.
                return _normalizeProvinceName ??= Value?.ConvertStringToUnSigned() ?? string.Empty;
            }
        }

        string _normalizeProvinceName;
    }
}
