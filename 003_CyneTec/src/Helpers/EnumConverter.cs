/*
 * Shows an enum value as the text returned by the GetText extension. A non-null bound value that
 * is not an Enum fails the cast with InvalidCastException, and only one-way binding is supported.
 */
using System.Globalization;
using CyneTec.Helpers.Extensions;

namespace CyneTec.Helpers
{
    public class EnumConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ((Enum)value).GetText();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
