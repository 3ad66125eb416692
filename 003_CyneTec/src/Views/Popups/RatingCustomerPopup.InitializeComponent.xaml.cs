/*
 * Builds the dealer-rating popup in code: sales and service tabs, a close button, a rating
 * summary, a filter picker, a clear-filter link and a paged comment list. Everything binds by path
 * to the page's binding context. Tapping a tab sends its category to ShowDealerRatingItemCommand,
 * and triggers on CurrentDisplayRating restyle the tabs.
 */
using CommunityToolkit.Maui;
using CommunityToolkit.Maui.Converters;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Layouts;
using Mopups.Pages;

using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.ViewModels;
using CyneTec.Views.Controls;
using CyneTec.Views.Controls.DealerRating;

using iOSSpecific = Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;

namespace CyneTec.Views.Popups;

public partial class RatingCustomerPopup : PopupPage
{
	public RatingCustomerPopup()
	{
		InitializeComponent();
	}

	private void InitializeComponent()
	{
		root = this;

		SetThemeBinding(this, VisualElement.BackgroundColorProperty, "PopupBackgroundColor");
		CloseWhenBackgroundIsClicked = false;

		Resources.Add("BoolRevertConverter", new InvertedBoolConverter());
		Resources.Add("ColumnSpacingGrid", new Style(typeof(Grid))
		{
			Setters = { new Setter { Property = Grid.ColumnSpacingProperty, Value = 6d } }
		});

		var boolRevertConverter = (IValueConverter)FindResource("BoolRevertConverter");

		// Sales tab
		var salesLabel = new Label
		{
			FontSize = (double)FindResource("FontSizeL"),
			HorizontalOptions = LayoutOptions.Center,
			VerticalOptions = LayoutOptions.Center,
		};
		salesLabel.SetValue(Label.TextProperty, Translate("RatingCustomerPopup_RatingTab_Sales"));
		SetThemeBinding(salesLabel, Label.TextColorProperty, "Label");
		salesLabel.Triggers.Add(CreateRatingTrigger(typeof(Label), DealerRatingCategory.ServiceRating, Label.FontAttributesProperty, FontAttributes.None));
		salesLabel.Triggers.Add(CreateRatingTrigger(typeof(Label), DealerRatingCategory.SalesRating, Label.FontAttributesProperty, FontAttributes.Bold));

		var salesTab = new NoAnimationBorder
		{
			Margin = new Thickness(0, 0, -1, -2),
			HorizontalOptions = LayoutOptions.Fill,
			StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(10, 0, 0, 0) },
			Style = (Style)FindResource("RatingPopupOutline"),
		};
		Grid.SetColumn(salesTab, 1);
		salesTab.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsVietnam", converter: boolRevertConverter));
		salesTab.Triggers.Add(CreateRatingTrigger(typeof(NoAnimationBorder), DealerRatingCategory.ServiceRating, VisualElement.BackgroundColorProperty, ThemeBinding("PopupDealerRatingOffTab")));
		salesTab.Triggers.Add(CreateRatingTrigger(typeof(NoAnimationBorder), DealerRatingCategory.SalesRating, VisualElement.BackgroundColorProperty, ThemeBinding("Background")));
		salesTab.GestureRecognizers.Add(CreateTabTap(DealerRatingCategory.SalesRating));
		salesTab.Content = salesLabel;

		// Service tab
		var serviceLabel = new Label
		{
			FontSize = (double)FindResource("FontSizeL"),
			HorizontalOptions = LayoutOptions.Center,
			VerticalOptions = LayoutOptions.Center,
		};
		serviceLabel.SetValue(Label.TextProperty, Translate("RatingCustomerPopup_RatingTab_Service"));
		SetThemeBinding(serviceLabel, Label.TextColorProperty, "Label");
		serviceLabel.Triggers.Add(CreateRatingTrigger(typeof(Label), DealerRatingCategory.ServiceRating, Label.FontAttributesProperty, FontAttributes.Bold));
		serviceLabel.Triggers.Add(CreateRatingTrigger(typeof(Label), DealerRatingCategory.SalesRating, Label.FontAttributesProperty, FontAttributes.None));

