/*
 * Opens the given URL in a custom tab.
 */
namespace CyneTec.Services
{
    public interface ICustomTab
    {
        void OpenCustomTab(string url);
    }
}
