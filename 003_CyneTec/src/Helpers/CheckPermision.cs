/*
 * Maps the app's Permission values to MAUI permission types. It checks each one on the main
 * thread, requests it when needed, and reduces the outcome to a PermisionResultKey.
 */
namespace CyneTec.Helpers
{
    public static class CheckPermision
    {
        /// <summary>
        /// Asks for the permission when it is not granted yet; GoToSetting when it stays refused,
        /// so that only the device settings can grant it.
        /// </summary>
        public static async Task<PermisionResultKey> CheckPermisionAsync(Permission permission)
        {
            // Any Permission value not listed here requests Photos.
            var status = await MainThread.InvokeOnMainThreadAsync(async () => permission switch
            {
                Permission.Camera => await RequestAsync<Permissions.Camera>(),
                Permission.Location => await RequestAsync<Permissions.LocationWhenInUse>(),
                Permission.StorageRead => await RequestAsync<Permissions.StorageRead>(),
                Permission.StorageWrite => await RequestAsync<Permissions.StorageWrite>(),
                _ => await RequestAsync<Permissions.Photos>()
            });

            // Limited and Restricted count as usable, so partial photo access gives None. Denied,
            // Disabled and Unknown all give GoToSetting.
            return status is PermissionStatus.Granted or PermissionStatus.Limited or PermissionStatus.Restricted
                ? PermisionResultKey.None
                : PermisionResultKey.GoToSetting;
        }

        private static async Task<PermissionStatus> RequestAsync<T>() where T : Permissions.BasePermission, new()
        {
            var status = await Permissions.CheckStatusAsync<T>();
            // A status that is already Granted returns at once, with no request call.
            return status == PermissionStatus.Granted ? status : await Permissions.RequestAsync<T>();
        }
    }
}
