namespace CyneTec.Messages;

/// <summary>
/// The date picked in the booking calendar and the page that asked for it.
/// </summary>
public record MeetingDateDataRecord(Type rootPage, DateTime calendarTimeSelected);

/// <summary>
/// The dealer and the preselected time the booking calendar opens with.
/// </summary>
public record InitCalendarDataRecord(string dealerID, DateTime? timeSelected);
