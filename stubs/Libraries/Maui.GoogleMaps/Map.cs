// Stands in for Maui.GoogleMaps: a map view that keeps its pins and camera and reports taps (no map is drawn).
using System.Collections.ObjectModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Hosting;

namespace Maui.GoogleMaps
{
	public readonly record struct Position(double Latitude, double Longitude);

	public class Pin
	{
		public string Label { get; set; }

		public string Address { get; set; }

		public Position Position { get; set; }
	}

	public sealed class CameraUpdate(Position position, double zoom)
	{
		public Position Position { get; } = position;

		public double Zoom { get; } = zoom;
	}

	public static class CameraUpdateFactory
	{
		public static CameraUpdate NewPositionZoom(Position position, double zoom) => new(position, zoom);
	}

	public class MapClickedEventArgs(Position point) : EventArgs
	{
		public Position Point { get; } = point;
	}

	public class PinClickedEventArgs(Pin pin) : EventArgs
	{
		public Pin Pin { get; } = pin;

		public bool Handled { get; set; }
	}

	public class Map : View
	{
		public Map()
		{
			// A tap on the map is a tap at the point the camera looks at.
			var tap = new TapGestureRecognizer();
			tap.Tapped += (_, _) => SendMapClicked(InitialCameraUpdate?.Position ?? default);
			GestureRecognizers.Add(tap);
		}

		public IList<Pin> Pins { get; } = new ObservableCollection<Pin>();

		/// <summary>Where the camera looks when the map first shows.</summary>
		public CameraUpdate InitialCameraUpdate { get; set; }

		public event EventHandler<MapClickedEventArgs> MapClicked;

		public event EventHandler<PinClickedEventArgs> PinClicked;

		/// <summary>The map was tapped at a point (reported by the device).</summary>
		public void SendMapClicked(Position point) => MapClicked?.Invoke(this, new MapClickedEventArgs(point));

		/// <summary>A pin was tapped (reported by the device); true when a handler took care of it.</summary>
		public bool SendPinClicked(Pin pin)
		{
			var args = new PinClickedEventArgs(pin);
			PinClicked?.Invoke(this, args);
			return args.Handled;
		}
	}
}

namespace Maui.GoogleMaps.Hosting
{
	public static class AppHostBuilderExtensions
	{
		// The map is not drawn here, so there is no handler to register.
		public static MauiAppBuilder UseGoogleMaps(this MauiAppBuilder builder) => builder;
	}
}
