/*
 * Adds no members of its own to BaseMutationModel.
 */
namespace CyneTec.Models.Mutations;
public class PushApplyModel : BaseMutationModel
{
}
