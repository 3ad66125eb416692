// Stand-in of Android.Content: contexts, intents and the package manager, answered by the device (AndroidDevice).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics.Drawables;

namespace Android.Content
{
	public partial class Context
	{
		public const string ActivityService = "activity";
		public const string InputMethodService = "input_method";
		public const string LocationService = "location";
		public const string NotificationService = "notification";

		public virtual Resources Resources => Resources.System;
		public virtual Context ApplicationContext => Application.Context;
		/// <summary>
		/// The package name here is the lowercased assembly name of the application context's type,
		/// unlike Android, which takes it from the app's manifest.
		/// </summary>
		public virtual string PackageName => Application.Context.GetType ().Assembly.GetName ().Name!.ToLowerInvariant ();
		public virtual ApplicationInfo ApplicationInfo => ApplicationInfo.Own;
		public virtual PackageManager PackageManager => PackageManager.Own;
		public virtual ContentResolver ContentResolver => ContentResolver.Own;
		/// <summary>
		/// The id is only stored and no theme is applied, unlike Android, which restyles the
		/// context.
		/// </summary>
		public virtual void SetTheme (int resid) => Theme = resid;
		internal int Theme { get; set; }

		/// <summary>
		/// Only these four names give a service in this stub; any other name gives null, including
		/// services that Android does provide.
		/// </summary>
		public virtual Java.Lang.Object? GetSystemService (string name) => name switch {
			ActivityService => Android.App.ActivityManager.Own,
			InputMethodService => Android.Views.InputMethods.InputMethodManager.Own,
			LocationService => Android.Locations.LocationManager.Own,
			NotificationService => Android.App.NotificationManager.Own,
			_ => null,
		};

		public virtual void StartActivity (Intent intent)
		{
			if (this is not Activity && !intent.Flags.HasFlag (ActivityFlags.NewTask))
				throw new Android.Util.AndroidRuntimeException ("Calling startActivity() from outside of an Activity context requires the FLAG_ACTIVITY_NEW_TASK flag.");
			AndroidDevice.StartActivity (intent);
		}

		public Drawable? GetDrawable (int id) => Resources.GetDrawable (id);

		public Java.IO.File? GetExternalFilesDir (string? type) => Java.IO.File.Dir (Path.Combine (AndroidDevice.StorageRoot, "Android/data", PackageName, "files", (type ?? "").TrimStart ('/')));

		public Java.IO.File[] GetExternalCacheDirs () => [Java.IO.File.Dir (Path.Combine (AndroidDevice.StorageRoot, "Android/data", PackageName, "cache"))];

		public virtual Context CreateConfigurationContext (Configuration overrideConfiguration)
			=> new ContextWrapper (this) { resources = new Resources (overrideConfiguration) };
	}

	public partial class ContextWrapper
	{
		Context? @base;
		internal Resources? resources;

		public ContextWrapper (Context? @base) => this.@base = @base;

		public Context? BaseContext => @base;

		protected virtual void AttachBaseContext (Context? @base) => this.@base = @base;

		public override Resources Resources => resources ?? @base?.Resources ?? Resources.System;
	}

	[Flags]
	public enum ActivityFlags
	{
		NewTask = 0x10000000,
		SingleTop = 0x20000000,
		ClearTop = 0x04000000,
	}

	// Named by an alias of the app's message page (MessageDetailPage.FscCoupon); nothing calls it.
	public class IntentFilter : Java.Lang.Object {}

	public partial class Intent
	{
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionSendto = "android.intent.action.SENDTO";
		public const string ActionChooser = "android.intent.action.CHOOSER";
		public const string CategoryDefault = "android.intent.category.DEFAULT";
		public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
		public const string CategoryLauncher = "android.intent.category.LAUNCHER";
		public const string ExtraText = "android.intent.extra.TEXT";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";
		public const string ExtraIntent = "android.intent.extra.INTENT";
		public const string ExtraTitle = "android.intent.extra.TITLE";

		Android.OS.Bundle? extras;

		public Intent () {}
		public Intent (string? action) => Action = action;
		public Intent (string? action, Android.Net.Uri? uri) : this (action) => Data = uri;
		/// <summary>
		/// The context argument is ignored and only the class is kept, whereas Android also takes
		/// the component's package from that context.
		/// </summary>
		public Intent (Context packageContext, Type type) => ComponentType = type;
		public Intent (Intent other)
		{
			(Action, Data, Type, Package, ClassName, ComponentType, Flags) = (other.Action, other.Data, other.Type, other.Package, other.ClassName, other.ComponentType, other.Flags);
			extras = other.extras == null ? null : new Android.OS.Bundle (other.extras);
		}

