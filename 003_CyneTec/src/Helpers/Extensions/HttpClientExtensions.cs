namespace CyneTec.Helpers.Extensions;

public static class HttpClientExtensions
{
    /// <summary>
    /// Sends a request built afresh for each attempt, trying again after a failed connection or a
    /// time-out; the last attempt's failure is thrown.
    /// </summary>
    public static async Task<HttpResponseMessage> TrySendAsync(this HttpClient client, Func<HttpRequestMessage> createRequest, int attempts = 3)
    {
        for (var attempt = 1; ; attempt++)
        {
            try
            {
                return await client.SendAsync(createRequest());
            }
            catch (Exception ex) when (attempt < attempts && ex is HttpRequestException or TaskCanceledException)
            {
                await Task.Delay(500 * attempt);
            }
        }
    }
}
