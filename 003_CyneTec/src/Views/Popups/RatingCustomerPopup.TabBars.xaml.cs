/*
 * Builds the customer-rating popup's layout in code, with every control bound by name to
 * RatingCustomerViewModel members or SelectedDealerRatingItem paths. IsVietnam decides which of
 * the two tab bars shows. Tapping a tab sends its category to ShowDealerRatingItemCommand, and
 * triggers highlight the tab that matches CurrentDisplayRating.
 */
using CommunityToolkit.Maui.Converters;
using Mopups.Pages;
using Mopups.Services;
using CyneTec.Helpers;
using CyneTec.ViewModels;
using Sentry.Maui;
using CyneTec.Models;

namespace CyneTec.Views.Popups;

public partial class RatingCustomerPopup : PopupPage
{
    public RatingCustomerPopup()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The whole grid stays hidden until IsLoadDataDone is true. The progress bar scales a 0–5
    /// average into 0–1, so 4.0 gives 0.8 and null gives 0.
    /// </summary>
    void InitializeComponent()
    {
        var otherMarketTabs = CreateTabBar(
            CreateTab("Sales", DealerRatingCategory.Sales),
            CreateTab("Service", DealerRatingCategory.Service));
        otherMarketTabs.SetBinding(VisualElement.IsVisibleProperty,
            new Binding(nameof(RatingCustomerViewModel.IsVietnam), converter: new InvertedBoolConverter()));

        var vietnamTabs = CreateTabBar(
            CreateTab("Dealer", DealerRatingCategory.Dealer),
            CreateTab("Service", DealerRatingCategory.Service));
        vietnamTabs.SetBinding(VisualElement.IsVisibleProperty, nameof(RatingCustomerViewModel.IsVietnam));

        var tabSeparator = new BoxView { HeightRequest = 1, Color = Colors.LightGray };
        tabSeparator.SetBinding(VisualElement.IsVisibleProperty, nameof(RatingCustomerViewModel.IsVietnam));

        var tabs = new VerticalStackLayout { Children = { otherMarketTabs, vietnamTabs, tabSeparator } };
        tabs.SetBinding(VisualElement.IsEnabledProperty, nameof(RatingCustomerViewModel.IsEnabledTab));

        var closeButton = new Button { Text = "Close", HorizontalOptions = LayoutOptions.End };
        closeButton.SetBinding(Button.CommandProperty, nameof(RatingCustomerViewModel.CloseCommand));

        var ratingAvgBar = new ProgressBar();
        ratingAvgBar.SetBinding(ProgressBar.ProgressProperty,
            new Binding("SelectedDealerRatingItem.RatingAvg", converter: new FuncConverter<double?, double>(value => (value ?? 0) / 5)));

        var ratingAvgLabel = new Label { FontSize = 32, FontAttributes = FontAttributes.Bold };
        ratingAvgLabel.SetBinding(Label.TextProperty, "SelectedDealerRatingItem.RatingAvgDisplay");

        var totalCustomRatesLabel = new Label();
        totalCustomRatesLabel.SetBinding(Label.TextProperty, "SelectedDealerRatingItem.TotalCustomRates");

        var summary = new VerticalStackLayout { Spacing = 4, Children = { ratingAvgBar, ratingAvgLabel, totalCustomRatesLabel } };
        summary.SetBinding(VisualElement.IsVisibleProperty, "SelectedDealerRatingItem.IsDisplayRatingNum");

        var rateList = new VerticalStackLayout { Spacing = 4 };
        BindableLayout.SetItemTemplate(rateList, new DataTemplate(CreateItemLabel));
        rateList.SetBinding(BindableLayout.ItemsSourceProperty, "SelectedDealerRatingItem.RateListDisplay");

        var filterPicker = new Picker { ItemDisplayBinding = new Binding(nameof(PickerItem.DisplayValue)) };
        filterPicker.SetBinding(Picker.ItemsSourceProperty, nameof(RatingCustomerViewModel.RatingFilterItems));
        filterPicker.SetBinding(Picker.SelectedItemProperty, "SelectedDealerRatingItem.SelectedRatingFilterItem");

        var resetFilterButton = new Button { Text = "Reset" };
        resetFilterButton.SetBinding(VisualElement.IsVisibleProperty, "SelectedDealerRatingItem.IsFilter");
        resetFilterButton.SetBinding(Button.CommandProperty, nameof(RatingCustomerViewModel.ResetFilterCommand));

        var filterBar = new Grid
        {
            ColumnSpacing = 8,
            ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Auto) }
        };
        filterBar.Add(filterPicker, 0, 0);
        filterBar.Add(resetFilterButton, 1, 0);
        filterBar.SetBinding(VisualElement.IsVisibleProperty, "SelectedDealerRatingItem.IsVisiblePicker");

        var commentLoading = new ActivityIndicator();
        commentLoading.SetBinding(ActivityIndicator.IsRunningProperty, nameof(RatingCustomerViewModel.IsCommentLoading));

        var ratingDetailsView = new CollectionView
        {
            RemainingItemsThreshold = 10,
            ItemTemplate = new DataTemplate(CreateItemLabel)
        };
        ratingDetailsView.SetBinding(ItemsView.ItemsSourceProperty, "SelectedDealerRatingItem.RatingDetailsDisplay");
        ratingDetailsView.SetBinding(ItemsView.RemainingItemsThresholdReachedCommandProperty, nameof(RatingCustomerViewModel.LoadMoreDealerRatingCommand));

        var body = new VerticalStackLayout
        {
            Spacing = 12,
            Children = { tabs, summary, rateList, filterBar, commentLoading }
        };

        var content = new Grid
        {
            Padding = 16,
            RowSpacing = 12,
            BackgroundColor = Colors.White,
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Star)
            }
        };
        content.Add(closeButton, 0, 0);
        content.Add(body, 0, 1);
        content.Add(ratingDetailsView, 0, 2);
        content.SetBinding(VisualElement.IsVisibleProperty, nameof(RatingCustomerViewModel.IsLoadDataDone));

        Content = content;
    }

    static Grid CreateTabBar(View firstTab, View secondTab)
    {
        var tabBar = new Grid
        {
            ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Star) }
        };
        tabBar.Add(firstTab, 0, 0);
        tabBar.Add(secondTab, 1, 0);
        return tabBar;
    }

    /// <summary>
    /// Label and underline triggers both compare CurrentDisplayRating with this tab's category, so
    /// only the matching tab turns bold, black and underlined.
    /// </summary>
    static View CreateTab(string title, DealerRatingCategory category)
    {
        var label = new Label { Text = title, HorizontalTextAlignment = TextAlignment.Center, TextColor = Colors.Gray };
        var labelTrigger = new DataTrigger(typeof(Label))
        {
            Binding = new Binding(nameof(RatingCustomerViewModel.CurrentDisplayRating)),
            Value = category
        };
        labelTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Colors.Black });
        labelTrigger.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
        label.Triggers.Add(labelTrigger);

        // The underline starts hidden, and only the trigger makes it visible.
        var underline = new BoxView { HeightRequest = 2, Color = Colors.Black, IsVisible = false };
        var underlineTrigger = new DataTrigger(typeof(BoxView))
        {
            Binding = new Binding(nameof(RatingCustomerViewModel.CurrentDisplayRating)),
            Value = category
        };
        underlineTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = true });
        underline.Triggers.Add(underlineTrigger);

        var tab = new VerticalStackLayout { Spacing = 4, Children = { label, underline } };
        // The category is the command parameter, telling the view model which rating set to show.
        var tap = new TapGestureRecognizer { CommandParameter = category };
        tap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(RatingCustomerViewModel.ShowDealerRatingItemCommand));
        tab.GestureRecognizers.Add(tap);
        return tab;
    }

    static object CreateItemLabel()
    {
        var label = new Label();
        // Binding to "." shows the item itself as text.
        label.SetBinding(Label.TextProperty, ".");
        return label;
    }
}
