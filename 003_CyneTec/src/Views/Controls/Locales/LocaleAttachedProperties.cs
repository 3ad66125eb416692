/*
 * Attached property that shows or hides any VisualElement according to the locale string stored in
 * UserSetting. The check runs only inside the change callback, so visibility is decided when the
 * value is set and is not re-evaluated if the stored locale changes later.
 */
using Microsoft.Maui.Controls;
using CyneTec.Helpers;

namespace CyneTec.Views.Controls.Locales
{
    public class LocaleAttachedProperties
    {
        public static readonly BindableProperty VisibleForLocaleProperty = BindableProperty.CreateAttached(
            "VisibleForLocale",
            typeof(ELocalType?),
            typeof(VisualElement),
            default(ELocalType?),
            BindingMode.OneWay,
            null,
            VisibleForLocaleChanged
        );

        /// <summary>
        /// A target that is not a VisualElement is ignored, and a null value hides the element. ID
        /// shows it for every stored locale except "VN", including a missing setting, while VN
        /// shows it only for "VN"; any other enum value leaves IsVisible as it was.
        /// </summary>
        private static void VisibleForLocaleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var localeType = newValue as ELocalType?;

            if (bindable is not VisualElement visualElement)
            {
                return;
            }

            var currentLocale = UserSetting.Get(StorageKey.Locale);
            if (!localeType.HasValue)
            {
                visualElement.IsVisible = false;
                return;
            }

            switch (localeType.Value)
            {
                case ELocalType.ID:
                    visualElement.IsVisible = !"VN".Equals(currentLocale);
                    break;
                case ELocalType.VN:
                    visualElement.IsVisible = "VN".Equals(currentLocale);
                    break;
            }
        }

        public static ELocalType GetVisibleForLocale(BindableObject binableObject)
        {
            return (ELocalType)binableObject.GetValue(VisibleForLocaleProperty);
        }

        public static void SetVisibleForLocale(BindableObject binableObject, ELocalType value)
        {
            binableObject.SetValue(VisibleForLocaleProperty, value);
        }
    }
}
