/*
 * Gives the current culture and region, and syncs with the platform service.
 */
using System.Globalization;
using Application = Microsoft.Maui.Controls.Application;
namespace CyneTec.Services
{
    public interface ILocalizeService
    {
        CultureInfo GetCurrentCultureInfo();

        RegionInfo GetCurrentRegionInfo();

        void SyncPlatformService();
    }
}
