namespace CyneTec.Models.Mutations;
/// <summary>
/// No members of its own; relies on BaseMutationModel.
/// </summary>
public class VerificationCodeResendModel : BaseMutationModel
{
}
