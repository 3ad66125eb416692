namespace CyneTec.Views.Pages;

/// <summary>
/// A page that shows the camera preview to scan a code.
/// </summary>
public interface ICameraMauiPage
{
}
