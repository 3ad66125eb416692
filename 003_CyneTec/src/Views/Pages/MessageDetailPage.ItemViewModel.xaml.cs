/*
 * Builds the detail page for one message: it binds to a MessageDetailViewModel and builds a
 * message card template in code. Both constructors create the view model and make it the
 * BindingContext before InitializeComponent, then hook the back command. CreateMessageItemTemplate
 * stacks six sections from the Create* helpers into a card. Bindings without a source resolve
 * against the generated view's binding context, while bindings with source: this go through the
 * page's MessageDetailViewModel property. GetStaticResource checks page resources, then
 * application resources; SetStaticResource, SetThemeColor and Translate build on such lookups.
 */
using CommunityToolkit.Maui;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
using Microsoft.Maui.Storage;
using System;
using System.Net.Http;
using System.Reflection.Metadata;
using System.Windows.Input;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Resources;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;
using Keyboard = Microsoft.Maui.Controls.Keyboard;

namespace CyneTec.Views.Pages;

public partial class MessageDetailPage : KeyboardStateHandleBasePage
{
	/// <summary>
	/// The view model is created and made the BindingContext before InitializeComponent, so XAML
	/// bindings find it when they load. CommandViewTargetView is a named XAML element, and its
	/// field is set only by InitializeComponent, so the Command assignment must come after that
	/// call.
	/// </summary>
	public MessageDetailPage(MessageItemViewModel messageItemViewModel)
	{
		MessageDetailViewModel = new MessageDetailViewModel();
		BindingContext = MessageDetailViewModel;
		MessageDetailViewModel.MessageItem = messageItemViewModel;
		InitializeComponent();
		BackButtonSemantics.SetDescription(this, TranslateExtension.GetValueFromKey("BackButtonSemantics"));
		CommandViewTargetView.Command = MessageDetailViewModel.GotoHomeCommand;
	}

	/// <summary>
	/// Same sequence as the other constructor, but MessageItem is never assigned, so anything bound
	/// to it keeps the view model's default.
	/// </summary>
	public MessageDetailPage()
	{
		MessageDetailViewModel = new MessageDetailViewModel();
		BindingContext = MessageDetailViewModel;
		InitializeComponent();
		BackButtonSemantics.SetDescription(this, TranslateExtension.GetValueFromKey("BackButtonSemantics"));
		CommandViewTargetView.Command = MessageDetailViewModel.GotoHomeCommand;
	}

	/// <summary>
	/// Get-only and set once per page instance. Bindings with source: this use paths starting
	/// "MessageDetailViewModel.", so renaming this property breaks them.
	/// </summary>
	public MessageDetailViewModel MessageDetailViewModel { get; }

