/*
 * Carries a content string to messenger recipients through its Value property.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace CyneTec.Messages;

public class SetContentBubbleMessage : ValueChangedMessage<string>
{
    public SetContentBubbleMessage(string value) : base(value)
    {
    }
}
