/*
 * Stores one referral invitation record in Realm: the code, its use and limit counts and an
 * invited flag, under a fixed default key.
 */
using Realms;
using static CyneTec.Models.BaseModel;

namespace CyneTec.Models;

public class ReferralCodeModel : RealmObject
{
    [PrimaryKey]
    public string Key
    {
        get; set;
    } = "ReferralCode";

    public string InvitationCode
    {
        get; set;
    }

    public int InvitationUseOfTime
    {
        get; set;
    }

    public int InvitationLimitOfTime
    {
        get; set;
    }

    public bool InvitedFlg
    {
        get; set;
    }
}
