/*
 * Maps a bool binding value to one of two configured values of type T, and maps back to true only
 * for a value equal to TrueValue.
 */
using System.Globalization;
namespace CyneTec.Helpers.Converters;

public class BoolToValueConverter<T> : IValueConverter
{
    public T TrueValue { get; set; }
    public T FalseValue { get; set; }
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        if (value is bool boolValue)
        {
            return boolValue ? TrueValue : FalseValue;
        }

        // Non-bool input, including null, yields FalseValue.
        return FalseValue;
    }

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        // Null, anything not of type T, and any T other than TrueValue all convert back to false.
        if (value is T)
        {
            if (Equals(value, TrueValue))
                return true;
            else
                return false;
        }

        return false;
    }
}
