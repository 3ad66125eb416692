using System.Globalization;

namespace CyneTec.Helpers.Converters;

/// <summary>
/// The bound text, or DefaultText when there is none.
/// </summary>
public class DefaultTextConverter : IValueConverter
{
    public string DefaultText { get; set; } = "-";

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        => string.IsNullOrEmpty(value as string) ? DefaultText : value;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => value;
}
