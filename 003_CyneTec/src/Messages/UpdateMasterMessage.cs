/*
 * Carries one boolean to messenger recipients, who read it back through Value.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace CyneTec.Messages;

public class UpdateMasterMessage : ValueChangedMessage<bool>
{
    public UpdateMasterMessage(bool value) : base(value)
    {
    }
}
