/*
 * Opens a URI in the system-preferred browser and turns any failure into a localized error alert
 * instead of letting it propagate. It shows a browser-not-found message when the exception text
 * mentions ActivityNotFoundException, and a generic error title otherwise.
 */
using Microsoft.Maui.ApplicationModel;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
namespace CyneTec.Services
{
    public class BrowserService : IBrowserService
    {
        public async Task OpenAsync(string uri,string type = "web")
        {
            try
            {
                await Microsoft.Maui.ApplicationModel.Browser.OpenAsync(uri, BrowserLaunchMode.SystemPreferred);
            }
            catch (Exception ex)
            {
                if (ex.ToString().Contains("ActivityNotFoundException"))
                {
                    await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("Common_Error_BrowserNotFound"));
                }
                else
                {
                    await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("Common_ApiError_Title"));
                }
            }
        }

    }
}
