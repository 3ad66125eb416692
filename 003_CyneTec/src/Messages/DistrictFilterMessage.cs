/*
 * Carries a SelectedAreaInfo from the view models namespace to messenger recipients through Value.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;
using CyneTec.ViewModels;

namespace CyneTec.Messages;

public class DistrictFilterMessage : ValueChangedMessage<SelectedAreaInfo>
{
    public DistrictFilterMessage(SelectedAreaInfo value) : base(value)
    {
    }
}
