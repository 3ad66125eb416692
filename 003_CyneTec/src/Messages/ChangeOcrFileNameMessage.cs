/*
 * Carries a file-name string to messenger recipients through its Value property.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace CyneTec.Messages;

public class ChangeOcrFileNameMessage : ValueChangedMessage<string>
{
    public ChangeOcrFileNameMessage(string value) : base(value)
    {
    }
}
