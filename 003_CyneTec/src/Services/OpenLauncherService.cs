/*
 * Opens another installed app by package name and sends the user to the store when the app is not
 * installed.
 */
using System.Threading.Tasks;
using Android.Content;
using Android.App;
using Application = Android.App.Application;
using Java.Lang;
using Microsoft.Maui.ApplicationModel;
using CyneTec.Helpers;

namespace CyneTec.Services;

public class OpenLauncherService : Activity, IOpenLauncherService
{
    public Task<bool> LaunchAppAsync(string appPackageName, string className)
    {
        var context = Platform.CurrentActivity;

        try
        {
            // A null launch intent means the package is not installed or has no launcher entry.
            Intent intent = Application.Context.PackageManager.GetLaunchIntentForPackage(appPackageName);
            if (intent != null)
            {
                intent.AddFlags(ActivityFlags.NewTask);
                if (!string.IsNullOrEmpty(className))
                {
                    // An optional class name replaces the default launch activity with a specific
                    // one inside the same package.
                    intent.SetClassName(appPackageName, className);
                }

                // When no activity is current, nothing starts, yet the method still returns true.
                context?.StartActivity(intent);
            }
            else
            {
                ServiceHelper.GetService<IOpenSetting>().OpenAppStore(appPackageName);
            }

            // True means that no class-not-found or activity-not-found error occurred, including
            // on the store path; it does not confirm that the app opened.
            return Task.FromResult<bool>(true);
        }
        catch (ClassNotFoundException)
        {
            return Task.FromResult<bool>(false);
        }
        catch (ActivityNotFoundException)
        {
            return Task.FromResult<bool>(false);
        }
    }
}
