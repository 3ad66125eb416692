using System;
using System.Collections.Generic;

namespace CyneTec.Models
{
    /// <summary>
    /// ServiceBooking model
    /// </summary>
    public class ServiceBookingCalendarModel
    {
        /// <summary>
        /// BizSchedule data
        /// </summary>
        public IList<BizScheduleModel> BizSchedule {  get; set; }

    }

    /// <summary>
    /// BizSchedule data
    /// </summary>
    public class BizScheduleModel
    {
        /// <summary>
        /// Date
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// ScheduleModel
        /// </summary>
        public IList<TimeScheduleModel> TimeSchedule { get; set; }
    }

    /// <summary>
    /// ScheduleModel
    /// </summary>
    public class TimeScheduleModel
    {
        /// <summary>
        /// Hour
        /// </summary>
        public int Hour { get; set; }

        /// <summary>
        /// Can reserve
        /// </summary>
        public bool CanReserve { get; set; }
    }
}
