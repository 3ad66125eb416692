/*
 * Decorates question rows on the help page as they are added. A label gets its first span
 * underlined and tappable, and a horizontal row gets a caret image whose direction follows the
 * question's expanded state; both taps run the same show-question command. Both handlers reach the
 * QuestionAndAnswer through the element's binding context, which must be a StackLayout whose own
 * binding context is that QuestionAndAnswer. CreateSubCategoriesTemplate builds an item view with
 * a separator above a platform-specific sub-category list.
 */
using Microsoft.Maui.Graphics.Text;
using CyneTec.ViewModels;
using CyneTec.Views.Controls;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class HelpPage : BasePage
{
    protected static async void QALabel_OnChildAdded(object sender, ElementEventArgs e)
    {
        // The handler is async void, so the event raiser continues without waiting, and an
        // exception after this await does not reach the raiser.
        await Task.Delay(100);

        var hereLabel = e.Element as Label;
        var child = ((Label)e.Element).Children.First();
        // Only the first child is checked; anything other than a Span leaves the label unchanged.
        if (child is not Span) return;
        
        var span =(Span)child;
        span.TextDecorations = TextDecorations.Underline;
        // The span takes the label's own Text, so the underlined tappable text matches what the
        // label showed.
        span.Text = hereLabel.Text;

        // One primary-button tap runs the question's ShowQuestionCommand, found two binding
        // contexts up.
        var gesture = new TapGestureRecognizer()
        {
            NumberOfTapsRequired = 1, Buttons = ButtonsMask.Primary, Command = ((QuestionAndAnswer)((StackLayout)hereLabel.BindingContext).BindingContext).ShowQuestionCommand
        };
        span.GestureRecognizers.Add(gesture);
    }
    
    protected static async void QAHorizontalStackLayout_OnChildAdded(object sender, ElementEventArgs e)
    {
        await Task.Delay(100);
        
        var hereHorizontalStackLayout = e.Element as HorizontalStackLayout;

        var imageView = new Image();
        // An expanded question starts with caret_up, a collapsed one with caret_down.
        imageView.Source = ((QuestionAndAnswer)((StackLayout)hereHorizontalStackLayout.BindingContext).BindingContext).IsExpanded ? ImageSource.FromResource("CyneTec.Resources.Images.caret_up.png") : ImageSource.FromResource("CyneTec.Resources.Images.caret_down.png");
        imageView.HeightRequest = 15;
        imageView.WidthRequest = 15;
        imageView.HorizontalOptions = LayoutOptions.Fill;

        imageView.Margin = new Thickness(20,0,0,0);
        
        var gesture = new TapGestureRecognizer()
        {
            NumberOfTapsRequired = 1, Buttons = ButtonsMask.Primary, Command = ((QuestionAndAnswer)((StackLayout)hereHorizontalStackLayout.BindingContext).BindingContext).ShowQuestionCommand
        };
        imageView.GestureRecognizers.Add(gesture);

        // When the context changes, the caret is recomputed from the new QuestionAndAnswer,
        // replacing the source unless it is already a file source naming the matching caret.
        imageView.BindingContextChanged += (o, _) =>
        {
            var boundImage = (Image)o;
            var bindedContext = (StackLayout)boundImage.BindingContext;
            var qa = (QuestionAndAnswer)bindedContext.BindingContext;
            
            if (qa.IsExpanded)
            {
                if (boundImage.Source is not FileImageSource { File: "caret_up.png" }) boundImage.Source = ImageSource.FromResource("CyneTec.Resources.Images.caret_up.png");
            }
            else
            {
                if (boundImage.Source is not FileImageSource { File: "caret_down.png" }) boundImage.Source = ImageSource.FromResource("CyneTec.Resources.Images.caret_down.png");
            }
        };
        
        hereHorizontalStackLayout.Children.Add(imageView);
    }

    protected DataTemplate CreateSubCategoriesTemplate()
    {
        // The factory runs once per item, so each item gets its own separator and list.
        return new DataTemplate(() =>
        {
            var subCategoryTemplate = (DataTemplate)Resources["templateSubCategory"];

            var layout = new VerticalStackLayout();

            var separator = new BoxView
            {
                Margin = new Thickness(0, 0, 40, 0),
                HeightRequest = 1,
                Opacity = 0.5,
                Color = Colors.Grey
            };
            layout.Children.Add(separator);

            View subCategoryList = null;
            // Android uses a TargetItemCollectionView and iOS a bindable StackLayout; both bind
            // SubCategories against the item's binding context.
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                var collectionView = new TargetItemCollectionView
                {
                    ItemTemplate = subCategoryTemplate
                };
                collectionView.SetBinding(ItemsView.ItemsSourceProperty, new Binding(nameof(QuestionAndAnswer.SubCategories), BindingMode.OneWay));
                subCategoryList = collectionView;
            }
            else if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                var stackLayout = new StackLayout();
                BindableLayout.SetItemTemplate(stackLayout, subCategoryTemplate);
                stackLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding(nameof(QuestionAndAnswer.SubCategories), BindingMode.OneWay));
                subCategoryList = stackLayout;
            }

            // On other platforms the list stays null, so only the separator is shown.
            if (subCategoryList != null) layout.Children.Add(subCategoryList);

            return layout;
        });
    }
}
