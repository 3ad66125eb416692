/*
 * Adds nothing to BaseMutationModel and differs from it by type alone.
 */
namespace CyneTec.Models.Mutations;
public class WarrantyVerifyModel : BaseMutationModel
{
}
