/*
 * Declares three Java interfaces. ISessionService covers validity, storage, encryption, cookie and
 * countdown timer handling, and expiration observers for a SessionInfo. ISessionStateObserver has
 * one invalidation callback. ISessionVerificationService has start, stop, interval and observer
 * methods. Both services register and remove ISessionStateObserver objects, which is what ties the
 * three together. Every member is bound through a Register attribute to its Java name, its JNI
 * signature and a handler on the matching Invoker class.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Security;

namespace Com.Gigya.Android.Sdk.Session;

[global::Android.Runtime.Register ("com/gigya/android/sdk/session/ISessionService", "", "Com.Gigya.Android.Sdk.Session.ISessionServiceInvoker")]
public interface ISessionService : global::Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable {

	/// <summary>
	/// The Java isValid method, with signature ()Z, is exposed as a get-only bool property.
	/// </summary>
	bool IsValid {
		[global::Android.Runtime.Register ("isValid", "()Z", "GetIsValidHandler:Com.Gigya.Android.Sdk.Session.ISessionServiceInvoker, GigyaSdk.Android")]
		get;
	}

	/// <summary>
	/// Session pairs two Java methods, getSession and setSession, into one C# property, and each
	/// accessor carries its own Register attribute.
	/// </summary>
	global::Com.Gigya.Android.Sdk.Session.SessionInfo? Session {
		[global::Android.Runtime.Register ("getSession", "()Lcom/gigya/android/sdk/session/SessionInfo;", "GetGetSessionHandler:Com.Gigya.Android.Sdk.Session.ISessionServiceInvoker, GigyaSdk.Android")]
		get;
		[global::Android.Runtime.Register ("setSession", "(Lcom/gigya/android/sdk/session/SessionInfo;)V", "GetSetSession_Lcom_gigya_android_sdk_session_SessionInfo_Handler:Com.Gigya.Android.Sdk.Session.ISessionServiceInvoker, GigyaSdk.Android")]
		set;
	}

	/// <summary>
	/// Takes a GigyaInterceptor from the root SDK namespace, which may be null per its annotation.
	/// </summary>
	[global::Android.Runtime.Register ("addInterceptor", "(Lcom/gigya/android/sdk/GigyaInterceptor;)V", "GetAddInterceptor_Lcom_gigya_android_sdk_GigyaInterceptor_Handler:Com.Gigya.Android.Sdk.Session.ISessionServiceInvoker, GigyaSdk.Android")]
	void AddInterceptor (global::Com.Gigya.Android.Sdk.GigyaInterceptor? p0);

	[global::Android.Runtime.Register ("cancelSessionCountdownTimer", "()V", "GetCancelSessionCountdownTimerHandler:Com.Gigya.Android.Sdk.Session.ISessionServiceInvoker, GigyaSdk.Android")]
	void CancelSessionCountdownTimer ();

	/// <summary>
	/// Clear takes a single Java boolean (Z); the meaning of the flag is set by the Java
	/// implementation.
	/// </summary>
	[global::Android.Runtime.Register ("clear", "(Z)V", "GetClear_ZHandler:Com.Gigya.Android.Sdk.Session.ISessionServiceInvoker, GigyaSdk.Android")]
	void Clear (bool p0);

	[global::Android.Runtime.Register ("clearCookiesOnLogout", "()V", "GetClearCookiesOnLogoutHandler:Com.Gigya.Android.Sdk.Session.ISessionServiceInvoker, GigyaSdk.Android")]
	void ClearCookiesOnLogout ();

	/// <summary>
	/// DecryptSession and EncryptSession share one shape: a String and a java.security.Key go in,
	/// and a String comes out. The key is exposed as Java.Security.IKey.
	/// </summary>
	[global::Android.Runtime.Register ("decryptSession", "(Ljava/lang/String;Ljava/security/Key;)Ljava/lang/String;", "GetDecryptSession_Ljava_lang_String_Ljava_security_Key_Handler:Com.Gigya.Android.Sdk.Session.ISessionServiceInvoker, GigyaSdk.Android")]
	string? DecryptSession (string? p0, Java.Security.IKey? p1);

	[global::Android.Runtime.Register ("encryptSession", "(Ljava/lang/String;Ljava/security/Key;)Ljava/lang/String;", "GetEncryptSession_Ljava_lang_String_Ljava_security_Key_Handler:Com.Gigya.Android.Sdk.Session.ISessionServiceInvoker, GigyaSdk.Android")]
	string? EncryptSession (string? p0, Java.Security.IKey? p1);

	[global::Android.Runtime.Register ("load", "()V", "GetLoadHandler:Com.Gigya.Android.Sdk.Session.ISessionServiceInvoker, GigyaSdk.Android")]
	void Load ();

	[global::Android.Runtime.Register ("refreshSessionExpiration", "()V", "GetRefreshSessionExpirationHandler:Com.Gigya.Android.Sdk.Session.ISessionServiceInvoker, GigyaSdk.Android")]
	void RefreshSessionExpiration ();

	/// <summary>
	/// The Java parameter type is com/gigya/android/sdk/session/SessionStateObserver, bound here as
	/// ISessionStateObserver, which is declared below. RemoveExpirationObserver takes the same
	/// type.
	/// </summary>
	[global::Android.Runtime.Register ("registerExpirationObserver", "(Lcom/gigya/android/sdk/session/SessionStateObserver;)V", "GetRegisterExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_Handler:Com.Gigya.Android.Sdk.Session.ISessionServiceInvoker, GigyaSdk.Android")]
	void RegisterExpirationObserver (global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver? p0);

	[global::Android.Runtime.Register ("removeExpirationObserver", "(Lcom/gigya/android/sdk/session/SessionStateObserver;)V", "GetRemoveExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_Handler:Com.Gigya.Android.Sdk.Session.ISessionServiceInvoker, GigyaSdk.Android")]
	void RemoveExpirationObserver (global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver? p0);

	/// <summary>
	/// Save takes a SessionInfo directly and is bound to its own Java save method, separate from
	/// the setSession method behind the Session property setter.
	/// </summary>
	[global::Android.Runtime.Register ("save", "(Lcom/gigya/android/sdk/session/SessionInfo;)V", "GetSave_Lcom_gigya_android_sdk_session_SessionInfo_Handler:Com.Gigya.Android.Sdk.Session.ISessionServiceInvoker, GigyaSdk.Android")]
	void Save (global::Com.Gigya.Android.Sdk.Session.SessionInfo? p0);

	[global::Android.Runtime.Register ("setClearCookies", "(Z)V", "GetSetClearCookies_ZHandler:Com.Gigya.Android.Sdk.Session.ISessionServiceInvoker, GigyaSdk.Android")]
	void SetClearCookies (bool p0);

	[global::Android.Runtime.Register ("startSessionCountdownTimerIfNeeded", "()V", "GetStartSessionCountdownTimerIfNeededHandler:Com.Gigya.Android.Sdk.Session.ISessionServiceInvoker, GigyaSdk.Android")]
	void StartSessionCountdownTimerIfNeeded ();

}

[global::Android.Runtime.Register ("com/gigya/android/sdk/session/SessionStateObserver", "", "Com.Gigya.Android.Sdk.Session.ISessionStateObserverInvoker")]
public interface ISessionStateObserver : global::Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable {

	/// <summary>
	/// The single argument is a plain java.lang.Object, so implementations receive it untyped and
	/// must check its type before using it.
	/// </summary>
	[global::Android.Runtime.Register ("onSessionInvalidated", "(Ljava/lang/Object;)V", "GetOnSessionInvalidated_Ljava_lang_Object_Handler:Com.Gigya.Android.Sdk.Session.ISessionStateObserverInvoker, GigyaSdk.Android")]
	void OnSessionInvalidated (Java.Lang.Object? p0);

}

/// <summary>
/// Only the two observer methods of this interface take an argument; the other four have signature
/// ()V.
/// </summary>
[global::Android.Runtime.Register ("com/gigya/android/sdk/session/ISessionVerificationService", "", "Com.Gigya.Android.Sdk.Session.ISessionVerificationServiceInvoker")]
public interface ISessionVerificationService : global::Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable {

	[global::Android.Runtime.Register ("registerActivityLifecycleCallbacks", "()V", "GetRegisterActivityLifecycleCallbacksHandler:Com.Gigya.Android.Sdk.Session.ISessionVerificationServiceInvoker, GigyaSdk.Android")]
	void RegisterActivityLifecycleCallbacks ();

	[global::Android.Runtime.Register ("registerObserver", "(Lcom/gigya/android/sdk/session/SessionStateObserver;)V", "GetRegisterObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_Handler:Com.Gigya.Android.Sdk.Session.ISessionVerificationServiceInvoker, GigyaSdk.Android")]
	void RegisterObserver (global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver? p0);

	[global::Android.Runtime.Register ("removeObserver", "(Lcom/gigya/android/sdk/session/SessionStateObserver;)V", "GetRemoveObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_Handler:Com.Gigya.Android.Sdk.Session.ISessionVerificationServiceInvoker, GigyaSdk.Android")]
	void RemoveObserver (global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver? p0);

	[global::Android.Runtime.Register ("start", "()V", "GetStartHandler:Com.Gigya.Android.Sdk.Session.ISessionVerificationServiceInvoker, GigyaSdk.Android")]
	void Start ();

	[global::Android.Runtime.Register ("stop", "()V", "GetStopHandler:Com.Gigya.Android.Sdk.Session.ISessionVerificationServiceInvoker, GigyaSdk.Android")]
	void Stop ();

	/// <summary>
	/// UpdateInterval has signature ()V, so it receives no interval value as an argument.
	/// </summary>
	[global::Android.Runtime.Register ("updateInterval", "()V", "GetUpdateIntervalHandler:Com.Gigya.Android.Sdk.Session.ISessionVerificationServiceInvoker, GigyaSdk.Android")]
	void UpdateInterval ();

}
