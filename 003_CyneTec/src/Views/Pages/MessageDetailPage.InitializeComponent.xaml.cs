using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using CommunityToolkit.Maui.Converters;
using CyneTec.Helpers.Extensions;
using CyneTec.Views.Controls;
using CyneTec.Views.Pages.BasePages;
using iOSPage = Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific.Page;

namespace CyneTec.Views.Pages
{
    public partial class MessageDetailPage : KeyboardStateHandleBasePage
    {
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.MemberNotNull("messageDetailPage")]
        private void InitializeComponent()
        {
            INameScope namescope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, namescope);
            namescope.RegisterName("messageDetailPage", this);
            if (this.StyleId == null)
                this.StyleId = "messageDetailPage";
            messageDetailPage = this;

            var templates = new ResourceDictionary();

            var thankYouTemplate = new DataTemplate();
            thankYouTemplate.LoadTemplate = new ThankYouTemplateLoader { root = this, parentValues = new object[] { thankYouTemplate, templates, this } }.LoadDataTemplate;
            templates.Add("thankYouTemplate", thankYouTemplate);

            var salesTemplate = new DataTemplate();
            salesTemplate.LoadTemplate = new SalesTemplateLoader { root = this, parentValues = new object[] { salesTemplate, templates, this } }.LoadDataTemplate;
            templates.Add("salesTemplate", salesTemplate);

            var guideTemplate = new DataTemplate();
            guideTemplate.LoadTemplate = new GuideTemplateLoader { root = this, parentValues = new object[] { guideTemplate, templates, this } }.LoadDataTemplate;
            templates.Add("guideTemplate", guideTemplate);

            var welcomeTemplate = new DataTemplate();
            welcomeTemplate.LoadTemplate = new WelcomeTemplateLoader { root = this, parentValues = new object[] { welcomeTemplate, templates, this } }.LoadDataTemplate;
            templates.Add("welcomeTemplate", welcomeTemplate);

            var generalTemplate = new DataTemplate();
            generalTemplate.LoadTemplate = new GeneralTemplateLoader { root = this, parentValues = new object[] { generalTemplate, templates, this } }.LoadDataTemplate;
            templates.Add("generalTemplate", generalTemplate);

            var reminderFreeCouponHistoryTemplate = new DataTemplate();
            reminderFreeCouponHistoryTemplate.LoadTemplate = new ReminderFreeCouponHistoryTemplateLoader { root = this, parentValues = new object[] { reminderFreeCouponHistoryTemplate, templates, this } }.LoadDataTemplate;
            templates.Add("reminderFreeCouponHistoryTemplate", reminderFreeCouponHistoryTemplate);

            var reminderMaintainTemplate = new DataTemplate();
            reminderMaintainTemplate.LoadTemplate = new ReminderMaintainTemplateLoader { root = this, parentValues = new object[] { reminderMaintainTemplate, templates, this } }.LoadDataTemplate;
            templates.Add("reminderMaintainTemplate", reminderMaintainTemplate);

            var reminderFreeTemplate = new DataTemplate();
            reminderFreeTemplate.LoadTemplate = new ReminderFreeTemplateLoader { root = this, parentValues = new object[] { reminderFreeTemplate, templates, this } }.LoadDataTemplate;
            templates.Add("reminderFreeTemplate", reminderFreeTemplate);

            var bookingTemplate = new DataTemplate();
            bookingTemplate.LoadTemplate = new BookingTemplateLoader { root = this, parentValues = new object[] { bookingTemplate, templates, this } }.LoadDataTemplate;
            templates.Add("bookingTemplate", bookingTemplate);

            var messageTemplateSelector = new MessageTemplateSelector
            {
                BookingTemplate = bookingTemplate,
                GeneralTemplate = generalTemplate,
                GuideTemplate = guideTemplate,
                ReminderFreeCouponHistoryTemplate = reminderFreeCouponHistoryTemplate,
                ReminderFreeTemplate = reminderFreeTemplate,
                ReminderMaintainTemplate = reminderMaintainTemplate,
                SalesTemplate = salesTemplate,
                ThanksYouTemplate = thankYouTemplate,
                WelcomeTemplate = welcomeTemplate
            };
            templates.Add("messageTemplateSelector", messageTemplateSelector);

            var titleExtension = new TranslateExtension();
            titleExtension.Text = "MessageDetailPage_Title";
            this.SetValue(Page.TitleProperty, ((IMarkupExtension)titleExtension).ProvideValue(null));
            this.SetValue(iOSPage.UseSafeAreaProperty, true);

            this.Resources.Add("BoolRevertConverter", new InvertedBoolConverter());
            this.Resources.Add("IsNotNullConverter", new IsNotNullConverter());
            this.Resources.Add("IsStringNotNullOrEmptyConverter", new IsStringNotNullOrEmptyConverter());
            this.Resources.Add(templates);

            var contentControl = new ContentControl();
            contentControl.SetValue(VisualElement.IsVisibleProperty, true);
            contentControl.SetBinding(ContentControl.ItemProperty, new Binding("MessageItem"));
            contentControl.SetValue(ContentControl.ItemTemplateProperty, messageTemplateSelector);

            var scrollView = new ScrollView();
            scrollView.Content = contentControl;
            this.SetValue(ContentPage.ContentProperty, scrollView);
        }
    }
}
