/*
 * A mutation model with no members, plus a plain input with invitationCode and full_name.
 */
namespace CyneTec.Models.Mutations;
public class ReferralApplyModel : BaseMutationModel
{
}

public class ReferralApplyInput
{
    public string invitationCode { get; set; }
    public string full_name { get; set; }
}
