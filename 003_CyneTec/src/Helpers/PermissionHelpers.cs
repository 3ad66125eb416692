/*
 * Lists the permissions whose status IDeviceService.GetNativePermissionStatus reports, and the two
 * result keys a permission prompt can give: None or GoToSetting.
 */
using Microsoft.Maui.ApplicationModel;
using CyneTec.Services;

namespace CyneTec.Helpers
{
    public enum Permission
    {
        Camera,
        Location,
        StorageRead,
        StorageWrite,
        Photos
    }

    public enum PermisionResultKey {
        None, GoToSetting
    }
}
