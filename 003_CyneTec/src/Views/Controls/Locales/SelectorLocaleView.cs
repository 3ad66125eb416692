/*
 * ContentView that displays either its Indonesia view or its Vietnam view depending on whether the
 * stored locale equals "VN". Property values are assigned after construction, so the constructor
 * normally sets Content to null. The real content arrives through the OnPropertyChanged override
 * when the matching property is set.
 */
using System.Runtime.CompilerServices;
using Microsoft.Maui.Controls;
using CyneTec.Helpers;

namespace CyneTec.Views.Controls.Locales
{
    public class SelectorLocaleView : ContentView
    {
        public static readonly BindableProperty IndonesiaProperty = BindableProperty.Create(nameof(Indonesia),
            typeof(View), typeof(SelectorLocaleView), null);

        public SelectorLocaleView()
        {
            if ("VN".Equals(UserSetting.Get(StorageKey.Locale)))
            {
                Content = Vietnam;
            }
            else
            {
                Content = Indonesia;
            }
        }

        public View Indonesia
        {
            get => (View)GetValue(IndonesiaProperty);
            set
            {
                if (Equals(Indonesia, value)) return;

                SetValue(IndonesiaProperty, value);
                OnPropertyChanged(nameof(Indonesia));
            }
        }

        public static readonly BindableProperty VietnamProperty = BindableProperty.Create(nameof(Vietnam),
            typeof(View), typeof(SelectorLocaleView), null);

        public View Vietnam
        {
            get => (View)GetValue(VietnamProperty);
            set
            {
                if (Equals(Vietnam, value)) return;

                SetValue(VietnamProperty, value);
                OnPropertyChanged(nameof(Vietnam));
            }
        }

        /// <summary>
        /// Matches the changed property name: a new Indonesia view becomes Content only when the
        /// locale is not "VN", and a new Vietnam view only when it is. For example, with locale
        /// "VN", setting Indonesia leaves Content untouched, and that view is never shown.
        /// </summary>
        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            if (IndonesiaProperty.PropertyName.Equals(propertyName))
            {
                if (!"VN".Equals(UserSetting.Get(StorageKey.Locale)))
                {
                    Content = Indonesia;
                }
            }
            else if (VietnamProperty.PropertyName.Equals(propertyName))
            {
                if ("VN".Equals(UserSetting.Get(StorageKey.Locale)))
                {
                    Content = Vietnam;
                }
            }
        }
    }
}
