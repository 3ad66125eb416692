// Stand-in of MAUI's Android-only members: the application and activity bases, Android views and helpers, Platform's Android members.
using System;
using Android.App;
using Android.OS;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Hosting;

namespace Microsoft.Maui
{
	/// <summary>The app's Android application: builds the MAUI app when the device creates it.</summary>
	public abstract class MauiApplication : global::Android.App.Application, IPlatformApplication
	{
		public static MauiApplication Current { get; private set; } = null!;

		public IServiceProvider Services { get; private set; } = null!;
		public IApplication Application { get; private set; } = null!;
		internal IMauiContext MauiContext { get; private set; } = null!;

		protected abstract MauiApp CreateMauiApp ();

		public override void OnCreate ()
		{
			Current = this;
			IPlatformApplication.Current = this;
			var app = CreateMauiApp ();
			Services = app.Services;
			MauiContext = new MauiContext (Services);
			Application = Services.GetRequiredService<IApplication> ();
			base.OnCreate ();
		}
	}

	/// <summary>The app's MAUI activity: its creation opens the app's window, as MAUI does.</summary>
	public class MauiAppCompatActivity : AndroidX.AppCompat.App.AppCompatActivity
	{
		public IWindow? MauiWindow { get; private set; }

		protected override void OnCreate (Bundle? savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			var app = MauiApplication.Current;
			MauiWindow = app.Application.CreateWindow (savedInstanceState == null ? new ActivationState (app.MauiContext) : new ActivationState (app.MauiContext, new PersistedState ()));
			Stubs.Device.Phone.Attach ((Microsoft.Maui.Controls.Window) MauiWindow, app.MauiContext);
			Window.ContentAdded ();
			MauiWindow.Created ();
		}

		// The window follows the activity, as MAUI's Android lifecycle events make it do.
		protected override void OnResume ()
		{
			base.OnResume ();
			if (MauiWindow is Microsoft.Maui.Controls.Window { IsActivated: false })
				MauiWindow.Activated ();
		}

		protected override void OnPause ()
		{
			if (MauiWindow is Microsoft.Maui.Controls.Window { IsActivated: true })
				MauiWindow.Deactivated ();
			base.OnPause ();
		}

		protected override void OnStop ()
		{
			MauiWindow?.Stopped ();
			base.OnStop ();
		}

		protected override void OnDestroy ()
		{
			if (MauiWindow is not null)
				MauiWindow.Destroying ();
			base.OnDestroy ();
		}
	}
}

namespace Microsoft.Maui.Platform
{
	public class ContentViewGroup (global::Android.Content.Context context) : global::Android.Views.ViewGroup (context) {}

	public static class ElementMauiContextExtensions
	{
		/// <summary>The MAUI context of the element or its nearest ancestor with a handler; else, when asked, the app's.</summary>
		public static IMauiContext? FindMauiContext (this Microsoft.Maui.Controls.Element element, bool fallbackToAppMauiContext = false)
		{
			for (var e = element; e != null; e = e.Parent)
				if (e.Handler?.MauiContext is { } context)
					return context;
			return fallbackToAppMauiContext ? MauiApplication.Current?.MauiContext : null;
		}
	}
}

namespace Microsoft.Maui.ApplicationModel
{
	public static class PlatformAndroidMembers
	{
		extension (Platform)
		{
			/// <summary>The activity on the device's screen; one that is finishing stays current until it is destroyed.</summary>
			public static Activity? CurrentActivity => AndroidDevice.Current ?? System.Linq.Enumerable.LastOrDefault (AndroidDevice.Activities);

			public static global::Android.Content.Context AppContext => global::Android.App.Application.Context;

			/// <summary>Nothing to do: the device itself tracks the current activity.</summary>
			public static void Init (Activity activity, Bundle? bundle) {}
		}
	}
}

namespace Microsoft.Maui.Controls.Compatibility.Platform.Android
{
	public static class ColorExtensions
	{
		public static global::Android.Graphics.Color ToAndroid (this Microsoft.Maui.Graphics.Color self)
		{
			self.ToRgba (out var r, out var g, out var b, out var a);
			return new global::Android.Graphics.Color (r, g, b, a);
		}
	}
}

namespace _Microsoft.Android.Resource.Designer
{
	/// <summary>The resource ids the Android build gives the app's resources (and, as the build's resource table would, their values).</summary>
	public partial class ResourceConstant
	{
		public class Style
		{
			public const int MainTheme = 0x7f130001;
		}

		public class Drawable
		{
			public const int icon = 0x7f080001;
			public const int LogoQr = 0x7f080002;
			public const int edittext_shape = 0x7f080003;
		}

		public class Color
		{
			public const int colorAccent = 0x7f050001;
		}

		/// <summary>Colour values: the accent is the app's primary colour (PrimaryHex).</summary>
		internal static readonly System.Collections.Generic.Dictionary<int, int> Colors = new () { [Color.colorAccent] = unchecked ((int) 0xFF003185) };
	}
}
