/*
 * Carries one string payload to messenger recipients; subscribers read it from Value.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace CyneTec.Messages;

public class LoadCommentRatingCustomerMessage : ValueChangedMessage<string>
{
    public LoadCommentRatingCustomerMessage(string value) : base(value)
    {
    }
}
