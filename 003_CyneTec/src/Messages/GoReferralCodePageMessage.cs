/*
 * Carries a string to messenger recipients, exposed unchanged through its Value property.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace CyneTec.Messages;

public class GoReferralCodePageMessage : ValueChangedMessage<string>
{
    public GoReferralCodePageMessage(string value) : base(value)
    {
    }
}
