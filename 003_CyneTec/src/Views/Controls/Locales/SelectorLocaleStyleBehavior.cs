/*
 * Behavior that gives the attached view one of two styles depending on whether the stored locale
 * is "VN". The style is picked once on attach. After that, two observable subscriptions reapply it
 * whenever the matching style property is reassigned. Both subscriptions live in a
 * CompositeDisposable that is renewed on detach.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Microsoft.Maui.Controls;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;

namespace CyneTec.Views.Controls.Locales
{
    public class SelectorLocaleStyleBehavior : Behavior<View>
    {
        public static readonly BindableProperty IndonesiaProperty = BindableProperty.Create(nameof(Indonesia),
            typeof(Style), typeof(SelectorLocaleStyleBehavior), null);

        /// <summary>
        /// Holds both subscriptions made in OnAttachedTo, tying them to the attach and detach
        /// lifetime of the behavior.
        /// </summary>
        readonly CompositeDisposable _disposables = new();

        protected override void OnAttachedTo(View bindable)
        {
            base.OnAttachedTo(bindable);

            if ("VN".Equals(UserSetting.Get(StorageKey.Locale)))
            {
                bindable.Style = Vietnam;
            }
            else
            {
                bindable.Style = Indonesia;
            }

            // The locale is read again on every emission, so a new Indonesia style replaces the
            // current one only while the locale is not "VN"; a change of locale alone never
            // restyles the view.
            this.ObserveBindableProperty<Style>(IndonesiaProperty)
                .Where(_ => !"VN".Equals(UserSetting.Get(StorageKey.Locale)))
                .Subscribe(_ => { bindable.Style = Indonesia; }).DisposeWith(_disposables);

            this.ObserveBindableProperty<Style>(VietnamProperty)
                .Where(_ => "VN".Equals(UserSetting.Get(StorageKey.Locale)))
                .Subscribe(_ => { bindable.Style = Vietnam; }).DisposeWith(_disposables);
        }

        protected override void OnDetachingFrom(View bindable)
        {
            base.OnDetachingFrom(bindable);

            _disposables.Renew();
        }

        public Style Indonesia
        {
            get => (Style)GetValue(IndonesiaProperty);
            set
            {
                // Assigning the same style again returns early, so no change is notified.
                if (Equals(Indonesia, value)) return;

                SetValue(IndonesiaProperty, value);
                OnPropertyChanged(nameof(Indonesia));
            }
        }

        public static readonly BindableProperty VietnamProperty = BindableProperty.Create(nameof(Vietnam),
            typeof(Style), typeof(SelectorLocaleStyleBehavior), null);

        public Style Vietnam
        {
            get => (Style)GetValue(VietnamProperty);
            set
            {
                if (Equals(Vietnam, value)) return;

                SetValue(VietnamProperty, value);
                OnPropertyChanged(nameof(Vietnam));
            }
        }
    }
}
