/*
 * Holds a response's status, code and message text.
 */
namespace CyneTec.Apis;

public class CommonResult
{
    public string Status { get; set; }

    public string Code { get; set; }

    public string Message { get; set; }
}
