/*
 * Holds a chosen province and optional district, and composes a localized filter label from them.
 */
using System.Reactive.Linq;
using CyneTec.Helpers.Extensions;

namespace CyneTec.ViewModels
{
	public class SelectedAreaInfo
    {
        public string ProvinceName { get; set; }
        public string ProvinceId { get; set; }
        /// <summary>
        /// A null District shows ALL instead of its Value.
        /// </summary>
        public string ProvinceNameDisplay => $"{I18nHelper.Get("DealerPage_SearchingFilter_AreaFilter")} {(District == null ? "ALL" : District.Value)} {ProvinceName}";
        public Models.DistrictModel District { get; set; }
	
	}
}
