/*
 * Opens a URI; the type argument defaults to "web" when left out.
 */
namespace CyneTec.Services
{
    public interface IBrowserService
    {
        Task OpenAsync(string uri, string type = "web");
    }
}
