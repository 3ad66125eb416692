/*
 * Exposes two Java session types to .NET: a Java session-verification service, reached through an
 * invoker class, and the session-info class. Each managed member has two directions. A public
 * method or property calls into Java by a JNI id string in the form "name.(signature)", looked up
 * through a shared static peer-members table. A static n_ method is called from Java, finds the
 * managed peer for the incoming handle and forwards to that public member. The Get...Handler
 * methods build the delegate for each n_ method once and keep it in a static field.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Session {
	/// <summary>
	/// Binds this class to the Java interface name, and DoNotGenerateAcw=true means no Java
	/// callable wrapper class is produced for it, so it can only wrap Java objects that already
	/// implement the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/gigya/android/sdk/session/ISessionVerificationService", DoNotGenerateAcw=true)]
	internal class ISessionVerificationServiceInvoker : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.Session.ISessionVerificationService {
		/// <summary>
		/// Resolves the Java class handle from the same peer-members table declared at the end of
		/// the class, so every member of this class refers to one lookup.
		/// </summary>
		static IntPtr java_class_ref {
			get => _members_com_gigya_android_sdk_session_ISessionVerificationService.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// The Java.Lang.Object base uses this table to resolve the instance methods that the
		/// public wrappers below call by id.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members_com_gigya_android_sdk_session_ISessionVerificationService;
		}

		/// <summary>
		/// Both Threshold members report the Java class and managed type from the same peer-members
		/// table, so the base class resolves members against this binding rather than a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_gigya_android_sdk_session_ISessionVerificationService.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_gigya_android_sdk_session_ISessionVerificationService.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base whether this object takes over
		/// that JNI reference or only borrows it.
		/// </summary>
		public ISessionVerificationServiceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Caches the delegate for n_RegisterActivityLifecycleCallbacks; it stays null until the
		/// handler getter first runs.
		/// </summary>
		static Delegate cb_registerActivityLifecycleCallbacks_RegisterActivityLifecycleCallbacks_V;
#pragma warning disable 0169
		/// <summary>
		/// The first call creates the marshalling delegate and stores it, and later calls return
		/// the same instance, so each handler getter allocates only once per process.
		/// </summary>
		static Delegate GetRegisterActivityLifecycleCallbacksHandler ()
		{
			if (cb_registerActivityLifecycleCallbacks_RegisterActivityLifecycleCallbacks_V == null)
				cb_registerActivityLifecycleCallbacks_RegisterActivityLifecycleCallbacks_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RegisterActivityLifecycleCallbacks);
			return cb_registerActivityLifecycleCallbacks_RegisterActivityLifecycleCallbacks_V;
		}

		/// <summary>
		/// Entry point from Java; native__this is the Java object the call arrived on, and the
		/// method redirects it to the managed interface implementation.
		/// </summary>
		static void n_RegisterActivityLifecycleCallbacks (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer borrows the incoming JNI reference instead of owning it, because Java
			// still owns the reference passed into this native call.
			global::Com.Gigya.Android.Sdk.Session.ISessionVerificationService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionVerificationService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.RegisterActivityLifecycleCallbacks ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java method by id with no arguments; InvokeAbstractVoidMethod dispatches on
		/// the wrapped Java object's own implementation of the interface method.
		/// </summary>
		public unsafe void RegisterActivityLifecycleCallbacks ()
		{
			// The id pairs the Java method name with its JNI signature, where "()V" means no
			// parameters and a void return; it must match the Java declaration exactly or the
			// lookup fails.
			const string __id = "registerActivityLifecycleCallbacks.()V";

			try {
				_members_com_gigya_android_sdk_session_ISessionVerificationService.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Same caching pattern as above, for the observer-registration callback that carries one
		/// object argument (the PPL delegate shape).
		/// </summary>
		static Delegate cb_registerObserver_RegisterObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V;
#pragma warning disable 0169
		static Delegate GetRegisterObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_Handler ()
		{
			if (cb_registerObserver_RegisterObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V == null)
				cb_registerObserver_RegisterObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_);
			return cb_registerObserver_RegisterObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V;
		}

		/// <summary>
		/// native_p0 is the Java observer handle passed along with the call; it is wrapped as a
		/// managed ISessionStateObserver before forwarding.
		/// </summary>
		static void n_RegisterObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Gigya.Android.Sdk.Session.ISessionVerificationService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionVerificationService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// This lookup has no JNI environment argument, unlike the one for native__this, but it
			// also borrows the reference with DoNotTransfer.
			global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.RegisterObserver (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes one observer to Java's registerObserver, whose signature takes a
		/// SessionStateObserver and returns void.
		/// </summary>
		public unsafe void RegisterObserver (global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver? p0)
		{
			const string __id = "registerObserver.(Lcom/gigya/android/sdk/session/SessionStateObserver;)V";

			try {
				// A one-slot argument buffer on the stack, released when the method returns, so no
				// heap allocation is made per call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null observer is sent as IntPtr.Zero, which Java receives as null; otherwise
				// the observer's existing JNI handle is passed unchanged.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members_com_gigya_android_sdk_session_ISessionVerificationService.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call has returned, so a collection cannot
				// release the handle written into the argument buffer while Java is still using
				// it.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_removeObserver_RemoveObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V;
#pragma warning disable 0169
		static Delegate GetRemoveObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_Handler ()
		{
			if (cb_removeObserver_RemoveObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V == null)
				cb_removeObserver_RemoveObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_);
			return cb_removeObserver_RemoveObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V;
		}

		static void n_RemoveObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Gigya.Android.Sdk.Session.ISessionVerificationService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionVerificationService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveObserver (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Mirrors RegisterObserver with the same argument marshalling, null handling and
		/// KeepAlive, but calls Java's removeObserver.
		/// </summary>
		public unsafe void RemoveObserver (global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver? p0)
		{
			const string __id = "removeObserver.(Lcom/gigya/android/sdk/session/SessionStateObserver;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members_com_gigya_android_sdk_session_ISessionVerificationService.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Start, Stop and UpdateInterval below each follow the no-argument pattern of
		/// RegisterActivityLifecycleCallbacks, differing only in the Java method id.
		/// </summary>
		static Delegate cb_start_Start_V;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start_Start_V == null)
				cb_start_Start_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Start);
			return cb_start_Start_V;
		}

		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Session.ISessionVerificationService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionVerificationService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Start ();
		}
#pragma warning restore 0169

		public unsafe void Start ()
		{
			const string __id = "start.()V";

			try {
				_members_com_gigya_android_sdk_session_ISessionVerificationService.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed stop callback, filled the first time
		/// GetStopHandler runs.
		/// </summary>
		static Delegate cb_stop_Stop_V;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop_Stop_V == null)
				cb_stop_Stop_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Stop);
			return cb_stop_Stop_V;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Session.ISessionVerificationService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionVerificationService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Stop ();
		}
#pragma warning restore 0169

		public unsafe void Stop ()
		{
			const string __id = "stop.()V";

			try {
				_members_com_gigya_android_sdk_session_ISessionVerificationService.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the updateInterval callback; like the others it is shared by every
		/// invoker instance.
		/// </summary>
		static Delegate cb_updateInterval_UpdateInterval_V;
#pragma warning disable 0169
		static Delegate GetUpdateIntervalHandler ()
		{
			if (cb_updateInterval_UpdateInterval_V == null)
				cb_updateInterval_UpdateInterval_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateInterval);
			return cb_updateInterval_UpdateInterval_V;
		}

		static void n_UpdateInterval (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Session.ISessionVerificationService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionVerificationService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateInterval ();
		}
#pragma warning restore 0169

		public unsafe void UpdateInterval ()
		{
			const string __id = "updateInterval.()V";

			try {
				_members_com_gigya_android_sdk_session_ISessionVerificationService.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// One table per class, keyed by the Java class name and the managed type; all method ids
		/// in this class resolve through it, and it is shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members_com_gigya_android_sdk_session_ISessionVerificationService = new XAPeerMembers ("com/gigya/android/sdk/session/ISessionVerificationService", typeof (ISessionVerificationServiceInvoker));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk.session']/class[@name='SessionInfo']"
	[global::Android.Runtime.Register ("com/gigya/android/sdk/session/SessionInfo", DoNotGenerateAcw=true)]
	public class SessionInfo : global::Java.Lang.Object {
		/// <summary>
		/// Declared with new so this class's own Java class handle hides the base class's
		/// class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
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
		/// Used when a Java SessionInfo already exists and only a managed peer is needed; transfer
		/// decides ownership of javaReference.
		/// </summary>
		protected SessionInfo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Stays null until GetGetExpirationTimeHandler first runs; the Register attribute on
		/// ExpirationTime names that getter.
		/// </summary>
		static Delegate? cb_getExpirationTime_GetExpirationTime_J;

		static Delegate GetGetExpirationTimeHandler ()
		{
			if (cb_getExpirationTime_GetExpirationTime_J == null)
				cb_getExpirationTime_GetExpirationTime_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetExpirationTime);
			return cb_getExpirationTime_GetExpirationTime_J;
		}

		/// <summary>
		/// Called from Java to read ExpirationTime on the managed peer, so a managed override of
		/// the property is what Java sees.
		/// </summary>
		static long n_GetExpirationTime (IntPtr jnienv, IntPtr native__this) => global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.SessionInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.ExpirationTime;

		/// <summary>
		/// Virtual so a subclass can override it; the Register attribute ties the getter to Java's
		/// getExpirationTime with signature "()J", meaning no parameters and a long return.
		/// </summary>
		public virtual unsafe long ExpirationTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.session']/class[@name='SessionInfo']/method[@name='getExpirationTime' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getExpirationTime", "()J", "GetGetExpirationTimeHandler")]
			get {
				const string __id = "getExpirationTime.()J";
				try {
					// InvokeVirtualInt64Method returns the Java long directly as a .NET long, with
					// no conversion or reference cleanup needed.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_isValid_IsValid_Z;

		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid_IsValid_Z == null)
				cb_isValid_IsValid_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid_IsValid_Z;
		}

		/// <summary>
		/// Returns the managed IsValid of the peer to Java; "Z" in the signature is the JNI code
		/// for boolean.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this) => global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.SessionInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.IsValid;

		/// <summary>
		/// Reads Java's isValid through a virtual Java call, so Java-side overrides of isValid are
		/// respected.
		/// </summary>
		public virtual unsafe bool IsValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.session']/class[@name='SessionInfo']/method[@name='isValid' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				const string __id = "isValid.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getSessionSecret_GetSessionSecret_Ljava_lang_String_;

		static Delegate GetGetSessionSecretHandler ()
		{
			if (cb_getSessionSecret_GetSessionSecret_Ljava_lang_String_ == null)
				cb_getSessionSecret_GetSessionSecret_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSessionSecret);
			return cb_getSessionSecret_GetSessionSecret_Ljava_lang_String_;
		}

		/// <summary>
		/// JNIEnv.NewString turns the managed SessionSecret into a new Java string reference, which
		/// is returned to the Java caller.
		/// </summary>
		static IntPtr n_GetSessionSecret (IntPtr jnienv, IntPtr native__this) => global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.SessionInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.SessionSecret);

		/// <summary>
		/// Reads the Java getSessionSecret result and converts it to a .NET string.
		/// </summary>
		public virtual unsafe string SessionSecret {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.session']/class[@name='SessionInfo']/method[@name='getSessionSecret' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSessionSecret", "()Ljava/lang/String;", "GetGetSessionSecretHandler")]
			get {
				const string __id = "getSessionSecret.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString take over the local reference returned by
					// Java and release it after copying the characters, so repeated reads do not
					// build up local references.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate? cb_getSessionToken_GetSessionToken_Ljava_lang_String_;

		static Delegate GetGetSessionTokenHandler ()
		{
			if (cb_getSessionToken_GetSessionToken_Ljava_lang_String_ == null)
				cb_getSessionToken_GetSessionToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSessionToken);
			return cb_getSessionToken_GetSessionToken_Ljava_lang_String_;
		}

		static IntPtr n_GetSessionToken (IntPtr jnienv, IntPtr native__this) => global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.SessionInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.SessionToken);

		/// <summary>
		/// Same conversion path as SessionSecret, bound to Java's getSessionToken.
		/// </summary>
		public virtual unsafe string SessionToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.session']/class[@name='SessionInfo']/method[@name='getSessionToken' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSessionToken", "()Ljava/lang/String;", "GetGetSessionTokenHandler")]
			get {
				const string __id = "getSessionToken.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk.session']/class[@name='SessionInfo']/constructor[@name='SessionInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe SessionInfo (string? p0, string? p1) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when this managed object was bound to an existing Java
			// instance before the body runs; returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed string becomes a new Java string local reference, and both references
			// are deleted in the finally block once construction is done.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The id "(Ljava/lang/String;Ljava/lang/String;)V" selects the two-string Java
				// constructor, and this.GetType() lets a managed subclass be created through the
				// same call.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				// Binds the new Java instance to this managed peer and takes over its local
				// reference, before construction is finished.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same argument buffer, so the Java constructor
				// receives the two strings passed to StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs whether construction succeeded or threw, so the temporary string references
				// never outlive this constructor.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk.session']/class[@name='SessionInfo']/constructor[@name='SessionInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;J)V", "")]
		public unsafe SessionInfo (string? p0, string? p1, long p2) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the two-string constructor when a Java instance is already bound.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The long goes straight into the argument slot as the JNI "J" value; only the two
				// strings need temporary Java references.
				__args [2] = new JniArgumentValue (p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;J)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;J)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// The peer-members table for SessionInfo, keyed by its Java class name; the class handle,
		/// the Threshold values and every method id above all resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/session/SessionInfo", typeof (SessionInfo));
	}
}
#pragma warning restore 1591
