// Stand-in of the sign-in SDK's Java side: the classes the app's calls reach, answering from SignInService.
using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;

namespace Jvm.SignIn;

/// <summary>The SDK's entry point (one instance per process).</summary>
[JavaClass ("com/gigya/android/sdk/Gigya")]
public sealed partial class SdkObject : JObject
{
	static SdkObject? instance;

	// Error codes of the service: a call without a signed-in user, and an API this stand-in does not answer.
	public const int UnauthorizedUser = 403005;
	public const int UnsupportedApi = 400;

	[JavaMethod ("getInstance.()Lcom/gigya/android/sdk/Gigya;")]
	static SdkObject GetInstance () => LazyInitializer.EnsureInitialized (ref instance);

	[JavaMethod ("isLoggedIn.()Z")]
	bool IsLoggedIn () => SignInService.Session != null;

	[JavaMethod ("getSession.()Lcom/gigya/android/sdk/session/SessionInfo;")]
	SessionInfoObject? GetSession () => SignInService.Session;

	[JavaMethod ("logout.()V")]
	void Logout () => SignInService.Session = null;

	/// <summary>Shows a screen-set: after the screen loads, it ends with onLogin(account) or onCanceled(); a profile screen-set
	/// (ProfileUpdate) saves the signed-in account's profile and ends with onAfterSubmit and onHide, or onCanceled.</summary>
	[JavaMethod ("showScreenSet.(Ljava/lang/String;ZLjava/util/Map;Lcom/gigya/android/sdk/GigyaPluginCallback;)V")]
	void ShowScreenSet (string screenSet, bool fullScreen, JMap? parameters, JObject callback)
	{
		// A process of the app that has ended opens no screen.
		if (callback.Run != Stubs.Device.Phone.Run)
			return;
		// The screen-set is the SDK's own activity: the app's activity pauses under it and resumes once it has closed.
		var uncover = Android.App.AndroidDevice.Cover ();
		Later (async reply => {
			reply ("onAfterScreenLoad.(Lcom/gigya/android/sdk/ui/plugin/GigyaPluginEvent;)V", new PluginEventObject ("afterScreenLoad", screenSet));
			if (screenSet.EndsWith ("-ProfileUpdate")) {
				await Profile (screenSet, reply);
				uncover ();
				return;
			}
			var uid = SignInService.ScreenSetUser == null ? null : await SignInService.ScreenSetUser (screenSet);
			if (uid != null && SignInService.Accounts.ContainsKey (uid)) {
				SignInService.Login (uid);
				reply ("onLogin.(Ljava/lang/Object;)V", new AccountObject (SignInService.CurrentAccount ()!));
			} else
				reply ("onCanceled.()V");
			uncover ();
		}, callback);
	}

	/// <summary>The profile screen-set of the signed-in account: what the user saves goes into that account, which stays signed in.</summary>
	static async Task Profile (string screenSet, Reply reply)
	{
		var uid = SignInService.Session?.Uid;
		var fields = uid == null ? null : SignInService.ProfileOf (uid);
		string? error = null;
		while (fields != null && SignInService.ProfileUser != null) {
			// A refused save shows the form again as the user filled it, with the service's error.
			var saved = await SignInService.ProfileUser (screenSet, fields, error);
			if (saved == null)
				break;
			if ((error = SignInService.SaveProfile (uid!, fields = saved)) != null)
				continue;
			const string submitted = "(Lcom/gigya/android/sdk/ui/plugin/GigyaPluginEvent;)V";
			reply ("onBeforeSubmit." + submitted, new PluginEventObject ("beforeSubmit", screenSet));
			reply ("onSubmit." + submitted, new PluginEventObject ("submit", screenSet));
			reply ("onAfterSubmit." + submitted, new PluginEventObject ("afterSubmit", screenSet));
			reply ("onHide.(Lcom/gigya/android/sdk/ui/plugin/GigyaPluginEvent;Ljava/lang/String;)V", new PluginEventObject ("hide", screenSet), new JString ("finished"));
			return;
		}
		reply ("onCanceled.()V");
	}

	/// <summary>Sends an API call; the account APIs answer with the signed-in account.</summary>
	[JavaMethod ("send.(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V")]
	void Send (string api, JMap? parameters, JObject callback) => Later (reply => {
		const string onError = "onError.(Lcom/gigya/android/sdk/network/GigyaError;)V";
		if (api is not ("accounts.getAccountInfo" or "accounts.verifyLogin"))
			reply (onError, new ErrorObject (UnsupportedApi, "Unsupported API: " + api));
		else if (SignInService.CurrentAccount () is { } account) {
			account ["statusCode"] = 200;
			account ["errorCode"] = 0;
			reply ("onSuccess.(Ljava/lang/Object;)V", new ApiResponseObject (account.ToJsonString ()));
		} else
			reply (onError, new ErrorObject (UnauthorizedUser, "Unauthorized user"));
		return Task.CompletedTask;
	}, callback);

	/// <summary>A callback of the caller's, by its id, with its arguments.</summary>
	delegate void Reply (string id, params JObject[] args);

