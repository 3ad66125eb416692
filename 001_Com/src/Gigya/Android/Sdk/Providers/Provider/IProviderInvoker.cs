/*
 * Lets managed code call a Java object that implements the Java interface IProvider, and lets Java
 * call back into a managed IProvider implementation. Each outgoing call builds a JNI argument
 * array and turns strings and maps into Java local references. It then invokes the abstract Java
 * method by its name-and-signature string through the shared _members table, and releases those
 * references in a finally block. Incoming calls go through static n_ methods, whose delegates the
 * Get…Handler methods create lazily and cache in static fields. Each n_ method resolves the Java
 * receiver and arguments to managed objects, calls the interface member, and turns any string
 * result back into a Java string.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Providers.Provider {
	/// <summary>
	/// DoNotGenerateAcw=true means no Android Callable Wrapper Java class is emitted for this type;
	/// it wraps instances of the existing Java interface type instead.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/gigya/android/sdk/providers/provider/IProvider", DoNotGenerateAcw=true)]
	internal class IProviderInvoker : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.Providers.Provider.IProvider {
		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class whether it takes
		/// ownership of handle, so a caller passing TransferLocalRef must not delete that reference
		/// afterwards.
		/// </summary>
		public IProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public unsafe string? Name {
			get {
				const string __id = "getName.()Ljava/lang/String;";

				// A null argument array is valid because getName takes no parameters.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the returned local reference after
				// copying it into a managed string, so no separate DeleteLocalRef is needed.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls the Java getProviderSessions with signature (String, long, String) returning
		/// String. The long p1 is passed as a JNI primitive ("J") with no conversion. The two
		/// strings become Java local references that are freed in the finally block even if the
		/// Java call throws.
		/// </summary>
		public unsafe string? GetProviderSessions (string p0, long p1, string p2)
		{
			const string __id = "getProviderSessions.(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;";

			var native_p0 = JNIEnv.NewString (p0);
			var native_p2 = JNIEnv.NewString (p2);
			try {
				// The stack buffer lives only for this call, and slot order must match the
				// parameter order in the signature string, otherwise Java receives the arguments
				// in the wrong positions.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		public unsafe void Login (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0, string p1)
		{
			const string __id = "login.(Ljava/util/Map;Ljava/lang/String;)V";

			// ToLocalJniHandle produces a Java Map local reference for p0; like the string
			// arguments, it is deleted in the finally block after the call.
			var native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (p0);
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the managed dictionary reachable until the Java call has completed,
				// because after the conversion above nothing else in this method references p0.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Parameterless void calls pass a null argument array; OnCanceled below follows the same
		/// pattern with a different signature string.
		/// </summary>
		public unsafe void Logout ()
		{
			const string __id = "logout.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		public unsafe void OnCanceled ()
		{
			const string __id = "onCanceled.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		public unsafe void OnLoginFailed (global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse? p0)
		{
			const string __id = "onLoginFailed.(Lcom/gigya/android/sdk/api/GigyaApiResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// p0 is already a Java peer, so its existing handle is passed directly; no local
				// reference is created or deleted, and GC.KeepAlive keeps the object reachable
				// until the call returns.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The C# argument type picks the overload: a string maps to the Java onLoginFailed(String)
		/// signature and a GigyaApiResponse to the other, each with its own signature string so
		/// both Java overloads stay distinct.
		/// </summary>
		public unsafe void OnLoginFailed (string p0)
		{
			const string __id = "onLoginFailed.(Ljava/lang/String;)V";

			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Mixes both argument styles: p0 becomes a new Java string local reference that is deleted
		/// afterwards, while p1 is a peer passed by its existing handle and only kept alive.
		/// </summary>
		public unsafe void OnLoginSuccess (string p0, global::Com.Gigya.Android.Sdk.Session.SessionInfo? p1)
		{
			const string __id = "onLoginSuccess.(Ljava/lang/String;Lcom/gigya/android/sdk/session/SessionInfo;)V";

			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// The map and both strings each get a local reference, and all three are deleted in the
		/// finally block. Only the dictionary needs GC.KeepAlive, because the strings have already
		/// been copied into separate Java string objects.
		/// </summary>
		public unsafe void OnLoginSuccess (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0, string p1, string p2)
		{
			const string __id = "onLoginSuccess.(Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;)V";

			var native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (p0);
			var native_p1 = JNIEnv.NewString (p1);
			var native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Same single-string pattern as OnLoginFailed(string), targeting setRegToken(String).
		/// </summary>
		public unsafe void SetRegToken (string p0)
		{
			const string __id = "setRegToken.(Ljava/lang/String;)V";

			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same handle as ThresholdClass: the JNI class reference of the IProvider Java type,
		/// resolved through _members.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType both come from _members, so they always describe
			// the IProvider Java class and IProviderInvoker; changing the class path in _members
			// changes them too.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Cached delegate for the Java getName callback; it stays null until GetGetNameHandler
		/// first runs and is reused for every later request.
		/// </summary>
		static Delegate? cb_getName_GetName_Ljava_lang_String_;
#pragma warning disable 0169
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:MethodReturnType of Java callback", Justification = "Java objects are type-less references")]
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName_GetName_Ljava_lang_String_ == null)
				cb_getName_GetName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName_GetName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for getName: native__this is the Java object whose methods are
		/// backed by a managed IProvider.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI handles belong to the calling Java frame; the
			// `!` only silences nullable warnings and performs no check.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.Provider.IProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = __this.Name;
			// NewString creates a new local reference that is handed back to Java as the method
			// result, so this side does not delete it.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		static Delegate? cb_getProviderSessions_GetProviderSessions_Ljava_lang_String_JLjava_lang_String__Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler ()
		{
			if (cb_getProviderSessions_GetProviderSessions_Ljava_lang_String_JLjava_lang_String__Ljava_lang_String_ == null)
				cb_getProviderSessions_GetProviderSessions_Ljava_lang_String_JLjava_lang_String__Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr>) n_GetProviderSessions_Ljava_lang_String_JLjava_lang_String_);
			return cb_getProviderSessions_GetProviderSessions_Ljava_lang_String_JLjava_lang_String__Ljava_lang_String_;
		}

		/// <summary>
		/// Copies both Java strings into managed strings without taking ownership of native_p0 or
		/// native_p2, and passes the long through unchanged. The managed result goes back as a new
		/// Java string, mirroring GetProviderSessions in the opposite direction.
		/// </summary>
		static IntPtr n_GetProviderSessions_Ljava_lang_String_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.Provider.IProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = __this.GetProviderSessions (p0, p1, p2);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		static Delegate? cb_login_Login_Ljava_util_Map_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetLogin_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_login_Login_Ljava_util_Map_Ljava_lang_String__V == null)
				cb_login_Login_Ljava_util_Map_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Login_Ljava_util_Map_Ljava_lang_String_);
			return cb_login_Login_Ljava_util_Map_Ljava_lang_String__V;
		}

		static void n_Login_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.Provider.IProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle wraps the incoming Java Map as a managed IDictionary without taking
			// ownership of native_p0.
			var p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.Login (p0, p1);
		}
#pragma warning restore 0169

		static Delegate? cb_logout_Logout_V;
#pragma warning disable 0169
		static Delegate GetLogoutHandler ()
		{
			if (cb_logout_Logout_V == null)
				cb_logout_Logout_V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Logout);
			return cb_logout_Logout_V;
		}

		/// <summary>
		/// Handlers for the parameterless Java methods logout and onCanceled only resolve the
		/// receiver before calling into managed code.
		/// </summary>
		static void n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.Provider.IProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Logout ();
		}
#pragma warning restore 0169

		static Delegate? cb_onCanceled_OnCanceled_V;
#pragma warning disable 0169
		static Delegate GetOnCanceledHandler ()
		{
			if (cb_onCanceled_OnCanceled_V == null)
				cb_onCanceled_OnCanceled_V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCanceled);
			return cb_onCanceled_OnCanceled_V;
		}

		static void n_OnCanceled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.Provider.IProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCanceled ();
		}
#pragma warning restore 0169

		static Delegate? cb_onLoginFailed_OnLoginFailed_Lcom_gigya_android_sdk_api_GigyaApiResponse__V;
#pragma warning disable 0169
		static Delegate GetOnLoginFailed_Lcom_gigya_android_sdk_api_GigyaApiResponse_Handler ()
		{
			if (cb_onLoginFailed_OnLoginFailed_Lcom_gigya_android_sdk_api_GigyaApiResponse__V == null)
				cb_onLoginFailed_OnLoginFailed_Lcom_gigya_android_sdk_api_GigyaApiResponse__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoginFailed_Lcom_gigya_android_sdk_api_GigyaApiResponse_);
			return cb_onLoginFailed_OnLoginFailed_Lcom_gigya_android_sdk_api_GigyaApiResponse__V;
		}

		static void n_OnLoginFailed_Lcom_gigya_android_sdk_api_GigyaApiResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.Provider.IProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The response argument is resolved to its managed peer with GetObject, like the
			// receiver, rather than being converted.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLoginFailed (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_onLoginFailed_OnLoginFailed_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetOnLoginFailed_Ljava_lang_String_Handler ()
		{
			if (cb_onLoginFailed_OnLoginFailed_Ljava_lang_String__V == null)
				cb_onLoginFailed_OnLoginFailed_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoginFailed_Ljava_lang_String_);
			return cb_onLoginFailed_OnLoginFailed_Ljava_lang_String__V;
		}

		static void n_OnLoginFailed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.Provider.IProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLoginFailed (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_onLoginSuccess_OnLoginSuccess_Ljava_lang_String_Lcom_gigya_android_sdk_session_SessionInfo__V;
#pragma warning disable 0169
		static Delegate GetOnLoginSuccess_Ljava_lang_String_Lcom_gigya_android_sdk_session_SessionInfo_Handler ()
		{
			if (cb_onLoginSuccess_OnLoginSuccess_Ljava_lang_String_Lcom_gigya_android_sdk_session_SessionInfo__V == null)
				cb_onLoginSuccess_OnLoginSuccess_Ljava_lang_String_Lcom_gigya_android_sdk_session_SessionInfo__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLoginSuccess_Ljava_lang_String_Lcom_gigya_android_sdk_session_SessionInfo_);
			return cb_onLoginSuccess_OnLoginSuccess_Ljava_lang_String_Lcom_gigya_android_sdk_session_SessionInfo__V;
		}

		/// <summary>
		/// The first argument is copied as a string and the second is resolved to a SessionInfo
		/// peer, matching the (String, SessionInfo) Java overload.
		/// </summary>
		static void n_OnLoginSuccess_Ljava_lang_String_Lcom_gigya_android_sdk_session_SessionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.Provider.IProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.SessionInfo> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLoginSuccess (p0, p1);
		}
#pragma warning restore 0169

		static Delegate? cb_onLoginSuccess_OnLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetOnLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onLoginSuccess_OnLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String__V == null)
				cb_onLoginSuccess_OnLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_);
			return cb_onLoginSuccess_OnLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String__V;
		}

		/// <summary>
		/// Handles the (Map, String, String) onLoginSuccess overload: each JNI handle is converted
		/// with DoNotTransfer, and the managed overload with the same three parameter types is
		/// called.
		/// </summary>
		static void n_OnLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.Provider.IProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLoginSuccess (p0, p1, p2);
		}
#pragma warning restore 0169

		static Delegate? cb_setRegToken_SetRegToken_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetRegToken_Ljava_lang_String_Handler ()
		{
			if (cb_setRegToken_SetRegToken_Ljava_lang_String__V == null)
				cb_setRegToken_SetRegToken_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRegToken_Ljava_lang_String_);
			return cb_setRegToken_SetRegToken_Ljava_lang_String__V;
		}

		/// <summary>
		/// Resolves the receiver and copies the token string before calling SetRegToken; nothing is
		/// returned to Java.
		/// </summary>
		static void n_SetRegToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.Provider.IProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRegToken (p0);
		}

#pragma warning restore 0169

		/// <summary>
		/// Shared by every instance and by all members above: it binds the Java class path to this
		/// managed type, and every lookup keyed by the signature strings goes through it, so the
		/// path must match the Java interface's binary name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/providers/provider/IProvider", typeof (IProviderInvoker));
	}
}
