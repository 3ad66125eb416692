/*
 * File helpers. One downloads a document from a URL into the device's private external cache and
 * returns its path; the other deletes the Android WebView's stored web data file.
 */
using CyneTec.Services;

namespace CyneTec.Helpers
{
    public static class FileManager
    {
        public static bool IsProfileOpened = false;

        /// <summary>
        /// Any failure, such as a malformed URI, a network error or a write error, yields null
        /// instead of throwing. The whole body is buffered in memory, then written under the URL's
        /// last path segment, overwriting any file of the same name.
        /// </summary>
        public static async Task<string> DownloadPdfUriAsync(string uri)
        {
            try
            {
                string filePath;
                using (var stream = new MemoryStream())
                {
                    using HttpClient httpClient = new HttpClient();
                    using var data = await httpClient.GetStreamAsync(new Uri(uri));
                    if (data != null)
                    {
                        await data.CopyToAsync(stream);
                    }

                    filePath = Path.Combine(ServiceHelper.GetService<IDeviceService>().PrivateExternalCachedDir, Path.GetFileName(uri));
                    await Task.Run(() => File.WriteAllBytes(filePath, stream.ToArray()));
                    return filePath;
                }
            }
            catch
            {
                return null;
            }
        }

        public static void RemoveWebDataFile()
        {
            if (DeviceInfo.Current.Platform == DevicePlatform.iOS)
            {
                return;
            }

            // The WebView data sits beside the cache directory, so a temp path ending in "cache/"
            // is turned into the same parent's "app_webview/Default/Web Data" file.
            var profileDataFile = Path.GetTempPath().Replace("cache/", "app_webview/Default/Web Data");
            if (File.Exists(profileDataFile))
            {
                File.Delete(profileDataFile);
            }
        }
    }
}
