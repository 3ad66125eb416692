/*
 * Carries a theme string to messenger recipients through its Value property.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace CyneTec.Messages;

public class ChangeAppThemeMessage : ValueChangedMessage<string>
{
    public ChangeAppThemeMessage(string value) : base(value)
    {
    }
}
