/*
 * Formats a numeric binding value as a whole-number currency string, using Vietnamese or
 * Indonesian styling depending on the stored locale setting. Each Convert call builds a one-off
 * CultureInfo with a custom NumberFormatInfo and applies the "C" format to it.
 */
using System.Globalization;

namespace CyneTec.Helpers
{
    public class CurrencyConverter : IValueConverter
    {
        private const int SymbolSuffix = 3; // 1, 2,$3
        private const int SymbolPreffix = 2; // $1, 2, 3
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value is shown as zero, e.g. "0 Vnd" or "Rp. 0,-".
            double data = 0;
            if (value != null)
            {
                data = (double)value;
            }

            // Only the exact setting "VN" selects this branch; any other value, including a
            // missing one, falls through to the Indonesian format.
            if (UserSetting.Get(StorageKey.Locale) == "VN")
            {
                var vi = new CultureInfo("vi-VN")
                {
                    NumberFormat = new NumberFormatInfo
                    {
                        CurrencySymbol = "Vnd",
                        CurrencyPositivePattern = SymbolSuffix,
                        CurrencyDecimalDigits = 0,
                        CurrencyGroupSeparator = ",",
                    },
                };

                // Pattern 3 puts the symbol after a space, and digits are rounded to whole units,
                // so 1234567.6 gives "1,234,568 Vnd".
                return data.ToString("C", vi);
            }

            var id = new CultureInfo("id-ID")
            {
                NumberFormat = new NumberFormatInfo
                    {
                        CurrencySymbol = "Rp.",
                        CurrencyPositivePattern = SymbolPreffix,
                        CurrencyDecimalDigits = 0, // No decimal digits for Indonesian currency
                        CurrencyGroupSeparator = ".", // Indonesian currency uses "." to separate thousands
                    },
            };
            // Pattern 2 puts the symbol before a space, and the suffix is appended afterwards, so
            // 1234567 gives "Rp. 1.234.567,-".
            return data.ToString("C", id) + ",-";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
