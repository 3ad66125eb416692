/*
 * Orders for rating lists: newest, highest or lowest.
 */
namespace CyneTec.ViewModels
{
    public enum RatingCustomerFilter
    {
        Newest,
        Highest,
        Lowest
    }
}
