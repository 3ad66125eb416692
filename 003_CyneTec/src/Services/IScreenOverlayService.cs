/*
 * Shows a screen overlay and removes it.
 */
namespace CyneTec.Services
{
    public interface IScreenOverlayService
    {
        void ShowOverlay();
        void RemoveOverlay();
    }
}
