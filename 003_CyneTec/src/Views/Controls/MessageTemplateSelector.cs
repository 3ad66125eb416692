/*
 * Chooses a message's data template from its model Type string, and two types branch further on
 * their parameters. An unknown type falls back to the thank-you template. The cast of item assumes
 * every bound item is a MessageItemViewModel.
 */
namespace CyneTec.Views.Controls;

public class MessageTemplateSelector : DataTemplateSelector
{
    public DataTemplate ThanksYouTemplate { get; set; }

    public DataTemplate GuideTemplate { get; set; }

    public DataTemplate WelcomeTemplate { get; set; }

    public DataTemplate ReminderFreeTemplate { get; set; }

    public DataTemplate ReminderMaintainTemplate { get; set; }

    public DataTemplate GeneralTemplate { get; set; }

    public DataTemplate ReminderFreeCouponHistoryTemplate { get; set; }

    public DataTemplate SalesTemplate { get; set; }
    
    public DataTemplate BookingTemplate { get; set; }

    protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
    {
        var message = (ViewModels.MessageItemViewModel)item;
        // The coupon-history layout is used when there is coupon history, or when Fsc has other
        // than one entry while Fsc is visible; null Parameters counts as no history.
        bool isFscOrEmpty = (message.Parameters?.CouponHistory.Count ?? 0) == 0 &&
                            (message.Fsc.Count == 1 || !message.IsVisibleFsc);

        return message.Model.Type switch
        {
            "ThankYou" => ThanksYouTemplate,
            "Welcome" => message.Parameters?.FscFlg.HasValue == true ? GuideTemplate : WelcomeTemplate,
            "ReminderFreeService" =>
                isFscOrEmpty ? ReminderFreeTemplate : ReminderFreeCouponHistoryTemplate,
            "ReminderMaintenance" => ReminderMaintainTemplate,
            "General" => GeneralTemplate,
            "Sales" => SalesTemplate,
            "Booking" => BookingTemplate,
            _ => ThanksYouTemplate
        };
    }

}
