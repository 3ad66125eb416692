/*
 * Opens the system settings, the date and time settings, the app store (optionally for a package)
 * and the auto-start settings.
 */
namespace CyneTec.Services
{
    public interface IOpenSetting
    {
        void OpenSettingScreen();
        void OpenDateTimeSettingScreen();
        void OpenAppStore(string packageName = null);
        Task OpenAutoStartSettingScreenAsync();
    }
}
