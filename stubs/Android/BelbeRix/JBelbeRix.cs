// Stand-in of the tracking SDK's Java side (com/belberix/android/BelbeRix): keeps its settings, queues events and moves them to an uploaded list; no network.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jvm.BelbeRix;

/// <summary>One recorded event: the database and table it is written to, and its fields.</summary>
public sealed record TrackedEvent (string? Database, string Table, IReadOnlyDictionary<string, object?> Fields);

[JavaClass ("com/belberix/android/BelbeRix")]
public sealed class JBelbeRix : JObject
{
	const string OnSuccess = "onSuccess.()V";
	const string OnError = "onError.(Ljava/lang/String;Ljava/lang/Exception;)V";

	/// <summary>The instance made by initializeSharedInstance (null before it).</summary>
	public static JBelbeRix? Shared { get; set; }
	public static string? EncryptionKey { get; private set; }
	public static bool LoggingEnabled { get; private set; } = true;
	public static long SessionTimeoutMilli { get; private set; }

	public JObject? Context { get; private set; }
	public string? ApiKey { get; private set; }
	public string? ApiEndpoint { get; private set; }
	public string? DefaultDatabase { get; private set; }
	public string? DefaultTable { get; private set; }
	public bool AutoAppendRecordUUID { get; private set; } = true;
	public bool SessionActive { get; private set; }
	public List<TrackedEvent> Queue { get; } = new ();
	public List<TrackedEvent> Uploaded { get; } = new ();

	[JavaMethod ("initializeEncryptionKey.(Ljava/lang/String;)V")]
	public static void InitializeEncryptionKey (string? key) => EncryptionKey = key;

	[JavaMethod ("initializeSharedInstance.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V")]
	public static void InitializeSharedInstance (JObject? context, string? apiKey, string? apiEndpoint)
		=> Shared = new JBelbeRix { Context = context, ApiKey = apiKey, ApiEndpoint = apiEndpoint };

	[JavaMethod ("disableLogging.()V")]
	public static void DisableLogging () => LoggingEnabled = false;

	[JavaMethod ("setSessionTimeoutMilli.(J)V")]
	public static void SetSessionTimeoutMilli (long millis) => SessionTimeoutMilli = millis;

	/// <summary>Before initializeSharedInstance this is an instance without a key, whose calls report an error.</summary>
	[JavaMethod ("sharedInstance.()Lcom/belberix/android/BelbeRix;")]
	public static JBelbeRix SharedInstance () => Shared ?? new JBelbeRix ();

	[JavaMethod ("startSession.(Landroid/content/Context;)V")]
	public static void StartSession (JObject? context) => SetSession (true);

	[JavaMethod ("endSession.(Landroid/content/Context;)V")]
	public static void EndSession (JObject? context) => SetSession (false);

	static void SetSession (bool active)
	{
		if (Shared != null)
			Shared.SessionActive = active;
	}

	[JavaMethod ("disableAutoAppendRecordUUID.()V")]
	public void DisableAutoAppendRecordUUID () => AutoAppendRecordUUID = false;

	[JavaMethod ("setDefaultDatabase.(Ljava/lang/String;)V")]
	public void SetDefaultDatabase (string? database) => DefaultDatabase = database;

	[JavaMethod ("setDefaultTable.(Ljava/lang/String;)V")]
	public void SetDefaultTable (string? table) => DefaultTable = table;

	[JavaMethod ("addEventWithCallback.(Ljava/lang/String;Ljava/util/Map;Lcom/belberix/android/TDCallback;)V")]
	public void AddEventWithCallback (string? table, JMap? record, JObject? callback)
	{
		table = string.IsNullOrEmpty (table) ? DefaultTable : table;
		if (NotInitialized (callback))
			return;
		if (table == null) {
			Fail (callback, "invalid_param", "No table given and no default table set");
			return;
		}
		var fields = (record?.Entries ?? new ()).ToDictionary (e => e.Key.JavaToString (), e => Value (e.Value));
		if (AutoAppendRecordUUID)
			fields ["record_uuid"] = Guid.NewGuid ().ToString ();
		Queue.Add (new TrackedEvent (DefaultDatabase, table, fields));
		callback?.Call (OnSuccess);
	}

	[JavaMethod ("uploadEventsWithCallback.(Lcom/belberix/android/TDCallback;)V")]
	public void UploadEventsWithCallback (JObject? callback)
	{
		if (NotInitialized (callback))
			return;
		Uploaded.AddRange (Queue);
		Queue.Clear ();
		callback?.Call (OnSuccess);
	}

	/// <summary>Reports the error of an instance that initializeSharedInstance did not make.</summary>
	bool NotInitialized (JObject? callback)
	{
		if (ApiKey == null)
			Fail (callback, "init_error", "BelbeRix is not initialized: call initializeSharedInstance first");
		return ApiKey == null;
	}

	static void Fail (JObject? callback, string code, string message) => callback?.Call (OnError, code, new JException (message));

	static object? Value (JObject? value) => value switch {
		JString s => s.Value,
		JBox b => b.Value,
		_ => value,
	};
}
