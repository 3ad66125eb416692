// Stand-in of the AndroidX libraries the app calls: activities and back handling, fragments, compat helpers, custom tabs and WorkManager.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Views;

namespace AndroidX.Activity
{
	public abstract class OnBackPressedCallback (bool enabled) : Java.Lang.Object
	{
		public bool Enabled { get; set; } = enabled;
		public abstract void HandleOnBackPressed ();
	}

	public class OnBackPressedDispatcher : Java.Lang.Object
	{
		readonly List<OnBackPressedCallback> callbacks = new ();
		readonly Action fallback;
		internal OnBackPressedDispatcher (Action fallback) => this.fallback = fallback;

		public void AddCallback (OnBackPressedCallback onBackPressedCallback) => callbacks.Add (onBackPressedCallback);
		public bool HasEnabledCallbacks () => callbacks.Any (c => c.Enabled);

		/// <summary>The most recently added enabled callback handles the press; without one the activity's default runs.</summary>
		public void OnBackPressed ()
		{
			var callback = callbacks.LastOrDefault (c => c.Enabled);
			if (callback != null)
				callback.HandleOnBackPressed ();
			else
				fallback ();
		}
	}

	public class ComponentActivity : Android.App.Activity
	{
		public ComponentActivity () => OnBackPressedDispatcher = new OnBackPressedDispatcher (() => base.OnBackPressed ());

		public OnBackPressedDispatcher OnBackPressedDispatcher { get; }

		public override void OnBackPressed () => OnBackPressedDispatcher.OnBackPressed ();
	}
}

namespace AndroidX.Fragment.App
{
	public class Fragment : Java.Lang.Object {}

	public class DialogFragment : Fragment {}

	public class FragmentManager : Java.Lang.Object
	{
		public IList<Fragment> Fragments { get; } = new List<Fragment> ();
	}

	public class FragmentActivity : AndroidX.Activity.ComponentActivity
	{
		public FragmentManager SupportFragmentManager { get; } = new ();
	}
}

namespace AndroidX.AppCompat.App
{
	public class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity {}
}

namespace AndroidX.AppCompat.Widget
{
	public class SearchView (Context? context) : ViewGroup (context) {}
}

namespace AndroidX.Core.App
{
	public static class ActivityCompat
	{
		/// <summary>The device has never turned a permission down, so no rationale is due.</summary>
		public static bool ShouldShowRequestPermissionRationale (Android.App.Activity? activity, string permission) => false;
	}

	public class NotificationCompat
	{
		public abstract class Style : Java.Lang.Object
		{
			internal abstract void Apply (Notification n);
		}

		public class BigTextStyle : Style
		{
			string? text;
			public BigTextStyle BigText (string? cs) { text = cs; return this; }
			internal override void Apply (Notification n) => n.BigText = text;
		}

		public class Builder (Context context, string channelId) : Java.Lang.Object
		{
			readonly Notification n = new () { ChannelId = channelId };
			Style? style;

			public Builder SetContentTitle (string? title) { n.ContentTitle = title; return this; }
			public Builder SetContentText (string? text) { n.ContentText = text; return this; }
			public Builder SetAutoCancel (bool autoCancel) { n.AutoCancel = autoCancel; return this; }
			public Builder SetContentIntent (PendingIntent? intent) { n.ContentIntent = intent; return this; }
			public Builder SetDefaults (int defaults) { n.Defaults = defaults; return this; }
			public Builder SetStyle (Style? s) { style = s; return this; }
			public Builder SetSmallIcon (int icon) { n.SmallIcon = icon; return this; }
			public Builder SetColor (int argb) { n.Color = argb; return this; }

			public Notification Build ()
			{
				style?.Apply (n);
				return n;
			}
		}
	}

	public class NotificationManagerCompat : Java.Lang.Object
	{
		NotificationManagerCompat () {}
		public static NotificationManagerCompat From (Context context) => new ();
		public bool AreNotificationsEnabled () => NotificationManager.Own.AreNotificationsEnabled ();
		public void Notify (string? tag, int id, Notification notification) => NotificationManager.Own.Notify (tag, id, notification);
	}
}

namespace AndroidX.Core.Content
{
	public static class ContextCompat
	{
		public static int GetColor (Context context, int id) => context.Resources.GetColor (id);

		public static Android.Content.PM.Permission CheckSelfPermission (Context context, string permission)
			=> AndroidDevice.GrantedPermissions.Contains (permission) ? Android.Content.PM.Permission.Granted : Android.Content.PM.Permission.Denied;
	}
}

namespace AndroidX.Core.View
{
	public static class ViewCompat
	{
		/// <summary>The insets of the window the view is attached to; null for a detached view.</summary>
		public static WindowInsetsCompat? GetRootWindowInsets (Android.Views.View view) => view.WindowToken == null ? null : new WindowInsetsCompat ();
	}

	public static class WindowCompat
	{
		public static WindowInsetsControllerCompat GetInsetsController (Window window, Android.Views.View view) => window.InsetsController;
	}

	/// <summary>Whether the system bars draw dark icons (for a light bar).</summary>
	public class WindowInsetsControllerCompat : Java.Lang.Object
	{
		public bool AppearanceLightStatusBars { get; set; }
		public bool AppearanceLightNavigationBars { get; set; }
	}

	public class WindowInsetsCompat : Java.Lang.Object
	{
		/// <summary>
		/// Only the keyboard (Ime) type is answered, from the device's keyboard flag. Any mask
		/// without that bit gives false, so status and navigation bars never count as visible in
		/// this stub, unlike AndroidX, which reports each requested bar type.
		/// </summary>
		public bool IsVisible (int typeMask) => (typeMask & Type.Ime ()) != 0 && AndroidDevice.KeyboardVisible;

