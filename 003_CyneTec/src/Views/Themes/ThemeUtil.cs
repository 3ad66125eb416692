/*
 * Keeps the app's light or dark choice in a static property, saves it through UserSetting and
 * applies it to the MAUI application's UserAppTheme. LoadTheme reads the saved value at startup
 * and calls SwitchTheme, which updates the property at once and the application theme later on the
 * dispatcher. The lookup helpers read resources from the application's dictionary, and for
 * AppThemeColor entries pick the shade for the theme the app is currently showing.
 */
using CyneTec.Messages;
using CommunityToolkit.Maui;
using CommunityToolkit.Mvvm.Messaging;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;

namespace CyneTec.Views.Themes;

public class ThemeUtil
{

    public static Themes CurrentTheme { get; private set; }

    public enum Themes
    {
        Light,
        Dark,
    }

    /// <summary>
    /// The handler is attached only if Application.Current exists the first time this class is
    /// used, and any exception during setup is ignored.
    /// </summary>
    static ThemeUtil()
    {
        try
        {
            CurrentTheme = Themes.Light;
            if (Application.Current is not null)
            {
                Application.Current.RequestedThemeChanged += Current_RequestedThemeChanged;
            }
        }
        catch (Exception )
        {}
    }

    private static void Current_RequestedThemeChanged(object? sender, AppThemeChangedEventArgs e)
    {
        // Receivers get an empty string, and the value stored next is CurrentTheme as it is, not
        // the new system theme.
        WeakReferenceMessenger.Default.Send(new ChangeAppThemeMessage(string.Empty));
        UserSetting.Set(StorageKey.CurrentTheme, CurrentTheme.ToString());
    }

    public static void LoadTheme()
    {
        var currentTheme = UserSetting.Get(StorageKey.CurrentTheme);
        // Only with nothing stored and no theme yet chosen is Light forced.
        if (string.IsNullOrEmpty(currentTheme))
        {
            if (Application.Current!.UserAppTheme.Equals(AppTheme.Unspecified))
            {
                Application.Current.UserAppTheme = AppTheme.Light;
            }
        }

        // TryParse on a null or empty value fails, so that case falls through to Light; it also
        // accepts numbers, so "1" yields Dark.
        var isValid = Enum.TryParse<Themes>(currentTheme, out var themes);
        if (!string.IsNullOrEmpty(currentTheme) && isValid)
        {
            CurrentTheme = themes;
        }
        else
        {
            CurrentTheme = Themes.Light;
        }

        SwitchTheme(CurrentTheme);
    }

    public static void SwitchTheme(Themes theme)
    {
        // CurrentTheme changes at once, but UserAppTheme changes only when the dispatched action
        // runs.
        CurrentTheme = theme;
        Application.Current!.Dispatcher.Dispatch(() =>
        {
            // Only Dark maps to AppTheme.Dark; every other value maps to Light.
            Application.Current.UserAppTheme = theme.ToString().Equals(Themes.Dark.ToString()) ? AppTheme.Dark : AppTheme.Light;
        });
    }

    public static string? GetBackgroundCoverColor()
    {
        var color = GetResourceColorByKey("BackgroundCoverColor");
        return color?.GetHexString();
    }

    /// <summary>
    ///  use GetRresourceColor to get click Color only used code
    ///  other please set to style
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public static Color GetResourceColorByKey(string key)
    {
        //Check if the key exists in the dictionary
        var appThemeColor = GetResourceByKey(key) as AppThemeColor;
        if (appThemeColor == null)
        {
            return Colors.Transparent;
        }

        // RequestedTheme is the theme in effect. If the entry sets Default to red and Light to
        // null, light mode returns red; an Unspecified theme also returns Default.
        var currentTheme = Application.Current!.RequestedTheme;
        var color = appThemeColor.Default ?? Colors.Transparent;
        switch (currentTheme)
        {
            case AppTheme.Light:
                color = appThemeColor.Light ?? color;
                break;

            case AppTheme.Dark:
                color = appThemeColor.Dark ?? color;
                break;
        }

        return color;
    }

    public static AppThemeObject? GetAppThemeObjectByKey(string key)
    {
        return GetResourceByKey(key) as AppThemeObject;
    }
        
    public static AppThemeColor? GetAppThemeColorByKey(string key)
    {
        return GetResourceByKey(key) as AppThemeColor;
    }
        
    /// <summary>
    /// get Style by key and apply style
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public static Style GetResourceStyleByKey(string key)
    {
        // A missing key returns null, but a resource that is not a Style throws
        // InvalidCastException.
        return (Style)GetResourceByKey(key);
    }

    private static object? GetResourceByKey(string key)
    {
        //Check if the key exists in the dictionary
        if (!string.IsNullOrEmpty(key) && Application.Current != null && Application.Current.Resources.TryGetValue(key, out var color))
        {
            return color;
        }

        return null;
    }

}
