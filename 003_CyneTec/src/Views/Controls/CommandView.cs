namespace CyneTec.Views.Controls;

/// <summary>
/// Holds one command view (a button, an entry, an error label) as its content.
/// </summary>
public class CommandView : ContentView
{
    public static readonly BindableProperty TargetViewProperty = BindableProperty.Create(nameof(TargetView), typeof(View), typeof(CommandView), null, propertyChanged: (b, o, n) => ((CommandView)b).Content = (View)n);

    public View TargetView { get => (View)GetValue(TargetViewProperty); set => SetValue(TargetViewProperty, value); }
}

/// <summary>
/// A content view that keeps the size of its content.
/// </summary>
public class FixedItemView : ContentView
{
}

/// <summary>
/// The title label of the navigation bars.
/// </summary>
public class CustomTitleLabel : Label
{
}