		public static class Type
		{
			public static int Ime () => 8;
		}
	}
}

namespace AndroidX.Browser.CustomTabs
{
	public class CustomTabColorSchemeParams : Java.Lang.Object
	{
		public int? ToolbarColor { get; private set; }

		public class Builder : Java.Lang.Object
		{
			readonly CustomTabColorSchemeParams p = new ();
			public Builder SetToolbarColor (int color) { p.ToolbarColor = color; return this; }
			public CustomTabColorSchemeParams Build () => p;
		}
	}

	/// <summary>A browser tab: launching it hands the URL to the device's browser.</summary>
	public class CustomTabsIntent : Java.Lang.Object
	{
		CustomTabsIntent () {}
		public Intent Intent { get; } = new Intent (Intent.ActionView);

		public void LaunchUrl (Context context, Android.Net.Uri url)
		{
			Intent.SetData (url);
			context.StartActivity (Intent);
		}

		public class Builder : Java.Lang.Object
		{
			readonly CustomTabsIntent intent = new ();
			/// <summary>
			/// These three setters ignore their arguments, so toolbar colour, close icon and title
			/// never reach the launched intent in this stub, unlike AndroidX, which stores them as
			/// extras of the intent.
			/// </summary>
			public Builder SetDefaultColorSchemeParams (CustomTabColorSchemeParams p) => this;
			public Builder SetCloseButtonIcon (Android.Graphics.Bitmap icon) => this;
			public Builder SetShowTitle (bool showTitle) => this;
			public CustomTabsIntent Build () => intent;
		}
	}
}

namespace AndroidX.Work
{
	public sealed class Data : Java.Lang.Object
	{
		readonly Dictionary<string, object?> values;
		Data (Dictionary<string, object?> values) => this.values = values;

		public string? GetString (string key) => values.TryGetValue (key, out var v) ? v as string : null;
		public int GetInt (string key, int defaultValue) => values.TryGetValue (key, out var v) && v is int i ? i : defaultValue;

		public class Builder : Java.Lang.Object
		{
			readonly Dictionary<string, object?> values = new ();
			public Builder PutString (string key, string? value) { values [key] = value; return this; }
			public Builder PutInt (string key, int value) { values [key] = value; return this; }
			public Data Build () => new (new (values));
		}
	}

	public sealed class WorkerParameters : Java.Lang.Object
	{
		internal WorkerParameters (Data inputData) => InputData = inputData;
		public Data InputData { get; }
	}

	public abstract class ListenableWorker : Java.Lang.Object
	{
		protected ListenableWorker (Context context, WorkerParameters workerParams) => (ApplicationContext, InputData) = (context, workerParams.InputData);

		public Context ApplicationContext { get; }
		public Data InputData { get; }

		public abstract class Result : Java.Lang.Object
		{
			public static Result InvokeSuccess () => new Success ();
			public static Result InvokeFailure () => new Failure ();
			public static Result InvokeRetry () => new Retry ();
			internal sealed class Success : Result {}
			internal sealed class Failure : Result {}
			internal sealed class Retry : Result {}
		}
	}

	public abstract class Worker (Context context, WorkerParameters workerParams) : ListenableWorker (context, workerParams)
	{
		public abstract Result DoWork ();
	}

	public class WorkRequest : Java.Lang.Object
	{
		internal Type WorkerType = null!;
		internal Data Input = new Data.Builder ().Build ();
		internal TimeSpan Delay;
		internal HashSet<string> Tags = new ();
	}

	public sealed class OneTimeWorkRequest : WorkRequest
	{
		public class Builder : Java.Lang.Object
		{
			readonly OneTimeWorkRequest request = new ();
			public Builder (Type workerClass) => request.WorkerType = workerClass;
			public Builder SetInputData (Data inputData) { request.Input = inputData; return this; }
			public Builder SetInitialDelay (long duration, Java.Util.Concurrent.TimeUnit timeUnit) { request.Delay = TimeSpan.FromMilliseconds (Math.Max (0, timeUnit.ToMillis (duration))); return this; }
			public Builder AddTag (string tag) { request.Tags.Add (tag); return this; }
			public OneTimeWorkRequest Build () => request;
		}
	}

	/// <summary>The device's work scheduler: each request runs its worker once its delay has passed, unless cancelled first.</summary>
	public sealed class WorkManager : Java.Lang.Object
	{
		static WorkManager? instance;
		readonly List<(WorkRequest request, CancellationTokenSource cancel)> pending = new ();
		WorkManager () {}

		public static WorkManager GetInstance (Context context) => instance ??= new ();

		public IReadOnlyList<WorkRequest> Pending { get { lock (pending) return pending.Select (p => p.request).ToList (); } }

		public void Enqueue (WorkRequest request)
		{
			var cancel = new CancellationTokenSource ();
			lock (pending)
				pending.Add ((request, cancel));
			Task.Delay (request.Delay, cancel.Token).ContinueWith (t => {
				lock (pending)
					pending.RemoveAll (p => p.request == request);
				if (t.IsCanceled)
					return;
				var worker = (Worker) Activator.CreateInstance (request.WorkerType, Application.Context, new WorkerParameters (request.Input))!;
				// The Result that DoWork returns is dropped, so a retry or failure leads to
				// nothing further here, unlike WorkManager, which reschedules a retried worker
				// with backoff. Queued work also lives only in memory, whereas WorkManager keeps
				// it across restarts.
				worker.DoWork ();
			}, TaskScheduler.Default);
		}

		public void CancelAllWorkByTag (string tag)
		{
			lock (pending)
				foreach (var p in pending.Where (p => p.request.Tags.Contains (tag)).ToList ()) {
					p.cancel.Cancel ();
					pending.Remove (p);
				}
		}
	}
}
