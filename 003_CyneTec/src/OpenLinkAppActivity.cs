/*
 * Receives verified https links for the configured host and path prefix, then forwards each link's
 * data to MainActivity and finishes at once. ClearTop with SingleTop reuses a running
 * MainActivity, which then receives the link in OnNewIntent.
 */
using Android.Content;
using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidX.AppCompat.App;

namespace CyneTec;

[Activity(LaunchMode = LaunchMode.SingleTask, ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize | ConfigChanges.Density | ConfigChanges.FontScale, Exported = true)]
[IntentFilter(new[] { Intent.ActionView }, AutoVerify = true, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataScheme = "https", DataHost = Apis.Environment.AndroidDataHost, DataPathPrefix = Apis.Environment.AndroidDataPathPrefix)]
public class OpenLinkAppActivity : AppCompatActivity
{
    protected override void OnCreate(Bundle savedInstanceState)
    {
        base.OnCreate(savedInstanceState);
        // Routes the launch intent through the same forwarding as later intents; SingleTask mode
        // sends those repeat links to OnNewIntent.
        OnNewIntent(Intent);
    }

    protected override void OnNewIntent(Intent intent)
    {
        base.OnNewIntent(intent);
        Intent mainIntent = new Intent(this, typeof(MainActivity));
        mainIntent.SetAction(Intent.ActionView);
        // ClearTop with SingleTop brings an existing MainActivity to the front and calls its
        // OnNewIntent instead of stacking a second instance.
        mainIntent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.SingleTop);
        mainIntent.SetData(intent!.Data);
        StartActivity(mainIntent);
        Finish();
    }
}
