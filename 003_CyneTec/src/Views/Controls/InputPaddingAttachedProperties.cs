namespace CyneTec.Views.Controls;

/// <summary>
/// Padding of an entry's text inside its box; the entry handler applies it.
/// </summary>
public static class EntryAttachedProperties
{
    public static Thickness GetTextPadding(BindableObject view) => (Thickness)view.GetValue(TextPaddingProperty);
    public static void SetTextPadding(BindableObject view, Thickness value) => view.SetValue(TextPaddingProperty, value);

    public static readonly BindableProperty TextPaddingProperty = BindableProperty.CreateAttached(
        "TextPadding", typeof(Thickness), typeof(EntryAttachedProperties), default(Thickness));
}

/// <summary>
/// Padding of an editor's text inside its box; the editor handler applies it.
/// </summary>
public static class EditorAttachedProperties
{
    public static Thickness GetTextPadding(BindableObject view) => (Thickness)view.GetValue(TextPaddingProperty);
    public static void SetTextPadding(BindableObject view, Thickness value) => view.SetValue(TextPaddingProperty, value);

    public static readonly BindableProperty TextPaddingProperty = BindableProperty.CreateAttached(
        "TextPadding", typeof(Thickness), typeof(EditorAttachedProperties), default(Thickness));
}

/// <summary>
/// Padding of a date picker's text; the date picker handler applies it.
/// </summary>
public static class DatePickerAttachedProperties
{
    public static Thickness GetPadding(BindableObject view) => (Thickness)view.GetValue(PaddingProperty);
    public static void SetPadding(BindableObject view, Thickness value) => view.SetValue(PaddingProperty, value);

    public static readonly BindableProperty PaddingProperty = BindableProperty.CreateAttached(
        "Padding", typeof(Thickness), typeof(DatePickerAttachedProperties), default(Thickness));
}

/// <summary>
/// Whether a document web view shows its simple mode.
/// </summary>
public static class CustomWebViewAttachedProperties
{
    public static bool GetIsShowMode(BindableObject view) => (bool)view.GetValue(IsShowModeProperty);
    public static void SetIsShowMode(BindableObject view, bool value) => view.SetValue(IsShowModeProperty, value);

    public static readonly BindableProperty IsShowModeProperty = BindableProperty.CreateAttached(
        "IsShowMode", typeof(bool), typeof(CustomWebViewAttachedProperties), false);
}
