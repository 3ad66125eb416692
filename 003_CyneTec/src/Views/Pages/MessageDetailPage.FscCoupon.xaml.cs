/*
 * Builds in code the visual tree for one coupon entry on the message detail page: a coupon tile
 * and, beside it, an optional "more" tile. Most properties bind by plain path to the row's
 * inherited binding context, while widths bind to the page's own
 * MessageDetailViewModel.WidthCoupon through an explicit source. Theme-dependent colors and images
 * come from resource keys via SetAppThemeResourceBinding, which looks in the page resources first
 * and then in the application resources. Two labels are registered by name in a scope that belongs
 * to the row.
 */
using CommunityToolkit.Maui.Views;
using CyneTec.Helpers;
using CyneTec.Models;
using CyneTec.ViewModels;
using CommunityToolkit.Maui.Core.Platform;
using CommunityToolkit.Maui.Extensions;
using CyneTec.Helpers.Extensions;
using CyneTec.Views.Controls;
using CyneTec.Views.Pages.BasePages;
using Microsoft.Extensions.DependencyInjection;
using Window = Microsoft.Maui.Controls.Window;
using Intent = Android.Content.Intent;
using IntentFilter = Android.Content.IntentFilter;
using Uri = Android.Net.Uri;
using Microsoft.Maui.Controls;
using Microsoft.Maui.ApplicationModel;
using Sentry.Maui;
using System.Linq.Expressions;
using PanCardView.Processors;
using System.Text.Json;
using CommunityToolkit.Maui;
using Microsoft.Maui;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Graphics;

namespace CyneTec.Views.Pages;

