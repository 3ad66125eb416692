namespace CyneTec.Helpers.Foundations;

/// <summary>
/// Marks a view model whose page goes back to the root when the device back button is pressed.
/// </summary>
public interface IPopToRootOnBackDevicePressed
{
}
