/*
 * Holds a settable HttpClient for images and checks a URI asynchronously, yielding a bool.
 */
using System.Net.Http;

namespace CyneTec.Services
{
    public interface IImageService
    {
        HttpClient HttpClientImage { get; set; }
        Task<bool> CheckUriDataAsync(string uri);
    }
}
