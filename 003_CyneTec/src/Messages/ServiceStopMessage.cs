/*
 * Carries a single true-or-false value to messenger recipients through Value.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace CyneTec.Messages;

public class ServiceStopMessage : ValueChangedMessage<bool>
{
    public ServiceStopMessage(bool value) : base(value)
    {
    }
}
