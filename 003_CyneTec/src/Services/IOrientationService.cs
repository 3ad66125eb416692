/*
 * Allows rotation or locks to portrait, and gives the status bar height as an int.
 */
namespace CyneTec.Services
{
    public interface IOrientationService
    {
        void CanRotate();
        void Portrait();
        int GetHeightOfStatusBar();
    }
}
