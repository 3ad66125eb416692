using System.Globalization;

namespace CyneTec.Helpers.Converters;

/// <summary>
/// The colour of the star numbered by the parameter for the bound rating: active up to the
/// rating, inactive after it.
/// </summary>
public class RatingColorConverter : IValueConverter
{
    public Color ActiveColor { get; set; }
    public Color InactiveColor { get; set; }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var rating = System.Convert.ToDouble(value ?? 0, CultureInfo.InvariantCulture);
        var star = System.Convert.ToDouble(parameter ?? 0, CultureInfo.InvariantCulture);
        return rating >= star ? ActiveColor : InactiveColor;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
}
