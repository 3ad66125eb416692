/*
 * Shows a bindable collection as a vertical list of rows, each built by CreateItem with an image
 * and two labels. Setting ItemsSource hands the collection to the inner stack's bindable layout,
 * which makes one row per item. A tap on a row runs OpenRewardCommand with that item.
 */
using System.Collections;
using System.Windows.Input;

namespace CyneTec.Views.Controls;

/// <summary>
/// A list of benefit categories or benefits; a tap runs OpenRewardCommand with the item.
/// </summary>
public class RewardsCategoryView : ContentView
{
    /// <summary>
    /// Replacing ItemsSource rebuilds the rows through BindableLayout, and null clears them.
    /// </summary>
    public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(RewardsCategoryView), null, propertyChanged: (b, o, n) => BindableLayout.SetItemsSource(((RewardsCategoryView)b)._list, (IEnumerable)n));
    public static readonly BindableProperty OpenRewardCommandProperty = BindableProperty.Create(nameof(OpenRewardCommand), typeof(ICommand), typeof(RewardsCategoryView));

    public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
    public ICommand OpenRewardCommand { get => (ICommand)GetValue(OpenRewardCommandProperty); set => SetValue(OpenRewardCommandProperty, value); }

    private readonly VerticalStackLayout _list = new() { Spacing = 8, Padding = new Thickness(16, 8) };

    public RewardsCategoryView()
    {
        // The template calls CreateItem once per item, so each row gets its own views and its own
        // tap recognizer.
        BindableLayout.SetItemTemplate(_list, new DataTemplate(CreateItem));
        Content = _list;
    }

    private View CreateItem()
    {
        var image = new Image { WidthRequest = 48, HeightRequest = 48, Aspect = Aspect.AspectFit };
        image.SetBinding(Image.SourceProperty, new Binding("DisplayImage"));
        // A category shows DisplayBenefit, a benefit its BenefitName.
        var category = new Label { VerticalOptions = LayoutOptions.Center };
        category.SetBinding(Label.TextProperty, new Binding("DisplayBenefit"));
        var benefit = new Label { VerticalOptions = LayoutOptions.Center };
        benefit.SetBinding(Label.TextProperty, new Binding("BenefitName"));
        var row = new HorizontalStackLayout { Spacing = 12, Children = { image, new VerticalStackLayout { Children = { category, benefit } } } };
        var tap = new TapGestureRecognizer();
        // The command binds to this control through the explicit source rather than to the item's
        // context. The parameter path "." passes the item itself.
        tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(OpenRewardCommand), source: this));
        tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
        row.GestureRecognizers.Add(tap);
        return row;
    }
}
