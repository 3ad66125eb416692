/*
 * Date utilities for the UI. One builds a bracketed period label for a message tied to a
 * motorcycle; the other lists the seven dates of a Sunday-started week relative to today. The
 * period label reads the stored locale to decide whether it comes from the motorcycle's plan range
 * or from the message's single plan date.
 */
using CyneTec.Helpers.Extensions;
using CyneTec.Models;

namespace CyneTec.Helpers
{
    public static class DateTimeHelper
    {
        public static string GetPeriodOfUseDate(MessageModel? message, MotorcycleModel? motorcycle)
        {
            var dateMonth = string.Empty;
            var planDateMonth = string.Empty;
            // Under "VN" the label is a range taken from the Fsc entry whose LevelNum equals the
            // message's. The first match wins, and a missing entry or date yields an empty string.
            if (UserSetting.Get(StorageKey.Locale) == "VN")
            {
                if (motorcycle != null && motorcycle.Fsc.Count > 0)
                {
                    var fsc = motorcycle.Fsc.Where(x => x.LevelNum == message?.Parameters?.LevelNum).FirstOrDefault();
                    if (fsc != null && fsc.PlanDateTo != null && fsc.PlanDateFrom != null)
                    {
                        planDateMonth = DateTime.Parse(fsc.PlanDateTo.ToString()).GetDate();
                        dateMonth = DateTime.Parse(fsc.PlanDateFrom.ToString()).GetDate();
                        // The range is written start first, from PlanDateFrom to PlanDateTo, on a
                        // new line.
                        return $"\n【{dateMonth} - {planDateMonth}】";
                    }
                }
            }
            else if (message?.Parameters?.PlanDate != null)
            {
                // If the value cannot be parsed, planDate stays DateTime.MinValue and that value
                // is what gets formatted.
                _ = DateTime.TryParse(message?.Parameters?.PlanDate?.ToString(), out var planDate);
                planDateMonth = planDate.GetAbbreviatedMonth();
                return $"\n【Plan Date  {planDateMonth}】";
            }

            return string.Empty;
        }

        public static List<DateTime> GetCurrentWeekDays(int weekOffset = 0, int addDay = 0)
        {
            var days = new List<DateTime>();
            var today = DateTime.Today.AddDays(addDay);
            var culture = System.Globalization.CultureInfo.InvariantCulture;
            var startOfWeek = culture.DateTimeFormat.FirstDayOfWeek;
            var currentDayOfWeek = (int)today.DayOfWeek;
            // The invariant culture starts weeks on Sunday, so diff counts the days back to
            // Sunday: a Wednesday gives (3 - 0 + 7) % 7 = 3.
            var diff = (currentDayOfWeek - (int)startOfWeek + 7) % 7;
            var firstDayOfWeek = today.AddDays(-diff);

            // Only positive offsets move forward by whole weeks; zero and negative offsets keep
            // the current week.
            if (weekOffset > 0)
            {
                firstDayOfWeek = firstDayOfWeek.AddDays(weekOffset * 7);
            }

            for (int i = 0; i < 7; i++)
            {
                var day = firstDayOfWeek.AddDays(i);
                days.Add(day);
            }

            return days;
        }
    }
}
