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
        internal MessageDetailPage root;
        internal object[] parentValues;

        protected abstract string TextPath { get; }

        protected virtual IEnumerable<View> CreateExtras() => Enumerable.Empty<View>();

        internal object LoadDataTemplate()
        {
            var card = new VerticalStackLayout { Padding = new Thickness(16), Spacing = 8 };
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
            home.SetBinding(Button.CommandProperty, new Binding("MessageDetailViewModel.GotoHomeCommand", source: root));
            card.Children.Add(new CommandView { TargetView = home });
            return card;
        }

        protected static Label CreateLabel(string path, FontAttributes attributes = FontAttributes.None)
        {
            var label = new Label { FontAttributes = attributes };
            label.SetBinding(Label.TextProperty, path);
            return label;
        }

        /// <summary>The message's coupons in two rows, as the view model splits them.</summary>
        protected IEnumerable<View> CreateCoupons()
        {
            foreach (var (path, visibility) in new (string, string)[] { ("TopCoupons", null), ("BottomCoupons", "IsShowBottomCoupons") })
            {
                var row = new HorizontalStackLayout { Spacing = 4 };
                BindableLayout.SetItemTemplate(row, root.CreateCouponItemTemplate());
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

    private sealed class ThankYouTemplateLoader : MessageTemplateLoader
    {
        protected override string TextPath => nameof(MessageItemViewModel.MessageThankYouDisplay);
    }

    private sealed class SalesTemplateLoader : MessageTemplateLoader
    {
        protected override string TextPath => nameof(MessageItemViewModel.MessageSalesDisplay);
    }

    private sealed class GuideTemplateLoader : MessageTemplateLoader
    {
        protected override string TextPath => nameof(MessageItemViewModel.MessageDisplay);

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
        }
    }

    private sealed class ReminderFreeTemplateLoader : MessageTemplateLoader
    {
        protected override string TextPath => nameof(MessageItemViewModel.MessageDisplay);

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
            yield return CreateLabel(nameof(MessageItemViewModel.RecommendedTimeDisplay));
            yield return CreateSearchDealerButton();
        }
    }

    private sealed class BookingTemplateLoader : MessageTemplateLoader
    {
        protected override string TextPath => nameof(MessageItemViewModel.MessageDisplay);
    }
}
