/*
 * Exposes two Java interfaces to C#. IProvider has members for a name, login, logout, session
 * lookup, a registration token and login outcome notifications. IProviderCallback carries cancel,
 * error and provider session results. Each member's Register attribute holds the Java method name,
 * its JNI signature and the connector on the matching Invoker class, so Java can call a managed
 * implementation and C# can call a Java object through the interface. Overloaded members share one
 * Java name and are told apart only by their signatures.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Security;

namespace Com.Gigya.Android.Sdk.Providers.Provider;

[global::Android.Runtime.Register ("com/gigya/android/sdk/providers/provider/IProvider", "", "Com.Gigya.Android.Sdk.Providers.Provider.IProviderInvoker")]
public interface IProvider : global::Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable {

	string? Name {
		[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Gigya.Android.Sdk.Providers.Provider.IProviderInvoker, GigyaSdk.Android")]
		get;
	}

	/// <summary>
	/// The JNI signature takes a String, a Java long (J) and a String, and returns a String. p1
	/// maps to a 64-bit C# long, so it has no null case, unlike the two strings.
	/// </summary>
	[global::Android.Runtime.Register ("getProviderSessions", "(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;", "GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler:Com.Gigya.Android.Sdk.Providers.Provider.IProviderInvoker, GigyaSdk.Android")]
	string? GetProviderSessions (string? p0, long p1, string? p2);

	[global::Android.Runtime.Register ("login", "(Ljava/util/Map;Ljava/lang/String;)V", "GetLogin_Ljava_util_Map_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.Providers.Provider.IProviderInvoker, GigyaSdk.Android")]
	void Login (System.Collections.Generic.IDictionary<string, Java.Lang.Object>? p0, string? p1);

	[global::Android.Runtime.Register ("logout", "()V", "GetLogoutHandler:Com.Gigya.Android.Sdk.Providers.Provider.IProviderInvoker, GigyaSdk.Android")]
	void Logout ();

	[global::Android.Runtime.Register ("onCanceled", "()V", "GetOnCanceledHandler:Com.Gigya.Android.Sdk.Providers.Provider.IProviderInvoker, GigyaSdk.Android")]
	void OnCanceled ();

	/// <summary>
	/// OnLoginFailed has two overloads under one Java name. This one takes a GigyaApiResponse and
	/// the next takes a plain String, and Java picks between them by signature alone.
	/// </summary>
	[global::Android.Runtime.Register ("onLoginFailed", "(Lcom/gigya/android/sdk/api/GigyaApiResponse;)V", "GetOnLoginFailed_Lcom_gigya_android_sdk_api_GigyaApiResponse_Handler:Com.Gigya.Android.Sdk.Providers.Provider.IProviderInvoker, GigyaSdk.Android")]
	void OnLoginFailed (Com.Gigya.Android.Sdk.Api.GigyaApiResponse? p0);

	[global::Android.Runtime.Register ("onLoginFailed", "(Ljava/lang/String;)V", "GetOnLoginFailed_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.Providers.Provider.IProviderInvoker, GigyaSdk.Android")]
	void OnLoginFailed (string? p0);

	/// <summary>
	/// OnLoginSuccess likewise has two Java overloads: this one takes a String and a SessionInfo,
	/// and the next takes a Map and two Strings.
	/// </summary>
	[global::Android.Runtime.Register ("onLoginSuccess", "(Ljava/lang/String;Lcom/gigya/android/sdk/session/SessionInfo;)V", "GetOnLoginSuccess_Ljava_lang_String_Lcom_gigya_android_sdk_session_SessionInfo_Handler:Com.Gigya.Android.Sdk.Providers.Provider.IProviderInvoker, GigyaSdk.Android")]
	void OnLoginSuccess (string? p0, Com.Gigya.Android.Sdk.Session.SessionInfo? p1);

	[global::Android.Runtime.Register ("onLoginSuccess", "(Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;)V", "GetOnLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.Providers.Provider.IProviderInvoker, GigyaSdk.Android")]
	void OnLoginSuccess (System.Collections.Generic.IDictionary<string, Java.Lang.Object>? p0, string? p1, string? p2);

	[global::Android.Runtime.Register ("setRegToken", "(Ljava/lang/String;)V", "GetSetRegToken_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.Providers.Provider.IProviderInvoker, GigyaSdk.Android")]
	void SetRegToken (string? p0);

}

[global::Android.Runtime.Register ("com/gigya/android/sdk/providers/provider/ProviderCallback", "", "Com.Gigya.Android.Sdk.Providers.Provider.IProviderCallbackInvoker")]
public interface IProviderCallback : global::Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable {

	[global::Android.Runtime.Register ("onCanceled", "()V", "GetOnCanceledHandler:Com.Gigya.Android.Sdk.Providers.Provider.IProviderCallbackInvoker, GigyaSdk.Android")]
	void OnCanceled ();

	[global::Android.Runtime.Register ("onError", "(Lcom/gigya/android/sdk/api/GigyaApiResponse;)V", "GetOnError_Lcom_gigya_android_sdk_api_GigyaApiResponse_Handler:Com.Gigya.Android.Sdk.Providers.Provider.IProviderCallbackInvoker, GigyaSdk.Android")]
	void OnError (Com.Gigya.Android.Sdk.Api.GigyaApiResponse? p0);

	/// <summary>
	/// The last argument arrives as a java.lang.Runnable, exposed through IRunnable, and may be
	/// null per its annotation.
	/// </summary>
	[global::Android.Runtime.Register ("onProviderSession", "(Ljava/lang/String;Lcom/gigya/android/sdk/session/SessionInfo;Ljava/lang/Runnable;)V", "GetOnProviderSession_Ljava_lang_String_Lcom_gigya_android_sdk_session_SessionInfo_Ljava_lang_Runnable_Handler:Com.Gigya.Android.Sdk.Providers.Provider.IProviderCallbackInvoker, GigyaSdk.Android")]
	void OnProviderSession (string? p0, Com.Gigya.Android.Sdk.Session.SessionInfo? p1, Java.Lang.IRunnable? p2);

	/// <summary>
	/// Same trailing Runnable as OnProviderSession, but the session data comes as a single
	/// java.util.Map instead of a String and a SessionInfo.
	/// </summary>
	[global::Android.Runtime.Register ("onProviderSessions", "(Ljava/util/Map;Ljava/lang/Runnable;)V", "GetOnProviderSessions_Ljava_util_Map_Ljava_lang_Runnable_Handler:Com.Gigya.Android.Sdk.Providers.Provider.IProviderCallbackInvoker, GigyaSdk.Android")]
	void OnProviderSessions (System.Collections.Generic.IDictionary<string, Java.Lang.Object>? p0, Java.Lang.IRunnable? p1);

}
