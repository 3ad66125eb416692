namespace CyneTec.Views.Controls;

/// <summary>
/// Web view that opens Uri, as a document viewer when IsPdf is set; the web view handler loads it.
/// </summary>
public class CustomWebView : WebView
{
    public static readonly BindableProperty UriProperty = BindableProperty.Create(nameof(Uri), typeof(string), typeof(CustomWebView), default(string));
    public static readonly BindableProperty IsPdfProperty = BindableProperty.Create(nameof(IsPdf), typeof(bool), typeof(CustomWebView), false);

    public string Uri { get => (string)GetValue(UriProperty); set => SetValue(UriProperty, value); }
    public bool IsPdf { get => (bool)GetValue(IsPdfProperty); set => SetValue(IsPdfProperty, value); }
}
