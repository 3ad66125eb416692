/*
 * Wraps a string in a messenger message that is read through its Value property.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace CyneTec.Messages;

public class DealerOpeningMessage : ValueChangedMessage<string>
{
    public DealerOpeningMessage(string value) : base(value)
    {
    }
}
