/*
 * Anything that can supply a treasure identifier implements this read-only contract.
 */
namespace CyneTec.Models
{
    public interface ITreasureProvider
    {
        string TreasureId { get; }
    }
}
