// Stands in for OnScreenSizeMarkup.Maui: picks a XAML value by the device's screen size category.
using System.ComponentModel;
using System.Globalization;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Devices;
using OnScreenSizeMarkup.Maui.Categories;
using OnScreenSizeMarkup.Maui.Mappings;

namespace OnScreenSizeMarkup.Maui.Categories
{
	public enum ScreenCategories
	{
		NotSet,
		ExtraSmall,
		Small,
		Medium,
		Large,
		XLarge,
		DerivedDevices,
	}
}

namespace OnScreenSizeMarkup.Maui.Mappings
{
	/// <summary>Screens whose diagonal is at most this many inches fall in the category.</summary>
	public class SizeMappingInfo(double diagonalSize, ScreenCategories category)
	{
		public double DiagonalSize { get; } = diagonalSize;

		public ScreenCategories Category { get; } = category;
	}
}

namespace OnScreenSizeMarkup.Maui
{
	public class Manager
	{
		public static Manager Current { get; } = new();

		public List<SizeMappingInfo> Mappings { get; set; } = [];

		/// <summary>The category of the device's main display, from its diagonal in inches.</summary>
		public ScreenCategories GetCategory()
		{
			var display = DeviceDisplay.Current.MainDisplayInfo;
			var inches = Math.Sqrt(display.Width * display.Width + display.Height * display.Height) / (display.Density * 160);
			var ordered = Mappings.OrderBy(mapping => mapping.DiagonalSize).ToList();
			return (ordered.FirstOrDefault(mapping => inches <= mapping.DiagonalSize) ?? ordered.LastOrDefault())?.Category ?? ScreenCategories.NotSet;
		}
	}

	/// <summary>The value given for the device's screen category, or Default.</summary>
	public class OnScreenSizeExtension : IMarkupExtension
	{
		public object Default { get; set; }

		public object ExtraSmall { get; set; }

		public object Small { get; set; }

		public object Medium { get; set; }

		public object Large { get; set; }

		public object XLarge { get; set; }

		public object DerivedDevices { get; set; }

		public object ProvideValue(IServiceProvider serviceProvider)
		{
			var value = Manager.Current.GetCategory() switch
			{
				ScreenCategories.ExtraSmall => ExtraSmall,
				ScreenCategories.Small => Small,
				ScreenCategories.Medium => Medium,
				ScreenCategories.Large => Large,
				ScreenCategories.XLarge => XLarge,
				ScreenCategories.DerivedDevices => DerivedDevices,
				_ => null,
			} ?? Default;
			var target = serviceProvider?.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget;
			var property = target?.TargetObject is Setter setter ? setter.Property : target?.TargetProperty as BindableProperty;
			return value is string text && property is not null && property.ReturnType != typeof(string)
				? TypeDescriptor.GetConverter(property.ReturnType).ConvertFromString(null, CultureInfo.InvariantCulture, text)
				: value;
		}
	}
}
