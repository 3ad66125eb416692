/*
 * Carries a single string payload to messenger recipients through Value.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace CyneTec.Messages;

public class DataTableChangedMessage : ValueChangedMessage<string>
{
    public DataTableChangedMessage(string value) : base(value)
    {
    }
}
