/*
 * Binds the message detail page's named controls to data in code rather than markup. Bindings
 * given only a property name resolve against the page's BindingContext, with names taken from
 * MessageItemViewModel via nameof. Bindings created with source: this instead follow a path that
 * starts at the page's own MessageDetailViewModel property, so coupons, visibility flags and the
 * dealer command come from that object whatever the BindingContext is.
 */
namespace CyneTec.Views.Pages
{
    using CyneTec.ViewModels;
    using CyneTec.Views.Pages.BasePages;

    /// <summary>
    /// Message detail page.
    /// </summary>
    public partial class MessageDetailPage : KeyboardStateHandleBasePage
    {
        public MessageDetailPage()
        {
            // Must run first: it creates the named controls from the XAML, and they are null until
            // then, so a SetBinding before it would throw.
            InitializeComponent();

            // Message card
            border_styleMessageCardColor.SetBinding(VisualElement.BackgroundColorProperty, nameof(MessageItemViewModel.MessageCardColor));
            icon.SetBinding(Image.SourceProperty, nameof(MessageItemViewModel.MessageIconImage));

            // For Datetime display
            TailoredExperienceMore.SetBinding(Label.TextProperty, nameof(MessageItemViewModel.From));
            // Both labels show the same From value.
            TailoredExperienceWhyShow.SetBinding(Label.TextProperty, nameof(MessageItemViewModel.From));
            lbEffectiveDateTime.SetBinding(Label.TextProperty, nameof(MessageItemViewModel.EffectiveDateTimeDisplayInfo));

            // For coupons
            cardTopCouponsMessage.SetBinding(ItemsView.ItemsSourceProperty, new Binding("MessageDetailViewModel.TopCoupons", source: this));
            // This view and the marquee spacer below both follow the same IsVietNam flag.
            topCouponsVietNamView.SetBinding(VisualElement.IsVisibleProperty, new Binding("MessageDetailViewModel.IsVietNam", source: this));
            cardBottomCouponsMessage.SetBinding(ItemsView.ItemsSourceProperty, new Binding("MessageDetailViewModel.BottomCoupons", source: this));
            // Visibility comes from IsShowBottomCoupons, not from whether BottomCoupons has any
            // items.
            cardBottomCouponsMessage.SetBinding(VisualElement.IsVisibleProperty, new Binding("MessageDetailViewModel.IsShowBottomCoupons", source: this));

            // For plan dates
            lbUntilPlanDate.SetBinding(Label.TextProperty, nameof(MessageItemViewModel.UntilPlanDate));
            lbPlanDate.SetBinding(Label.TextProperty, nameof(MessageItemViewModel.UntilPlanDate));
            frameSpaceMarquee.SetBinding(VisualElement.IsVisibleProperty, new Binding("MessageDetailViewModel.IsVietNam", source: this));

            // For Message Name
            lbMessageDisplay.SetBinding(Label.TextProperty, nameof(MessageItemViewModel.MessageDisplay));
            lbNickName.SetBinding(Label.TextProperty, nameof(MessageItemViewModel.NickName));
            // This is a dotted path rather than a nameof, so it is resolved step by step: Model,
            // then Parameters, then VinCode on the BindingContext.
            lbVinCode.SetBinding(Label.TextProperty, "Model.Parameters.VinCode");

            // For dealer search
            CommandButton.SetBinding(Button.CommandProperty, new Binding("MessageDetailViewModel.SearchDealerCommand", source: this));
        }
    }
}
