namespace CyneTec.Models.Mutations;
/// <summary>
/// No members of its own; all state comes from BaseMutationModel.
/// </summary>
public class ReferralCodeGenerateModel : BaseMutationModel
{
}

/// <summary>Empty: the server generates the code for the caller.</summary>
public class ReferralCodeGenerateInput
{
}
