/*
 * Derives an icon width from a positive double as 20 percent of it minus 20, so 400 gives 60 and
 * 50 gives -10; zero or negative input gives 100. ConvertBack always returns 0.
 */
using System.Globalization;

namespace CyneTec.Helpers
{
    public class IconWidthReferralCodeConverter : IValueConverter
    {
        public object Convert(object? value, System.Type targetType, object parameter, CultureInfo culture)
        {
            double val = (double)value;
            if (val > 0)
            {
                val = (val * 0.2) - 20;
                return val;
            }
            else
            {
                return 100;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return 0;
        }
    }
}
