/*
 * Declares two attached boolean bindable properties for pages, both defaulting to false, with
 * static accessor pairs that read and write them through GetValue and SetValue on any bindable
 * object.
 */
using Microsoft.Maui.Controls;

namespace CyneTec.Views.Pages
{
    public class PageAttachedProperties
    {
        public static readonly BindableProperty IsDisableBackButtonProperty = BindableProperty.CreateAttached(
            "IsDisableBackButton",
            typeof(bool),
            typeof(Page),
            defaultValue: false,
            defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty HasInputProperty =
            BindableProperty.CreateAttached("HasInput", typeof(bool), typeof(Page), false, BindingMode.OneWay);

        public static bool GetIsDisableBackButton(BindableObject page)
        {
            // A null page reads as false, the registered default, instead of throwing.
            if (page == null)
            {
                return false;
            }
            return (bool)page.GetValue(IsDisableBackButtonProperty);
        }

        public static void SetIsDisableBackButton(BindableObject page, bool value)
        {
            page.SetValue(IsDisableBackButtonProperty, value);
        }

        /// <summary>
        /// Unlike GetIsDisableBackButton, this reads the value directly without a null check.
        /// </summary>
        public static bool GetHasInputPage(BindableObject view)
        {
            return (bool)view.GetValue(HasInputProperty);
        }

        public static void SetHasInputPage(BindableObject view, bool value)
        {
            view.SetValue(HasInputProperty, value);
        }
    }
}
