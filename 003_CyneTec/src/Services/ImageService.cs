/*
 * Checks whether a URI serves an image without downloading the body. It reads only the headers,
 * then rejects a non-success status, missing content, or a declared media type that is not an
 * image. Each rejection and any request error is turned into false by the catch, so callers get
 * only a yes or no. A missing or blank media type still counts as valid.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Microsoft.Maui.Graphics;
using CyneTec.Views.Controls.CustomImage;

namespace CyneTec.Services;

public class ImageService: IImageService
{
    public HttpClient HttpClientImage { get; set; }

    /// <summary>
    /// One client, reused across calls, that transparently decompresses gzip and deflate responses.
    /// </summary>
    public ImageService() {  HttpClientImage = new HttpClient(new HttpClientHandler { AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate }); }

    public async Task<bool> CheckUriDataAsync(string uri)
    {
        try
        {
            // ResponseHeadersRead returns as soon as headers arrive, and disposing the response
            // releases it without the body being read.
            using var httpResponse = await HttpClientImage.GetAsync( uri, HttpCompletionOption.ResponseHeadersRead ).ConfigureAwait(false);

            if (!httpResponse.IsSuccessStatusCode)
            {
               throw new ImageDownloadException(httpResponse.StatusCode, null);
            }
            if (httpResponse.Content == null)
            {
                throw new ImageDownloadException(httpResponse.StatusCode, "Download: No content!");
            }
            var mediaType = httpResponse.Content.Headers?.ContentType?.MediaType;

            // The comparison ignores case, so "image/PNG" passes while "text/html" throws.
            if (!string.IsNullOrWhiteSpace(mediaType) && !mediaType.StartsWith("image/", StringComparison.OrdinalIgnoreCase))
            {
                throw new ImageDownloadException(httpResponse.StatusCode,"Invalid response content type ("+ mediaType + ")");
            }
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
}
