/*
 * Draws each coupon as a card built in code. Three labels and the card's background bind to the
 * coupon. Two tap recognizers bind to two command names on the collection's own binding context,
 * and each passes the coupon. A name the page's view model lacks leaves that tap without a
 * command, so it does nothing.
 */
namespace CyneTec.Views.Controls;

/// <summary>
/// The bike's service coupons, one card each; a tap hands the coupon to the page's coupon command.
/// </summary>
public class CouponCollectionView : CollectionView
{
    public CouponCollectionView()
    {
        // Selection is off; taps go through the gesture recognizers instead.
        SelectionMode = SelectionMode.None;
        ItemTemplate = new DataTemplate(CreateCouponCard);
    }

    private View CreateCouponCard()
    {
        var number = new Label { FontAttributes = FontAttributes.Bold, VerticalOptions = LayoutOptions.Center };
        number.SetBinding(Label.TextProperty, new Binding("LevelNum"));
        number.SetBinding(Label.TextColorProperty, new Binding("TextColor"));
        var basis = new Label { VerticalOptions = LayoutOptions.Center };
        basis.SetBinding(Label.TextProperty, new Binding("CouponBasis"));
        basis.SetBinding(Label.TextColorProperty, new Binding("TextColor"));
        var status = new Label { VerticalOptions = LayoutOptions.Center };
        status.SetBinding(Label.TextProperty, new Binding("StatusName"));
        status.SetBinding(Label.TextColorProperty, new Binding("TextStatusColor"));

        var card = new Border
        {
            Margin = new Thickness(16, 4),
            Padding = new Thickness(12),
            Content = new HorizontalStackLayout { Spacing = 12, Children = { number, basis, status } }
        };
        card.SetBinding(BackgroundColorProperty, new Binding("BackgroundColor"));
        // The VN bike page names its command OpenCouponFlowCommand, the ID page ServiceDateCommand.
        foreach (var command in new[] { "OpenCouponFlowCommand", "ServiceDateCommand" })
        {
            var tap = new TapGestureRecognizer();
            // The source is the collection, so the path reads the page's view model, not the
            // coupon.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext." + command, source: this));
            // "." passes the tapped coupon as the parameter.
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            card.GestureRecognizers.Add(tap);
        }
        return card;
    }
}
