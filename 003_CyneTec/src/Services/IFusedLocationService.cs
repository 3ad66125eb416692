/*
 * Requests location updates and returns a MAUI Location when awaited.
 */
using Microsoft.Maui.Devices.Sensors;

namespace CyneTec.Services
{
    public interface IFusedLocationService
    {
        Task<Location> RequestLocationUpdatesAsync();
    }
}
