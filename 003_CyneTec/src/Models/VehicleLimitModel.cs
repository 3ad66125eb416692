/*
 * Holds two flags describing the result of a vehicle limit check.
 */
namespace CyneTec.Models;

public class VehicleLimitModel
{
    public VehicleLimitModel()
    {
    }

    public bool CheckResult { get; set; }

    public bool IsDeletedVhc { get; set; }
}
