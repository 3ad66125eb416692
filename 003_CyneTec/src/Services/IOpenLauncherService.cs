/*
 * Launches an app by package name, optionally with a class name; the task yields a bool.
 */
namespace CyneTec.Services
{
    public interface IOpenLauncherService
    {
        Task<bool> LaunchAppAsync(string appPacketName, string className = null);
    }
}
