/*
 * Derives dealer display data from a DealerModel's per-day business flags and opening hours,
 * judged against the device's current day. GetOpenPeriodHourToday and IsShowStatusOpenClose both
 * consult the private holiday check and the hours check for today. The first-time flag is
 * persisted through UserSetting as text.
 */
using CyneTec.Models;
namespace CyneTec.Helpers
{
    public static class DealerHelper
    {
        public static bool FirstTimeGetDealers
        {
            get
            {
                // The setting is stored as the bool's text, so "True" reads as true, while a
                // missing or empty value reads as false.
                var value = UserSetting.Get(StorageKey.FirstTimeGetDealers);
                return !string.IsNullOrEmpty(value) && Convert.ToBoolean(value);
            }

            set { UserSetting.Set(StorageKey.FirstTimeGetDealers, value.ToString()); }
        }

        public static string GetOpenPeriodHourToday(DealerModel dealer)
        {
            // Saturday and Sunday have their own hours; Monday to Friday share the weekday fields.
            var dayOfWeek = DateTime.Now.DayOfWeek;
            // An empty string comes back when today is a closed day or when either of today's
            // opening and closing hours is missing.
            if (!IsHolidayToday(dealer, dayOfWeek) && IsDisplayFullOpertionHour(dealer, dayOfWeek))
            {
                var result = string.Empty;
                switch (dayOfWeek)
                {
                    case DayOfWeek.Sunday:
                        // Joins the two hours with a dash, e.g. "08:00 - 17:00".
                        result = dealer.SundayOpeningHour + " - " + dealer.SundayClosingHour;
                        break;
                    case DayOfWeek.Saturday:
                        result = dealer.SaturdayOpeningHour + " - " + dealer.SaturdayClosingHour;
                        break;

                    default:
                        result = dealer.WeekdayOpeningHour + " - " + dealer.WeekdayClosingHour;
                        break;
                }

                var language = UserSetting.Get(StorageKey.Locale);

                // Only locales in this list, here just "ID", get the dealer's timezone appended,
                // e.g. "08:00 - 17:00 WITA". Any other locale, or an empty timezone, returns the
                // bare range.
                var listLanguageAddBizhour = new List<string>
                {
                    "ID"
                };

                if (listLanguageAddBizhour.Contains(language))
                {
                    if (!string.IsNullOrEmpty(dealer.BizhourTimezone))
                    {
                        return result + " " + dealer.BizhourTimezone;
                    }
                    else
                    {
                        return result;
                    }
                }

                return result;
            }
            else
            {
                return string.Empty;
            }
        }

        public static int GetTimeZoneFromApi(string timeZone)
        {
            // Matching is exact and case-sensitive: "WITA" gives 8, "WIT" gives 9, and anything
            // else, including null, empty or "wita", gives 7.
            if (!string.IsNullOrEmpty(timeZone) && timeZone.Equals("WITA"))
            {
                return 8;
            }
            else if (!string.IsNullOrEmpty(timeZone) && timeZone.Equals("WIT"))
            {
                return 9;
            }

            return 7;
        }

        public static bool IsDisplayFullOpertionHour(DealerModel dealer, DayOfWeek dayOfWeek = DayOfWeek.Monday)
        {
            // With the default of Monday, a call that passes no day checks the weekday fields.
            // Hours count as complete only when both the opening and closing strings are
            // non-empty.
            switch (dayOfWeek)
            {
                case DayOfWeek.Sunday:
                    return !string.IsNullOrEmpty(dealer.SundayOpeningHour) && !string.IsNullOrEmpty(dealer.SundayClosingHour);

                case DayOfWeek.Saturday:
                    return !string.IsNullOrEmpty(dealer.SaturdayOpeningHour) && !string.IsNullOrEmpty(dealer.SaturdayClosingHour);

                default:
                    return !string.IsNullOrEmpty(dealer.WeekdayOpeningHour) && !string.IsNullOrEmpty(dealer.WeekdayClosingHour);
            }
        }

        public static bool IsShowStatusOpenClose(DealerModel dealer)
        {
            var dayOfWeek = DateTime.Now.DayOfWeek;
            // A closed day still shows a status, so holidays return true before the hours are
            // considered.
            if (IsHolidayToday(dealer, dayOfWeek))
            {
                return true;
            }

            // On a business day the status is shown if the dealer is flagged open today or today's
            // hours are complete.
            return dealer.IsOpenToday || IsDisplayFullOpertionHour(dealer, dayOfWeek);
        }

        private static bool IsHolidayToday(DealerModel dealer, DayOfWeek dayOfWeek)
        {
            // A day is a holiday when its business-day flag is false; the default arm only catches
            // values outside the seven defined days.
            switch (dayOfWeek)
            {
                case DayOfWeek.Monday:
                    return !dealer.BizdayMonFlg;
                case DayOfWeek.Tuesday:
                    return !dealer.BizdayTueFlg;
                case DayOfWeek.Wednesday:
                    return !dealer.BizdayWedFlg;
                case DayOfWeek.Thursday:
                    return !dealer.BizdayThuFlg;
                case DayOfWeek.Friday:
                    return !dealer.BizdayFriFlg;
                case DayOfWeek.Saturday:
                    return !dealer.BizdaySatFlg;
                case DayOfWeek.Sunday:
                    return !dealer.BizdaySunFlg;
                default:
                    return false;
            }
        }
    }
}
