/*
 * Sets the status and navigation bar colors from hex strings, and the status bar style.
 */
namespace CyneTec.Services
{
    public interface ISystemStyleManager
    {
        void SetStatusBarColor(string hexColor, bool isAnimated = false);
        void SetNavigationBarColor(string hexColor);
        void SetStatusBarStyle();
    }
}
