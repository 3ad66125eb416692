/*
 * Exposes a Java persistence service class to managed code and lets Java call back into managed
 * overrides of its members. Every bound member works in two directions: the managed member calls
 * the Java method through the shared `_members` table, keyed by a "name.signature" id, while a
 * static `n_` callback is reached through a lazily cached delegate returned by its `Get...Handler`
 * method and forwards Java calls to the managed member. Strings cross the boundary as JNI local
 * references, and the code deletes each one it creates in a `finally` block. Only `_members` and
 * the per-member static delegate caches are shared state. The managed side stores no values of its
 * own, so each property read or write goes straight to the Java object, which the `Context`
 * constructor must have created first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Persistence {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/class[@name='PersistenceService']"
	[global::Android.Runtime.Register ("com/gigya/android/sdk/persistence/PersistenceService", DoNotGenerateAcw=true)]
	public partial class PersistenceService : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService {
		/// <summary>
		/// `Register` ties this constant to the Java static field of the same upper-case name.
		/// Because it is a C# `const`, its value is copied into every assembly that reads it, so
		/// changing it here only takes effect in callers that are recompiled.
		/// </summary>
		[Register ("PREFS_FILE_KEY")]
		public const string PrefsFileKey = "GSLIB";

		[Register ("PREFS_KEY_IV_SPEC")]
		public const string PrefsKeyIvSpec = "IV_fingerprint";

		[Register ("PREFS_KEY_IV_SPEC_SESSION")]
		public const string PrefsKeyIvSpecSession = "IV_session";

		[Register ("PREFS_KEY_PROVIDER_SET")]
		public const string PrefsKeyProviderSet = "GS_PROVIDER_SET";

		[Register ("PREFS_KEY_SESSION")]
		public const string PrefsKeySession = "GS_PREFS";

		[Register ("PREFS_KEY_SESSION_ENCRYPTION_TYPE")]
		public const string PrefsKeySessionEncryptionType = "sessionProtectionType";

		[Register ("PREFS_KEY_SESSION_EXPIRE_TIMESTAMP")]
		public const string PrefsKeySessionExpireTimestamp = "GS_SESSION_EXPIRE_TIMESTAMP";

		/// <summary>
		/// This constant follows the same pattern as the others above: a fixed key string tied by
		/// `Register` to a Java field name.
		/// </summary>
		[Register ("PREFS_PASSKEYS")]
		public const string PrefsPasskeys = "GS_PASSKEYS";

		/// <summary>
		/// Returns the JNI handle of the Java class held by `_members`, the same handle that
		/// `ThresholdClass` returns. It lets code elsewhere in the assembly reach the Java class
		/// without an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating a new one. `transfer` states
		/// whether this wrapper takes over, and later releases, the JNI reference passed in
		/// `javaReference`.
		/// </summary>
		protected PersistenceService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/class[@name='PersistenceService']/constructor[@name='PersistenceService' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe PersistenceService (global::Android.Content.Context? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, for example when the
			// runtime activates this managed object for an instance that Java created. In that
			// case a second Java object must not be constructed.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Holds the one JNI argument slot for the `Context`. A null `p0` is passed as a
				// null reference (`IntPtr.Zero`), not as an error.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Starts construction of the Java object through the `(Context)` constructor
				// signature. `GetType()` is passed so that a managed subclass is created with its
				// own Java class rather than the base one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				// Adopts the new local reference as this wrapper's handle before
				// `FinishCreateInstance` runs. Any callback into managed code during Java
				// construction can then find this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps `p0` reachable until the JNI calls have used its handle. Without this, the
				// context wrapper could be collected and its reference released while the call is
				// still in progress.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the delegate for the Java-to-managed `getCoreVersion` call. The field stays null
		/// until `GetGetCoreVersionHandler` first runs.
		/// </summary>
		static Delegate? cb_getCoreVersion_GetCoreVersion_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The getter's `Register` attribute names this method. The runtime calls it when it binds
		/// native methods for a managed subclass, and it builds the delegate on first use and
		/// returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetCoreVersionHandler ()
		{
			if (cb_getCoreVersion_GetCoreVersion_Ljava_lang_String_ == null)
				cb_getCoreVersion_GetCoreVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCoreVersion);
			return cb_getCoreVersion_GetCoreVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls `getCoreVersion` on a managed subclass. It looks up the
		/// managed wrapper without taking ownership of `native__this`, reads the possibly
		/// overridden `CoreVersion`, and returns a new Java string local reference, or zero for a
		/// null result.
		/// </summary>
		static IntPtr n_GetCoreVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CoreVersion);
		}
#pragma warning restore 0169

		static Delegate? cb_setCoreVersion_SetCoreVersion_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetCoreVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setCoreVersion_SetCoreVersion_Ljava_lang_String__V == null)
				cb_setCoreVersion_SetCoreVersion_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCoreVersion_Ljava_lang_String_);
			return cb_setCoreVersion_SetCoreVersion_Ljava_lang_String__V;
		}

		/// <summary>
		/// Converts the incoming Java string without deleting `native_p0`, because the Java caller
		/// still owns that reference. The `!` only silences a nullable warning: a Java null still
		/// arrives here as null.
		/// </summary>
		static void n_SetCoreVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.CoreVersion = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes go directly to the Java getter and setter, and no value is kept on the
		/// managed side.
		/// </summary>
		public virtual unsafe string? CoreVersion {
			[Register ("getCoreVersion", "()Ljava/lang/String;", "GetGetCoreVersionHandler")]
			get {
				// The "name.signature" id is the key that `_members` uses to find and cache the
				// Java method ID.
				const string __id = "getCoreVersion.()Ljava/lang/String;";

				// `null` is passed as the argument pointer because `getCoreVersion` takes no
				// parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// `TransferLocalRef` makes `GetString` read the characters and then delete the
				// returned local reference. A Java null gives a managed null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCoreVersion", "(Ljava/lang/String;)V", "GetSetCoreVersion_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCoreVersion.(Ljava/lang/String;)V";

				// Creates a local reference for the new value, or `IntPtr.Zero` for null. The
				// `finally` deletes it even if the Java setter throws, so repeated failures do not
				// fill the JNI local reference table.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to `getGmid`, filled the first time `GetGetGmidHandler`
		/// runs.
		/// </summary>
		static Delegate? cb_getGmid_GetGmid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetGmidHandler ()
		{
			if (cb_getGmid_GetGmid_Ljava_lang_String_ == null)
				cb_getGmid_GetGmid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGmid);
			return cb_getGmid_GetGmid_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed `Gmid` value to Java as a fresh local string reference.
		/// </summary>
		static IntPtr n_GetGmid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Gmid);
		}
#pragma warning restore 0169

		static Delegate? cb_setGmid_SetGmid_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetGmid_Ljava_lang_String_Handler ()
		{
			if (cb_setGmid_SetGmid_Ljava_lang_String__V == null)
				cb_setGmid_SetGmid_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGmid_Ljava_lang_String_);
			return cb_setGmid_SetGmid_Ljava_lang_String__V;
		}

		/// <summary>
		/// Forwards a Java `setGmid` call to the managed setter, leaving `native_p0` owned by the
		/// caller.
		/// </summary>
		static void n_SetGmid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Gmid = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property that works exactly like `CoreVersion`, backed by Java `getGmid` and
		/// `setGmid`.
		/// </summary>
		public virtual unsafe string? Gmid {
			[Register ("getGmid", "()Ljava/lang/String;", "GetGetGmidHandler")]
			get {
				const string __id = "getGmid.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setGmid", "(Ljava/lang/String;)V", "GetSetGmid_Ljava_lang_String_Handler")]
			set {
				const string __id = "setGmid.(Ljava/lang/String;)V";

				// The local reference created here exists only for the duration of the call and is
				// deleted in the `finally` below.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to `getGmidRefreshTime`, whose return type is a Java
		/// `long` (`J`).
		/// </summary>
		static Delegate? cb_getGmidRefreshTime_GetGmidRefreshTime_J;
#pragma warning disable 0169
		static Delegate GetGetGmidRefreshTimeHandler ()
		{
			if (cb_getGmidRefreshTime_GetGmidRefreshTime_J == null)
				cb_getGmidRefreshTime_GetGmidRefreshTime_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetGmidRefreshTime);
			return cb_getGmidRefreshTime_GetGmidRefreshTime_J;
		}

		/// <summary>
		/// A Java `long` maps directly to a C# `long`, so the value returns with no handle
		/// conversion.
		/// </summary>
		static long n_GetGmidRefreshTime (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GmidRefreshTime;
		}
#pragma warning restore 0169

		static Delegate? cb_setGmidRefreshTime_SetGmidRefreshTime_J_V;
#pragma warning disable 0169
		static Delegate GetSetGmidRefreshTime_JHandler ()
		{
			if (cb_setGmidRefreshTime_SetGmidRefreshTime_J_V == null)
				cb_setGmidRefreshTime_SetGmidRefreshTime_J_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetGmidRefreshTime_J);
			return cb_setGmidRefreshTime_SetGmidRefreshTime_J_V;
		}

		/// <summary>
		/// Receives the primitive `long` by value, so no JNI reference needs converting or
		/// releasing.
		/// </summary>
		static void n_SetGmidRefreshTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GmidRefreshTime = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Because the value is a primitive `long`, neither accessor creates a JNI reference, which
		/// is why neither needs a `try`/`finally`.
		/// </summary>
		public virtual unsafe long GmidRefreshTime {
			[Register ("getGmidRefreshTime", "()J", "GetGetGmidRefreshTimeHandler")]
			get {
				const string __id = "getGmidRefreshTime.()J";

				// Returns the Java `long` result unchanged, so the full 64-bit range is kept.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setGmidRefreshTime", "(J)V", "GetSetGmidRefreshTime_JHandler")]
			set {
				const string __id = "setGmidRefreshTime.(J)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The single `long` argument is packed straight into the argument slot.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to `isSessionAvailable`, whose return type is a Java
		/// `boolean` (`Z`).
		/// </summary>
		static Delegate? cb_isSessionAvailable_IsSessionAvailable_Z;
#pragma warning disable 0169
		static Delegate GetIsSessionAvailableHandler ()
		{
			if (cb_isSessionAvailable_IsSessionAvailable_Z == null)
				cb_isSessionAvailable_IsSessionAvailable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSessionAvailable);
			return cb_isSessionAvailable_IsSessionAvailable_Z;
		}

		/// <summary>
		/// Passes the managed boolean straight back to Java.
		/// </summary>
		static bool n_IsSessionAvailable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSessionAvailable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: only a getter is registered, so neither Java nor managed code can set this
		/// value through the binding. Its result comes entirely from the Java object.
		/// </summary>
		public virtual unsafe bool IsSessionAvailable {
			[Register ("isSessionAvailable", "()Z", "GetIsSessionAvailableHandler")]
			get {
				const string __id = "isSessionAvailable.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to `getPassKeys`.
		/// </summary>
		static Delegate? cb_getPassKeys_GetPassKeys_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetPassKeysHandler ()
		{
			if (cb_getPassKeys_GetPassKeys_Ljava_lang_String_ == null)
				cb_getPassKeys_GetPassKeys_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPassKeys);
			return cb_getPassKeys_GetPassKeys_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the managed `PassKeys` string into a new Java local reference for the caller.
		/// </summary>
		static IntPtr n_GetPassKeys (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PassKeys);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only string with no bound setter. Of the methods shown, `SavePassKeys` and
		/// `ClearPassKeys` are the ones that take pass-key actions.
		/// </summary>
		public virtual unsafe string? PassKeys {
			[Register ("getPassKeys", "()Ljava/lang/String;", "GetGetPassKeysHandler")]
			get {
				const string __id = "getPassKeys.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to `getPrefs`, which returns an Android
		/// `SharedPreferences` object.
		/// </summary>
		static Delegate? cb_getPrefs_GetPrefs_Landroid_content_SharedPreferences_;
#pragma warning disable 0169
		static Delegate GetGetPrefsHandler ()
		{
			if (cb_getPrefs_GetPrefs_Landroid_content_SharedPreferences_ == null)
				cb_getPrefs_GetPrefs_Landroid_content_SharedPreferences_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrefs);
			return cb_getPrefs_GetPrefs_Landroid_content_SharedPreferences_;
		}

		/// <summary>
		/// Produces a new local reference to the Java object behind the managed preferences
		/// wrapper, or zero if it is null.
		/// </summary>
		static IntPtr n_GetPrefs (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Prefs);
		}
#pragma warning restore 0169

		/// <summary>
		/// `GetObject` wraps the returned Java object as the `ISharedPreferences` interface and
		/// takes ownership of the local reference. A null result gives null.
		/// </summary>
		public virtual unsafe global::Android.Content.ISharedPreferences? Prefs {
			[Register ("getPrefs", "()Landroid/content/SharedPreferences;", "GetGetPrefsHandler")]
			get {
				const string __id = "getPrefs.()Landroid/content/SharedPreferences;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.ISharedPreferences> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to `getPushToken`.
		/// </summary>
		static Delegate? cb_getPushToken_GetPushToken_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetPushTokenHandler ()
		{
			if (cb_getPushToken_GetPushToken_Ljava_lang_String_ == null)
				cb_getPushToken_GetPushToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPushToken);
			return cb_getPushToken_GetPushToken_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed `PushToken` value to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetPushToken (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PushToken);
		}
#pragma warning restore 0169

		static Delegate? cb_setPushToken_SetPushToken_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetPushToken_Ljava_lang_String_Handler ()
		{
			if (cb_setPushToken_SetPushToken_Ljava_lang_String__V == null)
				cb_setPushToken_SetPushToken_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPushToken_Ljava_lang_String_);
			return cb_setPushToken_SetPushToken_Ljava_lang_String__V;
		}

		/// <summary>
		/// Forwards Java `setPushToken` calls to the managed setter.
		/// </summary>
		static void n_SetPushToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.PushToken = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property with the same read and write pattern as `CoreVersion`, backed by Java
		/// `getPushToken` and `setPushToken`.
		/// </summary>
		public virtual unsafe string? PushToken {
			[Register ("getPushToken", "()Ljava/lang/String;", "GetGetPushTokenHandler")]
			get {
				const string __id = "getPushToken.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPushToken", "(Ljava/lang/String;)V", "GetSetPushToken_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPushToken.(Ljava/lang/String;)V";

				// Setting null sends a Java null to `setPushToken`, because `NewString` gives
				// `IntPtr.Zero` for a null string.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to `getSession`.
		/// </summary>
		static Delegate? cb_getSession_GetSession_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSessionHandler ()
		{
			if (cb_getSession_GetSession_Ljava_lang_String_ == null)
				cb_getSession_GetSession_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSession);
			return cb_getSession_GetSession_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the possibly overridden managed `Session` value as a Java string.
		/// </summary>
		static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Session);
		}
#pragma warning restore 0169

		static Delegate? cb_setSession_SetSession_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetSession_Ljava_lang_String_Handler ()
		{
			if (cb_setSession_SetSession_Ljava_lang_String__V == null)
				cb_setSession_SetSession_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSession_Ljava_lang_String_);
			return cb_setSession_SetSession_Ljava_lang_String__V;
		}

		/// <summary>
		/// The `!` does not enforce non-null: a Java null argument reaches the `Session` setter as
		/// null.
		/// </summary>
		static void n_SetSession_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Session = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The session string lives only in the Java object. Each get or set crosses JNI, so
		/// reading it twice can give different values if the Java side changes it in between.
		/// </summary>
		public virtual unsafe string? Session {
			[Register ("getSession", "()Ljava/lang/String;", "GetGetSessionHandler")]
			get {
				const string __id = "getSession.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSession", "(Ljava/lang/String;)V", "GetSetSession_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSession.(Ljava/lang/String;)V";

				// The `finally` below releases this reference even if `setSession` throws.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to `getSessionEncryptionType`.
		/// </summary>
		static Delegate? cb_getSessionEncryptionType_GetSessionEncryptionType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSessionEncryptionTypeHandler ()
		{
			if (cb_getSessionEncryptionType_GetSessionEncryptionType_Ljava_lang_String_ == null)
				cb_getSessionEncryptionType_GetSessionEncryptionType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSessionEncryptionType);
			return cb_getSessionEncryptionType_GetSessionEncryptionType_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed value to Java as a new local string reference, or zero for null.
		/// </summary>
		static IntPtr n_GetSessionEncryptionType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SessionEncryptionType);
		}
#pragma warning restore 0169

		static Delegate? cb_setSessionEncryptionType_SetSessionEncryptionType_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetSessionEncryptionType_Ljava_lang_String_Handler ()
		{
			if (cb_setSessionEncryptionType_SetSessionEncryptionType_Ljava_lang_String__V == null)
				cb_setSessionEncryptionType_SetSessionEncryptionType_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSessionEncryptionType_Ljava_lang_String_);
			return cb_setSessionEncryptionType_SetSessionEncryptionType_Ljava_lang_String__V;
		}

		/// <summary>
		/// Forwards Java `setSessionEncryptionType` calls to the managed setter.
		/// </summary>
		static void n_SetSessionEncryptionType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SessionEncryptionType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property with the same marshalling as `CoreVersion`, backed by Java
		/// `getSessionEncryptionType` and `setSessionEncryptionType`.
		/// </summary>
		public virtual unsafe string? SessionEncryptionType {
			[Register ("getSessionEncryptionType", "()Ljava/lang/String;", "GetGetSessionEncryptionTypeHandler")]
			get {
				const string __id = "getSessionEncryptionType.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSessionEncryptionType", "(Ljava/lang/String;)V", "GetSetSessionEncryptionType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSessionEncryptionType.(Ljava/lang/String;)V";

				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to `getSessionExpiration`, which returns a Java `long`.
		/// </summary>
		static Delegate? cb_getSessionExpiration_GetSessionExpiration_J;
#pragma warning disable 0169
		static Delegate GetGetSessionExpirationHandler ()
		{
			if (cb_getSessionExpiration_GetSessionExpiration_J == null)
				cb_getSessionExpiration_GetSessionExpiration_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSessionExpiration);
			return cb_getSessionExpiration_GetSessionExpiration_J;
		}

		/// <summary>
		/// Passes the managed `long` back to Java unchanged.
		/// </summary>
		static long n_GetSessionExpiration (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SessionExpiration;
		}
#pragma warning restore 0169

		static Delegate? cb_setSessionExpiration_SetSessionExpiration_J_V;
#pragma warning disable 0169
		static Delegate GetSetSessionExpiration_JHandler ()
		{
			if (cb_setSessionExpiration_SetSessionExpiration_J_V == null)
				cb_setSessionExpiration_SetSessionExpiration_J_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetSessionExpiration_J);
			return cb_setSessionExpiration_SetSessionExpiration_J_V;
		}

		/// <summary>
		/// Receives the new expiration as a primitive `long`, so nothing needs releasing.
		/// </summary>
		static void n_SetSessionExpiration_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SessionExpiration = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// A primitive `long` property, marshalled the same way as `GmidRefreshTime`.
		/// </summary>
		public virtual unsafe long SessionExpiration {
			[Register ("getSessionExpiration", "()J", "GetGetSessionExpirationHandler")]
			get {
				const string __id = "getSessionExpiration.()J";

				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setSessionExpiration", "(J)V", "GetSetSessionExpiration_JHandler")]
			set {
				const string __id = "setSessionExpiration.(J)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to `getSocialProviders`, whose return type is
		/// `java.util.Set`.
		/// </summary>
		static Delegate? cb_getSocialProviders_GetSocialProviders_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetGetSocialProvidersHandler ()
		{
			if (cb_getSocialProviders_GetSocialProviders_Ljava_util_Set_ == null)
				cb_getSocialProviders_GetSocialProviders_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSocialProviders);
			return cb_getSocialProviders_GetSocialProviders_Ljava_util_Set_;
		}

		/// <summary>
		/// `JavaSet&lt;string&gt;.ToLocalJniHandle` turns the managed collection into a
		/// `java.util.Set` local reference for the Java caller, or zero for null.
		/// </summary>
		static IntPtr n_GetSocialProviders (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.SocialProviders);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only. `FromJniHandle` wraps the returned Java `Set` handle as a managed collection
		/// of strings and takes ownership of the local reference, and a Java null gives null.
		/// Entries are added through `AddSocialProvider` and removed through
		/// `RemoveSocialProviders`.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<string>? SocialProviders {
			[Register ("getSocialProviders", "()Ljava/util/Set;", "GetGetSocialProvidersHandler")]
			get {
				const string __id = "getSocialProviders.()Ljava/util/Set;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to `getUcid`.
		/// </summary>
		static Delegate? cb_getUcid_GetUcid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetUcidHandler ()
		{
			if (cb_getUcid_GetUcid_Ljava_lang_String_ == null)
				cb_getUcid_GetUcid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUcid);
			return cb_getUcid_GetUcid_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed `Ucid` value to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetUcid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Ucid);
		}
#pragma warning restore 0169

		static Delegate? cb_setUcid_SetUcid_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetUcid_Ljava_lang_String_Handler ()
		{
			if (cb_setUcid_SetUcid_Ljava_lang_String__V == null)
				cb_setUcid_SetUcid_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUcid_Ljava_lang_String_);
			return cb_setUcid_SetUcid_Ljava_lang_String__V;
		}

		/// <summary>
		/// Forwards Java `setUcid` calls to the managed setter.
		/// </summary>
		static void n_SetUcid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Ucid = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property with the same marshalling as `CoreVersion`, backed by Java `getUcid` and
		/// `setUcid`.
		/// </summary>
		public virtual unsafe string? Ucid {
			[Register ("getUcid", "()Ljava/lang/String;", "GetGetUcidHandler")]
			get {
				const string __id = "getUcid.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUcid", "(Ljava/lang/String;)V", "GetSetUcid_Ljava_lang_String_Handler")]
			set {
				const string __id = "setUcid.(Ljava/lang/String;)V";

				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to `add(String, Object)`.
		/// </summary>
		static Delegate? cb_add_Add_Ljava_lang_String_Ljava_lang_Object__V;
#pragma warning disable 0169
		static Delegate GetAdd_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_add_Add_Ljava_lang_String_Ljava_lang_Object__V == null)
				cb_add_Add_Ljava_lang_String_Ljava_lang_Object__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Add_Ljava_lang_String_Ljava_lang_Object_);
			return cb_add_Add_Ljava_lang_String_Ljava_lang_Object__V;
		}

		/// <summary>
		/// Resolves the second argument as a plain `Java.Lang.Object` wrapper, so whatever Java
		/// type was passed reaches the managed `Add` unconverted.
		/// </summary>
		static void n_Add_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.Add (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/class[@name='PersistenceService']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("add", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetAdd_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void Add (string? p0, global::Java.Lang.Object? p1)
		{
			const string __id = "add.(Ljava/lang/String;Ljava/lang/Object;)V";

			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null `p1` is sent to Java as a null reference.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps `p1` alive until Java has used its handle, in the same way the constructor
				// protects its `Context`.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to `addSocialProvider`.
		/// </summary>
		static Delegate? cb_addSocialProvider_AddSocialProvider_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetAddSocialProvider_Ljava_lang_String_Handler ()
		{
			if (cb_addSocialProvider_AddSocialProvider_Ljava_lang_String__V == null)
				cb_addSocialProvider_AddSocialProvider_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddSocialProvider_Ljava_lang_String_);
			return cb_addSocialProvider_AddSocialProvider_Ljava_lang_String__V;
		}

		/// <summary>
		/// Forwards a single Java string argument to the managed `AddSocialProvider`.
		/// </summary>
		static void n_AddSocialProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddSocialProvider (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/class[@name='PersistenceService']/method[@name='addSocialProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addSocialProvider", "(Ljava/lang/String;)V", "GetAddSocialProvider_Ljava_lang_String_Handler")]
		public virtual unsafe void AddSocialProvider (string? p0)
		{
			const string __id = "addSocialProvider.(Ljava/lang/String;)V";

			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to `clearPassKeys`.
		/// </summary>
		static Delegate? cb_clearPassKeys_ClearPassKeys_V;
#pragma warning disable 0169
		static Delegate GetClearPassKeysHandler ()
		{
			if (cb_clearPassKeys_ClearPassKeys_V == null)
				cb_clearPassKeys_ClearPassKeys_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearPassKeys);
			return cb_clearPassKeys_ClearPassKeys_V;
		}

		/// <summary>
		/// Forwards Java `clearPassKeys` calls to the possibly overridden managed method.
		/// </summary>
		static void n_ClearPassKeys (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearPassKeys ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/class[@name='PersistenceService']/method[@name='clearPassKeys' and count(parameter)=0]"
		[Register ("clearPassKeys", "()V", "GetClearPassKeysHandler")]
		public virtual unsafe void ClearPassKeys ()
		{
			const string __id = "clearPassKeys.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for Java calls to `getLong(String, Long)`.
		/// </summary>
		static Delegate? cb_getLong_GetLong_Ljava_lang_String_Ljava_lang_Long__Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetGetLong_Ljava_lang_String_Ljava_lang_Long_Handler ()
		{
			if (cb_getLong_GetLong_Ljava_lang_String_Ljava_lang_Long__Ljava_lang_Long_ == null)
				cb_getLong_GetLong_Ljava_lang_String_Ljava_lang_Long__Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetLong_Ljava_lang_String_Ljava_lang_Long_);
			return cb_getLong_GetLong_Ljava_lang_String_Ljava_lang_Long__Ljava_lang_Long_;
		}

		/// <summary>
		/// Wraps the boxed `Long` argument without owning it, then returns the managed result as a
		/// new local reference, or zero for null.
		/// </summary>
		static IntPtr n_GetLong_Ljava_lang_String_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetLong (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/class[@name='PersistenceService']/method[@name='getLong' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Long']]"
		[Register ("getLong", "(Ljava/lang/String;Ljava/lang/Long;)Ljava/lang/Long;", "GetGetLong_Ljava_lang_String_Ljava_lang_Long_Handler")]
		public virtual unsafe global::Java.Lang.Long? GetLong (string? p0, global::Java.Lang.Long? p1)
		{
			const string __id = "getLong.(Ljava/lang/String;Ljava/lang/Long;)Ljava/lang/Long;";

			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes ownership of the returned local reference, so the wrapper, not this
				// method, releases it later.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to `getString(String, String)`.
		/// </summary>
		static Delegate? cb_getString_GetString_Ljava_lang_String_Ljava_lang_String__Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetString_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getString_GetString_Ljava_lang_String_Ljava_lang_String__Ljava_lang_String_ == null)
				cb_getString_GetString_Ljava_lang_String_Ljava_lang_String__Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetString_Ljava_lang_String_Ljava_lang_String_);
			return cb_getString_GetString_Ljava_lang_String_Ljava_lang_String__Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java string arguments are converted without deleting them. The managed result goes
		/// back as a new local reference.
		/// </summary>
		static IntPtr n_GetString_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetString (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/class[@name='PersistenceService']/method[@name='getString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetString (string? p0, string? p1)
		{
			const string __id = "getString.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";

			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to `removeLegacySession`.
		/// </summary>
		static Delegate? cb_removeLegacySession_RemoveLegacySession_V;
#pragma warning disable 0169
		static Delegate GetRemoveLegacySessionHandler ()
		{
			if (cb_removeLegacySession_RemoveLegacySession_V == null)
				cb_removeLegacySession_RemoveLegacySession_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveLegacySession);
			return cb_removeLegacySession_RemoveLegacySession_V;
		}

		/// <summary>
		/// Forwards Java `removeLegacySession` calls to the managed method.
		/// </summary>
		static void n_RemoveLegacySession (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveLegacySession ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/class[@name='PersistenceService']/method[@name='removeLegacySession' and count(parameter)=0]"
		[Register ("removeLegacySession", "()V", "GetRemoveLegacySessionHandler")]
		public virtual unsafe void RemoveLegacySession ()
		{
			const string __id = "removeLegacySession.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for Java calls to `removeSession`.
		/// </summary>
		static Delegate? cb_removeSession_RemoveSession_V;
#pragma warning disable 0169
		static Delegate GetRemoveSessionHandler ()
		{
			if (cb_removeSession_RemoveSession_V == null)
				cb_removeSession_RemoveSession_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveSession);
			return cb_removeSession_RemoveSession_V;
		}

		/// <summary>
		/// Forwards Java `removeSession` calls to the managed method.
		/// </summary>
		static void n_RemoveSession (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveSession ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/class[@name='PersistenceService']/method[@name='removeSession' and count(parameter)=0]"
		[Register ("removeSession", "()V", "GetRemoveSessionHandler")]
		public virtual unsafe void RemoveSession ()
		{
			const string __id = "removeSession.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for Java calls to `removeSocialProviders`.
		/// </summary>
		static Delegate? cb_removeSocialProviders_RemoveSocialProviders_V;
#pragma warning disable 0169
		static Delegate GetRemoveSocialProvidersHandler ()
		{
			if (cb_removeSocialProviders_RemoveSocialProviders_V == null)
				cb_removeSocialProviders_RemoveSocialProviders_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveSocialProviders);
			return cb_removeSocialProviders_RemoveSocialProviders_V;
		}

		/// <summary>
		/// Forwards Java `removeSocialProviders` calls to the managed method.
		/// </summary>
		static void n_RemoveSocialProviders (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveSocialProviders ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/class[@name='PersistenceService']/method[@name='removeSocialProviders' and count(parameter)=0]"
		[Register ("removeSocialProviders", "()V", "GetRemoveSocialProvidersHandler")]
		public virtual unsafe void RemoveSocialProviders ()
		{
			const string __id = "removeSocialProviders.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for Java calls to `savePassKeys`.
		/// </summary>
		static Delegate? cb_savePassKeys_SavePassKeys_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSavePassKeys_Ljava_lang_String_Handler ()
		{
			if (cb_savePassKeys_SavePassKeys_Ljava_lang_String__V == null)
				cb_savePassKeys_SavePassKeys_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SavePassKeys_Ljava_lang_String_);
			return cb_savePassKeys_SavePassKeys_Ljava_lang_String__V;
		}

		/// <summary>
		/// Forwards the Java string argument to the managed `SavePassKeys`.
		/// </summary>
		static void n_SavePassKeys_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SavePassKeys (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/class[@name='PersistenceService']/method[@name='savePassKeys' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("savePassKeys", "(Ljava/lang/String;)V", "GetSavePassKeys_Ljava_lang_String_Handler")]
		public virtual unsafe void SavePassKeys (string? p0)
		{
			const string __id = "savePassKeys.(Ljava/lang/String;)V";

			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// One static member table shared by every instance. It holds the Java class reference and
		/// caches method IDs under the `__id` strings used above, and all the accessors,
		/// `class_ref` and the thresholds read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/persistence/PersistenceService", typeof (PersistenceService));
	}
}