    /// <summary>
    /// Attached only to the top coupon FlexLayout. Any property change on it triggers a forced
    /// layout pass.
    /// </summary>
    private void FlexCoupon_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
		((FlexLayout)sender).ForceLayout();
    }

	/// <summary>
	/// The factory lambda runs on each instantiation, so every item gets its own view tree. The two
	/// coupon templates are handed on to CreateCouponHistory.
	/// </summary>
	private DataTemplate CreateMessageItemTemplate(DataTemplate topCouponTemplate, DataTemplate bottomCouponTemplate)
	{
		return new DataTemplate(() =>
		{
			// StyleId tags the generated root view.
			var messageItem = new CyneTec.Views.Controls.FixedItemView { StyleId = "messageItem" };

			var rootStack = new StackLayout { Padding = new Thickness(16) };
			SetThemeColor(rootStack, VisualElement.BackgroundColorProperty, "SecondGrayBackgroudColor");

			var rootGrid = new Grid();
			rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

			var card = new Border { Padding = new Thickness(0) };
			SetStaticResource(card, VisualElement.StyleProperty, "Card");

			var cardContent = new StackLayout { Padding = new Thickness(0, 0, 0, 16), Spacing = 16 };
			SetThemeColor(cardContent, VisualElement.BackgroundColorProperty, "TextStatusUsingColor");

			// The order of these Add calls sets the top-to-bottom order of the card's sections.
			cardContent.Children.Add(CreateTitleBadge());
			cardContent.Children.Add(CreateSenderInfo());
			cardContent.Children.Add(CreateCouponHistory(topCouponTemplate, bottomCouponTemplate));
			cardContent.Children.Add(CreateMessageBody());
			cardContent.Children.Add(CreateMotorcycleInfo());
			cardContent.Children.Add(CreateSearchDealerCommand());

			card.Content = cardContent;
			rootGrid.Children.Add(card);
			rootStack.Children.Add(rootGrid);
			messageItem.Content = rootStack;
			return messageItem;
		});
	}

	/// <summary>
	/// Returns a start-aligned holder 50 wide. The badge's -10,-10 margin pulls its background 10
	/// points up and left, and the inner grid's 10,10 margin shifts the content back by the same
	/// amount, so the text stays put while the colored shape overhangs the holder's corner.
	/// </summary>
	private View CreateTitleBadge()
	{
		var badgeHolder = new Grid
		{
			HorizontalOptions = LayoutOptions.Start,
			WidthRequest = 50
		};

		var badge = new Border
		{
			Margin = new Thickness(-10, -10, 0, 0),
			Padding = new Thickness(14, 7, 14, 9),
			HorizontalOptions = LayoutOptions.Start,
			VerticalOptions = LayoutOptions.Center,
			StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = new CornerRadius(13) }
		};
		// The badge color comes from the item's MessageCardColor, not from a theme resource.
		badge.SetBinding(VisualElement.BackgroundColorProperty, new Binding("MessageCardColor"));

		var badgeGrid = new Grid
		{
			Margin = new Thickness(10, 10, 0, 0),
			Padding = new Thickness(0),
			ColumnDefinitions = new ColumnDefinitionCollection(new ColumnDefinition(new GridLength(18)), new ColumnDefinition(GridLength.Auto)),
			ColumnSpacing = 5,
			VerticalOptions = LayoutOptions.Center
		};

		var iconStack = new StackLayout { VerticalOptions = LayoutOptions.Fill };
		var icon = new Image
		{
			Aspect = Aspect.AspectFit,
			HeightRequest = 18,
			WidthRequest = 18,
			HorizontalOptions = LayoutOptions.Center,
			VerticalOptions = LayoutOptions.Center
		};
		icon.SetBinding(Image.SourceProperty, new Binding("MessageIconImage"));
		iconStack.Children.Add(icon);
		badgeGrid.Children.Add(iconStack);

		var title = new Label
		{
			FontAttributes = FontAttributes.Bold,
			LineBreakMode = LineBreakMode.NoWrap,
			TextColor = Colors.White,
			VerticalOptions = LayoutOptions.Center,
			FormattedText = new FormattedString()
		};
		Grid.SetColumn(title, 1);
		// Both localized strings are concatenated in one label. Because of NoWrap, a long combined
		// title is cut off instead of wrapping.
		title.FormattedText.Spans.Add(new Span { FontAttributes = FontAttributes.Bold, Text = Translate("MessagePage_Title_Reminder") });
		title.FormattedText.Spans.Add(new Span { FontAttributes = FontAttributes.Bold, Text = Translate("MessagePage_Title_FreeService") });
		badgeGrid.Children.Add(title);

		badge.Content = badgeGrid;
		badgeHolder.Children.Add(badge);
		return badgeHolder;
	}

	/// <summary>
	/// Returns the sender name above the date, inset 16 on each side.
	/// </summary>
	private View CreateSenderInfo()
	{
		var senderStack = new StackLayout
		{
			Padding = new Thickness(16, 0),
			Orientation = StackOrientation.Vertical,
			Spacing = 6
		};

		var fromStack = new StackLayout { Spacing = 0 };
		// The whole From block collapses when From is null or empty. The converter is fetched by
		// key through GetStaticResource.
		fromStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("From", converter: (IValueConverter)GetStaticResource("IsStringNotNullOrEmptyConverter")));

		var fromLabel = new Label { FontAttributes = FontAttributes.Bold };
		SetStaticResource(fromLabel, Label.FontSizeProperty, "FontSizeXL");
		SetStaticResource(fromLabel, VisualElement.StyleProperty, "CardLabel");
		fromLabel.SetBinding(Label.TextProperty, new Binding("From"));
		fromStack.Children.Add(fromLabel);
		senderStack.Children.Add(fromStack);

		var dateLabel = new Label
		{
			HorizontalOptions = LayoutOptions.Start,
			HorizontalTextAlignment = TextAlignment.Start,
			VerticalOptions = LayoutOptions.Center
		};
		SetStaticResource(dateLabel, Label.FontSizeProperty, "FontSizeS");
		// The date text is taken as the item already formatted it.
		dateLabel.SetBinding(Label.TextProperty, new Binding("EffectiveDateTimeDisplayInfo"));
		SetThemeColor(dateLabel, Label.TextColorProperty, "TitleLabelColor");
		senderStack.Children.Add(dateLabel);

		return senderStack;
	}

	/// <summary>
	/// Both the background Border and the content stack go into the grid's single auto row. The
	/// border therefore sits behind the stack and takes its height.
	/// </summary>
	private View CreateCouponHistory(DataTemplate topCouponTemplate, DataTemplate bottomCouponTemplate)
	{
		var couponGrid = new Grid
		{
			Margin = new Thickness(16, 0, 16, 16),
			HorizontalOptions = LayoutOptions.Fill,
			RowDefinitions = new RowDefinitionCollection(new RowDefinition(GridLength.Auto))
		};

		var couponBackground = new Border
		{
			HorizontalOptions = LayoutOptions.Fill,
			StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = new CornerRadius(16) }
		};
		SetThemeColor(couponBackground, VisualElement.BackgroundColorProperty, "BackgroundCardCouponColor");
		couponGrid.Children.Add(couponBackground);

		var couponStack = new StackLayout
		{
			Margin = new Thickness(0, 10),
			HorizontalOptions = LayoutOptions.Fill,
			Spacing = 0
		};

		var couponTitle = new Label
		{
			Padding = new Thickness(12, 0),
			FontAttributes = FontAttributes.Bold,
			FontSize = 20,
			HorizontalOptions = LayoutOptions.Center,
			HorizontalTextAlignment = TextAlignment.Center,
			LineBreakMode = LineBreakMode.WordWrap,
			MaxLines = 2,
			Text = Translate("MessageDetailPage_CouponHistory_Title")
		};
		SetThemeColor(couponTitle, Label.TextColorProperty, "TextDefautCouponColor");
		couponStack.Children.Add(couponTitle);

		var couponDescription = new CyneTec.Views.Controls.AutoFitLabel
		{
			Margin = new Thickness(5, 0),
			BackgroundColor = Colors.Transparent,
			HeightRequest = 40,
			HorizontalOptions = LayoutOptions.Fill
		};
		// The AutoFitLabel's settings are applied through its bindable properties. The height is
		// fixed at 40 and the font size is capped at 15.
		couponDescription.SetValue(CyneTec.Views.Controls.AutoFitLabel.PaddingProperty, new Thickness(0, 0, 0, 0.5));
		couponDescription.SetValue(CyneTec.Views.Controls.AutoFitLabel.FontSizeMaxProperty, 15);
		SetThemeColor(couponDescription, CyneTec.Views.Controls.AutoFitLabel.TextColorProperty, "TextDescriptionCouponsColor");
		couponDescription.SetValue(CyneTec.Views.Controls.AutoFitLabel.TextContentProperty, Translate("MessageDetailPage_CouponHistory_Description"));
		couponDescription.SetValue(CyneTec.Views.Controls.AutoFitLabel.TextFontAttributeProperty, "Bold");
		couponDescription.SetValue(CyneTec.Views.Controls.AutoFitLabel.TextFontFamilyProperty, "Arial");
		couponStack.Children.Add(couponDescription);

		var topCoupons = new FlexLayout
		{
			Margin = new Thickness(7, 6, 7, 0),
			AlignContent = FlexAlignContent.Center,
			JustifyContent = FlexJustify.Center
		};
		// source: this makes the coupon list come from the page's view model rather than the
		// item's context.
		topCoupons.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("MessageDetailViewModel.TopCoupons", source: this));
		topCoupons.PropertyChanged += FlexCoupon_PropertyChanged;
		// When the bound IsVietNam matches the string "false", the setters let coupons wrap and
		// pack from the start. Otherwise the layout keeps the centered justification set above and
		// its default wrap.
		var wrapTrigger = new DataTrigger(typeof(FlexLayout))
		{
			Binding = new Binding("MessageDetailViewModel.IsVietNam", source: this),
			Value = "false"
		};
		wrapTrigger.Setters.Add(new Setter { Property = FlexLayout.WrapProperty, Value = FlexWrap.Wrap });
		wrapTrigger.Setters.Add(new Setter { Property = FlexLayout.JustifyContentProperty, Value = FlexJustify.Start });
		topCoupons.Triggers.Add(wrapTrigger);
		BindableLayout.SetItemTemplate(topCoupons, topCouponTemplate);
		couponStack.Children.Add(topCoupons);

		var bottomCoupons = new FlexLayout
		{
			Margin = new Thickness(7, 0),
			AlignContent = FlexAlignContent.Center,
			JustifyContent = FlexJustify.Center
		};
		// The bottom row reads BottomCoupons and is shown only while IsShowBottomCoupons is true.
		bottomCoupons.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("MessageDetailViewModel.BottomCoupons", source: this));
		bottomCoupons.SetBinding(VisualElement.IsVisibleProperty, new Binding("MessageDetailViewModel.IsShowBottomCoupons", source: this));
		BindableLayout.SetItemTemplate(bottomCoupons, bottomCouponTemplate);
		couponStack.Children.Add(bottomCoupons);

		var untilPlanDate = new Label { Margin = new Thickness(12, 4, 12, 0) };
		SetStaticResource(untilPlanDate, Label.FontSizeProperty, "FontSizeL");
		// Shown only when the item's UntilPlanDate is non-empty.
		untilPlanDate.SetBinding(VisualElement.IsVisibleProperty, new Binding("UntilPlanDate", converter: (IValueConverter)GetStaticResource("IsStringNotNullOrEmptyConverter")));
		SetStaticResource(untilPlanDate, VisualElement.StyleProperty, "CardLabel");
		untilPlanDate.SetBinding(Label.TextProperty, new Binding("UntilPlanDate"));
		couponStack.Children.Add(untilPlanDate);

		var couponNote = new Label
		{
			Margin = new Thickness(0, 2, 0, 0),
			Padding = new Thickness(10, 0)
		};
		SetStaticResource(couponNote, Label.FontSizeProperty, "FontSizeL");
		// The note appears when IsVietNam is true, which is the opposite case from the wrap
		// trigger.
		couponNote.SetBinding(VisualElement.IsVisibleProperty, new Binding("MessageDetailViewModel.IsVietNam", source: this));
		SetStaticResource(couponNote, VisualElement.StyleProperty, "CardLabel");
		couponNote.Text = Translate("MessageDetailPage_CouponHistory_Note");
		couponStack.Children.Add(couponNote);

		couponGrid.Children.Add(couponStack);
		return couponGrid;
	}

	/// <summary>
	/// Returns the message text at size 13, in black whatever the app theme.
	/// </summary>
	private View CreateMessageBody()
	{
		var bodyStack = new StackLayout
		{
			Padding = new Thickness(16, 0),
			HorizontalOptions = LayoutOptions.Fill,
			Spacing = 15
		};

		var messageLabel = new Label
		{
			FontSize = 13,
			TextColor = Colors.Black
		};
		messageLabel.SetBinding(Label.TextProperty, new Binding("MessageDisplay"));
		bodyStack.Children.Add(messageLabel);

		return bodyStack;
	}

	/// <summary>
	/// Returns a grid with an auto-width caption column and a star value column, so values get the
	/// remaining width and align to the end.
	/// </summary>
	private View CreateMotorcycleInfo()
	{
		var infoGrid = new Grid
		{
			Margin = new Thickness(30, 0),
			RowSpacing = 4
		};
		SetStaticResource(infoGrid, VisualElement.StyleProperty, "ColumnSpacingGrid");
		infoGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
		infoGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
		infoGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
		infoGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
		infoGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

		var modelNameTitle = new Label { HorizontalTextAlignment = TextAlignment.Start };
		Grid.SetRow(modelNameTitle, 0);
		Grid.SetColumn(modelNameTitle, 0);
		SetStaticResource(modelNameTitle, VisualElement.StyleProperty, "LeftAlignPropertyName");
		modelNameTitle.Text = Translate("MessagePage_MCInfor_ModelName");
		infoGrid.Children.Add(modelNameTitle);

		var modelName = new Label
		{
			FontAttributes = FontAttributes.Bold,
			HorizontalTextAlignment = TextAlignment.End
		};
		Grid.SetRow(modelName, 0);
		Grid.SetColumn(modelName, 1);
		SetStaticResource(modelName, VisualElement.StyleProperty, "Lv2PropertyValue");
		modelName.SetBinding(Label.TextProperty, new Binding("NickName"));
		infoGrid.Children.Add(modelName);

		var vinCodeTitle = new Label { HorizontalTextAlignment = TextAlignment.Start };
		Grid.SetRow(vinCodeTitle, 1);
		Grid.SetColumn(vinCodeTitle, 0);
		SetStaticResource(vinCodeTitle, VisualElement.StyleProperty, "LeftAlignPropertyName");
		vinCodeTitle.Text = Translate("MessagePage_MCInfor_VINCode");
		infoGrid.Children.Add(vinCodeTitle);

		var vinCode = new Label { HorizontalTextAlignment = TextAlignment.End };
		Grid.SetRow(vinCode, 1);
		Grid.SetColumn(vinCode, 1);
		SetStaticResource(vinCode, VisualElement.StyleProperty, "Lv2PropertyValue");
		// Walks the nested path from the item's context; "{0}" renders the VIN in its string form.
		vinCode.SetBinding(Label.TextProperty, new Binding("Model.Parameters.VinCode", stringFormat: "{0}"));
		infoGrid.Children.Add(vinCode);

		return infoGrid;
	}

	/// <summary>
	/// The button's Command binds to the page view model's SearchDealerCommand. The button is then
	/// handed to a CommandView through its TargetView property and is not returned directly.
	/// </summary>
	private View CreateSearchDealerCommand()
	{
		var searchDealerButton = new Button { AutomationId = "SearchDealer" };
		searchDealerButton.SetBinding(Button.CommandProperty, new Binding("MessageDetailViewModel.SearchDealerCommand", source: this));
		searchDealerButton.Text = Translate("MessagePage_MCInfor_SearchDealer");

		var commandView = new CyneTec.Views.Controls.CommandView();
		commandView.SetValue(CyneTec.Views.Controls.CommandView.TargetViewProperty, searchDealerButton);
		return commandView;
	}

	/// <summary>
	/// Page resources are checked first, so a key defined there wins over the application's.
	/// Returns null when neither dictionary has the key or when Application.Current is null.
	/// </summary>
	private object GetStaticResource(string key)
	{
		if (Resources.TryGetValue(key, out var value))
			return value;
		if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
			return value;
		return null;
	}

	private void SetStaticResource(BindableObject target, BindableProperty property, string key)
	{
		// A missing key passes null, which clears the property (for example, leaves the view
		// without a style).
		target.SetValue(property, GetStaticResource(key));
	}

	private void SetThemeColor(BindableObject target, BindableProperty property, string key)
	{
		// Does nothing when the key is missing or is not an AppThemeColor. A null Light or Dark
		// value falls back to Default, so a color with only Default set shows the same in both
		// themes.
		if (GetStaticResource(key) is AppThemeColor themeColor)
			target.SetAppThemeColor(property, themeColor.Light ?? themeColor.Default, themeColor.Dark ?? themeColor.Default);
	}

	private static string Translate(string key)
	{
		// Calls the TranslateExtension directly with a null service provider instead of through
		// XAML. The null-conditional ToString returns null if the extension yields null.
		return ((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null)?.ToString();
	}
}
