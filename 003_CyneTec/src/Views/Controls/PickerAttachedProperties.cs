/*
 * Declares three attached bindable properties for pickers: a padding thickness and two boolean
 * flags. Each Get/Set pair reads or writes its value through the matching static BindableProperty
 * field, so the value is stored on the picker object itself rather than in this class.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace CyneTec.Views.Controls;

public class PickerAttachedProperties
{
    /// <summary>
    /// The cast matches the registered return type, and a picker that never set the value returns
    /// the default below.
    /// </summary>
    public static Thickness GetNativePadding(BindableObject picker) => (Thickness)picker.GetValue(NativePaddingProperty);
    public static void SetNativePadding(BindableObject picker, Thickness value) => picker.SetValue(NativePaddingProperty, value);


    /// <summary>
    /// Default is 8 on the left and right and 0 on top and bottom; the declaring type is Picker,
    /// not this class.
    /// </summary>
    public static BindableProperty NativePaddingProperty = BindableProperty.CreateAttached(
       propertyName: "NativePadding",
       returnType: typeof(Thickness),
       declaringType: typeof(Picker),
       defaultValue: new Thickness(8, 0, 8, 0),
       defaultBindingMode: BindingMode.OneWay
   );



    public static bool GetIsEnablePicker(BindableObject picker) => (bool)picker.GetValue(IsEnablePickerProperty);
    public static void SetIsEnablePicker(BindableObject picker, bool value) => picker.SetValue(IsEnablePickerProperty, value);


    /// <summary>
    /// Defaults to false, so an unset picker reads false.
    /// </summary>
    public static BindableProperty IsEnablePickerProperty = BindableProperty.CreateAttached(
        propertyName: "IsEnablePicker",
        returnType: typeof(bool),
        declaringType: typeof(Picker),
        defaultValue: false,
        defaultBindingMode: BindingMode.OneWay);




    public static bool GetIsHiddenButtonDone(BindableObject picker) => (bool)picker.GetValue(IsHiddenButtonDoneProperty);
    public static void SetIsHiddenButtonDone(BindableObject picker, bool value) => picker.SetValue(IsHiddenButtonDoneProperty, value);


    /// <summary>
    /// Also defaults to false when unset.
    /// </summary>
    public static BindableProperty IsHiddenButtonDoneProperty = BindableProperty.CreateAttached(
        propertyName: "IsHiddenButtonDone",
        returnType: typeof(bool),
        declaringType: typeof(Picker),
        defaultValue: false,
        defaultBindingMode: BindingMode.OneWay);
}
