// Stand-in of Android.App: activities, the application, services, notifications and dialogs, run by the device (AndroidDevice).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
	public enum Result { Canceled = 0, Ok = -1 }

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public bool MainLauncher { get; set; }
		public bool Exported { get; set; }
		public string? Label { get; set; }
		public string? Theme { get; set; }
		public Android.Content.PM.LaunchMode LaunchMode { get; set; }
		public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
		public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
	}

	/// <summary>Declares an intent filter of an activity or service (read by the device when it routes intents).</summary>
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class IntentFilterAttribute (string[] actions) : Attribute
	{
		public string[] Actions { get; } = actions;
		public string[]? Categories { get; set; }
		public string? DataScheme { get; set; }
		public string? DataHost { get; set; }
		public string? DataPathPrefix { get; set; }
		public bool AutoVerify { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ApplicationAttribute : Attribute {}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ServiceAttribute : Attribute
	{
		public bool Exported { get; set; }
	}

	public partial class Application
	{
		static Context? context;

		public Application () {}

		/// <summary>The application context, set when the device creates the application.</summary>
		public static Context Context => context ?? throw new InvalidOperationException ("No application is running on the device.");

		public override Context ApplicationContext => this;

		/// <summary>Called by the device when the app's process starts.</summary>
		public virtual void OnCreate () {}

		/// <summary>What the device does to start an app: make it the application context, then create it.</summary>
		public static void Start (Application app)
		{
			context = app;
			app.OnCreate ();
		}
	}

	public class Activity : ContextThemeWrapper
	{
		public Activity () {}

		public Intent? Intent { get; set; }
		public Window Window { get; } = new Window ();
		public bool IsFinishing { get; private set; }
		public Android.Content.PM.ScreenOrientation RequestedOrientation { get; set; } = Android.Content.PM.ScreenOrientation.Unspecified;
		public View? CurrentFocus => Window.DecorView.FindFocus ();
		public override Context ApplicationContext => Application.Context;

		internal Lifecycle State { get; private set; }
		internal enum Lifecycle { Initialized, Created, Started, Resumed, Paused, Stopped, Destroyed }

		public View? FindViewById (int id) => id == Android.Resource.Id.Content ? Window.Content : Window.DecorView.FindViewById (id);
		public virtual void SetContentView (View view) => Window.Content.AddView (view);

		protected virtual void OnCreate (Bundle? savedInstanceState) {}
		protected virtual void OnStart () {}
		protected virtual void OnResume () {}
		protected virtual void OnPause () {}
		protected virtual void OnStop () {}
		protected virtual void OnDestroy () {}
		protected virtual void OnNewIntent (Intent? intent) {}
		protected virtual void OnActivityResult (int requestCode, Result resultCode, Intent? data) {}
		public virtual void OnConfigurationChanged (Android.Content.Res.Configuration newConfig) {}
		public virtual void OnBackPressed () => Finish ();
		public virtual bool DispatchTouchEvent (MotionEvent? ev) => Window.DecorView.DispatchTouchEvent (ev);

		public virtual void Finish ()
		{
			if (IsFinishing)
				return;
			IsFinishing = true;
			if (State != Lifecycle.Initialized && State != Lifecycle.Created)
				AndroidDevice.Finished (this);
		}

		/// <summary>
		/// The nonRoot argument is ignored, and the call works only for the activity on screen.
		/// Android, when nonRoot is false, moves the task back only if this activity is the task's
		/// root, and with true for any activity of the task.
		/// </summary>
		public bool MoveTaskToBack (bool nonRoot)
		{
			if (this != AndroidDevice.Current)
				return false;
			AndroidDevice.Home ();
			return true;
		}

		// What the device's activity manager calls.
		internal void PerformAttach (Context @base) => AttachBaseContext (@base);
		internal void PerformCreate (Bundle? state)
		{
			State = Lifecycle.Created;
			OnCreate (state);
			if (IsFinishing)
				AndroidDevice.Finished (this);
		}
		internal void PerformStart () { if (State is Lifecycle.Created or Lifecycle.Stopped) { State = Lifecycle.Started; OnStart (); } }
		internal void PerformResume ()
		{
			PerformStart ();
			if (State is Lifecycle.Started or Lifecycle.Paused) { State = Lifecycle.Resumed; OnResume (); }
		}
		internal void PerformPause () { if (State == Lifecycle.Resumed) { State = Lifecycle.Paused; OnPause (); } }
		internal void PerformStop () { PerformPause (); if (State is Lifecycle.Paused or Lifecycle.Started) { State = Lifecycle.Stopped; OnStop (); } }
		internal void PerformDestroy () { if (State != Lifecycle.Destroyed) { State = Lifecycle.Destroyed; OnDestroy (); } }
		internal void PerformNewIntent (Intent intent)
		{
			bool resumed = State == Lifecycle.Resumed;
			if (resumed)
				PerformPause ();
			OnNewIntent (intent);
			if (resumed)
				PerformResume ();
		}
		internal virtual void PerformBack () => OnBackPressed ();
		internal void PerformActivityResult (int requestCode, Result resultCode, Intent? data) => OnActivityResult (requestCode, resultCode, data);
		public void PerformConfigurationChanged (Android.Content.Res.Configuration newConfig) => OnConfigurationChanged (newConfig);
		public bool PerformTouch (MotionEvent ev) => DispatchTouchEvent (ev);
	}

	public class Service : ContextWrapper
	{
		public Service () : base (Application.Context) {}
	}

	public class ActivityManager : Java.Lang.Object
	{
		internal static readonly ActivityManager Own = new ();

		public void GetMemoryInfo (MemoryInfo outInfo) => (outInfo.AvailMem, outInfo.TotalMem) = (AndroidDevice.AvailableMemory, AndroidDevice.TotalMemory);

		public class MemoryInfo : Java.Lang.Object
		{
			public long AvailMem { get; set; }
			public long TotalMem { get; set; }
		}
	}

	public enum NotificationImportance { None = 0, Min = 1, Low = 2, Default = 3, High = 4 }

	[Flags]
	public enum NotificationDefaults { Sound = 1, Vibrate = 2, Lights = 4 }

	public class NotificationChannel (string id, string name, NotificationImportance importance) : Java.Lang.Object
	{
		public string Id { get; } = id;
		public string Name { get; } = name;
		public NotificationImportance Importance { get; } = importance;
		public string? Description { get; set; }
	}

	/// <summary>A notification as posted: what the device's notification shade shows.</summary>
	public class Notification : Java.Lang.Object
	{
		public string? ChannelId { get; internal set; }
		public string? ContentTitle { get; internal set; }
		public string? ContentText { get; internal set; }
		public string? BigText { get; internal set; }
		public bool AutoCancel { get; internal set; }
		public PendingIntent? ContentIntent { get; internal set; }
		public int Defaults { get; internal set; }
		public int SmallIcon { get; internal set; }
		public int Color { get; internal set; }
	}

	public class NotificationManager : Java.Lang.Object
	{
		internal static readonly NotificationManager Own = new ();
		readonly Dictionary<string, NotificationChannel> channels = new ();

		/// <summary>
		/// A channel whose id is already created is kept as first given, so a later call with a new
		/// name or description changes nothing here. Android updates the name and description of an
		/// existing channel.
		/// </summary>
		public void CreateNotificationChannel (NotificationChannel channel) => channels.TryAdd (channel.Id, channel);
		public bool AreNotificationsEnabled () => AndroidDevice.NotificationsEnabled;

		/// <summary>Posts (or replaces) the notification with this tag and id.</summary>
		public void Notify (string? tag, int id, Notification notification)
		{
			// The channel id is not checked: a notification for a channel never created is still
			// posted here, while Android from API 26 drops it.
			if (!AndroidDevice.NotificationsEnabled)
				return;
			Cancel (tag, id);
			var posted = new Android.Service.Notification.StatusBarNotification (tag, id, notification);
			AndroidDevice.Notifications.Add (posted);
			AndroidDevice.Show (posted);
		}

		public Android.Service.Notification.StatusBarNotification[] GetActiveNotifications () => AndroidDevice.Notifications.ToArray ();
		public void Cancel (string? tag, int id) => AndroidDevice.Notifications.RemoveAll (n => n.Tag == tag && n.Id == id);
		public void CancelAll () => AndroidDevice.Notifications.Clear ();
	}

	[Flags]
	public enum PendingIntentFlags { UpdateCurrent = 0x08000000, Immutable = 0x04000000, OneShot = 0x40000000 }

	/// <summary>A token for an intent that the device sends later; equal requests (code and filterEquals intent) share one token.</summary>
	public sealed class PendingIntent : Java.Lang.Object
	{
		static readonly List<(int code, PendingIntent pending)> all = new ();
		readonly Context context;
		PendingIntent (Context context, Intent intent) => (this.context, Intent) = (context, intent);

		internal Intent Intent { get; }

		public static PendingIntent GetActivity (Context context, int requestCode, Intent intent, PendingIntentFlags flags)
		{
			lock (all) {
				var found = all.FirstOrDefault (e => e.code == requestCode && e.pending.Intent.FilterEquals (intent)).pending;
				if (found != null) {
					if (flags.HasFlag (PendingIntentFlags.UpdateCurrent))
						found.Intent.ReplaceExtras (intent);
					return found;
				}
				var pending = new PendingIntent (context, new Intent (intent));
				all.Add ((requestCode, pending));
				return pending;
			}
		}

		/// <summary>
		/// Send can be called any number of times, since the OneShot flag is not kept. Android lets
		/// a one-shot pending intent be sent only once.
		/// </summary>
		public void Send () => AndroidDevice.StartActivity (new Intent (Intent).AddFlags (ActivityFlags.NewTask));
	}

	public enum DialogButtonType { Positive = -1, Negative = -2, Neutral = -3 }

	public class DialogClickEventArgs (int which) : EventArgs
	{
		public int Which { get; } = which;
	}

	/// <summary>A dialog on the device's screen; its buttons are answered by tapping them (Button.PerformClick).</summary>
	public class AlertDialog : Java.Lang.Object
	{
		readonly Dictionary<int, (string text, EventHandler<DialogClickEventArgs>? handler)> buttons = new ();
		readonly Dictionary<int, Android.Widget.Button> views = new ();
		AlertDialog (Context? context) => Owner = context;

		/// <summary>The activity the dialog is shown over; its end takes the dialog away.</summary>
		internal Context? Owner { get; }

		public string? Title { get; private set; }
		public string? Message { get; private set; }
		public bool IsShowing { get; private set; }
		/// <summary>Whether the back key (or a touch outside) closes the dialog.</summary>
		public bool Cancelable { get; private set; } = true;
		public Window Window { get; } = new Window ();
		public IReadOnlyDictionary<int, string> ButtonTexts => buttons.ToDictionary (b => b.Key, b => b.Value.text);

		public event EventHandler? ShowEvent;
		public event EventHandler? DismissEvent;

		public void Show ()
		{
			if (IsShowing)
				return;
			if (Owner is Activity { IsFinishing: true })
				throw new WindowManagerBadTokenException ("Unable to add window -- token is not valid; is your activity running?");
			IsShowing = true;
			AndroidDevice.Dialogs.Add (this);
			AndroidDevice.Show (this);
			ShowEvent?.Invoke (this, EventArgs.Empty);
		}

		public void Dismiss ()
		{
			if (!IsShowing)
				return;
			IsShowing = false;
			AndroidDevice.Dialogs.Remove (this);
			DismissEvent?.Invoke (this, EventArgs.Empty);
		}

		/// <summary>The dialog's button; one without a label is hidden, and tapping it only dismisses.</summary>
		public Android.Widget.Button GetButton (int whichButton)
		{
			// A button is made for any id at any time, even before Show or for a button never set,
			// whereas Android's GetButton gives null before the dialog is shown.
			if (!views.TryGetValue (whichButton, out var button)) {
				button = new Android.Widget.Button (Application.Context);
				button.Click += (s, e) => {
					if (buttons.TryGetValue (whichButton, out var b))
						b.handler?.Invoke (this, new DialogClickEventArgs (whichButton));
					Dismiss ();
				};
				views [whichButton] = button;
			}
			return button;
		}

		public class Builder (Context? context) : Java.Lang.Object
		{
			readonly AlertDialog dialog = new (context);

			public AlertDialog Create () => dialog;
			/// <summary>
			/// Only a TextView's text is taken as the title, and any other view leaves the title
			/// null, while Android shows the custom view itself.
			/// </summary>
			public Builder SetCustomTitle (View? customTitleView) { dialog.Title = (customTitleView as Android.Widget.TextView)?.Text; return this; }
			public Builder SetTitle (string? title) { dialog.Title = title; return this; }
			public Builder SetMessage (string? message) { dialog.Message = message; return this; }
			public Builder SetCancelable (bool cancelable) { dialog.Cancelable = cancelable; return this; }
			public Builder SetPositiveButton (string? text, EventHandler<DialogClickEventArgs>? handler) { dialog.buttons [(int) DialogButtonType.Positive] = (text ?? "", handler); return this; }
			public Builder SetNegativeButton (string? text, EventHandler<DialogClickEventArgs>? handler) { dialog.buttons [(int) DialogButtonType.Negative] = (text ?? "", handler); return this; }
		}
	}
}

namespace Android.Service.Notification
{
	public class StatusBarNotification (string? tag, int id, Android.App.Notification notification) : Java.Lang.Object
	{
		public string? Tag { get; } = tag;
		public int Id { get; } = id;
		public Android.App.Notification Notification { get; } = notification;
	}
}

namespace Android.Views
{
	public class WindowManagerBadTokenException (string message) : Android.Util.AndroidRuntimeException (message) {}

	public class ContextThemeWrapper : ContextWrapper
	{
		public ContextThemeWrapper () : base (null) {}
	}
}

namespace Android
{
	public static class Manifest
	{
		public static class Permission
		{
			public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
			public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
			public const string PostNotifications = "android.permission.POST_NOTIFICATIONS";
		}
	}

	public static class Resource
	{
		public static class Id
		{
			public const int Content = 0x01020002;
		}
	}
}
