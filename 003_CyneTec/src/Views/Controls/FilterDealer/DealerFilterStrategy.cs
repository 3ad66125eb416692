using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.ViewModels;

namespace CyneTec.Views.Controls.FilterDealer
{
    /// <summary>
    /// What the dealer list is narrowed by: the area picked on the districts page, the words typed
    /// in the search box and the bookmark switch.
    /// </summary>
    public class FilterCriteria
    {
        public SelectedAreaInfo Area { get; set; }
        public string Keyword { get; set; }
        public bool IsBookmarkOnly { get; set; }
    }

    /// <summary>
    /// Keeps the dealers in the area (the district when one is picked, else the province), whose
    /// name or address holds the keyword (accents ignored), and the bookmarked ones when asked.
    /// </summary>
    public class DealerFilterStrategy : IFilterStrategy
    {
        public IEnumerable<DealerModel> Filter(IEnumerable<DealerModel> dealers, FilterCriteria criteria)
        {
            var result = dealers ?? Enumerable.Empty<DealerModel>();
            if (criteria?.Area?.District != null)
            {
                result = result.Where(d => d.LocationDistrictId == criteria.Area.District.Id);
            }
            else if (!string.IsNullOrEmpty(criteria?.Area?.ProvinceId))
            {
                result = result.Where(d => d.LocationProvinceId == criteria.Area.ProvinceId);
            }

            var keyword = criteria?.Keyword?.Trim().ConvertStringToUnSigned();
            if (!string.IsNullOrEmpty(keyword))
            {
                result = result.Where(d => d.NormalizeName.Contains(keyword, StringComparison.OrdinalIgnoreCase)
                                        || d.NormalizeAddress.Contains(keyword, StringComparison.OrdinalIgnoreCase));
            }

            if (criteria?.IsBookmarkOnly == true)
            {
                result = result.Where(d => d.IsFavorite);
            }

            return result;
        }
    }
}
