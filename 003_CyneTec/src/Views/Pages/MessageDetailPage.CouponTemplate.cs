/*
 * Builds in code the data template for each coupon item on the message detail page, plus a helper
 * that applies theme resources as bindings. Each item becomes a horizontal stack holding a coupon
 * card and a placeholder card. Most properties bind to the item's binding context, while the card
 * width and the "more" marker bind to the page's MessageDetailViewModel through source set to this
 * page. The placeholder card's colors and icon come through SetAppThemeBinding, which searches
 * page resources before application resources.
 */
using CommunityToolkit.Maui;
using Microsoft.Maui.Controls.Internals;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class MessageDetailPage : KeyboardStateHandleBasePage
{
    /// <summary>
    /// The factory lambda runs once per created item, so each item gets new views and its own name
    /// scope rather than sharing instances.
    /// </summary>
    private DataTemplate CreateCouponItemTemplate() => new DataTemplate(() =>
    {
        // A separate scope per item lets every item register "levelNum" and "status" without their
        // names colliding across items.
        var nameScope = new NameScope();

        // Coupon card
        var couponStack = new StackLayout
        {
            Margin = new Thickness(0, 2),
            Orientation = StackOrientation.Horizontal
        };
        // Attaching the scope to the root stack makes it the scope used for name lookups within
        // this item's tree.
        NameScope.SetNameScope(couponStack, nameScope);
        // The stack, grid and background all bind height to the same HeightCouponBorder, so the
        // card's parts stay one height.
        couponStack.SetBinding(VisualElement.HeightRequestProperty, "HeightCouponBorder");

        var couponGrid = new Grid
        {
            Margin = new Thickness(2, 0),
            VerticalOptions = LayoutOptions.Start
        };
        couponGrid.SetBinding(VisualElement.HeightRequestProperty, "HeightCouponBorder");
        // Every templated grid raises the page's GridBottomCoupon_SizeChanged when resized, with
        // that grid as the sender.
        couponGrid.SizeChanged += GridBottomCoupon_SizeChanged;
        // Width comes from the page's view model, not the item, so all coupon cards share one
        // width.
        couponGrid.SetBinding(VisualElement.WidthRequestProperty, new Binding("MessageDetailViewModel.WidthCoupon", source: this));

        var couponBackground = new BoxView
        {
            CornerRadius = new CornerRadius(8),
            HorizontalOptions = LayoutOptions.Fill
        };
        couponBackground.SetBinding(VisualElement.HeightRequestProperty, "HeightCouponBorder");
        couponBackground.SetBinding(View.VerticalOptionsProperty, "VerticalCoupon");
        couponBackground.SetBinding(VisualElement.WidthRequestProperty, new Binding("MessageDetailViewModel.WidthCoupon", source: this));
        couponBackground.SetBinding(BoxView.ColorProperty, "BackgroundCouponReminder");
        // Children added without a row or column share cell 0,0 and overlap in insertion order, so
        // this background, added first, is drawn beneath the icon, level and status.
        couponGrid.Children.Add(couponBackground);

        var couponIcon = new Image
        {
            Margin = new Thickness(0, 8, 0, 0),
            HeightRequest = 25,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Start,
            WidthRequest = 25
        };
        couponIcon.SetBinding(Image.SourceProperty, "IconCoupon");
        couponGrid.Children.Add(couponIcon);

        var levelNum = new Label
        {
            Padding = new Thickness(5, 1),
            FontAttributes = FontAttributes.Bold,
            FontSize = 14,
            HorizontalOptions = LayoutOptions.Start,
            HorizontalTextAlignment = TextAlignment.Start,
            VerticalOptions = LayoutOptions.Start,
            VerticalTextAlignment = TextAlignment.Start,
            StyleId = "levelNum"
        };
        ((INameScope)nameScope).RegisterName("levelNum", levelNum);
        // Text and color both come from the item, so each coupon can show its own level in its own
        // color.
        levelNum.SetBinding(Label.TextProperty, "LevelNum");
        levelNum.SetBinding(Label.TextColorProperty, "TextColorCouponReminder");
        couponGrid.Children.Add(levelNum);

        // Status name
        var statusGrid = new Grid
        {
            BackgroundColor = Colors.Transparent,
            HorizontalOptions = LayoutOptions.Center
        };
        statusGrid.SetBinding(VisualElement.HeightRequestProperty, "HeightStatusName");
        // The item sets both height and vertical placement of the status block within the card.
        statusGrid.SetBinding(View.VerticalOptionsProperty, "VerticalStatusNameCoupon");

        var status = new Label
        {
            Padding = new Thickness(1, 0),
            FontAttributes = FontAttributes.Bold,
            FontSize = 13,
            HorizontalTextAlignment = TextAlignment.Center,
            LineBreakMode = LineBreakMode.WordWrap,
            MaxLines = 2,
            VerticalOptions = LayoutOptions.Center,
            VerticalTextAlignment = TextAlignment.Center,
            StyleId = "status"
        };
        ((INameScope)nameScope).RegisterName("status", status);
        status.SetBinding(VisualElement.HeightRequestProperty, "HeightStatusName");
        // Capping width at the card width makes the text wrap inside the card, and MaxLines cuts
        // it off after two lines.
        status.SetBinding(VisualElement.MaximumWidthRequestProperty, new Binding("MessageDetailViewModel.WidthCoupon", source: this));
        status.SetBinding(Label.TextColorProperty, "TextColorCouponReminder");
        statusGrid.Children.Add(status);
        couponGrid.Children.Add(statusGrid);

        // The negative margin lets this icon, placed at the top end, extend 5 units beyond the
        // card's corner.
        var reminderIcon = new Image
        {
            Margin = new Thickness(-5),
            HeightRequest = 22,
            HorizontalOptions = LayoutOptions.End,
            Source = ImageSource.FromFile("reminder_icon.png"),
            VerticalOptions = LayoutOptions.Start,
            WidthRequest = 22
        };
        reminderIcon.SetBinding(VisualElement.IsVisibleProperty, "isShowReminderIcon");
        couponGrid.Children.Add(reminderIcon);

        couponStack.Children.Add(couponGrid);

        // Placeholder card when the coupon count reaches the maximum
        var maxCouponGrid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star)
            },
            VerticalOptions = LayoutOptions.Start
        };
        // The placeholder shows only when the item's ShowMaxCoupon is true; it sits in the same
        // stack as the coupon card, so both can appear side by side.
        maxCouponGrid.SetBinding(VisualElement.IsVisibleProperty, "ShowMaxCoupon");

        var moreLabel = new Label
        {
            FontSize = 20,
            HorizontalOptions = LayoutOptions.Start,
            HorizontalTextAlignment = TextAlignment.Center,
            Text = "...",
            TextColor = Colors.Gray,
            VerticalOptions = LayoutOptions.Start,
            WidthRequest = 18
        };
        // Column 0 is auto-sized to this 18-wide ellipsis, and the star column 1 gives the blank
        // card the remaining width.
        Grid.SetColumn(moreLabel, 0);
        moreLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("MessageDetailViewModel.IsShowMoreCoupon", source: this));
        maxCouponGrid.Children.Add(moreLabel);

        var blankCouponStack = new StackLayout
        {
            VerticalOptions = LayoutOptions.Start
        };
        Grid.SetColumn(blankCouponStack, 1);

        var blankCouponGrid = new Grid
        {
            Margin = new Thickness(2, 0),
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Star)
            },
            VerticalOptions = LayoutOptions.Fill
        };

        // This card has a fixed height of 41 rather than binding HeightCouponBorder like the
        // coupon card.
        var blankCouponBackground = new BoxView
        {
            CornerRadius = new CornerRadius(8),
            HeightRequest = 41,
            HorizontalOptions = LayoutOptions.Fill
        };
        blankCouponBackground.SetBinding(View.VerticalOptionsProperty, "VerticalCoupon");
        blankCouponBackground.SetBinding(VisualElement.WidthRequestProperty, new Binding("MessageDetailViewModel.WidthCoupon", source: this));
        // Theme resources let the color follow light or dark mode; if the key is not found, no
        // binding is set and the default color stays.
        SetAppThemeBinding(blankCouponBackground, BoxView.ColorProperty, "BackgroundBlankCouponColor");
        blankCouponGrid.Children.Add(blankCouponBackground);

        var serviceCouponIcon = new Image
        {
            BackgroundColor = Colors.Transparent,
            HeightRequest = 25,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            WidthRequest = 25
        };
        SetAppThemeBinding(serviceCouponIcon, Image.SourceProperty, "ServiceCouponIcon");
        blankCouponGrid.Children.Add(serviceCouponIcon);

        // The text is fixed; only its color is taken from the theme resource below.
        var maxCouponLabel = new Label
        {
            Padding = new Thickness(5, 1),
            FontAttributes = FontAttributes.Bold,
            FontSize = 14,
            HorizontalOptions = LayoutOptions.Start,
            HorizontalTextAlignment = TextAlignment.Start,
            Text = "9",
            VerticalOptions = LayoutOptions.Start,
            VerticalTextAlignment = TextAlignment.Start
        };
        SetAppThemeBinding(maxCouponLabel, Label.TextColorProperty, "TextMaxCoupon");
        blankCouponGrid.Children.Add(maxCouponLabel);

        blankCouponStack.Children.Add(blankCouponGrid);
        maxCouponGrid.Children.Add(blankCouponStack);
        couponStack.Children.Add(maxCouponGrid);

        return couponStack;
    });

    /// <summary>
    /// Resolves a resource key and, when it holds an AppThemeColor or AppThemeObject, binds the
    /// target property to it; any other outcome leaves the property unchanged.
    /// </summary>
    private void SetAppThemeBinding(BindableObject target, BindableProperty property, string key)
    {
        object? value = null;

        // The application lookup runs only when the page lookup fails; a null Application.Current
        // yields null, which is not true, so the method returns.
        if (!Resources.TryGetValue(key, out value)
            && Application.Current?.Resources.TryGetValue(key, out value) != true)
            return;

        // Only the two theme types produce a binding; a found value of any other type falls to
        // null and is ignored.
        BindingBase? binding = value switch
        {
            AppThemeColor themeColor => themeColor.GetBinding(),
            AppThemeObject themeObject => themeObject.GetBinding(),
            _ => null
        };

        if (binding is not null)
            target.SetBinding(property, binding);
    }
}
