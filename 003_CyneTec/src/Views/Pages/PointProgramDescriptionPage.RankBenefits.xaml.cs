/*
 * Builds, in code, the expandable rank-benefit card for the point program page. The card's
 * bindings are resolved against whatever binding context the card ends up with, using property
 * names taken from UserInfoModel. A tap runs ShowBenefitCommand, and IsExpanded then shows or
 * hides the benefit rows and swaps the expand glyph. Per-rank flags decide which benefit rows are
 * visible. Data triggers replace a label's base text while a higher rank's flag is true. Styles
 * and sizes come from LookupResource, which checks the page's resources before the application's.
 */
using CommunityToolkit.Maui;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Layouts;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Views.Controls;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class PointProgramDescriptionPage : BasePage
{
    /// <summary>
    /// Layout is a white card holding a three-column grid: a 20-wide rank-colour bar, a stretching
    /// content column with the rank title and benefit panel, and the expand icon. The card is
    /// wrapped in a margin grid and returned as a FixedItemView.
    /// </summary>
    private FixedItemView CreateRankBenefitView()
    {
        var benefitRows = new Grid
        {
            HorizontalOptions = LayoutOptions.Fill,
            RowSpacing = 0
        };
        // One auto-height row per benefit, so the seven CreateBenefitRow calls below must use row
        // indices 0 to 6.
        for (var i = 0; i < 7; i++)
        {
            benefitRows.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
        }

        // The null visibility path leaves this row unbound, so the newsletter row shows for every
        // rank.
        benefitRows.Children.Add(CreateBenefitRow(0, null, "icon_news_lp.png",
            CreateBenefitLabel("PointDescriptionPage_NewsLetter")));

        // Starts with the Bronze text; each trigger added below replaces it with the Silver, Gold
        // or Platinum text while that rank's flag is true.
        var dealerVoucherRankLabel = CreateBenefitLabel("PointDescriptionPage_DealerVoucher_Bronze");
        AddRankTextTrigger(dealerVoucherRankLabel, nameof(UserInfoModel.IsShowSilverRank), "PointDescriptionPage_DealerVoucher_Silver");
        AddRankTextTrigger(dealerVoucherRankLabel, nameof(UserInfoModel.IsShowGoldRank), "PointDescriptionPage_DealerVoucher_Gold");
        AddRankTextTrigger(dealerVoucherRankLabel, nameof(UserInfoModel.IsShowPlatinumRank), "PointDescriptionPage_DealerVoucher_Platinum");
        benefitRows.Children.Add(CreateBenefitRow(1, nameof(UserInfoModel.IsShowBronzeRank), "icon_coupon_lp.png",
            CreateBenefitLabel("PointDescriptionPage_DealerVoucher"),
            dealerVoucherRankLabel));

        var skyLabel = CreateBenefitLabel("PointDescriptionPage_SKY_Silver");
        AddRankTextTrigger(skyLabel, nameof(UserInfoModel.IsShowGoldRank), "PointDescriptionPage_SKY_Gold");
        AddRankTextTrigger(skyLabel, nameof(UserInfoModel.IsShowPlatinumRank), "PointDescriptionPage_SKY_Platinum");
        // Row 2 appears from Silver upward only if IsShowSilverRank is also true for higher ranks;
        // the flag values come from the model, not from this code.
        benefitRows.Children.Add(CreateBenefitRow(2, nameof(UserInfoModel.IsShowSilverRank), "icon_sky_lp.png", skyLabel));

        benefitRows.Children.Add(CreateBenefitRow(3, nameof(UserInfoModel.IsShowGoldRank), "icon_special_goods_lp.png",
            CreateBenefitLabel("PointDescriptionPage_SpecialGoods")));

        var ksgLabel = CreateBenefitLabel("PointDescriptionPage_KSG_Gold");
        AddRankTextTrigger(ksgLabel, nameof(UserInfoModel.IsShowPlatinumRank), "PointDescriptionPage_KSG_Platinum");
        benefitRows.Children.Add(CreateBenefitRow(4, nameof(UserInfoModel.IsShowGoldRank), "icon_ksg_lp.png", ksgLabel));

        benefitRows.Children.Add(CreateBenefitRow(5, nameof(UserInfoModel.IsShowPlatinumRank), "icon_event_lp.png",
            CreateBenefitLabel("PointDescriptionPage_InvitationSpecialEvent")));

        benefitRows.Children.Add(CreateBenefitRow(6, nameof(UserInfoModel.IsShowPlatinumRank), "icon_warranty_lp.png",
            CreateBenefitLabel("PointDescriptionPage_Warranty_Platinum")));

        // The whole benefit grid is hidden until IsExpanded is true, leaving only the rank title
        // visible when collapsed.
        var benefitsPanel = new StackLayout();
        benefitsPanel.SetBinding(VisualElement.IsVisibleProperty, nameof(UserInfoModel.IsExpanded));
        benefitsPanel.Children.Add(benefitRows);

        var rankTitle = new Label
        {
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Center,
            Style = LookupResource("RankBenefitText") as Style
        };
        // The size is only applied when the resource exists and is a double; otherwise the style's
        // size stays.
        if (LookupResource("FontSizeL") is double fontSize)
        {
            rankTitle.FontSize = fontSize;
        }
        rankTitle.SetBinding(Label.TextProperty, nameof(UserInfoModel.RankDefinitionDisplay));

        var content = new StackLayout
        {
            Padding = new Thickness(5, 10, 5, 10),
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Center,
            Style = LookupResource("StackLayoutSpacing") as Style
        };
        // Column 1 is the star column, so the title and benefits take all width left between the
        // colour bar and the icon.
        Grid.SetColumn(content, 1);
        content.Children.Add(rankTitle);
        content.Children.Add(benefitsPanel);

        var rankColorBar = new StackLayout { WidthRequest = 20 };
        Grid.SetColumn(rankColorBar, 0);
        rankColorBar.SetBinding(VisualElement.BackgroundColorProperty, nameof(UserInfoModel.RankBackgroundColor));
        // The empty child of height 60 gives the colour bar, and so the collapsed card, a minimum
        // height.
        rankColorBar.Children.Add(new StackLayout { HeightRequest = 60 });

        var expandIcon = new Label
        {
            Margin = new Thickness(0, 0, 10, 0),
            FontFamily = "MaterialFontFamily",
            FontSize = 30,
            HorizontalOptions = LayoutOptions.End,
            Text = "\uF140",
            TextColor = Colors.Black,
            VerticalOptions = LayoutOptions.Center
        };
        // The initial glyph and centre alignment match the collapsed state; the two triggers then
        // set glyph and alignment for each IsExpanded value.
        Grid.SetColumn(expandIcon, 2);
        expandIcon.Triggers.Add(CreateExpandTrigger("True", "\uF143", LayoutOptions.Start));
        expandIcon.Triggers.Add(CreateExpandTrigger("False", "\uF140", LayoutOptions.Center));

        var cardLayout = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Auto)
            },
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto)
            },
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Start
        };
        cardLayout.Children.Add(rankColorBar);
        cardLayout.Children.Add(content);
        cardLayout.Children.Add(expandIcon);

        var tapGesture = new TapGestureRecognizer();
        // The command is bound on the gesture rather than the card, so tapping anywhere on the
        // card invokes ShowBenefitCommand from the binding context.
        tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, nameof(UserInfoModel.ShowBenefitCommand));

        var card = new Border
        {
            Padding = new Thickness(0),
            BackgroundColor = Colors.White,
            Style = LookupResource("Card") as Style,
            Content = cardLayout
        };
        Grid.SetRow(card, 0);
        card.GestureRecognizers.Add(tapGesture);

        var container = new Grid
        {
            Margin = new Thickness(0, 4, 4, 0),
            RowDefinitions =
            {
                new RowDefinition { Height = GridLength.Auto }
            }
        };
        // Bounds (0, 0, 1, 1) with SizeProportional make the container fill the width and height
        // of an AbsoluteLayout parent, placed at its top-left.
        AbsoluteLayout.SetLayoutBounds(container, new Rect(0, 0, 1, 1));
        AbsoluteLayout.SetLayoutFlags(container, AbsoluteLayoutFlags.SizeProportional);
        container.Children.Add(card);

        return new FixedItemView { Content = container };
    }

    /// <summary>
    /// The labels are stacked top to bottom beside a 40x40 icon, in the order passed. Zero labels
    /// yields a row with only the icon.
    /// </summary>
    private Grid CreateBenefitRow(int row, string visibilityPath, string iconFile, params Label[] labels)
    {
        var rowGrid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star)
            },
            VerticalOptions = LayoutOptions.Start
        };
        Grid.SetRow(rowGrid, row);
        // With a null path the row has no visibility binding and stays visible.
        if (visibilityPath != null)
        {
            rowGrid.SetBinding(VisualElement.IsVisibleProperty, visibilityPath);
        }

        var icon = new Image
        {
            Margin = new Thickness(16, 8),
            Aspect = Aspect.AspectFit,
            HeightRequest = 40,
            WidthRequest = 40,
            Source = ImageSource.FromFile(iconFile),
            VerticalOptions = LayoutOptions.Center
        };
        Grid.SetColumn(icon, 0);
        rowGrid.Children.Add(icon);

        var texts = new StackLayout
        {
            Spacing = 0,
            VerticalOptions = LayoutOptions.Center
        };
        Grid.SetColumn(texts, 1);
        foreach (var label in labels)
        {
            texts.Children.Add(label);
        }
        rowGrid.Children.Add(texts);

        return rowGrid;
    }

    /// <summary>
    /// The text is translated once and set as a plain value rather than a binding, so it changes
    /// afterwards only through triggers. The text colour follows the app theme only when
    /// "Lv2InputText" resolves to an AppThemeColor.
    /// </summary>
    private Label CreateBenefitLabel(string textKey)
    {
        var label = new Label
        {
            Style = LookupResource("RankBenefitText") as Style
        };
        label.SetValue(Label.TextProperty, Translate(textKey));
        if (LookupResource("Lv2InputText") is AppThemeColor textColor)
        {
            label.SetBinding(Label.TextColorProperty, textColor.GetBinding());
        }
        return label;
    }

    /// <summary>
    /// The trigger compares the bound rank flag with the value "True". While they match, its setter
    /// replaces the label text with the translation of textKey, and the earlier text returns when
    /// the flag changes.
    /// </summary>
    private static void AddRankTextTrigger(Label label, string rankPath, string textKey)
    {
        var trigger = new DataTrigger(typeof(Label))
        {
            Binding = new Binding(rankPath),
            Value = "True"
        };
        trigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = Translate(textKey) });
        label.Triggers.Add(trigger);
    }

    /// <summary>
    /// Each call makes one trigger on IsExpanded that sets both the glyph and the vertical
    /// alignment, so the icon moves to the top when expanded and back to centre when collapsed.
    /// </summary>
    private static DataTrigger CreateExpandTrigger(string expanded, string glyph, LayoutOptions verticalOptions)
    {
        var trigger = new DataTrigger(typeof(Label))
        {
            Binding = new Binding(nameof(UserInfoModel.IsExpanded)),
            Value = expanded
        };
        trigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = glyph });
        trigger.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = verticalOptions });
        return trigger;
    }

    /// <summary>
    /// Page-level resources take precedence over application-level ones. A missing key returns
    /// null, which callers turn into "no style" via `as` or skip via `is` checks.
    /// </summary>
    private object LookupResource(string key)
    {
        if (Resources.TryGetValue(key, out var value))
        {
            return value;
        }
        // Application.Current is checked first because it can be null, for example before the app
        // is running.
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
        {
            return value;
        }
        return null;
    }
}
