/*
 * Realm-persisted contact entry: a name plus telephone, mail and URL strings, stored without
 * validation.
 */
using Realms;

namespace CyneTec.Models
{
	public class SosCallModel : RealmObject
	{
		[Preserve]
		public string Name { get; set; }
		[Preserve]
		public string ContTel { get; set; }
		[Preserve]
		public string ContMail { get; set; }
		[Preserve]
		public string ContWhatappUrl { get; set; }
	}
}
