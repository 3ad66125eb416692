/*
 * Carries a NotificationModel to messenger recipients, who read it through Value.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;
using CyneTec.Models;

namespace CyneTec.Messages;

public class AppNotifyMessage : ValueChangedMessage<NotificationModel>
{
    public AppNotifyMessage(NotificationModel value) : base(value)
    {
    }
}
