/*
 * Realm record of one voucher: its expiration string and nullable integer counts.
 */
using Realms;

namespace CyneTec.Models;

[Realms.PreserveAttribute(AllMembers = true)]
public class Voucher : RealmObject
{
    public string ExpirationDate { get; set; }

    public int? AvailableLimitCount { get; set; }

    public int? AvailableCount { get; set; }
}
