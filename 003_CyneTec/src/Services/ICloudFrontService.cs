/*
 * Fetches a URL and returns its content as T, and the fetch can be cancelled by token.
 */
using Amazon;
using Amazon.S3;

namespace CyneTec.Services
{
    public interface ICloudFrontService
    {
        Task<T> GetAsync<T>(string url, System.Threading.CancellationToken cancellationToken = default);
    }
}
