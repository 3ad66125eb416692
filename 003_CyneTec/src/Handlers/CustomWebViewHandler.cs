/*
 * Shows a web page or a PDF in an Android WebView, using the CustomWebView's Uri as the source.
 * The handler creates a CustomAndroidWebView with file-URL access turned off and enables scripting
 * and DOM storage at connect. It loads the Uri and loads again whenever the Uri property changes;
 * PDFs are opened through an online viewer URL. The nested client tracks page starts to inject a
 * style rule and to drive the page view model's IsBusy flag. Dispose deletes a web data file whose
 * path is derived from the temp path.
 */
using Android.Graphics;
using Android.Webkit;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using CyneTec.Helpers.Extensions;
using CyneTec.Views.Controls;

namespace CyneTec.Handlers;

public class CustomWebViewHandler : WebViewHandler, IDisposable
{
    Android.Webkit.WebView _nativeWebView;
    CustomWebView _view;
    /// <summary>
    /// False until the first Uri change after creation; from then on, each PDF load first raises a
    /// Navigating event.
    /// </summary>
    bool _refreshPageImmediately;

    protected override Android.Webkit.WebView CreatePlatformView()
    {
        try
        {
            if (MauiContext.Context == null)
            {
                throw new InvalidOperationException("Android Context is null, please check your MauiApplication.");
            }
        }
        catch
        {

        }

        _nativeWebView = new CustomAndroidWebView(MauiContext.Context);
        _nativeWebView.Settings.AllowUniversalAccessFromFileURLs = false;
        _nativeWebView.Settings.AllowFileAccessFromFileURLs = false;
        _nativeWebView.Settings.SetSupportMultipleWindows(true);
        _refreshPageImmediately = false;
        return _nativeWebView;
    }
    protected override void ConnectHandler(Android.Webkit.WebView platformView)
    {
        // Settings are applied after the base connect; the current Uri is then loaded before Uri
        // changes are subscribed.
        base.ConnectHandler(platformView);
        _view = VirtualView as CustomWebView;
        platformView.Settings.JavaScriptEnabled = true;
        platformView.Settings.UseWideViewPort = true;
        platformView.Settings.LoadWithOverviewMode = true;
        platformView.Settings.DomStorageEnabled = true;
        platformView.Settings.UserAgentString = "Mozilla/5.0 (Linux; U; Android 2.0) AppleWebKit/530.17 (KHTML, like Gecko) Version/4.0 Mobile Safari/530.17";
        LoadUri();
        _view.PropertyChanged += CustomWebViewRenderer_PropertyChanged;
    }
    protected override void DisconnectHandler(Android.Webkit.WebView platformView)
    {
        base.DisconnectHandler(platformView);
        _view.PropertyChanged -= CustomWebViewRenderer_PropertyChanged;
    }

    private void CustomWebViewRenderer_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        if (CustomWebView.UriProperty.PropertyName.Equals(e.PropertyName))
        {
            // Marks later loads as Uri-driven, which makes PDF loads announce the navigation
            // first.
            _refreshPageImmediately = true;
            LoadUri();
        }
    }
    private void LoadUri()
    {
        // Loads only when both views exist and Uri is non-empty; the page view model is marked
        // busy for each load.
        if (_nativeWebView != null && _view != null && !string.IsNullOrEmpty(_view.Uri))
        {
            _view.GetPageViewModel().IsBusy = true;
            if (!_view.IsPdf)
            {
                PlatformView.LoadUrl(_view.Uri);
            }
            else
            {
                // The Uri is escaped as a query parameter, so "a b.pdf" becomes "a%20b.pdf" in the
                // viewer URL.
                if (_refreshPageImmediately)
                    VirtualView.Navigating(WebNavigationEvent.NewPage, "https://drive.google.com/viewerng/viewer?embedded=true&url=" + System.Uri.EscapeDataString(_view.Uri));
                PlatformView.LoadUrl("https://drive.google.com/viewerng/viewer?embedded=true&url=" + System.Uri.EscapeDataString(_view.Uri));
            }
        }
    }

    public class CustomWebViewClient : MauiWebViewClient
    {
        bool _onPageStarted;
        CustomWebViewHandler _webViewHandler;
        CyneTec.ViewModels.BaseViewModel _currentViewModel;
        /// <summary>
        /// Reads the page view model from the handler's virtual view at construction, so the
        /// handler must already be connected.
        /// </summary>
        public CustomWebViewClient(CustomWebViewHandler renderer) : base(renderer)
        {
            _webViewHandler = renderer;
            _currentViewModel = _webViewHandler._view.GetPageViewModel();
        }
        public override void OnPageStarted(Android.Webkit.WebView view, string url, Bitmap favicon)
        {
            base.OnPageStarted(view, url, favicon);
            _onPageStarted = true;
        }
        public override void OnLoadResource(Android.Webkit.WebView view, string url)
        {
            base.OnLoadResource(view, url);
            // Once a page has started, every loaded resource triggers the injection; the script
            // checks for the customCss element, so the style is added at most once per document.
            if (_onPageStarted)
            {
                InjectCss(view);
            }
        }
        void InjectCss(Android.Webkit.WebView view)
        {
            if (view != null)
            {
                // JavaScript to inject CSS
                view.LoadUrl("javascript:(function() { if (!document.getElementById('customCss')) { var style = document.createElement('style'); style.id = 'customCss'; style.innerHTML = '.ndfHFb-c4YZDc-Wrql6b { width: 0px !important; }'; document.head.appendChild(style); } })();");
            }
        }
        /// <summary>
        /// A finish with no preceding start loads the Uri again; a finish after a start resets the
        /// flag and clears IsBusy, except for about:blank, which leaves it set.
        /// </summary>
        public override void OnPageFinished(Android.Webkit.WebView view, string url)
        {
            _currentViewModel.IsBusy = true;
            
            base.OnPageFinished(view, url);
            if (_webViewHandler!= null)
            {
                if (!_onPageStarted)
                {
                    _webViewHandler.LoadUri();
                }
                else
                {
                    _onPageStarted = false;
                    if (url != "about:blank")
                    {
                        _currentViewModel.IsBusy = false;
                    }
                }
            }
            else
            {
                _currentViewModel.IsBusy = false;
            }
        }        
    }

    public void Dispose()
    {
        _nativeWebView = null;
        // Derives the path by replacing "cache/" in the temp path, so ".../cache/" becomes
        // ".../app_webview/Default/Web Data".
        string webDataDir = System.IO.Path.GetTempPath().Replace("cache/", "app_webview/Default/Web Data");
        // Check if the file exists and delete it
        if (System.IO.File.Exists(webDataDir))
        {
            System.IO.File.Delete(webDataDir);
        }
    }
}
/// <summary>
/// Asks its parent views not to intercept any touch it dispatches, so gestures inside the page stay
/// with the WebView rather than going to an enclosing scroll container.
/// </summary>
public class CustomAndroidWebView : Android.Webkit.WebView
{
    public CustomAndroidWebView(Android.Content.Context context): base(context)
    {
    }

    public override bool DispatchTouchEvent(Android.Views.MotionEvent e)
    {
        // Request parent to disallow intercepting the touch event
        this.RequestDisallowInterceptTouchEvent(true);

        // Call the base method after requesting the parent not to intercept
        return base.DispatchTouchEvent(e);
    }
}