		public string? Action { get; private set; }
		public Android.Net.Uri? Data { get; private set; }
		public string? DataString => Data?.ToString ();
		public string? Type { get; private set; }
		public string? Package { get; private set; }
		public string? ClassName { get; private set; }
		/// <summary>The in-process activity or service class this intent names, if any.</summary>
		public Type? ComponentType { get; private set; }
		public ActivityFlags Flags { get; private set; }
		public Android.OS.Bundle? Extras => extras == null ? null : new Android.OS.Bundle (extras);

		public Intent SetAction (string? action) { Action = action; return this; }
		public Intent SetData (Android.Net.Uri? data) { Data = data; return this; }
		public Intent SetType (string? type) { Type = type; return this; }
		public Intent SetDataAndType (Android.Net.Uri? data, string? type) { (Data, Type) = (data, type); return this; }
		public Intent SetPackage (string? packageName) { Package = packageName; return this; }
		public Intent SetClassName (string packageName, string className) { (Package, ClassName) = (packageName, className); return this; }
		public Intent SetFlags (ActivityFlags flags) { Flags = flags; return this; }
		public Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }

		public Intent PutExtra (string name, string? value) { (extras ??= new ()).PutString (name, value); return this; }
		public Intent PutExtra (string name, int value) { (extras ??= new ()).PutInt (name, value); return this; }
		public Intent PutExtra (string name, Intent value) { (extras ??= new ()).Put (name, value); return this; }
		internal void ReplaceExtras (Intent from) => extras = from.extras == null ? null : new Android.OS.Bundle (from.extras);

		public string? GetStringExtra (string name) => extras?.GetString (name);
		public int GetIntExtra (string name, int defaultValue) => extras?.GetInt (name, defaultValue) ?? defaultValue;

		public static Intent CreateChooser (Intent target, string? title)
			=> new Intent (ActionChooser).PutExtra (ExtraIntent, target).PutExtra (ExtraTitle, title);

		/// <summary>Intent.filterEquals: the same action, data, type, package, class and component (extras are not compared).</summary>
		internal bool FilterEquals (Intent other)
			=> (Action, DataString, Type, Package, ClassName, ComponentType) == (other.Action, other.DataString, other.Type, other.Package, other.ClassName, other.ComponentType);
	}

	public class ActivityNotFoundException (string? message) : Java.Lang.RuntimeException (message) {}

	public class ContentResolver : Java.Lang.Object
	{
		internal static readonly ContentResolver Own = new ();
	}
}

namespace Android.Content.PM
{
	public enum Permission { Denied = -1, Granted = 0 }

	public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }

	public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1, Sensor = 4 }

	[Flags]
	public enum ConfigChanges
	{
		Orientation = 0x80,
		ScreenLayout = 0x100,
		UiMode = 0x200,
		ScreenSize = 0x400,
		SmallestScreenSize = 0x800,
		Density = 0x1000,
		FontScale = 0x40000000,
	}

	public class ApplicationInfo : Java.Lang.Object
	{
		internal static readonly ApplicationInfo Own = new ();
		/// <summary>
		/// Every app gets the same fixed uid here, unlike Android, which assigns one to each
		/// installed app.
		/// </summary>
		public int Uid => 10001;
	}

	public class PackageManager : Java.Lang.Object
	{
		internal static readonly PackageManager Own = new ();

		/// <summary>The launch intent of an installed package, null for one the device doesn't have.</summary>
		public Intent? GetLaunchIntentForPackage (string packageName)
			=> AndroidDevice.InstalledPackages.Contains (packageName) ? new Intent (Intent.ActionMain).SetPackage (packageName) : null;
	}
}

namespace Android.Content.Res
{
	public enum Orientation { Undefined = 0, Portrait = 1, Landscape = 2 }

	public class Configuration : Java.Lang.Object
	{
		public Configuration () {}
		public Configuration (Configuration? o)
		{
			if (o != null)
				(FontScale, Orientation) = (o.FontScale, o.Orientation);
		}

		public float FontScale { get; set; } = 1f;
		/// <summary>
		/// A new configuration starts out portrait here, whereas Android's default orientation is
		/// undefined.
		/// </summary>
		public Orientation Orientation { get; set; } = Orientation.Portrait;
	}

