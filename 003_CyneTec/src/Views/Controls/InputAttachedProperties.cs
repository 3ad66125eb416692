/*
 * Attaches extra settings to input views: a border colour that falls back to the theme's
 * "InputBorder" resource while left at its transparent default, plus three boolean flags that are
 * only stored and read here. It also exposes one static focus-change event. OnFocusChange is a
 * handler that relays any Android focus change it is wired to into that event, so every subscriber
 * hears changes from every input that routes through it.
 */
using CyneTec.Views.Themes;
using static CyneTec.Views.Themes.ThemeUtil;

namespace CyneTec.Views.Controls;

public static class InputAttachedProperties
{
    /// <summary>
    /// Static, so a single subscriber list is shared by all inputs and lives as long as the type.
    /// </summary>
    public static event EventHandler<Android.Views.View.FocusChangeEventArgs> FocusChangeEvent;
    /// <summary>
    /// Transparent is the default and also acts as the "unset" marker that GetBorderColor replaces
    /// with the theme colour.
    /// </summary>
    public static readonly BindableProperty BorderColorProperty = BindableProperty.CreateAttached("BorderColor",
                                                                    typeof(Color),
                                                                    typeof(InputView),
                                                                    Colors.Transparent);

    public static Color GetBorderColor (BindableObject view)
    {
        var borderColor = (Color)view.GetValue(BorderColorProperty);

        // An explicitly set Transparent is treated the same as unset, so an input cannot get a
        // truly transparent border through this property.
        if (borderColor == Colors.Transparent)
            borderColor = GetResourceColorByKey("InputBorder");

        return borderColor;
    }
        
        
    public static void SetBorderColor(BindableObject view, Color value)
    {
        view.SetValue(BorderColorProperty, value);
    }

    /// <summary>
    /// Defaults to false; the Get and Set accessors appear further down, after the other flags.
    /// </summary>
    public static readonly BindableProperty IsFirstFocusProperty = BindableProperty.CreateAttached("IsFirstFocus",
                                                                   typeof(bool),
                                                                   typeof(InputView),
                                                                   false);

    /// <summary>
    /// Defaults to false, so inputs that never set it read false from GetIsAutoCapitalize.
    /// </summary>
    public static readonly BindableProperty IsAutoCapitalizeProperty = BindableProperty.CreateAttached("IsAutoCapitalize", typeof(bool), typeof(InputView), false);
    public static bool GetIsAutoCapitalize(this BindableObject view)
    {
        return (bool)view.GetValue(IsAutoCapitalizeProperty);
    }

    public static void SetIsAutoCapitalize(BindableObject view, bool value)
    {
        view.SetValue(IsAutoCapitalizeProperty, value);
    }


    /// <summary>
    /// Like the other flags it defaults to false.
    /// </summary>
    public static readonly BindableProperty IsRemoveWriteSpaceProperty = BindableProperty.CreateAttached("IsRemoveWriteSpace", typeof(bool), typeof(InputView), false);
    public static bool GetIsRemoveWriteSpace(this BindableObject view)
    {
        return (bool)view.GetValue(IsRemoveWriteSpaceProperty);
    }

    public static void SetIsRemoveWriteSpace(BindableObject view, bool value)
    {
        view.SetValue(IsRemoveWriteSpaceProperty, value);
    }
    public static void SetIsFirstFocus(BindableObject view, bool value)
    {
        view.SetValue(IsFirstFocusProperty, value);
    }

    public static bool GetIsFirstFocus(this BindableObject view)
    {
        return (bool)view.GetValue(IsFirstFocusProperty);
    }

    /// <summary>
    /// The sender and the Android event args are passed through unchanged; with no subscribers the
    /// null-conditional call does nothing.
    /// </summary>
    public static void OnFocusChange(object sender, Android.Views.View.FocusChangeEventArgs e)
    {
        FocusChangeEvent?.Invoke(sender, e);
    }
}
