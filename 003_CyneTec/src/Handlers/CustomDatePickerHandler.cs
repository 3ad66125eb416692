/*
 * Copies the padding attached property of a Maui DatePicker onto the Android date picker view. The
 * value is applied once at connect and again whenever that property changes, through a
 * PropertyChanged subscription that DisconnectHandler removes. VirtualView must be a Controls
 * DatePicker.
 */
using System.ComponentModel;
using System.Runtime;
using Google.Android.Material.DatePicker;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using CyneTec.Views.Controls;
using static Android.Icu.Text.CaseMap;
using static Google.Android.Material.Badge.BadgeDrawable;

namespace CyneTec.Handlers
{
    public class CustomDatePickerHandler : DatePickerHandler
    {
        private static readonly float[] corners = new float[] { 20, 20, 20, 20, 20, 20, 20, 20 };

        private DatePicker _view;

        protected override void ConnectHandler(MauiDatePicker platformView)
        {
            _view = (DatePicker)VirtualView;

            UpdateUI();

            _view.PropertyChanged += OnPropertyChanged;

            base.ConnectHandler(platformView);
        }

        void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == DatePickerAttachedProperties.PaddingProperty.PropertyName)
            {
                var padding = DatePickerAttachedProperties.GetPadding(_view);
                // Thickness values are cast to int and passed as raw pixels, so 7.9 becomes 7
                // pixels with no density scaling.
                PlatformView.SetPadding((int)padding.Left, (int)padding.Top, (int)padding.Right, (int)padding.Bottom);
            }
        }

        void UpdateUI()
        {
            // At connect time, padding is applied only when it differs from zero on every side;
            // otherwise the platform view keeps its default padding.
            if (!object.Equals(DatePickerAttachedProperties.GetPadding(_view), new Thickness(0, 0, 0, 0)))
            {
                var padding = DatePickerAttachedProperties.GetPadding(_view);
                PlatformView.SetPadding((int)padding.Left, (int)padding.Top, (int)padding.Right, (int)padding.Bottom);
            }
        }

        protected override void DisconnectHandler(MauiDatePicker platformView)
        {
            _view.PropertyChanged -= OnPropertyChanged;

            base.DisconnectHandler(platformView);
        }
    }
}
