/*
 * One-way XAML converter that parses a string into a FlexBasis with MAUI's FlexBasis type
 * converter, using invariant culture.
 */
using System.Globalization;
using Microsoft.Maui.Converters;

namespace CyneTec.Helpers
{
	public class StringToFlexBasisConverter : IValueConverter
	{
		private static readonly FlexBasisTypeConverter _converter = new();

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is string basisString)
			{
				return _converter.ConvertFromInvariantString(basisString);
			}

			return new FlexBasisTypeConverter();
		}

		/// <summary>
		/// Binding back is not supported.
		/// </summary>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
			=> throw new NotImplementedException();
	}
}