	/// <summary>Runs a request off the caller's thread; its callbacks come back on the caller's thread (the main thread) when it has one,
	/// one at a time and in the order the request gave them, as a looper delivers them (a context may run posted work in any order).</summary>
	static void Later (Func<Reply, Task> request, JObject callback)
	{
		var caller = SynchronizationContext.Current;
		var replies = new Queue<(string Id, object?[] Args)> ();
		Reply reply = (id, args) => {
			if (caller == null) {
				callback.Call (id, args);
				return;
			}
			lock (replies)
				replies.Enqueue ((id, args));
			caller.Post (_ => {
				lock (replies) {
					var next = replies.Dequeue ();
					callback.Call (next.Id, next.Args);
				}
			}, null);
		};
		Task.Run (() => request (reply));
	}
}

/// <summary>Callback bases: the app's subclasses get their Java callable wrappers from these.</summary>
[JavaClass ("com/gigya/android/sdk/GigyaCallback")]
public partial class CallbackObject : JObject {}

[JavaClass ("com/gigya/android/sdk/GigyaPluginCallback")]
public partial class PluginCallbackObject : JObject
{
	[JavaMethod ("onAfterScreenLoad.(Lcom/gigya/android/sdk/ui/plugin/GigyaPluginEvent;)V")]
	[JavaMethod ("onLogin.(Ljava/lang/Object;)V")]
	[JavaMethod ("onBeforeSubmit.(Lcom/gigya/android/sdk/ui/plugin/GigyaPluginEvent;)V")]
	[JavaMethod ("onSubmit.(Lcom/gigya/android/sdk/ui/plugin/GigyaPluginEvent;)V")]
	[JavaMethod ("onAfterSubmit.(Lcom/gigya/android/sdk/ui/plugin/GigyaPluginEvent;)V")]
	void Ignore (JObject? value) {}

	[JavaMethod ("onHide.(Lcom/gigya/android/sdk/ui/plugin/GigyaPluginEvent;Ljava/lang/String;)V")]
	void Hide (JObject? value, string? reason) {}

	[JavaMethod ("onCanceled.()V")]
	void Canceled () {}
}

[JavaClass ("com/gigya/android/sdk/session/SessionInfo")]
public sealed partial class SessionInfoObject : JObject
{
	public SessionInfoObject () : this ("", "") {}
	public SessionInfoObject (string token, string secret)
	{
		Token = token;
		Secret = secret;
	}

	internal string Uid { get; init; } = "";

	public string Token { [JavaMethod ("getSessionToken.()Ljava/lang/String;")] get; }

	public string Secret { [JavaMethod ("getSessionSecret.()Ljava/lang/String;")] get; }

	[JavaMethod ("isValid.()Z")]
	bool IsValid () => SignInService.Session == this;
}

[JavaClass ("com/gigya/android/sdk/api/GigyaApiResponse")]
public sealed partial class ApiResponseObject (string json) : JObject
{
	public ApiResponseObject () : this ("{}") {}

	[JavaMethod ("asJson.()Ljava/lang/String;")]
	string AsJson () => json;
}

[JavaClass ("com/gigya/android/sdk/network/GigyaError")]
public sealed partial class ErrorObject (int code, string message) : JObject
{
	public ErrorObject () : this (0, "") {}

	[JavaMethod ("getErrorCode.()I")]
	int GetErrorCode () => code;

	public override string JavaToString () => new JsonObject { ["errorCode"] = code, ["errorMessage"] = message }.ToJsonString ();
}

/// <summary>An account model: it maps the account's JSON properties to their values, as a JSON mapper writes them.</summary>
[JavaClass ("com/gigya/android/sdk/account/models/GigyaAccount")]
public sealed partial class AccountObject : JMap
{
	public AccountObject () {}
	public AccountObject (JsonObject json)
	{
		foreach (var p in json)
			Put (new JString (p.Key), JvmJson.ToJava (p.Value));
	}
}

[JavaClass ("com/gigya/android/sdk/ui/plugin/GigyaPluginEvent")]
public sealed partial class PluginEventObject : JObject
{
	public PluginEventObject () {}
	public PluginEventObject (string eventName, string screenSet)
	{
		EventName = eventName;
		ScreenSet = screenSet;
	}

	[JavaField ("eventName.Ljava/lang/String;")]
	string EventName { get; set; } = "";

	[JavaField ("screenSetID.Ljava/lang/String;")]
	string ScreenSet { get; set; } = "";
}

/// <summary>The SDK's configuration bean.</summary>
[JavaClass ("com/gigya/android/sdk/Config")]
public sealed partial class ConfigObject : JObject
{
	[JavaMethod ("getApiKey.()Ljava/lang/String;")]
	string? GetApiKey () => apiKey;
	[JavaMethod ("setApiKey.(Ljava/lang/String;)V")]
	void SetApiKey (string? value) => apiKey = value;
	string? apiKey;

	[JavaMethod ("getAccountCacheTime.()I")]
	int GetAccountCacheTime () => accountCacheTime;
	[JavaMethod ("setAccountCacheTime.(I)V")]
	void SetAccountCacheTime (int value) => accountCacheTime = value;
	int accountCacheTime;

	[JavaMethod ("isInterruptionsEnabled.()Z")]
	bool IsInterruptionsEnabled () => interruptionsEnabled;
	[JavaMethod ("setInterruptionsEnabled.(Z)V")]
	void SetInterruptionsEnabled (bool value) => interruptionsEnabled = value;
	bool interruptionsEnabled = true;
}
