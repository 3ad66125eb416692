/*
 * Kinds of message the app handles, from thank-you and welcome notes to reminders, sales and
 * bookings.
 */
using CyneTec.Helpers.Extensions;

namespace CyneTec.Views.Controls
{
    public enum MessageType
    {
        ThankYou,
        Welcome,
        ReminderFreeService,
        ReminderMaintenance,
        General,
        Sales,
        Booking
    }
}
