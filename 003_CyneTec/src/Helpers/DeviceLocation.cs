/*
 * Caches one Location in a static field. GetDeviceLocationAsync fills it on first use, and
 * RefreshDeviceLocationAsync replaces it when asked.
 */
using CyneTec.Services;

namespace CyneTec.Helpers
{
    /// <summary>
    /// The device's last known position, refreshed on request through the location service.
    /// </summary>
    public static class DeviceLocation
    {
        private static Location _location;

        public static async Task RefreshDeviceLocationAsync()
        {
            try
            {
                // A null result or a caught exception keeps the previous position, so a failed
                // refresh does not clear a known one.
                _location = await ServiceHelper.GetService<IFusedLocationService>().RequestLocationUpdatesAsync() ?? _location;
            }
            catch (Exception ex)
            {
                ErrorHelper.CloudTrack(ex, nameof(RefreshDeviceLocationAsync));
            }
        }

        public static async Task<Location> GetDeviceLocationAsync()
        {
            if (_location == null)
            {
                await RefreshDeviceLocationAsync();
            }

            // This can still be null if the first refresh failed.
            return _location;
        }
    }
}