	public class Resources : Java.Lang.Object
	{
		internal static readonly Resources System = new (new Configuration ());
		/// <summary>
		/// The bar heights are fixed dp values here, where Android reads them from the device's
		/// framework resources. At the device's default density of 2.625, the status bar comes to
		/// 24 × 2.625 + 0.5 = 63.5, cut to 63 pixels.
		/// </summary>
		static readonly Dictionary<string, int> dimens = new () { ["status_bar_height"] = 24, ["navigation_bar_height"] = 48 };

		internal Resources (Configuration configuration)
		{
			Configuration = configuration;
			DisplayMetrics = new Android.Util.DisplayMetrics ();
		}

		public Configuration Configuration { get; }
		public Android.Util.DisplayMetrics DisplayMetrics { get; }

		/// <summary>Framework dimensions are found by name (an id above 0); others are not (0).</summary>
		public int GetIdentifier (string name, string defType, string defPackage)
			=> defType == "dimen" && defPackage == "android" && dimens.ContainsKey (name) ? 0x01050000 + dimens.Keys.ToList ().IndexOf (name) + 1 : 0;

		/// <summary>
		/// An id that GetIdentifier did not hand out makes ElementAt throw
		/// ArgumentOutOfRangeException here, not Resources.NotFoundException as on Android.
		/// </summary>
		public int GetDimensionPixelSize (int id)
			=> (int) (dimens.Values.ElementAt (id - 0x01050001) * DisplayMetrics.Density + 0.5f);

		/// <summary>An app drawable: art is not shipped, so each is a blank placeholder.</summary>
		public Drawable? GetDrawable (int id)
			=> id == 0 ? throw new NotFoundException ("Resource ID #0x0") : new BitmapDrawable (Android.Graphics.Bitmap.CreateBitmap (64, 64, Android.Graphics.Bitmap.Config.Argb8888));

		public int GetColor (int id) => _Microsoft.Android.Resource.Designer.ResourceConstant.Colors.TryGetValue (id, out var c) ? c : throw new NotFoundException ($"Resource ID #0x{id:x}");

		public class NotFoundException (string message) : Java.Lang.RuntimeException (message) {}
	}

	public class ColorStateList : Java.Lang.Object
	{
		public int DefaultColor { get; private init; }
		public static ColorStateList ValueOf (Android.Graphics.Color color) => new () { DefaultColor = color.ToArgb () };
	}
}

namespace Android.Util
{
	using Res = Android.Content.Res;

	public class DisplayMetrics : Java.Lang.Object
	{
		public int WidthPixels { get; set; } = AndroidDevice.WidthPixels;
		public int HeightPixels { get; set; } = AndroidDevice.HeightPixels;
		public float Density { get; set; } = AndroidDevice.Density;

		public void SetTo (DisplayMetrics o) => (WidthPixels, HeightPixels, Density) = (o.WidthPixels, o.HeightPixels, o.Density);
	}

	public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2 }

	public class AndroidRuntimeException (string message) : Java.Lang.RuntimeException (message) {}

	/// <summary>The device log (logcat): lines go to the standard error.</summary>
	public static class Log
	{
		public static int Debug (string tag, string msg) => Write ("D", tag, msg);
		public static int Info (string tag, string msg) => Write ("I", tag, msg);
		public static int Error (string tag, string msg) => Write ("E", tag, msg);
		/// <summary>
		/// Returns the message's length in characters, where Android's Log returns the number of
		/// bytes written.
		/// </summary>
		static int Write (string level, string tag, string msg)
		{
			Console.Error.WriteLine ($"{level}/{tag}: {msg}");
			return msg.Length;
		}
	}
}

namespace Android.Net
{
	public class Uri : Java.Lang.Object
	{
		readonly string text;
		Uri (string text) => this.text = text;
		public static Uri Parse (string uriString) => new (uriString);
		public string? Scheme => text.IndexOf (':') is var i and > 0 ? text [..i] : null;
		public override string ToString () => text;
	}
}

namespace Android.Net.Wifi
{
	class WifiManager {}
}

namespace Java.IO
{
	public partial class File
	{
		File (string path) => AbsolutePath = path;
		public string AbsolutePath { get; }
		internal static File Dir (string path)
		{
			Directory.CreateDirectory (path);
			return new File (path);
		}
	}
}
