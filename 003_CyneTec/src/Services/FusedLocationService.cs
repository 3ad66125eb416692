using Android.Gms.Location;

namespace CyneTec.Services
{
    public class FusedLocationService : IFusedLocationService
    {
        /// <summary>
        /// Asks the fused provider for one high-accuracy fix. Returns null when the device has none.
        /// </summary>
        public async Task<Location> RequestLocationUpdatesAsync()
        {
            var client = LocationServices.GetFusedLocationProviderClient(Platform.AppContext);
            var fix = await client.GetCurrentLocationAsync(Priority.PriorityHighAccuracy, null);
            if (fix is null)
            {
                return null;
            }

            return new Location(fix.Latitude, fix.Longitude, DateTimeOffset.FromUnixTimeMilliseconds(fix.Time))
            {
                Accuracy = fix.Accuracy
            };
        }
    }
}
