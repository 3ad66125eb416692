/*
 * Builds the message cards in code, with one loader class per message type. Each loader makes the
 * same frame: background colour, title, nickname, date, and a text whose property path the type
 * picks. It then appends the type's own views and ends with a home button. Bindings that name no
 * source resolve against the message item in the card's binding context. Page-wide commands and
 * lists are bound with the page as source through its MessageDetailViewModel property, so root
 * must be set before LoadDataTemplate runs. The general loader also calls instance methods on root
 * directly.
 */
using CommunityToolkit.Maui.Converters;
using CyneTec.Helpers.Extensions;
using CyneTec.ViewModels;
using CyneTec.Views.Controls;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

/// <summary>
/// The message card of each message type, as loaded by the templates of InitializeComponent.
/// </summary>
public partial class MessageDetailPage : KeyboardStateHandleBasePage
{
    private MessageDetailPage messageDetailPage;

    /// <summary>
    /// Builds one message card: title, bike, date, the text the message type shows, and the
    /// type's own part below it.
    /// </summary>
    private abstract class MessageTemplateLoader
    {
        /// <summary>
        /// The page that supplies the source for page-wide bindings and the helper methods that
        /// build shared views.
        /// </summary>
        internal MessageDetailPage root;
        internal object[] parentValues;

        /// <summary>
        /// Property path on the message item for the card's main text label; each subclass chooses
        /// which display text its type shows.
        /// </summary>
        protected abstract string TextPath { get; }

        /// <summary>
        /// Default of no extra views, kept by the welcome card.
        /// </summary>
        protected virtual IEnumerable<View> CreateExtras() => Enumerable.Empty<View>();

        /// <summary>
        /// Each call builds a fresh card, so every message item gets its own views and bindings.
        /// </summary>
        internal object LoadDataTemplate()
        {
            var card = new VerticalStackLayout { Padding = new Thickness(16), Spacing = 8 };
            // No source is given, so this resolves against the card's BindingContext, which is the
            // message item.
            card.SetBinding(VisualElement.BackgroundColorProperty, nameof(MessageItemViewModel.MessageCardColor));
            card.Children.Add(CreateLabel(nameof(MessageItemViewModel.MessageCardTitle), FontAttributes.Bold));
            card.Children.Add(CreateLabel(nameof(MessageItemViewModel.NickName)));
            card.Children.Add(CreateLabel(nameof(MessageItemViewModel.EffectiveDateTimeDisplayInfo)));
            card.Children.Add(CreateLabel(TextPath));
            foreach (var extra in CreateExtras())
            {
                card.Children.Add(extra);
            }

            var home = new Button { Text = "HomePage_Menu_Home".Get() };
            // The source is the page, so the path is read from the page rather than the item, and
            // every card runs the same page-level home command.
            home.SetBinding(Button.CommandProperty, new Binding("MessageDetailViewModel.GotoHomeCommand", source: root));
            card.Children.Add(new CommandView { TargetView = home });
            return card;
        }

        /// <summary>
        /// The Text binding has no source, so the label reads the path from the binding context it
        /// inherits from the card.
        /// </summary>
        protected static Label CreateLabel(string path, FontAttributes attributes = FontAttributes.None)
        {
            var label = new Label { FontAttributes = attributes };
            label.SetBinding(Label.TextProperty, path);
            return label;
        }

        /// <summary>The message's coupons in two rows, as the view model splits them; each row has its own coupon view.</summary>
        protected IEnumerable<View> CreateCoupons()
        {
            // Two rows: TopCoupons uses the CreateFscCouponView template and has no visibility
            // binding, so it stays visible. BottomCoupons uses CreateCouponItemTemplate and shows
            // only while IsShowBottomCoupons is true. The method is an iterator, so the rows are
            // built only when the caller enumerates it.
            foreach (var (path, visibility, template) in new (string, string, DataTemplate)[]
            {
                ("TopCoupons", null, new DataTemplate(root.CreateFscCouponView)),
                ("BottomCoupons", "IsShowBottomCoupons", root.CreateCouponItemTemplate())
            })
            {
                var row = new HorizontalStackLayout { Spacing = 4 };
                BindableLayout.SetItemTemplate(row, template);
                // Both rows list the page view model's coupon collections, so every card that
                // shows coupons shows the same lists.
                row.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("MessageDetailViewModel." + path, source: root));
                if (visibility != null)
                {
                    row.SetBinding(VisualElement.IsVisibleProperty, new Binding("MessageDetailViewModel." + visibility, source: root));
                }
                yield return row;
            }
        }

