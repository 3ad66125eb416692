/*
 * Uses the stock WebView from the base handler and changes only one setting: support for multiple
 * windows is turned on before the view is returned.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Webkit;
using Microsoft.Maui.Handlers;

namespace CyneTec.Handlers;

public class DefaultWebViewHandler : WebViewHandler
{
    protected override Android.Webkit.WebView CreatePlatformView()
    {
        var platformWebview = base.CreatePlatformView();
        platformWebview.Settings.SetSupportMultipleWindows(true);
        return platformWebview;
    }
}
