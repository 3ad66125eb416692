/*
 * Strategy that narrows a dealer sequence using the given FilterCriteria.
 */
using CyneTec.Models;

namespace CyneTec.Views.Controls.FilterDealer
{
    public interface IFilterStrategy
    {
        IEnumerable<DealerModel> Filter(IEnumerable<DealerModel> dealers, FilterCriteria criteria);
    }
}
