/*
 * Realm-persisted service rating: an overall Rating, six integer evaluation scores, a free-text
 * Comment and a UserRatingCount, all kept by Preserve attributes.
 */
using Realms;

namespace CyneTec.Models
{
	public class ServiceRatingModel : RealmObject
	{
		[Preserve]
		public int Rating { get; set; }
		[Preserve]
		public int EvTechnical { get; set; }
		[Preserve]
		public int EvService { get; set; }
		[Preserve]
		public int EvWaiting { get; set; }
		[Preserve]
		public int EvPricing { get; set; }
		[Preserve]
		public int EvCleanliness { get; set; }
		[Preserve]
		public int EvOthers { get; set; }
		[Preserve]
		public string Comment { get; set; }
		[Preserve]
		public int UserRatingCount { get; set; }
	}
}
