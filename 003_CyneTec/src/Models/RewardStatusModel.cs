/*
 * Realm record tying a benefit ID to a Realm-managed list of vouchers.
 */
using System.Collections.Generic;
using Realms;

namespace CyneTec.Models;

[Realms.PreserveAttribute(AllMembers = true)]
public class RewardStatusModel : RealmObject
{
    public string BenefitId { get; set; }

    public IList<Voucher> Voucher { get; }
}
