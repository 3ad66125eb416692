/*
 * Builds in code the view for one motorcycle item on the home page: an SCCU button, a tappable
 * motorcycle picture, the model name with a rank badge, and a locale-dependent menu strip, stacked
 * in a four-row grid. Bindings with no explicit source read the item's own binding context, while
 * commands and user data come from the nearest ancestor whose binding context is a HomeViewModel,
 * found through HomeViewModelSource. Styles, sizes and images are looked up by key, first in the
 * page's resources and then in the application's, by FindTemplateResource. Theme-dependent values
 * are attached as bindings by SetAppThemeResource so they follow the app theme. Two menu grids are
 * built and handed to a SelectorLocaleView, one through its Indonesia property and one through its
 * Vietnam property.
 */
using CommunityToolkit.Maui;
using FFImageLoading.Cache;
using FFImageLoading.Maui;
using FFImageLoading.Work;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using CyneTec.Helpers.Extensions;
using CyneTec.ViewModels;
using CyneTec.Views.Controls.Locales;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class HomePage : BasePage
{
    /// <summary>
    /// Returns a new, unattached element tree on each call, so every item gets its own controls and
    /// gesture recognizers.
    /// </summary>
    private Grid CreateMotorcycleItemView()
    {
        // The two star rows share whatever height the two Auto rows leave. For example, if 280
        // units remain, row 0 gets 2/7 of that (80) and row 1 gets 5/7 (200).
        Grid menuView = new Grid()
        {
            BackgroundColor = Colors.Transparent,
            RowDefinitions = new RowDefinitionCollection
            {
              new RowDefinition { Height = new GridLength(2, GridUnitType.Star) },
              new RowDefinition { Height = new GridLength(5, GridUnitType.Star) },
              new RowDefinition {Height = GridLength.Auto },
              new RowDefinition {Height = GridLength.Auto }
            },
            RowSpacing = 0
        };

        #region Sccu button

        // No Grid.Row is set, so the button sits in row 0, which is also the first row of the
        // picture's span.
        var sccuButton = new ImageButton
        {
            Margin = new Thickness(0, 25, 8, 0),
            Style = (Style)FindTemplateResource("sccuImageButton"),
            ZIndex = 1
        };
        // The command comes from the ancestor HomeViewModel, but the parameter "." is the item's
        // own binding context, so the command receives the motorcycle that was tapped.
        sccuButton.SetBinding(ImageButton.CommandProperty, new Binding("CcuPressedCommand", source: HomeViewModelSource()));
        sccuButton.SetBinding(ImageButton.CommandParameterProperty, new Binding("."));
        // Visibility follows the item's ModelSccuFlg. Binding it OneWay means the view never
        // writes the value back.
        sccuButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("ModelSccuFlg", BindingMode.OneWay));
        menuView.Children.Add(sccuButton);

        #endregion
        #region Motorcycle image

        // With CacheType.All the decoded picture is kept in both the memory and disk caches. With
        // DownsampleToViewSize it is decoded at the rendered size rather than at full resolution.
        CachedImage backgroundImg = new CachedImage()
        {
            Margin = new Thickness(0, 0, 0, 1),
            Aspect = Aspect.AspectFit,
            CacheType = CacheType.All,
            DownsampleToViewSize = true,
            LoadingDelay = 0,
            LoadingPriority = LoadingPriority.Low
        };
        // Span rows 0 and 1 (2* + 5* of the leftover height), so the picture fills the area above
        // the name row while the SCCU button in row 0 draws on top, since its ZIndex is above
        // the image's.
        backgroundImg.SetValue(Grid.RowSpanProperty, 2);
        // LocalImage is read from the item, not from the view model.
        backgroundImg.SetBinding(CachedImage.SourceProperty, new Binding("LocalImage"));

        var customizeVehicleTap = new TapGestureRecognizer();
        // Same pattern as the SCCU button: the view-model command receives the item itself through
        // the "." parameter.
        customizeVehicleTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("CustomizeVehicleCommand", source: HomeViewModelSource()));
        customizeVehicleTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
        backgroundImg.GestureRecognizers.Add(customizeVehicleTap);
        menuView.Children.Add(backgroundImg);

        #endregion
        #region Model name and rank

        // Columns 1*:3*:1* give the middle column 60% of the width. For example, a width of 300
        // splits into 60, 180 and 60.
        var gridModelName = new Grid()
        {
            Margin = new Thickness(0, 0, 0, 5),
            ColumnDefinitions =
            {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) },
                    new ColumnDefinition { Width = GridLength.Star }
            }
        };
        gridModelName.SetValue(Grid.RowProperty, 2);

        // Name and badge are grouped in one centered grid. The name takes the star column and the
        // badge sizes to its content.
        var grMC = new Grid
        {
            ColumnDefinitions =
            {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Auto }
            },
            HorizontalOptions = LayoutOptions.Center
        };
        grMC.SetValue(Grid.ColumnProperty, 1);

        // The label wraps onto at most two lines, so a long model name does not push the menu row
        // further down.
        var labelMC = new Label()
        {
            Margin = new Thickness(0, 0, 5, -1),
            BackgroundColor = Colors.Transparent,
            FontSize = (double)FindTemplateResource("FontSizeS"),
            HorizontalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center,
            LineBreakMode = LineBreakMode.WordWrap,
            MaxLines = 2,
            TextColor = Colors.White,
            VerticalOptions = LayoutOptions.Center
        };
        labelMC.SetValue(Grid.ColumnProperty, 0);
        labelMC.SetBinding(Label.TextProperty, new Binding("MyModelName", BindingMode.OneWay));
        grMC.Children.Add(labelMC);

        var borderMC = new Border()
        {
            Padding = new Thickness(8, 0),
            HeightRequest = 20,
            HorizontalOptions = LayoutOptions.Center,
            StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(8.5, 8.5, 8.5, 8.5) },
            VerticalOptions = LayoutOptions.Center
        };
        borderMC.SetValue(Grid.ColumnProperty, 1);
        // The badge colour and visibility come from the view model's UserInfo and IsShowRank, not
        // from the item. Items under the same HomeViewModel therefore show the same rank.
        borderMC.SetBinding(VisualElement.BackgroundColorProperty, new Binding("UserInfo.RankBackgroundColor", source: HomeViewModelSource()));
        borderMC.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsShowRank", source: HomeViewModelSource()));
        // The border stroke follows the theme only if "UserRankBorder" resolves to an
        // AppThemeColor or AppThemeObject. Otherwise it is left unset.
        SetAppThemeResource(borderMC, Border.StrokeProperty, "UserRankBorder");
        // A tap on the rank opens the membership card.
        var rankTap = new TapGestureRecognizer();
        rankTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("OpenMembershipCardCommand", source: HomeViewModelSource()));
        borderMC.GestureRecognizers.Add(rankTap);

        var labelUserRank = new Label
        {
            FontSize = (double)FindTemplateResource("FontSizeS"),
            HeightRequest = 20,
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalTextAlignment = TextAlignment.Center
        };
        labelUserRank.SetBinding(Label.TextProperty, new Binding("UserInfo.RankName", source: HomeViewModelSource()));
        SetAppThemeResource(labelUserRank, Label.TextColorProperty, "RankNameColor");

        borderMC.Content = labelUserRank;
        grMC.Children.Add(borderMC);

        gridModelName.Children.Add(grMC);
        menuView.Children.Add(gridModelName);

        #endregion
        #region gridMenu

        // The locale selector fills row 3, and ZIndex 1 keeps it above any sibling that overlaps
        // that row.
        var localeView = new SelectorLocaleView();
        localeView.SetValue(Grid.RowProperty, 3);
        localeView.SetValue(VisualElement.ZIndexProperty, 1);

        // Icons go in row 0 and labels in row 1. No columns are defined here, so the five columns
        // used below must come from the "gridMenu" style.
        var gridMenu = new Grid()
        {
            RowDefinitions =
             {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
             },
            Style = (Style)FindTemplateResource("gridMenu")
        };
        var tapGestureRecorgnizerGridNormalMenu = new TapGestureRecognizer();
        // A tap anywhere on the grid raises OnMenuGridNormalTapped. The four-item grid is wired to
        // the same handler.
        tapGestureRecorgnizerGridNormalMenu.Tapped += OnMenuGridNormalTapped;
        gridMenu.GestureRecognizers.Add(tapGestureRecorgnizerGridNormalMenu);

        // The gradient is added first and spans all five columns, so later children with the same
        // ZIndex draw over it.
        var gradiantGridMenu = new ContentView { ControlTemplate = (ControlTemplate)FindTemplateResource("gradientMenu") };
        gradiantGridMenu.SetValue(Grid.ColumnSpanProperty, 5);
        gridMenu.Children.Add(gradiantGridMenu);

        var imgCalendar = CreateMenuImage("LogoService", 0);
        imgCalendar.HorizontalOptions = LayoutOptions.Center;
        gridMenu.Children.Add(imgCalendar);

        var lbCalendar = CreateMenuLabel(0);
        // Translate resolves the text once and SetValue stores it as a plain value, so this text
        // is fixed when the view is built.
        lbCalendar.SetValue(Label.TextProperty, Translate("HomePage_MCInfor_WarrantyAndCoupon"));
        gridMenu.Children.Add(lbCalendar);

        gridMenu.Children.Add(CreateServiceHistoryIcon());

        var lbServiceHistory = CreateMenuLabel(2);
        lbServiceHistory.SetValue(Label.TextProperty, Translate("HomePage_MCInfor_ServiceHistory"));
        gridMenu.Children.Add(lbServiceHistory);

        var imgSosCall = CreateMenuImage("LogoCallSOS", 4);
        gridMenu.Children.Add(imgSosCall);

        var lbSosCall = CreateMenuLabel(4);
        // Unlike the other labels, the SOS text is bound to a view-model property with this name
        // rather than translated once.
        lbSosCall.SetBinding(Label.TextProperty, new Binding("HomePage_MCInfor_SOSCall", source: HomeViewModelSource()));
        gridMenu.Children.Add(lbSosCall);

        // Entries sit in even columns 0, 2 and 4, and the separators fill the odd columns between
        // them.
        gridMenu.Children.Add(CreateSeparator(1));
        gridMenu.Children.Add(CreateSeparator(3));

        localeView.SetValue(SelectorLocaleView.IndonesiaProperty, gridMenu);

        #endregion
        #region gridMenuFour

        // This variant has four entries at columns 0, 2, 4 and 6, with separators at 1, 3 and 5,
        // so its gradient spans seven columns.
        Grid gridMenuFour = new Grid()
        {
            RowDefinitions =
            {
              new RowDefinition {Height = GridLength.Auto },
              new RowDefinition {Height = GridLength.Auto }
            },
            Style = (Style)FindTemplateResource("gridMenuFour")
        };

        var tapGestureRecorgnizerGridMenuFour = new TapGestureRecognizer();
        tapGestureRecorgnizerGridMenuFour.Tapped += OnMenuGridNormalTapped;
        gridMenuFour.GestureRecognizers.Add(tapGestureRecorgnizerGridMenuFour);

        var gradiantGridMenuFour = new ContentView { ControlTemplate = (ControlTemplate)FindTemplateResource("gradientMenu") };
        gradiantGridMenuFour.SetValue(Grid.ColumnSpanProperty, 7);
        gridMenuFour.Children.Add(gradiantGridMenuFour);

        var imgWarrantyCoupon = CreateMenuImage("LogoService", 0);
        gridMenuFour.Children.Add(imgWarrantyCoupon);

        var lbWarrantyCoupon = CreateMenuLabel(0);
        lbWarrantyCoupon.SetValue(Label.TextProperty, Translate("HomePage_MCInfor_WarrantyAndCoupon"));
        gridMenuFour.Children.Add(lbWarrantyCoupon);

        gridMenuFour.Children.Add(CreateServiceHistoryIcon());

        var lbServiceHistoryFour = CreateMenuLabel(2);
        lbServiceHistoryFour.SetValue(Label.TextProperty, Translate("HomePage_MCInfor_ServiceHistory"));
        gridMenuFour.Children.Add(lbServiceHistoryFour);

        var imgPartsStatusMenu = CreateMenuImage("LogoPartsStatus", 4);
        // The parts-status icon is nudged down 4 units and its label padded down 8, unlike the
        // other entries.
        imgPartsStatusMenu.Margin = new Thickness(0, 4, 0, 0);
        gridMenuFour.Children.Add(imgPartsStatusMenu);

        var lbPartsStatusMenu = CreateMenuLabel(4);
        lbPartsStatusMenu.Padding = new Thickness(0, 8, 0, 0);
        lbPartsStatusMenu.SetValue(Label.TextProperty, Translate("HomePage_MCInfor_PartsStatus"));
        gridMenuFour.Children.Add(lbPartsStatusMenu);

        var imgSosCall2 = CreateMenuImage("LogoCallSOS", 6);
        gridMenuFour.Children.Add(imgSosCall2);

        var lbSosCall2 = CreateMenuLabel(6);
        lbSosCall2.SetBinding(Label.TextProperty, new Binding("HomePage_MCInfor_SOSCall", source: HomeViewModelSource()));
        gridMenuFour.Children.Add(lbSosCall2);

        gridMenuFour.Children.Add(CreateSeparator(1));
        gridMenuFour.Children.Add(CreateSeparator(3));
        gridMenuFour.Children.Add(CreateSeparator(5));

        localeView.SetValue(SelectorLocaleView.VietnamProperty, gridMenuFour);

        #endregion

        // The SelectorLocaleView holds both menu grids, so only it is added to the item grid here.
        menuView.Children.Add(localeView);
        return menuView;
    }

    /// <summary>
    /// Builds the service-history entry for column 2 of either menu. The icon sits in the Auto
    /// middle column, and an unread-count badge sits in the right star column, shifted 3 units left
    /// so it touches the icon's edge.
    /// </summary>
    private Grid CreateServiceHistoryIcon()
    {
        var gridServiceHistory = new Grid
        {
            BackgroundColor = Colors.Transparent,
            ColumnDefinitions =
            {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star }
            },
            ColumnSpacing = 0,
            VerticalOptions = LayoutOptions.Fill
        };
        gridServiceHistory.SetValue(Grid.ColumnProperty, 2);

        var imgServiceHistory = CreateMenuImage("LogoSetting", 1);
        gridServiceHistory.Children.Add(imgServiceHistory);

        var innerServiceHistory = new Grid
        {
            RowDefinitions =
            {
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition { Height = GridLength.Star }
            },
            RowSpacing = 0,
            HorizontalOptions = LayoutOptions.Start,
            Margin = new Thickness(-3, 0, 0, 0),
            BackgroundColor = Colors.Transparent
        };
        innerServiceHistory.SetValue(Grid.ColumnProperty, 2);
        // The badge appears only while the item's HasServiceUnread is true.
        innerServiceHistory.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasServiceUnread", BindingMode.OneWay));

        var redIndicationServiceHistory = new Ellipse
        {
                Fill = Brush.Red,
                HeightRequest = 18,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 18,
                ZIndex = 0
        };

        // ZIndex 1 draws the count above the red 18×18 circle that shares its cell.
        var lblRedIndicationServiceHistory = new Label {
            Margin = new Thickness(0, 0, 1, 0),
            Padding = new Thickness(0),
            FontSize = 10,
            HorizontalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center,
            MaxLines = 1,
            TextColor = Colors.White,
            VerticalOptions = LayoutOptions.Center,
            VerticalTextAlignment = TextAlignment.Center,
            ZIndex = 1
        };
        lblRedIndicationServiceHistory.SetBinding(Label.TextProperty, new Binding("NumberOfServicesUnread", BindingMode.OneWay));
        // When IsTooManyServiceUnread matches "True", the count drops from font size 10 to 9 so it
        // stays inside the 18-unit circle. The setter is removed again when the value no longer
        // matches.
        var trg_lblRedIndicationServiceHistory = new DataTrigger(typeof(Label)) { Binding = new Binding("IsTooManyServiceUnread"),
            Value = "True" };
        trg_lblRedIndicationServiceHistory.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 9d });
        lblRedIndicationServiceHistory.Triggers.Add(trg_lblRedIndicationServiceHistory);
        innerServiceHistory.Children.Add(redIndicationServiceHistory);
        innerServiceHistory.Children.Add(lblRedIndicationServiceHistory);

        gridServiceHistory.Children.Add(innerServiceHistory);
        return gridServiceHistory;
    }

    /// <summary>
    /// Gives every menu icon the shared "imgMenu" style and a theme-bound source taken from the
    /// logoKey resource.
    /// </summary>
    private Image CreateMenuImage(string logoKey, int column)
    {
        var image = new Image { Style = (Style)FindTemplateResource("imgMenu") };
        image.SetValue(Grid.ColumnProperty, column);
        SetAppThemeResource(image, Image.SourceProperty, logoKey);
        return image;
    }

    private Label CreateMenuLabel(int column)
    {
        var label = new Label { Style = (Style)FindTemplateResource("lbGridMenu") };
        // Labels always go in row 1, directly under the icon that shares their column.
        label.SetValue(Grid.RowProperty, 1);
        label.SetValue(Grid.ColumnProperty, column);
        return label;
    }

    private BoxView CreateSeparator(int column)
    {
        // Each separator gets the shared "SeparatorStyle" and is placed only by column, so it
        // stays in row 0 unless that style sets a row.
        var separator = new BoxView() { Style = (Style)FindTemplateResource("SeparatorStyle") };
        separator.SetValue(Grid.ColumnProperty, column);
        return separator;
    }

    private static RelativeBindingSource HomeViewModelSource()
    {
        // At bind time MAUI walks up the visual tree to the first ancestor whose BindingContext is
        // a HomeViewModel. A new source object is created for each binding.
        return new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(HomeViewModel));
    }

    private static object Translate(string key)
    {
        // Calls the markup extension directly with a null service provider and returns whatever it
        // produces for the key.
        return ((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
    }

    /// <summary>
    /// The page's own resources win over the application's. A missing key yields null: the (Style)
    /// casts above then give a null style, but the (double) unboxing of "FontSizeS" throws a
    /// NullReferenceException.
    /// </summary>
    private object FindTemplateResource(string key)
    {
        if (Resources.TryGetValue(key, out var value))
            return value;

        // Application.Current is checked first because it can be null, for example before an
        // application exists.
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            return value;

        return null;
    }

    private void SetAppThemeResource(BindableObject target, BindableProperty property, string key)
    {
        // Only AppThemeColor and AppThemeObject resources are applied, as bindings that switch
        // value with the theme. A missing key or any other resource type leaves the property
        // unchanged, with no error.
        var resource = FindTemplateResource(key);
        if (resource is AppThemeColor themeColor)
            target.SetBinding(property, themeColor.GetBinding());
        else if (resource is AppThemeObject themeObject)
            target.SetBinding(property, themeObject.GetBinding());
    }
}
