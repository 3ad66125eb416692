/*
 * Another BaseMutationModel subtype with no members, told apart from the rest by its type alone.
 */
namespace CyneTec.Models.Mutations;
public class PushDeleteModel : BaseMutationModel
{
}
