/*
 * Starts a web view from WebViewParams, with settable UriData, and can reload or close it.
 */
namespace CyneTec.Services
{
    public interface IWebViewService
    {
        Task InitAsync(WebViewParams webView);
        void CloseWebView();
        WebViewParams UriData { get; set; }
        void ReloadView();
    }
}
