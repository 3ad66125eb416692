// Stand-in of Play Services, Firebase Messaging, ShortcutBadger and Gson as a plain device has them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json.Nodes;
using Android.App;
using Android.Content;
using Android.OS;
using Jvm;

namespace Android.Gms.Common
{
	public static class ConnectionResult
	{
		public const int Success = 0;
		public const int ServiceMissing = 1;
	}

	/// <summary>Play Services as the device has them: installed and up to date.</summary>
	public class GoogleApiAvailability : Java.Lang.Object
	{
		public static GoogleApiAvailability Instance { get; } = new ();
		public int IsGooglePlayServicesAvailable (Context context) => ConnectionResult.Success;
		public bool IsUserResolvableError (int errorCode) => errorCode is 1 or 2 or 3 or 9;
		public string GetErrorString (int errorCode) => errorCode switch { 0 => "SUCCESS", 1 => "SERVICE_MISSING", _ => "UNKNOWN_ERROR_CODE(" + errorCode + ")" };
	}
}

namespace Android.Gms.Tasks
{
	/// <summary>A Play Services task; the device's services complete them at once.</summary>
	public class Task : Java.Lang.Object
	{
		internal Task (Java.Lang.Object? result) => Result = result;
		public Java.Lang.Object? Result { get; }
		public bool IsComplete => true;
	}

	public class CancellationToken : Java.Lang.Object {}
}

namespace Android.Gms.Location
{
	public static class LocationServices
	{
		public static FusedLocationProviderClient GetFusedLocationProviderClient (Context context) => FusedLocationProviderClient.Own;
	}

	public static class Priority
	{
		public const int PriorityHighAccuracy = 100;
		public const int PriorityBalancedPowerAccuracy = 102;
	}

	/// <summary>The fused location provider: it answers with the device's current fix, null when the device has none.</summary>
	public class FusedLocationProviderClient : Java.Lang.Object
	{
		internal static readonly FusedLocationProviderClient Own = new ();

		public System.Threading.Tasks.Task<Android.Locations.Location?> GetCurrentLocationAsync (int priority, Android.Gms.Tasks.CancellationToken? cancellationToken)
			=> System.Threading.Tasks.Task.FromResult (AndroidDevice.Location);
	}
}

namespace Android.Gms.Extensions
{
	public static class TasksExtensions
	{
		public static System.Threading.Tasks.Task<Java.Lang.Object?> AsAsync (this Android.Gms.Tasks.Task task) => System.Threading.Tasks.Task.FromResult (task.Result);
		public static TaskAwaiter<Java.Lang.Object?> GetAwaiter (this Android.Gms.Tasks.Task task) => task.AsAsync ().GetAwaiter ();
	}
}

namespace Firebase.Messaging
{
	/// <summary>The device's push service: it hands out a token and delivers the messages the device is given.</summary>
	public class FirebaseMessaging : Java.Lang.Object
	{
		string? token;
		readonly HashSet<string> topics = new ();
		FirebaseMessaging () {}

		public static FirebaseMessaging Instance { get; } = new ();
		public IReadOnlyCollection<string> Topics => topics;

		public Android.Gms.Tasks.Task GetToken ()
		{
			bool fresh = token == null;
			token ??= Guid.NewGuid ().ToString ("N");
			if (fresh)
				Service ()?.OnNewToken (token);
			return new (new Java.Lang.String (token));
		}

		public Android.Gms.Tasks.Task DeleteToken ()
		{
			token = null;
			return new (null);
		}

		public Android.Gms.Tasks.Task SubscribeToTopic (string topic)
		{
			topics.Add (topic);
			return new (null);
		}

		/// <summary>Delivers a push message to the app's messaging service, as the device does when one arrives.</summary>
		public void Deliver (RemoteMessage message) => (Service () ?? throw new InvalidOperationException ("The app declares no messaging service.")).OnMessageReceived (message);

		static FirebaseMessagingService? Service ()
		{
			var type = AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic).SelectMany (a => {
				try { return a.GetTypes (); } catch (ReflectionTypeLoadException e) { return e.Types.OfType<Type> (); }
			}).FirstOrDefault (t => !t.IsAbstract && typeof (FirebaseMessagingService).IsAssignableFrom (t)
				&& t.GetCustomAttributes<IntentFilterAttribute> ().Any (f => f.Actions.Contains ("com.google.firebase.MESSAGING_EVENT")));
			return type == null ? null : (FirebaseMessagingService) Activator.CreateInstance (type)!;
		}
	}

	public class FirebaseMessagingService : Service
	{
		public virtual void OnNewToken (string token) {}
		public virtual void OnMessageReceived (RemoteMessage message) {}
	}

	/// <summary>A push message: its sender and data payload.</summary>
	public class RemoteMessage : Java.Lang.Object
	{
		public RemoteMessage (Bundle bundle)
		{
			From = bundle.GetString ("from");
			Data = bundle.KeySet ().Where (k => k != "from").ToDictionary (k => k, k => bundle.GetString (k) ?? "");
		}

		public string? From { get; }
		public IDictionary<string, string> Data { get; }
	}
}

namespace ME.Leolin.Shortcutbadger
{
	/// <summary>The launcher's badge on the app icon.</summary>
	public static class ShortcutBadger
	{
		public static int Count { get; private set; }
		public static bool ApplyCount (Context context, int badgeCount)
		{
			Count = badgeCount;
			return true;
		}
	}
}

namespace GoogleGson
{
	/// <summary>Gson: writes a Java object as JSON (maps as objects, lists as arrays, other objects by their fields).</summary>
	public class Gson : Java.Lang.Object
	{
		public string ToJson (Java.Lang.Object? src) => Node (src == null ? null : JavaVM.Deref (src.Handle))?.ToJsonString () ?? "null";

		static JsonNode? Node (JObject? o) => o switch {
			null => null,
			JString s => JsonValue.Create (s.Value),
			JBoolean b => JsonValue.Create ((bool) b.Value),
			JBox n => n.Value is double or float ? JsonValue.Create (n.DoubleValue ()) : JsonValue.Create (n.LongValue ()),
			JMap m => new JsonObject (m.Entries.Select (e => KeyValuePair.Create (e.Key.JavaToString (), Node (e.Value)))),
			JList l => new JsonArray (l.Items.Select (Node).ToArray ()),
			JSet s => new JsonArray (s.Items.Select (Node).ToArray ()),
			_ => new JsonObject (o.GetType ().GetMembers (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
				.Where (m => m.GetCustomAttribute<JavaFieldAttribute> () != null)
				.Select (m => KeyValuePair.Create (m.GetCustomAttribute<JavaFieldAttribute> ()!.Id.Split ('.') [0],
					Value (m is FieldInfo f ? f.GetValue (o) : ((PropertyInfo) m).GetValue (o))))),
		};

		static JsonNode? Value (object? v) => v is JObject j ? Node (j) : v == null ? null : JsonValue.Create (v);
	}
}
