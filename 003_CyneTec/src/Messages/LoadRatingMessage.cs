/*
 * Carries a ServiceData instance to messenger recipients, who read it through Value.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;
using CyneTec.ViewModels;

namespace CyneTec.Messages;
public class LoadRatingMessage : ValueChangedMessage<ServiceData>
{
    public LoadRatingMessage(ServiceData value) : base(value)
    {
    }
}
