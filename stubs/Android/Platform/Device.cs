// Stand-in of the Android device: its screen, storage, settings and system services, in the plainest form.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;

namespace Android.App;

public sealed record CameraFrame (Android.Graphics.Bitmap Image, IReadOnlyList<string> TextLines);

/// <summary>The one device the app runs on: what it shows (activities, dialogs, toasts, notifications) and what it is set to.</summary>
public static class AndroidDevice
{
	public static int SdkInt { get; set; } = 34;
	public static int WidthPixels { get; set; } = 1080;
	public static int HeightPixels { get; set; } = 2340;
	public static float Density { get; set; } = 2.625f;
	/// <summary>The user's switch for the app's notifications in the phone's settings.</summary>
	public static bool NotificationsEnabled { get; set; } = true;
	public static bool KeyboardVisible { get; set; }
	public static long TotalMemory { get; set; } = 4L << 30;
	public static long AvailableMemory { get; set; } = 2L << 30;
	public static string StorageRoot { get; set; } = Path.Combine (Path.GetTempPath (), "android-device");
	public static HashSet<string> GrantedPermissions { get; } = new ();
	public static HashSet<string> InstalledPackages { get; } = new ();
	/// <summary>What the camera sees: a frame and the lines of text printed in it; null while it sees nothing.</summary>
	public static CameraFrame? Camera { get; set; }
	public static bool TorchOn { get; set; }
	/// <summary>The device's current location fix; null while it has none.</summary>
	public static Android.Locations.Location? Location { get; set; }
	public static Dictionary<string, int> SecureSettings { get; } = new () { ["location_mode"] = 3 };

	/// <summary>The activities started, oldest first; the last one is on screen.</summary>
	public static List<Activity> Activities { get; } = new ();
	public static Activity? Current => Activities.LastOrDefault (a => !a.IsFinishing);
	/// <summary>Intents the device handed to other apps (browser, store, settings, share sheet).</summary>
	public static List<Intent> ExternalIntents { get; } = new ();
	public static List<string> Toasts { get; } = new ();
	public static List<AlertDialog> Dialogs { get; } = new ();
	public static List<global::Android.Service.Notification.StatusBarNotification> Notifications { get; } = new ();

	/// <summary>Raised when something new appears on the screen (a toast, dialog, notification or activity).</summary>
	public static event Action<object>? Shown;
	internal static void Show (object what) => Shown?.Invoke (what);

	/// <summary>Starts an activity as the device's activity manager does.</summary>
	public static void StartActivity (Intent intent)
	{
		var type = intent.ComponentType ?? Resolve (intent);
		if (type == null || !typeof (Activity).IsAssignableFrom (type)) {
			ExternalIntents.Add (intent);
			Show (intent);
			return;
		}
		var top = Current;
		var launchMode = (Attribute.GetCustomAttribute (type, typeof (ActivityAttribute)) as ActivityAttribute)?.LaunchMode ?? Android.Content.PM.LaunchMode.Multiple;
		var existing = Activities.LastOrDefault (a => a.GetType () == type && !a.IsFinishing);
		bool reuse = existing != null && (existing == top && (launchMode == Android.Content.PM.LaunchMode.SingleTop || intent.Flags.HasFlag (ActivityFlags.SingleTop))
			|| launchMode == Android.Content.PM.LaunchMode.SingleTask || intent.Flags.HasFlag (ActivityFlags.ClearTop));
		if (reuse) {
			clearing = true;
			foreach (var above in Activities.SkipWhile (a => a != existing).Skip (1).ToList ())
				above.Finish ();
			clearing = false;
			existing!.PerformNewIntent (intent);
			existing.PerformResume ();
			return;
		}
		var activity = (Activity) Activator.CreateInstance (type)!;
		activity.Intent = intent;
		top?.PerformPause ();
		Launch (activity);
		if (top != null && top != Current)
			top.PerformStop ();
	}

	/// <summary>The app's activity whose intent filter takes an implicit intent (action, scheme, host and path prefix), if any.</summary>
	static Type? Resolve (Intent intent)
	{
		if (intent.Package != null || intent.Action == null)
			return null;
		var uri = intent.Data == null ? null : new Uri (intent.Data.ToString ());
		return AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic).SelectMany (a => {
			try { return a.GetTypes (); } catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.OfType<Type> (); }
		}).FirstOrDefault (t => typeof (Activity).IsAssignableFrom (t) && t.GetCustomAttributes (typeof (IntentFilterAttribute), false).Cast<IntentFilterAttribute> ().Any (f =>
			f.Actions.Contains (intent.Action) && (f.DataScheme == null ? uri == null : uri?.Scheme == f.DataScheme
				&& (f.DataHost == null || uri.Host == f.DataHost) && (f.DataPathPrefix == null || uri.AbsolutePath.StartsWith (f.DataPathPrefix)))));
	}

	/// <summary>Creates, starts and resumes an activity, as a launch does.</summary>
	public static void Launch (Activity activity)
	{
		activity.Intent ??= new Intent (Application.Context, activity.GetType ());
		Activities.Add (activity);
		activity.PerformAttach (Application.Context);
		activity.PerformCreate (null);
		if (activity.IsFinishing)
			return;
		activity.PerformStart ();
		activity.PerformResume ();
		Show (activity);
	}

	/// <summary>
	/// An SDK's own screen (a sign-in screen-set) opens over the app's activity, which pauses. The returned action,
	/// run once the screen has closed and delivered its results, brings the activity back after them.
	/// </summary>
	public static Action Cover ()
	{
		var covered = Current;
		covered?.PerformPause ();
		var main = System.Threading.SynchronizationContext.Current;
		return () => {
			if (main == null)
				Uncover ();
			else
				main.Post (_ => Uncover (), null);
		};

		void Uncover ()
		{
			if (covered != null && covered == Current)
				covered.PerformResume ();
		}
	}

	/// <summary>The back key.</summary>
	public static void Back () => Current?.PerformBack ();

	/// <summary>The home key: the current activity goes to the background.</summary>
	public static void Home ()
	{
		Current?.PerformPause ();
		Current?.PerformStop ();
	}

	static bool clearing;

	/// <summary>A finished activity is paused, stopped and destroyed; the one below it comes back (unless a launch is clearing the stack above its target).</summary>
	internal static void Finished (Activity activity)
	{
		foreach (var dialog in Dialogs.Where (d => d.Owner == activity).ToList ())
			dialog.Dismiss ();
		activity.PerformPause ();
		activity.PerformStop ();
		activity.PerformDestroy ();
		Activities.Remove (activity);
		if (!clearing)
			Current?.PerformResume ();
	}

	/// <summary>Another app's notification (the messages app's, for an SMS that arrived): the shade shows it whatever the app's own switch.</summary>
	public static void Notify (string title, string text)
	{
		var posted = new global::Android.Service.Notification.StatusBarNotification ("other-app", Notifications.Count, new Notification { ContentTitle = title, ContentText = text, AutoCancel = true });
		Notifications.Add (posted);
		Show (posted);
	}

	/// <summary>Taps a notification: its content intent is sent and, when auto-cancel, it leaves the list.</summary>
	public static void Tap (global::Android.Service.Notification.StatusBarNotification notification)
	{
		if (notification.Notification.AutoCancel)
			Notifications.Remove (notification);
		notification.Notification.ContentIntent?.Send ();
	}
}
