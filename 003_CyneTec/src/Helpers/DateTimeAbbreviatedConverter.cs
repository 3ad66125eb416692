/*
 * Turns a DayOfWeek or a month number into its short name for display and passes any other value
 * through unchanged. Day names come from the current culture unless the converter parameter asks
 * for translation and the app language is not English; in that case they are looked up as
 * localized resource keys.
 */
using System.Globalization;
using CyneTec.Helpers.Extensions;

namespace CyneTec.Helpers
{
    internal class DateTimeAbbreviatedConverter : IValueConverter
    {
        public object Convert(object? value, Type targetType, object? isEnableTranslate, CultureInfo culture)
        {
            var info = DateTimeFormatInfo.CurrentInfo;

            if (value is DayOfWeek)
            {
                // isEnableTranslate will be used when it is only needed to transform dates with a language other than english
                bool.TryParse(isEnableTranslate?.ToString(), out bool isEnableTranslateValue);

                var currentLanguageKey = UserSetting.Get(StorageKey.Language);
                if (!isEnableTranslateValue || currentLanguageKey == "en")
                {
                    return info.GetAbbreviatedDayName((DayOfWeek)value);
                }

                var dayOfWeek = (DayOfWeek)value;

                // Each day maps to its own resource key; the discard arm only catches integers
                // cast to DayOfWeek outside Sunday to Saturday.
                return dayOfWeek switch
                {
                    DayOfWeek.Sunday => I18nHelper.Get("Common_DayOfWeek_Abbreviated_Sunday"),
                    DayOfWeek.Monday => I18nHelper.Get("Common_DayOfWeek_Abbreviated_Monday"),
                    DayOfWeek.Tuesday => I18nHelper.Get("Common_DayOfWeek_Abbreviated_Tuesday"),
                    DayOfWeek.Wednesday => I18nHelper.Get("Common_DayOfWeek_Abbreviated_Wednesday"),
                    DayOfWeek.Thursday => I18nHelper.Get("Common_DayOfWeek_Abbreviated_Thursday"),
                    DayOfWeek.Friday => I18nHelper.Get("Common_DayOfWeek_Abbreviated_Friday"),
                    DayOfWeek.Saturday => I18nHelper.Get("Common_DayOfWeek_Abbreviated_Saturday"),
                    _ => info.GetAbbreviatedDayName((DayOfWeek)value)
                };
            }

            if (value is int)
            {
                int month = (int)value;
                // Months are 1-based, so 3 gives the current culture's third abbreviated month
                // name, e.g. "Mar" under English. The values 0 and 13, and negatives, fall through
                // and are returned as the raw int.
                if (month >= 1 && month <= 12)
                {
                    return info.GetAbbreviatedMonthName(month);
                }
            }

            return value;
        }

        public object ConvertBack(object? value, Type targetType, object parameter, CultureInfo culture)
        {
            // Returns the input as is, so a two-way binding writes the displayed value back
            // untouched.
            return value;
        }
    }
}
