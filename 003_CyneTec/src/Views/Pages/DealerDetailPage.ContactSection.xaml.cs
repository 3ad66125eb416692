/*
 * Builds the dealer detail page's contact and facility section in code as a tree of MAUI stack
 * layouts, labels, buttons and images, all driven by data bindings rather than assigned values.
 * Most paths start from a view model that exposes the dealer details under Dealer.SelectedDealer,
 * plus flags and commands on the view model itself. Visibility flags show or hide the messaging
 * buttons, the website link, the gold count row and the facility icons. The returned section sets
 * no binding context of its own, so it needs a parent whose context is that view model.
 */
using CommunityToolkit.Maui.Converters;
using CyneTec.Helpers.Extensions;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

/// <summary>
/// Dealer detail page.
/// </summary>
public partial class DealerDetailPage : BasePage
{
    /// <summary>
    /// Builds the contact, website and facility section bound to the dealer detail view model.
    /// </summary>
    /// <returns>The section view.</returns>
    private View BuildContactAndFacilitySection()
    {
        var contactButtons = new HorizontalStackLayout();
        // Binding the context to "." keeps it equal to the inherited context, so the child paths
        // resolve against the view model.
        contactButtons.SetBinding(BindingContextProperty, ".");

        var whatsAppSeparator = new BoxView();
        // The separator and its button bind to the same flag, so they appear and disappear
        // together.
        whatsAppSeparator.SetBinding(IsVisibleProperty, nameof(DealerDetailViewModel.IsExistWhatApp));

        var whatsAppButton = new Button();
        whatsAppButton.SetBinding(IsVisibleProperty, nameof(DealerDetailViewModel.IsExistWhatApp));
        // The command and the button text both come from the selected dealer, while the visibility
        // flag comes from the view model.
        whatsAppButton.SetBinding(Button.CommandProperty, "Dealer.SelectedDealer.WhatsAppCommand");
        whatsAppButton.SetBinding(Button.TextProperty, "Dealer.SelectedDealer.ContWhatappUrl");

        var zaloSeparator = new BoxView();
        zaloSeparator.SetBinding(IsVisibleProperty, nameof(DealerDetailViewModel.IsExistZalo));

        var zaloButton = new Button();
        zaloButton.SetBinding(IsVisibleProperty, nameof(DealerDetailViewModel.IsExistZalo));
        zaloButton.SetBinding(Button.CommandProperty, "Dealer.SelectedDealer.ZaloCommand");
        zaloButton.SetBinding(Button.TextProperty, "Dealer.SelectedDealer.ContZaloUrl");

        contactButtons.Children.Add(whatsAppSeparator);
        contactButtons.Children.Add(whatsAppButton);
        contactButtons.Children.Add(zaloSeparator);
        contactButtons.Children.Add(zaloButton);

        var website = new VerticalStackLayout();
        website.SetBinding(BindingContextProperty, ".");
        // The community toolkit converter turns a null or empty URL into false, which hides the
        // whole website block.
        website.SetBinding(IsVisibleProperty,
            new Binding("Dealer.SelectedDealer.ContWebsiteUrl", converter: new IsStringNotNullOrEmptyConverter()));

        var websiteLabel = new Label();
        websiteLabel.SetBinding(Label.TextProperty, "Dealer.SelectedDealer.ContWebsiteUrl");

        var websiteTap = new TapGestureRecognizer();
        // The URL string itself becomes the command parameter, so the tapped address is passed to
        // ClickURLCommand on the view model.
        websiteTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "Dealer.SelectedDealer.ContWebsiteUrl");
        websiteTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(DealerDetailViewModel.ClickURLCommand));
        websiteLabel.GestureRecognizers.Add(websiteTap);
        website.Children.Add(websiteLabel);

        var mechanicLabel = new Label();
        mechanicLabel.SetBinding(Label.TextProperty, "Dealer.SelectedDealer.CapMechanicNum");

        var goldRow = new HorizontalStackLayout();
        // Only the gold row depends on IsID; the silver, bronze and lift labels are added without
        // a visibility binding.
        goldRow.SetBinding(IsVisibleProperty, nameof(DealerDetailViewModel.IsID));

        var goldLabel = new Label();
        goldLabel.SetBinding(Label.TextProperty, "Dealer.SelectedDealer.CapYtaGoldNum");
        goldRow.Children.Add(goldLabel);

        var silverTitle = new Label();
        // This title's text is bound to a view model property, unlike the count labels, which read
        // from the dealer.
        silverTitle.SetBinding(Label.TextProperty, nameof(DealerDetailViewModel.DealerDetailPage_Facility_Silver));

        var silverLabel = new Label();
        silverLabel.SetBinding(Label.TextProperty, "Dealer.SelectedDealer.CapYtaSilverNum");

        var bronzeLabel = new Label();
        bronzeLabel.SetBinding(Label.TextProperty, "Dealer.SelectedDealer.CapYtaBronzeNum");

        var liftLabel = new Label();
        liftLabel.SetBinding(Label.TextProperty, "Dealer.SelectedDealer.CapLiftNum");

        // The header text is looked up once when the section is built rather than bound.
        var facilityHeader = new Label { Text = I18nHelper.Get("DealerDetailPage_Facility_Facilities") };
        facilityHeader.SetBinding(IsVisibleProperty, "Dealer.SelectedDealer.IsShowFacility");

        var facilityIcons = new HorizontalStackLayout();
        // The header and the icon row share the dealer's IsShowFacility flag, so they are shown or
        // hidden as a pair.
        facilityIcons.SetBinding(IsVisibleProperty, "Dealer.SelectedDealer.IsShowFacility");

        var facilityTap = new TapGestureRecognizer();
        // The recognizer follows the layout's context, which is rebound to the dealer below, so
        // OpenFacilityCommand is read from the page's view model through the page.
        facilityTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext." + nameof(DealerDetailViewModel.OpenFacilityCommand), source: this));
        facilityIcons.GestureRecognizers.Add(facilityTap);
        // Rebinding the context to Dealer.SelectedDealer makes the flag and image paths on the
        // icons below relative to the dealer.
        facilityIcons.SetBinding(BindingContextProperty, "Dealer.SelectedDealer");

        var roadServiceIcon = new Image();
        // Each icon has its own flag on the dealer for visibility and, where bound, its own image
        // source property.
        roadServiceIcon.SetBinding(IsVisibleProperty, "ServRoadsvceFlg");
        roadServiceIcon.SetBinding(Image.SourceProperty, "SkyImageSource");

        var ksgPitIcon = new Image();
        ksgPitIcon.SetBinding(IsVisibleProperty, "FacilKsgpitFlg");
        ksgPitIcon.SetBinding(Image.SourceProperty, "KsgImageSource");

        var fastPitIcon = new Image();
        fastPitIcon.SetBinding(IsVisibleProperty, "FacilFastpitFlg");
        fastPitIcon.SetBinding(Image.SourceProperty, "FastPitImageSource");

        var premiumShopIcon = new Image();
        premiumShopIcon.SetBinding(IsVisibleProperty, "CertifPmrshopFlg");

        facilityIcons.Children.Add(roadServiceIcon);
        facilityIcons.Children.Add(ksgPitIcon);
        facilityIcons.Children.Add(fastPitIcon);
        facilityIcons.Children.Add(premiumShopIcon);

        // Children are added in display order, so this sequence sets the top-to-bottom layout of
        // the section.
        var section = new VerticalStackLayout();
        section.Children.Add(contactButtons);
        section.Children.Add(website);
        section.Children.Add(mechanicLabel);
        section.Children.Add(goldRow);
        section.Children.Add(silverTitle);
        section.Children.Add(silverLabel);
        section.Children.Add(bronzeLabel);
        section.Children.Add(liftLabel);
        section.Children.Add(facilityHeader);
        section.Children.Add(facilityIcons);
        // The caller must place this view where it inherits the dealer detail view model, or every
        // relative binding path stays unresolved.
        return section;
    }
}
