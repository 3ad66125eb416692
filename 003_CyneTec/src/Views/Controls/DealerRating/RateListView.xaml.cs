/*
 * A content view exposing a one-way bindable ItemsSource collection, null by default, for its
 * XAML-defined content.
 */
using CyneTec.ViewModels;

namespace CyneTec.Views.Controls.DealerRating;

public partial class RateListView : ContentView
{
    public static readonly BindableProperty ItemsSourceProperty =
        BindableProperty.Create(
            nameof(ItemsSource),
            typeof(IEnumerable<object>),
            typeof(RateListView),
            null,
            BindingMode.OneWay);

    public IEnumerable<object> ItemsSource
    {
        get => (IEnumerable<object>)GetValue(ItemsSourceProperty);
        set
        {
            // Assigning an equal value, or the same instance, returns early and raises no change
            // notification.
            if (Equals(ItemsSource, value))
                return;

            SetValue(ItemsSourceProperty, value);
            // The caller's member name, ItemsSource, is passed as the changed property.
            OnPropertyChanged();
        }
    }

    public RateListView()
    {
        // Loads the view's XAML content.
        InitializeComponent();
    }
}
