/*
 * Formats DateTime or DateTimeOffset bindings with the GetDate extension, optionally inserting the
 * result into a composite format string passed as the converter parameter. Any other value becomes
 * an empty string.
 */
using System.Globalization;
using CyneTec.Helpers.Extensions;

namespace CyneTec.Helpers;

public class DateTimeConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        switch (value)
        {
            // The guarded cases must stay before the unguarded ones so that a parameter is
            // honoured; with the parameter "Due {0}" the result is "Due " followed by the date
            // text. Offsets are converted to device-local time first.
            case DateTimeOffset dto when parameter != null:
                return string.Format(parameter.ToString(), dto.LocalDateTime.GetDate());
            case DateTimeOffset dto:
                return dto.LocalDateTime.GetDate();
            case DateTime dt when parameter != null:
                return string.Format(parameter.ToString(), dt.GetDate());
            case DateTime dt:
                return dt.GetDate();
            default:
                return string.Empty;
        }
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
