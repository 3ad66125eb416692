/*
 * Builds the on-screen view for one product: a vertical, centered stack holding a separator line
 * and two right-aligned labels that show the product name and code. Each visual takes its look
 * from a named style in the application's resources, looked up through FindStyle.
 */
namespace CyneTec.Views.Pages;
using ProductModel = CyneTec.Models.ProductModel;
using Sentry;
using CyneTec.Models;
using CyneTec.Views.Pages.BasePages;
using CommunityToolkit.Maui.Behaviors;
using FluentValidation;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

public partial class ServiceDetailPage : BasePage
{
    private sealed class ServiceDetailTemplate
    {
        /// <summary>
        /// Returns a new layout on each call. The labels bind by property name, so they show values
        /// only once the layout's BindingContext has ProductName and ProductCode properties.
        /// </summary>
        internal object LoadDataTemplate()
        {
            var productLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.Center
            };

            var innerLine = new BoxView
            {
                Style = FindStyle("InnerLine")
            };
            // The order of the Add calls sets the top-to-bottom order: separator, then name, then
            // code.
            productLayout.Children.Add(innerLine);

            var productNameLabel = new Label
            {
                HorizontalOptions = LayoutOptions.End,
                HorizontalTextAlignment = TextAlignment.End,
                Style = FindStyle("RightAlignPropertyValue")
            };
            productNameLabel.SetBinding(Label.TextProperty, nameof(ProductModel.ProductName));
            productLayout.Children.Add(productNameLabel);

            var productCodeLabel = new Label
            {
                HorizontalOptions = LayoutOptions.End,
                HorizontalTextAlignment = TextAlignment.End,
                Style = FindStyle("RightAlignPropertyValue")
            };
            productCodeLabel.SetBinding(Label.TextProperty, nameof(ProductModel.ProductCode));
            productLayout.Children.Add(productCodeLabel);

            return productLayout;
        }

        /// <summary>
        /// Returns null when there is no current application, the key is absent, or the resource is
        /// not a Style.
        /// </summary>
        private static Style FindStyle(string key)
        {
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var value))
            {
                return value as Style;
            }

            return null;
        }
    }
}
