/*
 * Carries what a web view is opened with: a key, optional motorcycle details, an optional PDF URL
 * and an optional callback for when the view appears, all defaulting to null except the key.
 */
using System;

namespace CyneTec.Services;

public class WebViewParams
{
    public string Key { get; set; }

    public Models.MotorcycleDetailModel Values { get; set; }

    public string PdfUrl { get; set; }
    public Action OnAppearing { get; set; }

    public WebViewParams(string key, Models.MotorcycleDetailModel values = null, string pdfUrl = null, Action appear = null)
    {
        Key = key;
        Values = values;
        PdfUrl = pdfUrl;
        OnAppearing = appear;
    }
}
