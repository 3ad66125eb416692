/*
 * Adds no members to BaseMutationModel; only its distinct type sets it apart.
 */
namespace CyneTec.Models.Mutations;
public class MotorcycleDeleteModel : BaseMutationModel
{
}
