/*
 * Builds the point program description page entirely in code, as one scroll view holding stacked
 * sections that alternate between a grey area and a themed background. Label styles are registered
 * in the page's Resources before any view is built, so the later FindResource calls can locate
 * them. Images, the rank list and both link taps are bound by name, so they resolve against the
 * view model assigned in the constructor.
 */
using CommunityToolkit.Maui;
using Microsoft.Maui.Controls.Xaml;
using CyneTec.Helpers.Extensions;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

[XamlFilePath("Views/Pages/PointProgramDescriptionPage.xaml")]
public partial class PointProgramDescriptionPage : BasePage
{
	private ScrollView scrollView;
	private StackLayout whatKindOfBenefit;
	private StackLayout howToEarn;

	public PointProgramDescriptionPage(PointProgramDescriptionViewModel viewModel)
	{
		InitializeComponent();
		// Setting the context after the tree exists still works, because the name-based bindings
		// resolve once BindingContext changes.
		BindingContext = viewModel;
	}

	private void InitializeComponent()
	{
		Resources = new ResourceDictionary();

		var descriptionText = new Style(typeof(Label));
		descriptionText.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = FindResource("FontSizeL") });
		descriptionText.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
		Resources.Add("DesciptionText", descriptionText);

		var greyAreaDescriptionText = new Style(typeof(Label));
		greyAreaDescriptionText.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = FindResource("FontSizeL") });
		greyAreaDescriptionText.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
		greyAreaDescriptionText.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Colors.Black });
		Resources.Add("GreyAreaDesciptionText", greyAreaDescriptionText);

		var rankBenefitText = new Style(typeof(Label));
		rankBenefitText.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = FindResource("FontSizeM") });
		rankBenefitText.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Start });
		rankBenefitText.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Start });
		rankBenefitText.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
		rankBenefitText.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Colors.Black });
		Resources.Add("RankBenefitText", rankBenefitText);

		var headerText = new Style(typeof(Label));
		headerText.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = FindResource("FontSizeXL") });
		headerText.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
		headerText.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
		Resources.Add("HeaderText", headerText);

		var greyAreaHeaderText = new Style(typeof(Label));
		greyAreaHeaderText.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = FindResource("FontSizeXL") });
		greyAreaHeaderText.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
		greyAreaHeaderText.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
		greyAreaHeaderText.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Colors.Black });
		Resources.Add("GreyAreaHeaderText", greyAreaHeaderText);

		SetValue(TitleProperty, Translate("PointDescriptionPage_Title"));

		var greyArea = Color.FromRgb(240, 241, 242);

		scrollView = new ScrollView
		{
			Padding = new Thickness(0),
			HorizontalOptions = LayoutOptions.Fill
		};

		var content = new StackLayout
		{
			HorizontalOptions = LayoutOptions.Fill,
			Orientation = StackOrientation.Vertical,
			Spacing = 0
		};

		// Summary
		var summary = new StackLayout { Padding = new Thickness(10), Spacing = 0 };
		SetAppThemeBackground(summary);

		var summaryImage = new Image
		{
			Margin = new Thickness(0, 30, 0, 20),
			Aspect = Aspect.AspectFit,
			HeightRequest = 250
		};
		summaryImage.SetBinding(Image.SourceProperty, "PointsSummaryImage");
		summary.Children.Add(summaryImage);

		var pointGivenLabel = new Label { FontAttributes = FontAttributes.Bold, Style = FindResource("DesciptionText") as Style };
		pointGivenLabel.SetValue(Label.TextProperty, Translate("PointDescriptionPage_Description_PointGiven"));
		summary.Children.Add(pointGivenLabel);

		var raiseTierLabel = new Label
		{
			Margin = new Thickness(0, 0, 0, 10),
			FontAttributes = FontAttributes.Bold,
			Style = FindResource("DesciptionText") as Style
		};
		raiseTierLabel.SetValue(Label.TextProperty, Translate("PointDescriptionPage_Description_RaiseTier"));
		summary.Children.Add(raiseTierLabel);

		content.Children.Add(summary);

		// Benefits per rank
		whatKindOfBenefit = new StackLayout
		{
			Padding = new Thickness(10),
			BackgroundColor = greyArea,
			Spacing = 5
		};

		var benefitsHeader = new Label { Style = FindResource("GreyAreaHeaderText") as Style };
		benefitsHeader.SetValue(Label.TextProperty, Translate("PointDescriptionPage_Header_WhatBenefits"));
		whatKindOfBenefit.Children.Add(benefitsHeader);

		var benefitsImage = new Image { Aspect = Aspect.AspectFit, HeightRequest = 200 };
		benefitsImage.SetBinding(Image.SourceProperty, "PointsBenefitsImage");
		whatKindOfBenefit.Children.Add(benefitsImage);

		var benefitsBody = new StackLayout();

		var startRankLabel = new Label { Style = FindResource("GreyAreaDesciptionText") as Style };
		var startRankText = new FormattedString();
		var startRankSpan = new Span { TextColor = Colors.Black };
		startRankSpan.SetValue(Span.FontSizeProperty, FindResource("FontSizeL"));
		startRankSpan.SetValue(Span.TextProperty, Translate("PointDescriptionPage_Desciption_StartRank"));
		startRankText.Spans.Add(startRankSpan);
		var blueRankSpan = new Span { FontAttributes = FontAttributes.Bold, TextColor = Colors.DarkBlue };
		blueRankSpan.SetValue(Span.TextProperty, Translate("PointDescriptionPage_Rank_Name_Blue"));
		startRankText.Spans.Add(blueRankSpan);
		startRankText.Spans.Add(new Span { Text = "." });
		startRankLabel.FormattedText = startRankText;
		benefitsBody.Children.Add(startRankLabel);

		var whatBenefitsLabel = new Label { Style = FindResource("GreyAreaDesciptionText") as Style };
		whatBenefitsLabel.SetValue(Label.TextProperty, Translate("PointDescriptionPage_Desciption_WhatBenefits"));
		benefitsBody.Children.Add(whatBenefitsLabel);

		var rankList = new StackLayout { Margin = new Thickness(0, 10, 0, 0), Spacing = 10 };
		rankList.SetBinding(BindableLayout.ItemsSourceProperty, "Ranks");
		BindableLayout.SetItemTemplate(rankList, new DataTemplate(LoadRankTemplate));
		benefitsBody.Children.Add(rankList);

		whatKindOfBenefit.Children.Add(benefitsBody);
		content.Children.Add(whatKindOfBenefit);

		// How tiers work
		var tiers = new StackLayout { Padding = new Thickness(10), Spacing = 5 };
		SetAppThemeBackground(tiers);

		var tiersHeader = new Label { Style = FindResource("HeaderText") as Style, VerticalOptions = LayoutOptions.Center };
		tiersHeader.SetValue(Label.TextProperty, Translate("PointDescriptionPage_Header_HowTier"));
		tiers.Children.Add(tiersHeader);

		var tiersImage = new Image { Aspect = Aspect.AspectFit, HeightRequest = 180 };
		tiersImage.SetBinding(Image.SourceProperty, "PointsTiersImage");
		tiers.Children.Add(tiersImage);

		var tiersLabel = new Label { Style = FindResource("DesciptionText") as Style };
		tiersLabel.HorizontalTextAlignment = TextAlignment.Start;
		tiersLabel.SetValue(Label.TextProperty, Translate("PointDescriptionPage_Description_HowTier"));
		tiers.Children.Add(tiersLabel);

		content.Children.Add(tiers);

		// How to earn
		howToEarn = new StackLayout
		{
			Padding = new Thickness(10),
			BackgroundColor = greyArea,
			Spacing = 20
		};

		var earnHeader = new Label { Style = FindResource("GreyAreaHeaderText") as Style };
		earnHeader.SetValue(Label.TextProperty, Translate("PointDescriptionPage_Header_HowToEarn"));
		howToEarn.Children.Add(earnHeader);

		var earnImage = new Image { Aspect = Aspect.AspectFit, HeightRequest = 250 };
		earnImage.SetBinding(Image.SourceProperty, "PointsEarnImage");
		howToEarn.Children.Add(earnImage);

		var earnLabel = new Label { Style = FindResource("GreyAreaDesciptionText") as Style };
		earnLabel.SetValue(Label.TextProperty, Translate("PointDescriptionPage_Description_HowToEarn"));
		howToEarn.Children.Add(earnLabel);

		var exchangeRateLink = new Label { HorizontalOptions = LayoutOptions.End, Style = FindResource("HyperlinkLabelStyle") as Style };
		exchangeRateLink.SetValue(Label.TextProperty, Translate("PointDescriptionPage_Link_ExchangeRate"));
		exchangeRateLink.TextDecorations = TextDecorations.None;
		exchangeRateLink.VerticalOptions = LayoutOptions.Center;
		var exchangeRateTap = new TapGestureRecognizer();
		exchangeRateTap.SetBinding(TapGestureRecognizer.CommandProperty, "OpenMoreCommand");
		exchangeRateLink.GestureRecognizers.Add(exchangeRateTap);
		howToEarn.Children.Add(exchangeRateLink);

		content.Children.Add(howToEarn);

		// When points are reflected
		var reflect = new StackLayout { Padding = new Thickness(10) };
		SetAppThemeBackground(reflect);
		reflect.Style = FindResource("StackLayoutSpacing") as Style;

		var reflectHeader = new Label { Style = FindResource("HeaderText") as Style };
		reflectHeader.SetValue(Label.TextProperty, Translate("PointDescriptionPage_Header_HowPointsReflect"));
		reflect.Children.Add(reflectHeader);

		var reflectGrid = new Grid
		{
			Padding = new Thickness(-8, 0, 0, 0),
			ColumnDefinitions =
			{
				new ColumnDefinition(new GridLength(0.5, GridUnitType.Star)),
				new ColumnDefinition(new GridLength(4, GridUnitType.Star)),
				new ColumnDefinition(GridLength.Star),
				new ColumnDefinition(new GridLength(4, GridUnitType.Star)),
				new ColumnDefinition(new GridLength(0.5, GridUnitType.Star))
			},
			RowDefinitions =
			{
				new RowDefinition(GridLength.Auto),
				new RowDefinition(GridLength.Auto),
				new RowDefinition(GridLength.Auto),
				new RowDefinition(GridLength.Auto)
			}
		};
		reflectGrid.Style = FindResource("RowSpacingGrid") as Style;

		var dealerPromotionLabel = new Label
		{
			HorizontalOptions = LayoutOptions.Center,
			Style = FindResource("DesciptionText") as Style,
			VerticalOptions = LayoutOptions.Center
		};
		dealerPromotionLabel.HorizontalTextAlignment = TextAlignment.Start;
		dealerPromotionLabel.SetValue(Label.TextProperty, Translate("PointDescriptionPage_Reflect_DealerPromotion"));
		Grid.SetRow(dealerPromotionLabel, 0);
		Grid.SetColumn(dealerPromotionLabel, 1);
		reflectGrid.Children.Add(dealerPromotionLabel);

		var firstArrow = CreateArrowLabel();
		Grid.SetRow(firstArrow, 0);
		Grid.SetColumn(firstArrow, 2);
		reflectGrid.Children.Add(firstArrow);

		var nextDayLabel = new Label
		{
			Margin = new Thickness(4, 0),
			HorizontalOptions = LayoutOptions.Center,
			Style = FindResource("DesciptionText") as Style,
			VerticalOptions = LayoutOptions.Center
		};
		nextDayLabel.SetValue(Label.TextProperty, Translate("PointDescriptionPage_Reflect_NextDay"));
		Grid.SetRow(nextDayLabel, 0);
		Grid.SetColumn(nextDayLabel, 3);
		reflectGrid.Children.Add(nextDayLabel);

		var notedLabel = new Label { Style = FindResource("DesciptionText") as Style };
		notedLabel.SetValue(Label.TextProperty, Translate("PointDescriptionPage_Reflect_Noted"));
		notedLabel.TextColor = Colors.Gray;
		Grid.SetRow(notedLabel, 1);
		Grid.SetColumn(notedLabel, 0);
		Grid.SetColumnSpan(notedLabel, 4);
		reflectGrid.Children.Add(notedLabel);

		var separator = new BoxView
		{
			Margin = new Thickness(20, 0, 20, 0),
			HeightRequest = 1,
			Opacity = 0.5,
			Style = FindResource("InnerLine") as Style
		};
		Grid.SetRow(separator, 2);
		Grid.SetColumn(separator, 0);
		Grid.SetColumnSpan(separator, 4);
		reflectGrid.Children.Add(separator);

		var mileageLabel = new Label
		{
			HorizontalOptions = LayoutOptions.Center,
			Style = FindResource("DesciptionText") as Style,
			VerticalOptions = LayoutOptions.Center
		};
		mileageLabel.HorizontalTextAlignment = TextAlignment.Start;
		mileageLabel.SetValue(Label.TextProperty, Translate("PointDescriptionPage_Reflect_Mileage"));
		Grid.SetRow(mileageLabel, 3);
		Grid.SetColumn(mileageLabel, 1);
		reflectGrid.Children.Add(mileageLabel);

		var secondArrow = CreateArrowLabel();
		Grid.SetRow(secondArrow, 3);
		Grid.SetColumn(secondArrow, 2);
		reflectGrid.Children.Add(secondArrow);

		var pmLabel = new Label
		{
			HorizontalOptions = LayoutOptions.Center,
			Style = FindResource("DesciptionText") as Style,
			VerticalOptions = LayoutOptions.Center
		};
		pmLabel.SetValue(Label.TextProperty, Translate("PointDescriptionPage_Reflect_Pm"));
		Grid.SetRow(pmLabel, 3);
		Grid.SetColumn(pmLabel, 3);
		reflectGrid.Children.Add(pmLabel);

		reflect.Children.Add(reflectGrid);
		content.Children.Add(reflect);

		// FAQ link
		var faq = new StackLayout { Padding = new Thickness(10), BackgroundColor = greyArea };

		var faqLink = new Label { HorizontalOptions = LayoutOptions.End, Style = FindResource("HyperlinkLabelStyle") as Style };
		faqLink.SetValue(Label.TextProperty, Translate("PointDescriptionPage_Link_Faq"));
		faqLink.TextDecorations = TextDecorations.None;
		var faqTap = new TapGestureRecognizer();
		faqTap.SetBinding(TapGestureRecognizer.CommandProperty, "OpenFAQCommand");
		faqLink.GestureRecognizers.Add(faqTap);
		faq.Children.Add(faqLink);

		content.Children.Add(faq);

		scrollView.Content = content;
		Content = scrollView;
	}

	private static Label CreateArrowLabel()
	{
		return new Label
		{
			FontFamily = "MaterialFontFamily",
			FontSize = 30,
			HorizontalOptions = LayoutOptions.Center,
			Text = "\uF40A",
			TextColor = Colors.Gray,
			VerticalOptions = LayoutOptions.Center
		};
	}

	/// <summary>
	/// One rank of the list, with the benefits that rank gives.
	/// </summary>
	private object LoadRankTemplate() => CreateRankBenefitView();

	private static object Translate(string key)
	{
		return ((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
	}

	/// <summary>
	/// Page resources are checked before application resources, so a page style overrides an app
	/// one with the same key; a missing key returns null, and `as Style` then leaves that view
	/// unstyled.
	/// </summary>
	private object FindResource(string key)
	{
		if (Resources.TryGetValue(key, out var value))
			return value;
		if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
			return value;
		return null;
	}

	private void SetAppThemeBackground(VisualElement element)
	{
		// The background is bound only when the resource is an AppThemeColor; otherwise the
		// element keeps its default background.
		if (FindResource("PointDescription") is AppThemeColor color)
			element.SetBinding(VisualElement.BackgroundColorProperty, color.GetBinding());
	}


}
