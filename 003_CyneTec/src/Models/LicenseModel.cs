/*
 * Holds a license's id and URL, and reports the id as its treasure id.
 */
namespace CyneTec.Models
{
    public class LicenseModel : ITreasureProvider
    {
        /// <summary>
        /// ライセンスID
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// URL
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Reads Id directly, so it changes whenever Id changes.
        /// </summary>
        public string TreasureId => Id;
    }
}