public partial class MessageDetailPage : KeyboardStateHandleBasePage
{
    /// <summary>
    /// Returns a horizontal row whose path bindings resolve against whatever BindingContext the row
    /// receives, so that context must expose HeightCouponBorder, LevelNum, IconCoupon,
    /// ShowMaxCoupon and the other names used here.
    /// </summary>
    private View CreateFscCouponView()
    {
        var couponRow = new StackLayout
        {
            Margin = new Thickness(0, 2),
            Orientation = StackOrientation.Horizontal
        };
        // The row, the tile grid and its background all bind height to HeightCouponBorder, so they
        // stay the same height.
        couponRow.SetBinding(VisualElement.HeightRequestProperty, "HeightCouponBorder");

        // Each call gets its own NameScope, so "levelNum" and "status" are registered once per row
        // rather than repeatedly in the page's scope.
        var nameScope = new NameScope();
        NameScope.SetNameScope(couponRow, nameScope);

        // No rows or columns are defined, so every child shares the single cell and overlaps. The
        // order of Children.Add sets the stacking, with later children drawn on top: background,
        // icon, level number, status, then the reminder icon.
        var topCouponGrid = new Grid
        {
            Margin = new Thickness(2, 0),
            VerticalOptions = LayoutOptions.Start
        };
        topCouponGrid.SetBinding(VisualElement.HeightRequestProperty, "HeightCouponBorder");
        topCouponGrid.SizeChanged += GridTopCoupon_SizeChanged;
        // source: this makes the path resolve on the page object instead of the row's binding
        // context, so every row reads the same coupon width.
        topCouponGrid.SetBinding(VisualElement.WidthRequestProperty, new Binding("MessageDetailViewModel.WidthCoupon", source: this));

        var couponBackground = new BoxView
        {
            CornerRadius = new CornerRadius(8),
            HorizontalOptions = LayoutOptions.Fill
        };
        couponBackground.SetBinding(VisualElement.HeightRequestProperty, "HeightCouponBorder");
        // VerticalCoupon lets the binding context choose where the background sits vertically
        // inside the taller grid.
        couponBackground.SetBinding(View.VerticalOptionsProperty, "VerticalCoupon");
        couponBackground.SetBinding(VisualElement.WidthRequestProperty, new Binding("MessageDetailViewModel.WidthCoupon", source: this));
        couponBackground.SetBinding(BoxView.ColorProperty, "BackgroundCouponReminder");
        topCouponGrid.Children.Add(couponBackground);

        var couponIcon = new Image
        {
            Margin = new Thickness(0, 8, 0, 0),
            BackgroundColor = Colors.Transparent,
            HeightRequest = 25,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Start,
            WidthRequest = 25
        };
        // The icon is centred horizontally and held 8 units below the top edge of the background.
        couponIcon.SetBinding(Image.SourceProperty, "IconCoupon");
        topCouponGrid.Children.Add(couponIcon);

        var levelNum = new Label
        {
            StyleId = "levelNum",
            Padding = new Thickness(5, 1),
            FontAttributes = FontAttributes.Bold,
            FontSize = 14,
            HorizontalOptions = LayoutOptions.Start,
            HorizontalTextAlignment = TextAlignment.Start,
            VerticalOptions = LayoutOptions.Start
        };
        ((INameScope)nameScope).RegisterName("levelNum", levelNum);
        // The level number sits at the top-left corner and uses the same text color source as the
        // status label.
        levelNum.SetBinding(Label.TextProperty, "LevelNum");
        levelNum.SetBinding(Label.TextColorProperty, "TextColorCouponReminder");
        topCouponGrid.Children.Add(levelNum);

        var statusGrid = new Grid
        {
            BackgroundColor = Colors.Transparent,
            HorizontalOptions = LayoutOptions.Center
        };
        statusGrid.SetBinding(VisualElement.HeightRequestProperty, "HeightStatusName");
        // The status block's height and vertical placement are both data-driven, so the context
        // decides where the text lands on the tile.
        statusGrid.SetBinding(View.VerticalOptionsProperty, "VerticalStatusNameCoupon");

        var status = new Label
        {
            StyleId = "status",
            Padding = new Thickness(1, 0),
            FontAttributes = FontAttributes.Bold,
            FontSize = 13,
            HorizontalTextAlignment = TextAlignment.Center,
            LineBreakMode = LineBreakMode.WordWrap,
            MaxLines = 2,
            VerticalOptions = LayoutOptions.Center,
            VerticalTextAlignment = TextAlignment.Center
        };
        ((INameScope)nameScope).RegisterName("status", status);
        status.SetBinding(VisualElement.HeightRequestProperty, "HeightStatusName");
        // Capping the width at the coupon width keeps the word-wrapped, two-line status inside the
        // tile.
        status.SetBinding(VisualElement.MaximumWidthRequestProperty, new Binding("MessageDetailViewModel.WidthCoupon", source: this));
        status.SetBinding(Label.TextColorProperty, "TextColorCouponReminder");
        statusGrid.Children.Add(status);
        topCouponGrid.Children.Add(statusGrid);

        // The negative margin pushes the 22x22 icon slightly past the tile's top-right corner.
        var reminderIcon = new Image
        {
            Margin = new Thickness(-4),
            Aspect = Aspect.AspectFit,
            HeightRequest = 22,
            HorizontalOptions = LayoutOptions.End,
            Source = ImageSource.FromFile("reminder_icon.png"),
            VerticalOptions = LayoutOptions.Start,
            WidthRequest = 22
        };
        // The binding path is lowercase "isShowReminderIcon", so the context property must use
        // exactly that name.
        reminderIcon.SetBinding(VisualElement.IsVisibleProperty, "isShowReminderIcon");
        topCouponGrid.Children.Add(reminderIcon);
        couponRow.Children.Add(topCouponGrid);

        // This block appears only when ShowMaxCoupon is true. The Auto column sizes to the 18-wide
        // "..." label, and the Star column takes the remaining width.
        var maxCouponGrid = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star)),
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill
        };
        maxCouponGrid.SetBinding(VisualElement.IsVisibleProperty, "ShowMaxCoupon");

        var moreLabel = new Label
        {
            BackgroundColor = Colors.Transparent,
            FontSize = 20,
            HorizontalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center,
            Text = "...",
            TextColor = Colors.Gray,
            VerticalOptions = LayoutOptions.Start,
            WidthRequest = 18
        };
        Grid.SetColumn(moreLabel, 0);
        maxCouponGrid.Children.Add(moreLabel);

        var maxCouponStack = new StackLayout
        {
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Start
        };
        Grid.SetColumn(maxCouponStack, 1);

        // Two rows are defined, but no child is given a row, so all three children land in row 0
        // and overlap as in the first tile.
        var maxCouponContent = new Grid
        {
            Margin = new Thickness(2, 0),
            HorizontalOptions = LayoutOptions.Fill,
            RowDefinitions = new RowDefinitionCollection(
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Star)),
            RowSpacing = 0,
            VerticalOptions = LayoutOptions.Fill
        };

        // Unlike the first tile's background, this height is fixed at 41 rather than bound to
        // HeightCouponBorder.
        var blankCouponBackground = new BoxView
        {
            CornerRadius = new CornerRadius(8),
            HeightRequest = 41,
            HorizontalOptions = LayoutOptions.Fill
        };
        blankCouponBackground.SetBinding(View.VerticalOptionsProperty, "VerticalCoupon");
        blankCouponBackground.SetBinding(VisualElement.WidthRequestProperty, new Binding("MessageDetailViewModel.WidthCoupon", source: this));
        // If the key is missing or its resource is not theme-aware, no binding is set and the box
        // keeps its default color.
        SetAppThemeResourceBinding(blankCouponBackground, BoxView.ColorProperty, "BackgroundBlankCouponColor");
        maxCouponContent.Children.Add(blankCouponBackground);

        var serviceCouponIcon = new Image
        {
            BackgroundColor = Colors.Transparent,
            HeightRequest = 25,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            WidthRequest = 25
        };
        SetAppThemeResourceBinding(serviceCouponIcon, Image.SourceProperty, "ServiceCouponIcon");
        maxCouponContent.Children.Add(serviceCouponIcon);

        // The text is a fixed "9" and is not bound; only its color follows the theme resource.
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
        SetAppThemeResourceBinding(maxCouponLabel, Label.TextColorProperty, "TextMaxCoupon");
        maxCouponContent.Children.Add(maxCouponLabel);

        maxCouponStack.Children.Add(maxCouponContent);
        maxCouponGrid.Children.Add(maxCouponStack);
        couponRow.Children.Add(maxCouponGrid);

        return couponRow;
    }

    /// <summary>
    /// Looks up the key in the page's Resources first, then in Application.Current.Resources. If
    /// neither has it, or there is no current application (the ?? false case), the method returns
    /// without touching the target.
    /// </summary>
    private void SetAppThemeResourceBinding(BindableObject target, BindableProperty property, string key)
    {
        if (!Resources.TryGetValue(key, out var resource) && !(Application.Current?.Resources.TryGetValue(key, out resource) ?? false))
        {
            return;
        }

        // Only AppThemeColor and AppThemeObject resources produce a binding, one whose value
        // follows the app theme. Any other resource type, such as a plain Color, yields null.
        BindingBase? binding = resource switch
        {
            AppThemeColor color => color.GetBinding(),
            AppThemeObject themeObject => themeObject.GetBinding(),
            _ => null
        };

        // A null binding leaves the property as it was rather than clearing it, so non-theme
        // resources are silently ignored.
        if (binding != null)
        {
            target.SetBinding(property, binding);
        }
    }
}
