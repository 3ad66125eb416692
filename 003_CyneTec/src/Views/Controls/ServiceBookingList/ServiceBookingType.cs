/*
 * Service booking list states: approved, waiting or cancelled.
 */
namespace CyneTec.Views.Controls.ServiceBookingList
{
    public enum ServiceBookingType
    {
        Approved,

        Waiting,

        Cancelled
    }
}
