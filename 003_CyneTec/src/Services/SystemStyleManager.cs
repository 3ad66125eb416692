using Window = Android.Views.Window;
using AndroidX.Core.View;
using Color = Android.Graphics.Color;

namespace CyneTec.Services;

/// <summary>
/// Colours the system bars of the current activity's window. Does nothing without a current
/// activity.
/// </summary>
public class SystemStyleManager : ISystemStyleManager
{
    static Window CurrentWindow => Platform.CurrentActivity?.Window;

    /// <summary>
    /// The bar ends at the given colour whether or not the change is animated.
    /// </summary>
    public void SetStatusBarColor(string hexColor, bool isAnimated = false) => CurrentWindow?.SetStatusBarColor(Color.ParseColor(hexColor));

    public void SetNavigationBarColor(string hexColor) => CurrentWindow?.SetNavigationBarColor(Color.ParseColor(hexColor));

    /// <summary>
    /// Dark status bar icons in the light theme, light icons in the dark theme.
    /// </summary>
    public void SetStatusBarStyle()
    {
        var window = CurrentWindow;
        if (window is not null)
        {
            WindowCompat.GetInsetsController(window, window.DecorView).AppearanceLightStatusBars = Microsoft.Maui.Controls.Application.Current?.RequestedTheme != AppTheme.Dark;
        }
    }
}
