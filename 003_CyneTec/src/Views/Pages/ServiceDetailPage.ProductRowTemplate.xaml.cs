/*
 * Builds one product row's visual tree in code: a styled separator line above a right-aligned
 * label showing the product's name. FindResource looks up styles by key, checking the elements in
 * parentValues in order before the application's resources, so the first match wins.
 */
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using CyneTec.Models;

namespace CyneTec.Views.Pages;

public partial class ServiceDetailPage : BasePages.BasePage
{
    private sealed partial class ProductRowTemplate
    {
        internal object LoadDataTemplate()
        {
            StackLayout layout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.Center,
            };

            BoxView line = new BoxView();
            line.SetValue(VisualElement.StyleProperty, FindResource("InnerLine"));
            layout.Children.Add(line);

            Label nameLabel = new Label
            {
                HorizontalOptions = LayoutOptions.End,
                HorizontalTextAlignment = Microsoft.Maui.TextAlignment.End,
            };
            nameLabel.SetValue(VisualElement.StyleProperty, FindResource("RightAlignPropertyValue"));
            // The getter always reports success with true, the null setter makes the binding
            // one-way, and the handler entry refreshes the label whenever ProductName raises a
            // change notification.
            nameLabel.SetBinding(Label.TextProperty, new TypedBinding<ProductModel, string>(
                static (ProductModel product) => (product.ProductName, true),
                null,
                [new Tuple<Func<ProductModel, object>, string>(static product => product.ProductName, "ProductName")]));
            layout.Children.Add(nameLabel);

            return layout;
        }

        private object FindResource(string key)
        {
            foreach (object parent in parentValues)
            {
                if (parent is VisualElement element && element.Resources.TryGetValue(key, out object value))
                {
                    return value;
                }
            }

            // When no element in parentValues holds the key, application resources are tried; a
            // key found nowhere yields null, which is then applied as the style.
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out object appValue))
            {
                return appValue;
            }

            return null;
        }
    }
}
