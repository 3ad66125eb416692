/*
 * Holds one hour's row of a weekly schedule, exposing each weekday's MeetingSlot by searching the
 * slot list; slots notify listeners when their day or status changes.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CyneTec.ViewModels
{
    public class ScheduleItem
    {
        public int Hour { get; set; }
        public MeetingSlot Monday => this[DayOfWeek.Monday];
        public MeetingSlot Tuesday => this[DayOfWeek.Tuesday];
        public MeetingSlot Wednesday => this[DayOfWeek.Wednesday];
        public MeetingSlot Thursday => this[DayOfWeek.Thursday];
        public MeetingSlot Friday => this[DayOfWeek.Friday];
        public MeetingSlot Saturday => this[DayOfWeek.Saturday];
        public MeetingSlot Sunday => this[DayOfWeek.Sunday];
        /// <summary>
        /// Returns the first slot for that day, or null when the list has none, so a later
        /// duplicate day is never shown.
        /// </summary>
        private MeetingSlot this[DayOfWeek day] => MeetingSlots.FirstOrDefault(x => x.Day == day);
        public List<MeetingSlot> MeetingSlots { get; set; } = new List<MeetingSlot>();
    }
    public partial class MeetingSlot : ObservableObject
    {
        [ObservableProperty]
        private DayOfWeek _day;
        [ObservableProperty]
        private BookingStatus _status;
    }
}
