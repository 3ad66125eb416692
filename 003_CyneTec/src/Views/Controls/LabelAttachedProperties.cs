/*
 * Gives labels an auto-fit flag that defaults to true.
 */
namespace CyneTec.Views.Controls;

public class LabelAttachedProperties
{
    /// <summary>
    /// Registered with Create rather than CreateAttached, but used through static Get and Set
    /// accessors like an attached property.
    /// </summary>
    public static readonly BindableProperty IsAutoFitProperty = BindableProperty.Create("IsAutoFit", typeof(bool), typeof(Label), true);
    
    public static bool GetIsAutoFit(BindableObject label)
    {
        return (bool)label.GetValue(IsAutoFitProperty);
    }

    public static void SetIsAutoFit(BindableObject label, bool value)
    {
        label.SetValue(IsAutoFitProperty, value);
    }
}
