/*
 * Event data giving keyboard visibility and the height the keyboard occupies.
 */
namespace CyneTec.Services;

public class KeyboardEventArgs : EventArgs
{
    public bool IsVisible { get; set; }

    public double KeyboardHeight { get; set; }
}
