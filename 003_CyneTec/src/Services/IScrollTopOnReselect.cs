/*
 * Implemented by views that can scroll back to their top when asked.
 */
using CyneTec.Helpers;

namespace CyneTec.Services
{
    public interface IScrollTopOnReselect
    {
        void ScrollToTop();
    }
}
