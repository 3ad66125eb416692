/*
 * Maps a bool binding value to TrueObject or FalseObject and converts a matching object back to
 * its bool.
 */
using System.Globalization;

namespace CyneTec.Helpers.Converters;

public class BooleanConverter<T> : IValueConverter
{
    public T? TrueObject { get; set; }
    public T? FalseObject { get; set; }

    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        if (value is bool boolValue)
            return boolValue ? TrueObject : FalseObject;

        // Binding.DoNothing leaves the binding target unchanged when the input is not a bool.
        return Binding.DoNothing;
    }

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        if (value is T tObject)
        {
            // TrueObject is checked first, so it wins if both objects are equal; null and values
            // matching neither object fall through to false.
            if (tObject != null && tObject.Equals(TrueObject))
                return true;
            else if (tObject != null && tObject.Equals(FalseObject))
                return false;
        }

        return false;
    }
}
