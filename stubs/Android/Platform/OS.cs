// Stand-in of Android.OS: bundles and the device's build version.
using System.Collections.Generic;
using Android.App;

namespace Android.OS
{
	public sealed class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, object?> values;
		public Bundle () => values = new ();
		public Bundle (Bundle other) => values = new (other.values);

		internal void Put (string key, object? value) => values [key] = value;
		public void PutString (string key, string? value) => values [key] = value;
		public void PutInt (string key, int value) => values [key] = value;
		internal object? Get (string key) => values.GetValueOrDefault (key);
		public string? GetString (string key) => values.TryGetValue (key, out var v) ? v as string : null;
		public int GetInt (string key, int defaultValue = 0) => values.TryGetValue (key, out var v) && v is int i ? i : defaultValue;
		public bool ContainsKey (string key) => values.ContainsKey (key);
		public ICollection<string> KeySet () => values.Keys;
	}

	public enum BuildVersionCodes { M = 23, O = 26, OMr1 = 27, P = 28, Q = 29, R = 30, S = 31, Tiramisu = 33, UpsideDownCake = 34 }

	public static class Build
	{
		public static class VERSION
		{
			public static BuildVersionCodes SdkInt => (BuildVersionCodes) AndroidDevice.SdkInt;
		}
	}

	public interface IBinder {}

	sealed class Binder : Java.Lang.Object, IBinder {}
}
