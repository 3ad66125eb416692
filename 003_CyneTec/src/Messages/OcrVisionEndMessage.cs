/*
 * Sends a string payload to messenger recipients, who get it back from Value.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace CyneTec.Messages;
public class OcrVisionEndMessage : ValueChangedMessage<string>
{
    public OcrVisionEndMessage(string value) : base(value)
    {
    }
}
