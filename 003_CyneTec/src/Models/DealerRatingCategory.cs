/*
 * The two kinds of dealer rating: sales and service.
 */
namespace CyneTec.Models
{
    public enum DealerRatingCategory
    {
        SalesRating, ServiceRating
    }
}
