/*
 * Controls visibility for loyalty-program elements. An element marked as such is shown only when
 * the stored locale setting equals "ID". Setting the flag to false hides it.
 */
using CyneTec.Helpers;

namespace CyneTec.Views.Controls;

public class LoyaltyProgramAttachedProperties
{
    public static readonly BindableProperty VisibleForLoyaltyProgramProperty =
        BindableProperty.CreateAttached("VisibleForLoyaltyProgram", typeof(bool), typeof(VisualElement), false, propertyChanged: OnVisibleForLoyaltyProgramChanged);

    /// <summary>
    /// Visibility is recalculated only when the flag changes, so a later change of locale does not
    /// update elements already set.
    /// </summary>
    static void OnVisibleForLoyaltyProgramChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var isShowLoyalty = (bool) newValue;

        // Objects that are not VisualElements are ignored.
        if (bindable is not VisualElement view) return;
        
        var isIdLocale = UserSetting.Get(StorageKey.Locale) == "ID";
        if (isShowLoyalty is true)
        {
            view.IsVisible = isIdLocale;
        }
        else
        {
            view.IsVisible = false;
        }
    }

    public static bool GetVisibleForLoyaltyProgram(BindableObject binableObject)
    {
        return (bool)binableObject.GetValue(VisibleForLoyaltyProgramProperty);
    }

    public static void SetVisibleForLoyaltyProgram(BindableObject binableObject, bool value)
    {
        binableObject.SetValue(VisibleForLoyaltyProgramProperty, value);
    }
}
