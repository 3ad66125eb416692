namespace CyneTec.Views.Pages;

/// <summary>
/// A page that shows the camera preview.
/// </summary>
public interface ICameraMauiPage
{
}
