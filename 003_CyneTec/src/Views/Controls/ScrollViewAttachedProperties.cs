/*
 * Defines two attached boolean properties for use on a ScrollView: one flag turns
 * scroll-completion detection on, and the other holds the completion state. Static getters and
 * setters read and write them on any BindableObject through GetValue and SetValue. Both properties
 * default to two-way binding, so a bound view model can observe the state and also change it.
 */
namespace CyneTec.Views.Controls;

public class ScrollViewAttachedProperties
{
    // 追加: スクロール完了状態を公開する受け皿
    public static readonly BindableProperty IsScrollCompleteProperty =
        BindableProperty.CreateAttached(
            "IsScrollComplete",
            typeof(bool),
            typeof(ScrollView),
            defaultValue: true,
            defaultBindingMode: BindingMode.TwoWay);

    /// <summary>
    /// Defaults to false, so detection stays off until a caller sets it, while IsScrollComplete
    /// starts as true.
    /// </summary>
    public static readonly BindableProperty AllowDetectScrollCompleteProperty =
        BindableProperty.CreateAttached(
            "AllowDetectScrollComplete",
            typeof(bool),
            typeof(ScrollView),
            defaultValue: false,
            defaultBindingMode: BindingMode.TwoWay);
    
    // Getter / Setter
    public static bool GetIsScrollComplete(BindableObject scrollView)
    {
        return (bool)scrollView.GetValue(IsScrollCompleteProperty);
    }

    public static void SetIsScrollComplete(BindableObject scrollView, bool value)
    {
        scrollView.SetValue(IsScrollCompleteProperty, value);
    }

    public static bool GetAllowDetectScrollComplete(BindableObject scrollView)
    {
        return (bool)scrollView.GetValue(AllowDetectScrollCompleteProperty);
    }

    public static void SetAllowDetectScrollComplete(BindableObject scrollView, bool value)
    {
        scrollView.SetValue(AllowDetectScrollCompleteProperty, value);
    }
}
