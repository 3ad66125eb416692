/*
 * Realm-persisted used-coupon record keyed by the string Id, holding vehicle, dealer and service
 * fields plus three getter-only display strings that Realm does not store.
 */
using System;
using Realms;
using CyneTec.Helpers.Extensions;

namespace CyneTec.Models
{
	public class UsedCouponModel : RealmObject
	{
		[PrimaryKey]
		[Preserve]
		public string Id { get; set; }
		[Preserve]
		public string GigyaID { get; set; }
		[Preserve]
		public string VinHin { get; set; }
		[Preserve]
		public int CouponLevelNum { get; set; }
		[Preserve]
		public string EngineNo { get; set; }
		[Preserve]
		public string ServiceDate { get; set; }
		[Preserve]
		public DateTimeOffset? PlanDate { get; set; }
		[Preserve]
		public DateTimeOffset? PlanDateFrom { get; set; }
		[Preserve]
		public DateTimeOffset? PlanDateTo { get; set; }
		[Preserve]
		public string DealerId { get; set; }
		[Preserve]
		public string DealerName { get; set; }
		[Preserve]
		public string DealerAddress { get; set; }

		/// <summary>
		/// Null unless both dealer fields are set, e.g. name "North" and id "D12" give "North
		/// (D12)".
		/// </summary>
		public string DisplayDealer => !string.IsNullOrEmpty(DealerId) && !string.IsNullOrEmpty(DealerName) ?
			DealerName + " (" + DealerId + ")" : null;

		public string ServiceDateDisplay => !string.IsNullOrEmpty(ServiceDate) ? ServiceDate.GetDate() : null;
		/// <summary>
		/// Prefixes the level with '#', so level 3 shows as "#3".
		/// </summary>
		public string CouponLevelNumDisplay => $"#{CouponLevelNum}";
	}
}
