// Stand-in of the Java and Android runtime members the app's platform code calls beyond the runtime core.
using System;
using System.Globalization;

namespace Java.Lang
{
	public partial interface ICharSequence : Android.Runtime.IJavaObject {}

	public sealed partial class String : ICharSequence {}

	public sealed class Integer : Number
	{
		Integer () : base (IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer) {}
		public static string ToString (int i) => i.ToString (CultureInfo.InvariantCulture);
	}

	public partial class IllegalArgumentException
	{
		public IllegalArgumentException (string? message) : base (message) {}
	}

	public partial class IllegalStateException
	{
		public IllegalStateException (string? message) : base (message) {}
	}

	public class IndexOutOfBoundsException (string? message) : RuntimeException (message) {}
	public class ClassNotFoundException (string? message) : Exception (message) {}
}

namespace Java.IO
{
	public partial class IOException
	{
		public IOException (string? message) : base (message) {}
	}
}

namespace Java.Util
{
	/// <summary>The device's locale (Locale.getDefault), en_US unless the device is set otherwise.</summary>
	public sealed class Locale : Java.Lang.Object
	{
		/// <summary>
		/// Language and country are kept as given; Java's Locale lowercases the language and
		/// uppercases the country.
		/// </summary>
		public Locale (string language, string country) => (Language, Country) = (language, country);

		public static Locale Default { get; set; } = new ("en", "US");

		public string Language { get; }
		public string Country { get; }
		public override string ToString () => Country.Length == 0 ? Language : Language + "_" + Country;
	}

	public sealed class UUID : Java.Lang.Object
	{
		readonly Guid value;
		UUID (Guid value) => this.value = value;
		public static UUID RandomUUID () => new (Guid.NewGuid ());
		public override string ToString () => value.ToString ();
	}
}

namespace Java.Util.Concurrent
{
	public sealed class TimeUnit : Java.Lang.Object
	{
		readonly long millis;
		TimeUnit (long millis) => this.millis = millis;
		public static readonly TimeUnit Milliseconds = new (1);
		public static readonly TimeUnit Seconds = new (1000);
		public static readonly TimeUnit Minutes = new (60_000);
		/// <summary>
		/// There is no clamp on overflow; Java's toMillis gives Long.MAX_VALUE or Long.MIN_VALUE
		/// when the product overflows.
		/// </summary>
		public long ToMillis (long duration) => duration * millis;
	}
}

namespace Java.Security.Spec
{
	interface IKeySpec {}
}

namespace Java.Interop
{
	/// <summary>Exposes a method to Java under the given name.</summary>
	[AttributeUsage (AttributeTargets.Method)]
	public sealed class ExportAttribute (string? name) : Attribute
	{
		public string? Name { get; } = name;
	}
}

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute {}

	public class RaiseThrowableEventArgs (Exception exception) : EventArgs
	{
		public Exception Exception { get; } = exception;
		public bool Handled { get; set; }
	}

	public static class AndroidEnvironment
	{
		/// <summary>Raised for an exception that reaches the runtime unhandled; a handler may mark it handled.</summary>
		public static event EventHandler<RaiseThrowableEventArgs>? UnhandledExceptionRaiser;

		/// <summary>What the runtime does with an unhandled exception: asks the handlers, and says whether one handled it.</summary>
		public static bool RaiseUnhandled (Exception e)
		{
			var args = new RaiseThrowableEventArgs (e);
			UnhandledExceptionRaiser?.Invoke (null, args);
			return args.Handled;
		}
	}
}

namespace Android.Locations
{
	public class Location (string provider) : Java.Lang.Object
	{
		public string Provider { get; } = provider;
		public double Latitude { get; set; }
		public double Longitude { get; set; }
		public float Accuracy { get; set; }
		/// <summary>The fix time in milliseconds since the epoch.</summary>
		public long Time { get; set; }
	}

	public class LocationManager : Java.Lang.Object
	{
		internal static readonly LocationManager Own = new ();
		public const string GpsProvider = "gps";
		public const string NetworkProvider = "network";
		public bool IsLocationEnabled => Android.Provider.Settings.Secure.GetInt (null, "location_mode") != 0;
		/// <summary>
		/// The provider name is ignored, so any name, even an unknown one, reads as enabled
		/// whenever location is on; Android checks each provider separately.
		/// </summary>
		public bool IsProviderEnabled (string provider) => IsLocationEnabled;
	}
}

namespace Android.Provider
{
	public enum SecurityLocationMode { Off = 0, SensorsOnly = 1, BatterySaving = 2, HighAccuracy = 3 }

	public static class Settings
	{
		public static class Secure
		{
			public static int GetInt (Android.Content.ContentResolver? cr, string name)
				=> Android.App.AndroidDevice.SecureSettings.TryGetValue (name, out var v) ? v : throw new SettingNotFoundException (name);
		}

		public class SettingNotFoundException (string msg) : Android.Util.AndroidRuntimeException (msg) {}
	}
}
