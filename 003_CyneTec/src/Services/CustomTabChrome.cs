/*
 * Launches a URL in a Chrome Custom Tab with a fixed toolbar color, no title and a freshly created
 * 20x20 bitmap as the close icon. If no activity can handle the intent, it shows a localized
 * browser-not-found alert instead.
 */
using Android.Graphics;
using Android.App;
using Color = Android.Graphics.Color;
using Android.Net;
using AndroidX.Browser.CustomTabs;
using System.Linq;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;

namespace CyneTec.Services
{
    public class CustomTabChrome : Activity, ICustomTab
    {
        Android.Content.Context CurrentContext => Microsoft.Maui.ApplicationModel.Platform.CurrentActivity.ApplicationContext;
        public async void OpenCustomTab(string url)
        {
            const string toolbarColor = "#003185";
            var builder = new CustomTabsIntent.Builder();
            builder.SetDefaultColorSchemeParams(new CustomTabColorSchemeParams.Builder().SetToolbarColor(Color.ParseColor(toolbarColor)).Build());
            builder.SetCloseButtonIcon(Bitmap.CreateBitmap(20, 20, Bitmap.Config.Rgb565));
            builder.SetShowTitle(false);
            try
            {
                var customTabsIntent = builder.Build();
                // The tab is started from the application context rather than an activity, and
                // Android requires the NewTask flag to start an activity from a non-activity
                // context.
                customTabsIntent.Intent.SetFlags(Android.Content.ActivityFlags.NewTask);
                customTabsIntent.LaunchUrl(CurrentContext, Android.Net.Uri.Parse(url));
            }
            catch (Exception ex) when (ex.ToString().Contains("ActivityNotFoundException"))
            {
                await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("Common_Error_BrowserNotFound"));
            }
        }
    }
}
