/*
 * Bridges the Java session service interface and managed code in both directions. Each managed
 * member packs its arguments into a stack-allocated JNI argument array. It then calls the matching
 * abstract Java method, named by its name-and-signature string, through the shared static members
 * table, and turns any returned reference back into a managed string or peer object. Each static
 * Get…Handler lazily creates and caches a delegate to an n_ method, which Java invokes when the
 * receiver is a managed implementation. That method resolves the managed receiver and arguments
 * from the raw handles and calls the same interface member on it. No instance state exists beyond
 * the Java handle given to the constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Gigya.Android.Sdk.Session {
	/// <summary>
	/// Maps this managed type onto the named Java interface; no Java wrapper class is generated
	/// because that type already exists.
	/// </summary>
	[Register ("com/gigya/android/sdk/session/ISessionService", DoNotGenerateAcw=true)]
	internal class ISessionServiceInvoker : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.Session.ISessionService {
		/// <summary>
		/// One cached delegate slot per Java method. Each stays null until its Get…Handler first
		/// runs and then returns the same delegate on every later request, keeping it reachable for
		/// native callers.
		/// </summary>
		private static Delegate? cb_isValid_IsValid_Z;
		private static Delegate? cb_getSession_GetSession_Lcom_gigya_android_sdk_session_SessionInfo_;
		private static Delegate? cb_setSession_SetSession_Lcom_gigya_android_sdk_session_SessionInfo__V;
		private static Delegate? cb_addInterceptor_AddInterceptor_Lcom_gigya_android_sdk_GigyaInterceptor__V;
		private static Delegate? cb_cancelSessionCountdownTimer_CancelSessionCountdownTimer_V;
		private static Delegate? cb_clear_Clear_Z_V;
		private static Delegate? cb_clearCookiesOnLogout_ClearCookiesOnLogout_V;
		private static Delegate? cb_decryptSession_DecryptSession_Ljava_lang_String_Ljava_security_Key__Ljava_lang_String_;
		private static Delegate? cb_encryptSession_EncryptSession_Ljava_lang_String_Ljava_security_Key__Ljava_lang_String_;
		private static Delegate? cb_load_Load_V;
		private static Delegate? cb_refreshSessionExpiration_RefreshSessionExpiration_V;
		private static Delegate? cb_registerExpirationObserver_RegisterExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V;
		private static Delegate? cb_removeExpirationObserver_RemoveExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V;
		private static Delegate? cb_save_Save_Lcom_gigya_android_sdk_session_SessionInfo__V;
		private static Delegate? cb_setClearCookies_SetClearCookies_Z_V;
		private static Delegate? cb_startSessionCountdownTimerIfNeeded_StartSessionCountdownTimerIfNeeded_V;
#pragma warning disable 0169
		/// <summary>
		/// Returns the JNI handle of the Java interface class held by the members table.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members_com_gigya_android_sdk_session_ISessionService.JniPeerType.PeerReference.Handle;
			}
		}
#pragma warning restore 0169
		/// <summary>
		/// Points the base class at the same members table that every call in this type goes
		/// through.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_gigya_android_sdk_session_ISessionService; }
		}
		/// <summary>
		/// The Java class handle reported here and the managed type below both come from the
		/// members table, so they always describe the same interface.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_gigya_android_sdk_session_ISessionService.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_gigya_android_sdk_session_ISessionService.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over the given
		/// reference or only borrows it.
		/// </summary>
		public ISessionServiceInvoker(IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// The cast fixes the native shape of n_IsValid: environment pointer, receiver pointer,
		/// boolean result.
		/// </summary>
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid_IsValid_Z == null)
				cb_isValid_IsValid_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid_IsValid_Z;
		}

		/// <summary>
		/// Java passes a borrowed receiver handle; DoNotTransfer leaves that reference with the
		/// caller, and the managed peer's IsValid supplies the returned value.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Session.ISessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsValid;
		}

		public unsafe bool IsValid {
			get {
				const string __id = "isValid.()Z";
				// In the signature "()Z", the empty parentheses mean no arguments and Z means a
				// boolean result, so null stands in for the argument array.
				return _members_com_gigya_android_sdk_session_ISessionService.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		static Delegate GetGetSessionHandler ()
		{
			if (cb_getSession_GetSession_Lcom_gigya_android_sdk_session_SessionInfo_ == null)
				cb_getSession_GetSession_Lcom_gigya_android_sdk_session_SessionInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSession);
			return cb_getSession_GetSession_Lcom_gigya_android_sdk_session_SessionInfo_;
		}

		static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Session.ISessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the managed session's Java peer
			// as the return value.
			return JNIEnv.ToLocalJniHandle (__this.Session);
		}

		static Delegate GetSetSession_Lcom_gigya_android_sdk_session_SessionInfo_Handler ()
		{
			if (cb_setSession_SetSession_Lcom_gigya_android_sdk_session_SessionInfo__V == null)
				cb_setSession_SetSession_Lcom_gigya_android_sdk_session_SessionInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSession_Lcom_gigya_android_sdk_session_SessionInfo_);
			return cb_setSession_SetSession_Lcom_gigya_android_sdk_session_SessionInfo__V;
		}

		static void n_SetSession_Lcom_gigya_android_sdk_session_SessionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Gigya.Android.Sdk.Session.ISessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The SessionInfo handle is borrowed from Java and resolved to its managed peer before
			// being assigned through the property setter.
			global::Com.Gigya.Android.Sdk.Session.SessionInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.SessionInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Session = p0;
		}

		public unsafe global::Com.Gigya.Android.Sdk.Session.SessionInfo Session {
			get {
				const string __id = "getSession.()Lcom/gigya/android/sdk/session/SessionInfo;";
				// TransferLocalRef hands the local reference returned by the Java call to the
				// resulting peer, so the binding releases it rather than leaving it open.
				return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.SessionInfo> (_members_com_gigya_android_sdk_session_ISessionService.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "setSession.(Lcom/gigya/android/sdk/session/SessionInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value reaches Java as a null reference.
					__args [0] = new JniArgumentValue ((object?) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members_com_gigya_android_sdk_session_ISessionService.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Running KeepAlive in finally keeps value collectable only after the Java
					// call has ended, whether it returned or threw.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetAddInterceptor_Lcom_gigya_android_sdk_GigyaInterceptor_Handler ()
		{
			if (cb_addInterceptor_AddInterceptor_Lcom_gigya_android_sdk_GigyaInterceptor__V == null)
				cb_addInterceptor_AddInterceptor_Lcom_gigya_android_sdk_GigyaInterceptor__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddInterceptor_Lcom_gigya_android_sdk_GigyaInterceptor_);
			return cb_addInterceptor_AddInterceptor_Lcom_gigya_android_sdk_GigyaInterceptor__V;
		}

		static void n_AddInterceptor_Lcom_gigya_android_sdk_GigyaInterceptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Gigya.Android.Sdk.Session.ISessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the other inbound handlers, this one does not force the interceptor non-null,
			// which matches the nullable parameter of AddInterceptor.
			global::Com.Gigya.Android.Sdk.GigyaInterceptor? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaInterceptor> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddInterceptor (p0);
		}

		public unsafe void AddInterceptor (global::Com.Gigya.Android.Sdk.GigyaInterceptor? p0)
		{
			const string __id = "addInterceptor.(Lcom/gigya/android/sdk/GigyaInterceptor;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object?) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members_com_gigya_android_sdk_session_ISessionService.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetCancelSessionCountdownTimerHandler ()
		{
			if (cb_cancelSessionCountdownTimer_CancelSessionCountdownTimer_V == null)
				cb_cancelSessionCountdownTimer_CancelSessionCountdownTimer_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelSessionCountdownTimer);
			return cb_cancelSessionCountdownTimer_CancelSessionCountdownTimer_V;
		}

		static void n_CancelSessionCountdownTimer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Session.ISessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelSessionCountdownTimer ();
		}

		/// <summary>
		/// With no arguments, no argument array or KeepAlive is needed; the other parameterless
		/// void calls below follow the same pattern.
		/// </summary>
		public unsafe void CancelSessionCountdownTimer ()
		{
			const string __id = "cancelSessionCountdownTimer.()V";
			_members_com_gigya_android_sdk_session_ISessionService.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		static Delegate GetClear_ZHandler ()
		{
			if (cb_clear_Clear_Z_V == null)
				cb_clear_Clear_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Clear_Z);
			return cb_clear_Clear_Z_V;
		}

		static void n_Clear_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Gigya.Android.Sdk.Session.ISessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Clear (p0);
		}

		/// <summary>
		/// The flag is passed by value in the argument array, so there is no reference to keep
		/// alive or release.
		/// </summary>
		public unsafe void Clear (bool p0)
		{
			const string __id = "clear.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// JniArgumentValue holds the bool directly, matching the Z in "(Z)V".
			__args [0] = new JniArgumentValue (p0);
			_members_com_gigya_android_sdk_session_ISessionService.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		static Delegate GetClearCookiesOnLogoutHandler ()
		{
			if (cb_clearCookiesOnLogout_ClearCookiesOnLogout_V == null)
				cb_clearCookiesOnLogout_ClearCookiesOnLogout_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearCookiesOnLogout);
			return cb_clearCookiesOnLogout_ClearCookiesOnLogout_V;
		}

		static void n_ClearCookiesOnLogout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Session.ISessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearCookiesOnLogout ();
		}

		public unsafe void ClearCookiesOnLogout ()
		{
			const string __id = "clearCookiesOnLogout.()V";
			_members_com_gigya_android_sdk_session_ISessionService.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		static Delegate GetDecryptSession_Ljava_lang_String_Ljava_security_Key_Handler ()
		{
			if (cb_decryptSession_DecryptSession_Ljava_lang_String_Ljava_security_Key__Ljava_lang_String_ == null)
				cb_decryptSession_DecryptSession_Ljava_lang_String_Ljava_security_Key__Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_DecryptSession_Ljava_lang_String_Ljava_security_Key_);
			return cb_decryptSession_DecryptSession_Ljava_lang_String_Ljava_security_Key__Ljava_lang_String_;
		}

		static IntPtr n_DecryptSession_Ljava_lang_String_Ljava_security_Key_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Gigya.Android.Sdk.Session.ISessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into a managed string; the handle stays owned by Java.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Security.IKey? p1 = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a fresh Java string from the managed result; that local reference
			// becomes the return value Java receives.
			return JNIEnv.NewString (__this.DecryptSession (p0, p1));
		}

		/// <summary>
		/// The managed string becomes a new local Java string, and the key is passed by its handle.
		/// The returned Java string is read with TransferLocalRef, so its local reference is freed
		/// once converted.
		/// </summary>
		public unsafe string DecryptSession (string? p0, global::Java.Security.IKey? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "decryptSession.(Ljava/lang/String;Ljava/security/Key;)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((object?) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				global::Java.Interop.JniObjectReference __result = _members_com_gigya_android_sdk_session_ISessionService.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// "(Ljava/lang/String;Ljava/security/Key;)Ljava/lang/String;" declares a string
				// and a key in and a string out.
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The local reference made for p0 is deleted in finally so repeated calls do not
				// pile up local references, even when the Java method throws; p1 is kept alive for
				// the same duration.
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetEncryptSession_Ljava_lang_String_Ljava_security_Key_Handler ()
		{
			if (cb_encryptSession_EncryptSession_Ljava_lang_String_Ljava_security_Key__Ljava_lang_String_ == null)
				cb_encryptSession_EncryptSession_Ljava_lang_String_Ljava_security_Key__Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EncryptSession_Ljava_lang_String_Ljava_security_Key_);
			return cb_encryptSession_EncryptSession_Ljava_lang_String_Ljava_security_Key__Ljava_lang_String_;
		}

		static IntPtr n_EncryptSession_Ljava_lang_String_Ljava_security_Key_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Gigya.Android.Sdk.Session.ISessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Security.IKey? p1 = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.EncryptSession (p0, p1));
		}

		/// <summary>
		/// Uses the same marshalling as DecryptSession, against the encryptSession signature:
		/// string and key in, string out.
		/// </summary>
		public unsafe string EncryptSession (string? p0, global::Java.Security.IKey? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "encryptSession.(Ljava/lang/String;Ljava/security/Key;)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((object?) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				global::Java.Interop.JniObjectReference __result = _members_com_gigya_android_sdk_session_ISessionService.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the string reference and keeps the key alive, just as DecryptSession
				// does.
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Handlers for load and the calls that follow mirror
		/// GetCancelSessionCountdownTimerHandler: two pointers in, void out.
		/// </summary>
		static Delegate GetLoadHandler ()
		{
			if (cb_load_Load_V == null)
				cb_load_Load_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Load);
			return cb_load_Load_V;
		}

		static void n_Load (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Session.ISessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Load ();
		}

		/// <summary>
		/// Nothing is passed or returned here; whatever load does happens entirely in the Java
		/// implementation.
		/// </summary>
		public unsafe void Load ()
		{
			const string __id = "load.()V";
			_members_com_gigya_android_sdk_session_ISessionService.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		static Delegate GetRefreshSessionExpirationHandler ()
		{
			if (cb_refreshSessionExpiration_RefreshSessionExpiration_V == null)
				cb_refreshSessionExpiration_RefreshSessionExpiration_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RefreshSessionExpiration);
			return cb_refreshSessionExpiration_RefreshSessionExpiration_V;
		}

		static void n_RefreshSessionExpiration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Session.ISessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RefreshSessionExpiration ();
		}

		/// <summary>
		/// A parameterless void call; any effect on the session's expiration happens in the Java
		/// implementation.
		/// </summary>
		public unsafe void RefreshSessionExpiration ()
		{
			const string __id = "refreshSessionExpiration.()V";
			_members_com_gigya_android_sdk_session_ISessionService.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The marshal shape carries one object reference for the observer, matching the single L
		/// argument in the Java signature.
		/// </summary>
		static Delegate GetRegisterExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_Handler ()
		{
			if (cb_registerExpirationObserver_RegisterExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V == null)
				cb_registerExpirationObserver_RegisterExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_);
			return cb_registerExpirationObserver_RegisterExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V;
		}

		static void n_RegisterExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Gigya.Android.Sdk.Session.ISessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the observer handle to its managed form before it is passed to the managed
			// service.
			global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RegisterExpirationObserver (p0);
		}

		public unsafe void RegisterExpirationObserver (global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver? p0)
		{
			const string __id = "registerExpirationObserver.(Lcom/gigya/android/sdk/session/SessionStateObserver;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The conditional access produces the same result as the ternary used elsewhere: a
				// null observer becomes IntPtr.Zero.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0)?.Handle ?? IntPtr.Zero);
				_members_com_gigya_android_sdk_session_ISessionService.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetRemoveExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_Handler ()
		{
			if (cb_removeExpirationObserver_RemoveExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V == null)
				cb_removeExpirationObserver_RemoveExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_);
			return cb_removeExpirationObserver_RemoveExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V;
		}

		static void n_RemoveExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Gigya.Android.Sdk.Session.ISessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the observer handle the same way as registration, so the managed service
			// receives the managed form of the observer to remove.
			global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveExpirationObserver (p0);
		}

		public unsafe void RemoveExpirationObserver (global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver? p0)
		{
			const string __id = "removeExpirationObserver.(Lcom/gigya/android/sdk/session/SessionStateObserver;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null handling matches RegisterExpirationObserver.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0)?.Handle ?? IntPtr.Zero);
				_members_com_gigya_android_sdk_session_ISessionService.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetSave_Lcom_gigya_android_sdk_session_SessionInfo_Handler ()
		{
			if (cb_save_Save_Lcom_gigya_android_sdk_session_SessionInfo__V == null)
				cb_save_Save_Lcom_gigya_android_sdk_session_SessionInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Save_Lcom_gigya_android_sdk_session_SessionInfo_);
			return cb_save_Save_Lcom_gigya_android_sdk_session_SessionInfo__V;
		}

		static void n_Save_Lcom_gigya_android_sdk_session_SessionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Gigya.Android.Sdk.Session.ISessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The session handle is borrowed; only the managed peer is handed to Save.
			global::Com.Gigya.Android.Sdk.Session.SessionInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.SessionInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Save (p0);
		}

		/// <summary>
		/// Passes the session by handle; a null session reaches Java as null, and the session is
		/// kept alive until the call ends.
		/// </summary>
		public unsafe void Save (global::Com.Gigya.Android.Sdk.Session.SessionInfo? p0)
		{
			const string __id = "save.(Lcom/gigya/android/sdk/session/SessionInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object?) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members_com_gigya_android_sdk_session_ISessionService.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetSetClearCookies_ZHandler ()
		{
			if (cb_setClearCookies_SetClearCookies_Z_V == null)
				cb_setClearCookies_SetClearCookies_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetClearCookies_Z);
			return cb_setClearCookies_SetClearCookies_Z_V;
		}

		/// <summary>
		/// The bool arrives from Java by value, so no handle has to be resolved for the argument.
		/// </summary>
		static void n_SetClearCookies_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Gigya.Android.Sdk.Session.ISessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetClearCookies (p0);
		}

		/// <summary>
		/// Sends the flag by value under the signature "(Z)V".
		/// </summary>
		public unsafe void SetClearCookies (bool p0)
		{
			const string __id = "setClearCookies.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members_com_gigya_android_sdk_session_ISessionService.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Same handler pattern as the other parameterless void methods.
		/// </summary>
		static Delegate GetStartSessionCountdownTimerIfNeededHandler ()
		{
			if (cb_startSessionCountdownTimerIfNeeded_StartSessionCountdownTimerIfNeeded_V == null)
				cb_startSessionCountdownTimerIfNeeded_StartSessionCountdownTimerIfNeeded_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartSessionCountdownTimerIfNeeded);
			return cb_startSessionCountdownTimerIfNeeded_StartSessionCountdownTimerIfNeeded_V;
		}

		static void n_StartSessionCountdownTimerIfNeeded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Session.ISessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartSessionCountdownTimerIfNeeded ();
		}

		/// <summary>
		/// Whether a timer actually starts is decided by the Java implementation; this call only
		/// forwards.
		/// </summary>
		public unsafe void StartSessionCountdownTimerIfNeeded ()
		{
			const string __id = "startSessionCountdownTimerIfNeeded.()V";
			_members_com_gigya_android_sdk_session_ISessionService.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Keyed by the Java interface name, this table caches the method lookups made from each
		/// __id string and is shared by every member of this type.
		/// </summary>
		static readonly JniPeerMembers _members_com_gigya_android_sdk_session_ISessionService = new XAPeerMembers ("com/gigya/android/sdk/session/ISessionService", typeof (ISessionServiceInvoker));
	}
}
