namespace CyneTec.Views.Controls.ServiceBookingList
{
    /// <summary>
    /// A row of the service booking history: a booking or the list header.
    /// </summary>
    public interface IServiceBookingItem
    {
    }
}
