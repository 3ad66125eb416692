/*
 * Opens system and store screens from the application context. Each intent carries NewTask, which
 * Android requires for activities started outside an activity.
 */
using System.Threading.Tasks;
using Android.Content;
using Android.Net;
using CyneTec.Helpers;
using Application = Android.App.Application;
using Uri = Android.Net.Uri;

namespace CyneTec.Services;

public class OpenSetting : IOpenSetting
{
    public void OpenAppStore(string packageName = null)
    {
        // If didnt find the app , search it in store
        var appPackageName = packageName ?? "jp.co.yamahamotor.myyamahamotor";
        try
        {
            var intent = new Intent(Intent.ActionView, Uri.Parse("market://details?id=" + appPackageName));
            // Restricting the market link to the Play Store app keeps other handlers of the market
            // scheme from taking it; if the Play Store app is absent, the catch opens the web page
            // instead.
            intent.SetPackage("com.android.vending");
            intent.SetFlags(ActivityFlags.NewTask);
            Application.Context.StartActivity(intent);
        }
        catch (ActivityNotFoundException)
        {
            var intent = new Intent(Intent.ActionView, Uri.Parse("https://play.google.com/store/apps/details?id=" + appPackageName));
            intent.AddFlags(ActivityFlags.NewTask);
            Application.Context.StartActivity(intent);
        }
    }

    public async Task OpenAutoStartSettingScreenAsync()
    {
        // The work is delegated to AutoStartHelper, which receives the application context.
        await AutoStartHelper.GetAutoStartPermissionAsync(Application.Context);
    }

    public void OpenDateTimeSettingScreen()
    {
        var intent = new Intent("android.settings.DATE_SETTINGS");
        intent.AddFlags(ActivityFlags.NewTask);
        Application.Context.StartActivity(intent);
    }

    public void OpenSettingScreen()
    {
        var intent = new Intent("android.settings.SETTINGS");
        intent.AddFlags(ActivityFlags.NewTask);
        Application.Context.StartActivity(intent);
    }
}
