/*
 * The states a booking can be in: available, unavailable or booked.
 */
namespace CyneTec.ViewModels
{
    public enum BookingStatus
    {
        Available,
        Unavailable,
        Booked
    }
}
