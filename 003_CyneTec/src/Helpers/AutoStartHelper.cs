using Android.Content;
using Uri = Android.Net.Uri;

namespace CyneTec.Helpers;

public static class AutoStartHelper
{
    /// <summary>
    /// Opens the system page of this app, where the user allows it to start on its own. NewTask is
    /// set because the caller passes the application context.
    /// </summary>
    public static Task GetAutoStartPermissionAsync(Context context)
    {
        var intent = new Intent("android.settings.APPLICATION_DETAILS_SETTINGS", Uri.Parse("package:" + context.PackageName));
        intent.AddFlags(ActivityFlags.NewTask);
        context.StartActivity(intent);
        return Task.CompletedTask;
    }
}