		var serviceTab = new NoAnimationBorder
		{
			Margin = new Thickness(-1, 0, 0, -2),
			HorizontalOptions = LayoutOptions.Fill,
			StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(0, 10, 0, 0) },
			Style = (Style)FindResource("RatingPopupOutline"),
		};
		Grid.SetColumn(serviceTab, 2);
		serviceTab.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsVietnam", converter: boolRevertConverter));
		serviceTab.Triggers.Add(CreateRatingTrigger(typeof(NoAnimationBorder), DealerRatingCategory.ServiceRating, VisualElement.BackgroundColorProperty, ThemeBinding("Background")));
		serviceTab.Triggers.Add(CreateRatingTrigger(typeof(NoAnimationBorder), DealerRatingCategory.SalesRating, VisualElement.BackgroundColorProperty, ThemeBinding("PopupDealerRatingOffTab")));
		serviceTab.GestureRecognizers.Add(CreateTabTap(DealerRatingCategory.ServiceRating));
		serviceTab.Content = serviceLabel;

		// Close button
		var closeButton = new Button
		{
			Padding = new Thickness(0),
			FontSize = 20,
			HeightRequest = 30,
			HorizontalOptions = LayoutOptions.End,
			Style = (Style)FindResource("IconButton"),
			Text = "\uF156",
			TextColor = Colors.Gray,
			VerticalOptions = LayoutOptions.Start,
			WidthRequest = 30,
		};
		Grid.SetColumn(closeButton, 3);
		closeButton.SetBinding(Button.CommandProperty, new Binding("CloseCommand"));

		var tabGrid = new Grid
		{
			Margin = new Thickness(0, 3, 0, 0),
			ColumnDefinitions =
			{
				new ColumnDefinition(new GridLength(5)),
				new ColumnDefinition(new GridLength(2, GridUnitType.Star)),
				new ColumnDefinition(new GridLength(2, GridUnitType.Star)),
				new ColumnDefinition(GridLength.Star),
			},
			ColumnSpacing = 0,
			HorizontalOptions = LayoutOptions.Fill,
		};
		Grid.SetRow(tabGrid, 0);
		tabGrid.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsEnabledTab"));
		tabGrid.Children.Add(salesTab);
		tabGrid.Children.Add(serviceTab);
		tabGrid.Children.Add(closeButton);

		// Rating summary
		var ratingAvgView = new RatingAvgView();
		ratingAvgView.SetBinding(RatingAvgView.IsDisplayRatingNumProperty, new Binding("SelectedDealerRatingItem.IsDisplayRatingNum"));
		ratingAvgView.SetBinding(RatingAvgView.RatingAvgProperty, new Binding("SelectedDealerRatingItem.RatingAvg"));
		ratingAvgView.SetBinding(RatingAvgView.RatingAvgDisplayProperty, new Binding("SelectedDealerRatingItem.RatingAvgDisplay"));

		var totalRatesLabel = new Label
		{
			FontSize = (double)FindResource("FontSizeL"),
		};
		Grid.SetRow(totalRatesLabel, 1);
		totalRatesLabel.SetBinding(Label.TextProperty, new Binding("SelectedDealerRatingItem.TotalCustomRates"));

		var rateListView = new RateListView();
		Grid.SetRow(rateListView, 2);
		rateListView.SetBinding(RateListView.ItemsSourceProperty, new Binding("SelectedDealerRatingItem.RateListDisplay"));

		var innerLine = new BoxView
		{
			Style = (Style)FindResource("InnerLine"),
		};
		Grid.SetRow(innerLine, 3);

		// Filter picker
		ratingFilterPicker = new Picker
		{
			AutomationId = "ratingPicker",
			BackgroundColor = Colors.Transparent,
			FontSize = (double)FindResource("FontSizeL"),
			HorizontalOptions = LayoutOptions.End,
			ItemDisplayBinding = new Binding("DisplayValue"),
			ZIndex = 1,
		};
		ratingFilterPicker.SetValue(PickerAttachedProperties.IsHiddenButtonDoneProperty, true);
		ratingFilterPicker.SetValue(PickerAttachedProperties.NativePaddingProperty, new Thickness(8, 0, 16, 0));
		ratingFilterPicker.SetValue(iOSSpecific.Picker.UpdateModeProperty, iOSSpecific.UpdateMode.Immediately);
		ratingFilterPicker.Focused += SortPicker_FocusStatusChanged;
		ratingFilterPicker.SetBinding(Picker.ItemsSourceProperty, new Binding("RatingFilterItems"));
		ratingFilterPicker.SetBinding(Picker.SelectedItemProperty, new Binding("SelectedDealerRatingItem.SelectedRatingFilterItem", BindingMode.TwoWay));
		ratingFilterPicker.Unfocused += SortPicker_FocusStatusChanged;

		var pickerArrow = new Label
		{
			Style = (Style)FindResource("PickerLabel"),
			Text = "\uF140",
		};

		var pickerGrid = new Grid
		{
			RowDefinitions = { new RowDefinition(new GridLength(25)) },
		};
		pickerGrid.Children.Add(ratingFilterPicker);
		pickerGrid.Children.Add(pickerArrow);

		var pickerBorder = new NoAnimationBorder
		{
			Margin = new Thickness(5, 0),
			StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(12) },
			Style = (Style)FindResource("PickerBorder"),
			Content = pickerGrid,
		};
		Grid.SetRow(pickerBorder, 4);
		pickerBorder.SetBinding(VisualElement.IsVisibleProperty, new Binding("SelectedDealerRatingItem.IsVisiblePicker"));

		// Clear filter
		var clearFilterLabel = new Label
		{
			FontAttributes = FontAttributes.Bold,
			FontSize = (double)FindResource("FontSizeL"),
			HorizontalOptions = LayoutOptions.Center,
		};
		Grid.SetRow(clearFilterLabel, 5);
		clearFilterLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("SelectedDealerRatingItem.IsFilter"));
		clearFilterLabel.SetValue(Label.TextProperty, Translate("Clear_Filter_Label"));
		SetThemeBinding(clearFilterLabel, Label.TextColorProperty, "ClearFilterColor");
		var clearFilterTap = new TapGestureRecognizer();
		clearFilterTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ResetFilterCommand"));
		clearFilterLabel.GestureRecognizers.Add(clearFilterTap);

		// Comments
		CollectionComment = new CollectionView
		{
			ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Vertical),
			ItemsUpdatingScrollMode = ItemsUpdatingScrollMode.KeepScrollOffset,
			RemainingItemsThreshold = 1,
			SelectionMode = SelectionMode.None,
			VerticalOptions = LayoutOptions.Fill,
			VerticalScrollBarVisibility = ScrollBarVisibility.Default,
		};
		CollectionComment.SetBinding(ItemsView.ItemsSourceProperty, new Binding("SelectedDealerRatingItem.RatingDetailsDisplay"));
		CollectionComment.PropertyChanged += CollectionComment_PropertyChanged;
		CollectionComment.SetBinding(ItemsView.RemainingItemsThresholdReachedCommandProperty, new Binding("LoadMoreDealerRatingCommand"));
		CollectionComment.ItemTemplate = new DataTemplate(LoadDataTemplate);

		var commentGrid = new Grid
		{
			HorizontalOptions = LayoutOptions.Fill,
			VerticalOptions = LayoutOptions.Fill,
		};
		Grid.SetRow(commentGrid, 6);
		commentGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsCommentLoading", converter: boolRevertConverter));
		commentGrid.Children.Add(CollectionComment);

		var detailGrid = new Grid
		{
			RowDefinitions =
			{
				new RowDefinition(GridLength.Auto),
				new RowDefinition(GridLength.Auto),
				new RowDefinition(GridLength.Auto),
				new RowDefinition(GridLength.Auto),
				new RowDefinition(GridLength.Auto),
				new RowDefinition(GridLength.Auto),
				new RowDefinition(GridLength.Star),
			},
			RowSpacing = 5,
		};
		detailGrid.Children.Add(ratingAvgView);
		detailGrid.Children.Add(totalRatesLabel);
		detailGrid.Children.Add(rateListView);
		detailGrid.Children.Add(innerLine);
		detailGrid.Children.Add(pickerBorder);
		detailGrid.Children.Add(clearFilterLabel);
		detailGrid.Children.Add(commentGrid);

		var detailBorder = new NoAnimationBorder
		{
			Margin = new Thickness(5, 0, 5, 5),
			Padding = new Thickness(5, 0, 5, 5),
			StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(0, 10, 10, 10) },
			Style = (Style)FindResource("RatingPopupOutline"),
			VerticalOptions = LayoutOptions.Fill,
			Content = detailGrid,
		};
		Grid.SetRow(detailBorder, 1);
		detailBorder.Triggers.Add(new DataTrigger(typeof(NoAnimationBorder))
		{
			Binding = new Binding("IsVietnam"),
			Value = "true",
			Setters =
			{
				new Setter { Property = View.MarginProperty, Value = new Thickness(15, 0, 15, 15) },
				new Setter { Property = Border.PaddingProperty, Value = new Thickness(0) },
				new Setter { Property = Border.StrokeShapeProperty, Value = new RoundRectangle { CornerRadius = new CornerRadius(10) } },
				new Setter { Property = Border.StrokeProperty, Value = Brush.Transparent },
			},
		});

		var contentGrid = new Grid
		{
			RowDefinitions = { new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Star) },
		};
		contentGrid.Children.Add(tabGrid);
		contentGrid.Children.Add(detailBorder);

		var outerBorder = new Border
		{
			StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(10) },
			Style = (Style)FindResource("RatingPopupOutline"),
			Content = contentGrid,
		};
		SetThemeBinding(outerBorder, VisualElement.BackgroundColorProperty, "Background");
		outerBorder.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLoadDataDone"));

		var outerGrid = new Grid
		{
			RowDefinitions = { new RowDefinition(GridLength.Star) },
		};
		outerGrid.Children.Add(outerBorder);

		var container = new ContentView
		{
			Margin = new Thickness(0, 15),
			Padding = new Thickness(10, 0),
			Content = outerGrid,
		};
		AbsoluteLayout.SetLayoutBounds(container, new Rect(0.5, 0.5, 0.5, 0.5));
		AbsoluteLayout.SetLayoutFlags(container, AbsoluteLayoutFlags.All);

		Content = container;
	}

	/// <summary>
	/// Checks the page's own resources first, then the application's. Returns null if neither has
	/// the key, so the direct casts at call sites would throw.
	/// </summary>
	private object FindResource(string key)
	{
		if (Resources.TryGetValue(key, out var value))
			return value;
		return Application.Current?.Resources.TryGetValue(key, out value) == true ? value : null;
	}

	/// <summary>
	/// Yields null for a missing key or a non-AppThemeColor value; SetThemeBinding then leaves the
	/// property unbound.
	/// </summary>
	private BindingBase ThemeBinding(string key) => (FindResource(key) as AppThemeColor)?.GetBinding();

	private void SetThemeBinding(BindableObject target, BindableProperty property, string key)
	{
		var binding = ThemeBinding(key);
		if (binding != null)
			target.SetBinding(property, binding);
	}

	private static object Translate(string key) =>
		((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);

	/// <summary>
	/// Each tab gets one trigger per category, so a change of CurrentDisplayRating switches both
	/// tabs' styling at once.
	/// </summary>
	private static DataTrigger CreateRatingTrigger(Type targetType, DealerRatingCategory category, BindableProperty property, object value)
	{
		return new DataTrigger(targetType)
		{
			Binding = new Binding("CurrentDisplayRating"),
			Value = category,
			Setters = { new Setter { Property = property, Value = value } },
		};
	}

	private static TapGestureRecognizer CreateTabTap(DealerRatingCategory category)
	{
		// The category becomes the command parameter, so both tabs share one command.
		var tap = new TapGestureRecognizer { CommandParameter = category };
		tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ShowDealerRatingItemCommand"));
		return tap;
	}
}
