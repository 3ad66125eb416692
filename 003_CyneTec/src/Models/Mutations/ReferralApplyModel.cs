namespace CyneTec.Models.Mutations;
/// <summary>
/// Adds no members; state lives in BaseMutationModel.
/// </summary>
public class ReferralApplyModel : BaseMutationModel
{
}
