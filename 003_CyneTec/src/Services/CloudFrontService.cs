/*
 * Fetches JSON from a URL over an injected HttpClient, deserializes it with default Newtonsoft
 * settings, and retries failed attempts.
 */
using Newtonsoft.Json;
using CyneTec.Helpers;

namespace CyneTec.Services;

public class CloudFrontService: ICloudFrontService
{
    /// <summary>
    /// HttpClient used for making HTTP requests to CloudFront.
    /// </summary>
    private readonly HttpClient _httpClient;
    public CloudFrontService(HttpClient httpClient)
    {
        _httpClient = httpClient;
    }

    private static async Task<T> ProcessResponseAsync<T>(HttpResponseMessage response, CancellationToken cancellationToken)
    {
        // A non-success status throws here, and GetAsync retries it like any other failure.
        response.EnsureSuccessStatusCode();
        using var stream = await response.Content.ReadAsStreamAsync(cancellationToken);
        using var reader = new StreamReader(stream);
        var content = await reader.ReadToEndAsync(cancellationToken);
        return JsonConvert.DeserializeObject<T>(content);
    }

    /// <summary>
    /// Makes up to three attempts, 100 ms apart: after failures one and two it waits and retries,
    /// and the third failure is rethrown; cancellation also throws from the delay.
    /// </summary>
    public async Task<T?> GetAsync<T>(string url, CancellationToken cancellationToken = default)
    {
        const int maxRetries = 3;
        const int delayMs = 100;

        int retryCount = 0;
        while (retryCount < maxRetries)
        {
            try
            {
                using var response = await _httpClient.GetAsync(url, cancellationToken);
                return await ProcessResponseAsync<T>(response, cancellationToken);
            }
            catch
            {
                retryCount++;
                if (retryCount == maxRetries)
                    throw;

                await Task.Delay(delayMs, cancellationToken);
            }
        }

        // Reached only if the loop ends without returning or throwing.
        return default;
    }
}
