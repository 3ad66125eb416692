/*
 * A mutation model with no members, plus a plain request with request_id, type, telno and lang
 * fields.
 */
namespace CyneTec.Models.Mutations;
public class VerificationCodeResendModel : BaseMutationModel
{
}

public class VerificationCodeResendRequest
{
    public int request_id { get; set; }
    public string type { get; set; }
    public string telno { get; set; }
    public string lang { get; set; }
}
