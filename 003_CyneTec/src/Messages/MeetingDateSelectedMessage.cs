/*
 * An internal message, usable only inside this assembly, that hands a MeetingDateDataRecord to
 * recipients through Value.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace CyneTec.Messages;

// reuse datarecord for message payload
internal class MeetingDateSelectedMessage : ValueChangedMessage<MeetingDateDataRecord>
{
    public MeetingDateSelectedMessage(MeetingDateDataRecord value) : base(value)
    {
    }
}
