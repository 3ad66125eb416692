/*
 * Strategy that returns the dealer sequence in its own order.
 */
using CyneTec.Models;

namespace CyneTec.Views.Controls.FilterDealer
{
    public interface ISortStrategy
    {
        IEnumerable<DealerModel> Sort(IEnumerable<DealerModel> dealers);
    }
}