        protected Button CreateSearchDealerButton()
        {
            var button = new Button { Text = "HomePage_Menu_Dealer".Get() };
            button.SetBinding(Button.CommandProperty, new Binding("MessageDetailViewModel.SearchDealerCommand", source: root));
            return button;
        }
    }

    /// <summary>The serviced bike's rating, while the message's service is known; locked once it is submitted.</summary>
    private sealed class ThankYouTemplateLoader : MessageTemplateLoader
    {
        protected override string TextPath => nameof(MessageItemViewModel.MessageThankYouDisplay);

        protected override IEnumerable<View> CreateExtras()
        {
            var ratingBar = new RatingBar();
            // The bar is visible only while the item's ServiceDetail is not null. It is disabled
            // once Submited becomes true, through the inverted converter.
            ratingBar.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(MessageItemViewModel.ServiceDetail), converter: new IsNotNullConverter()));
            ratingBar.SetBinding(VisualElement.IsEnabledProperty, new Binding(nameof(MessageItemViewModel.Submited), converter: new InvertedBoolConverter()));
            // The owner-change date comes from the item's Motorcycle, one level below the item.
            ratingBar.SetBinding(RatingBar.OwnerChangedDateProperty, "Motorcycle.OwnerChangedDate");
            ratingBar.SetBinding(RatingBar.ServiceDetailProperty, nameof(MessageItemViewModel.ServiceDetail));
            ratingBar.SetBinding(RatingBar.SubmitCommandProperty, nameof(MessageItemViewModel.SubmitCommand));
            yield return ratingBar;
        }
    }

    /// <summary>The purchase's rating: the bar reads and submits it by the message's sales history.</summary>
    private sealed class SalesTemplateLoader : MessageTemplateLoader
    {
        protected override string TextPath => nameof(MessageItemViewModel.MessageSalesDisplay);

        protected override IEnumerable<View> CreateExtras()
        {
            var salesRatingBar = new SalesRatingBar();
            // OneWay: the bar receives the item's Parameters but never writes back into the item.
            salesRatingBar.SetBinding(SalesRatingBar.ParameterMessageProperty, new Binding(nameof(MessageItemViewModel.Parameters), BindingMode.OneWay));
            yield return salesRatingBar;
        }
    }

    private sealed class GuideTemplateLoader : MessageTemplateLoader
    {
        protected override string TextPath => nameof(MessageItemViewModel.MessageDisplay);

        /// <summary>
        /// The guide card shows only the two coupon rows.
        /// </summary>
        protected override IEnumerable<View> CreateExtras() => CreateCoupons();
    }

    private sealed class WelcomeTemplateLoader : MessageTemplateLoader
    {
        protected override string TextPath => nameof(MessageItemViewModel.MessageDisplay);
    }

    private sealed class GeneralTemplateLoader : MessageTemplateLoader
    {
        protected override string TextPath => nameof(MessageItemViewModel.GeneralMessageDisplay);

        protected override IEnumerable<View> CreateExtras()
        {
            var image = new Image { Aspect = Aspect.AspectFit };
            image.SetBinding(Image.SourceProperty, nameof(MessageItemViewModel.GeneralMessageImage));
            yield return image;
            // The copy box and the more-information link are built by page methods but bind to the
            // message item, since they sit inside the card.
            yield return root.CreateCopyBox();
            yield return root.CreateMoreInformation();
        }
    }

    private sealed class ReminderFreeTemplateLoader : MessageTemplateLoader
    {
        protected override string TextPath => nameof(MessageItemViewModel.MessageDisplay);

        /// <summary>
        /// Both reminder types get the same extras: the coupon rows, then the dealer search button
        /// appended after them.
        /// </summary>
        protected override IEnumerable<View> CreateExtras() => CreateCoupons().Append(CreateSearchDealerButton());
    }

    private sealed class ReminderFreeCouponHistoryTemplateLoader : MessageTemplateLoader
    {
        protected override string TextPath => nameof(MessageItemViewModel.MessageDisplay);

        protected override IEnumerable<View> CreateExtras() => CreateCoupons().Append(CreateSearchDealerButton());
    }

    private sealed class ReminderMaintainTemplateLoader : MessageTemplateLoader
    {
        protected override string TextPath => nameof(MessageItemViewModel.MessageDisplay);

        protected override IEnumerable<View> CreateExtras()
        {
            // Maintenance reminders show the recommended time, then the dealer search button.
            yield return CreateLabel(nameof(MessageItemViewModel.RecommendedTimeDisplay));
            yield return CreateSearchDealerButton();
        }
    }

    private sealed class BookingTemplateLoader : MessageTemplateLoader
    {
        protected override string TextPath => nameof(MessageItemViewModel.MessageDisplay);

        protected override IEnumerable<View> CreateExtras()
        {
            var change = new Button { Text = "MessageDetailPage_Booking_Change".Get() };
            // Change and cancel bind to page commands. The row holding them is shown or hidden as
            // one unit by the page's availability binding.
            change.SetBinding(Button.CommandProperty, new Binding("MessageDetailViewModel.ChangeBookingCommand", source: root));
            var cancel = new Button { Text = "MessageDetailPage_Booking_Cancel".Get() };
            cancel.SetBinding(Button.CommandProperty, new Binding("MessageDetailViewModel.CancelBookingCommand", source: root));
            var buttons = new HorizontalStackLayout { Spacing = 8, Children = { change, cancel } };
            buttons.SetBinding(VisualElement.IsVisibleProperty, root.CreateIsAvailableBookingOperationBinding());
            yield return buttons;
        }
    }

    /// <summary>
    /// The code the message hands over: shown as a label, selectable in the entry while it has focus, and
    /// copied by the button.
    /// </summary>
    private View CreateCopyBox()
    {
        // A single line truncated at its end, so a long code does not grow the card.
        var copyLabel = new Label { LineBreakMode = LineBreakMode.TailTruncation, MaxLines = 1 };
        copyLabel.SetBinding(Label.TextProperty, CreateGeneralMessageCopyBinding());
        copyLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(MessageItemViewModel.IsShowLabelMessageCopy));
        var copyEntry = new BorderlessEntry { IsTextPredictionEnabled = false };
        // These handlers are subscribed on every entry created, so each card's entry gets its own
        // subscriptions.
        copyEntry.Focused += BorderlessEntry_Focused;
        copyEntry.Unfocused += BorderlessEntry_Unfocused;
        copyEntry.TextChanged += TextChanged;
        var copyButton = new Button { Text = "ReferralCode_Copy_Button".Get() };
        copyButton.SetBinding(Button.CommandProperty, CreateCopyToClipboardCommandBinding());

        // The star column takes the width the button's auto column leaves. Label and entry both go
        // to cell (0,0), and the entry, added later, is drawn over the label.
        var copyBox = new Grid { ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Auto) } };
        copyBox.Add(copyLabel, 0, 0);
        copyBox.Add(copyEntry, 0, 0);
        copyBox.Add(copyButton, 1, 0);
        // The whole box is hidden when the item's GeneralMessageCopy is null or empty.
        copyBox.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(MessageItemViewModel.GeneralMessageCopy), converter: new IsStringNotNullOrEmptyConverter()));
        return copyBox;
    }

    /// <summary>The message's link, hidden while a booking it tells of can no longer be changed.</summary>
    private View CreateMoreInformation()
    {
        var button = new Button();
        button.SetBinding(Button.CommandProperty, CreateMoreInformationCommandBinding());
        // The message item is passed as the command parameter, so the page-level command knows
        // which message the link belongs to.
        button.SetBinding(Button.CommandParameterProperty, CreateMessageItemBinding());
        button.SetBinding(Button.TextProperty, CreateMoreInformationButtonTextBinding());
        var view = new CommandView { TargetView = button };
        view.SetBinding(VisualElement.IsVisibleProperty, CreateMoreInformationButtonVisibleBinding());
        // The trigger compares the availability binding's value with false. While they match, its
        // setter sets IsVisible to false on the wrapper, on top of the visibility binding above.
        view.Triggers.Add(new DataTrigger(typeof(CommandView))
        {
            Binding = CreateIsAvailableBookingOperationBinding(),
            Value = false,
            Setters = { new Setter { Property = VisualElement.IsVisibleProperty, Value = false } }
        });
        return view;
    }
}
