namespace CyneTec.Views.Controls.ServiceBookingList;

/// <summary>
/// A row of the service booking list.
/// </summary>
public interface IServiceBookingItem
{
}
