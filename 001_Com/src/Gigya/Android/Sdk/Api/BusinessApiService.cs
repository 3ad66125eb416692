/*
 * Wraps a Java account and session service class so .NET code can drive it. Java code can also
 * call back into managed overrides of its methods. Managed-to-Java calls turn strings,
 * dictionaries and arrays into fresh local JNI references and pack them into a stack-allocated
 * argument block. They invoke the Java method through the shared _members table by its
 * "name.signature" key, then release those references in a finally block. Java-to-managed calls go
 * through handler getters named in Register attributes: each lazily builds and caches a delegate
 * around a static n_ method, which finds the managed instance for the Java this pointer and calls
 * the virtual managed member. Every instance call dispatches on this object's handle, so the Java
 * peer must exist first; the constructor creates and attaches it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Gigya.Android.Sdk;
using Com.Gigya.Android.Sdk.Account;
using Com.Gigya.Android.Sdk.Interruption;
using Com.Gigya.Android.Sdk.Providers;
using Com.Gigya.Android.Sdk.Session;
using Java.Interop;
using Java.Lang;

namespace Com.Gigya.Android.Sdk.Api 
{
	/// <summary>
	/// Binds this type to the Java class at that JNI path. DoNotGenerateAcw means no Java wrapper
	/// class is emitted for this type, because the Java class already exists; managed subclasses
	/// still get their own. The Java class has a type parameter A bounded by the account model
	/// class. C# cannot express that bound here, so account values cross as plain Java.Lang.Object
	/// (see SetAccount).
	/// </summary>
	[global::Android.Runtime.Register ("com/gigya/android/sdk/api/BusinessApiService", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"A extends com.gigya.android.sdk.account.models.GigyaAccount"})]
	public class BusinessApiService : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.Api.IBusinessApiService {
		// One peer member table shared by all instances. It resolves the Java class from the JNI
		// name and caches field and method IDs under the "name.signature" keys used below, so each
		// lookup costs JNI work only on first use.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/api/BusinessApiService", typeof (BusinessApiService));

		// Cached delegate for Java calls to getAccountService. It stays null until the handler
		// below is first asked for it.
		static Delegate? cb_getAccountService_GetAccountService_Lcom_gigya_android_sdk_account_IAccountService_;
#pragma warning disable 0169
		// Connector named in the Register attribute on the AccountService getter. The Android
		// runtime asks for it when it registers native methods for a Java wrapper of a managed
		// subclass that overrides getAccountService.
		static Delegate GetGetAccountServiceHandler ()
		{
			// The delegate is created once and kept in a static field. Native code holds a
			// function pointer into it, so it must stay reachable for the life of the process; a
			// collected delegate would leave Java calling freed code.
			if (cb_getAccountService_GetAccountService_Lcom_gigya_android_sdk_account_IAccountService_ == null)
				cb_getAccountService_GetAccountService_Lcom_gigya_android_sdk_account_IAccountService_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccountService);
			return cb_getAccountService_GetAccountService_Lcom_gigya_android_sdk_account_IAccountService_;
		}

		// Native entry point that Java invokes. jnienv is the calling thread's JNI environment and
		// native__this is the Java object whose method was called.
		static IntPtr n_GetAccountService (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the JNI call frame and must not
			// be freed here. GetObject returns the managed peer registered for that Java object.
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// AccountService is virtual, so a managed override decides what Java receives.
			// ToLocalJniHandle hands back a new local reference as the return value, and the JNI
			// frame frees it when the native method returns.
			return JNIEnv.ToLocalJniHandle (__this.AccountService);
		}
#pragma warning restore 0169

		// Maps to the Java instance field _sessionService rather than to a method, so reads and
		// writes go straight to the field with no Java accessor involved.
		[Register ("_sessionService")]
		protected global::Com.Gigya.Android.Sdk.Session.ISessionService SessionService {
			// Reads the object field by its "name.descriptor" key. TransferLocalRef lets the
			// wrapper take over and release the local reference the read produced, so nothing
			// leaks per access.
			get { return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionService> (_members.InstanceFields.GetObjectValue ("_sessionService.Lcom/gigya/android/sdk/session/ISessionService;", this).Handle, JniHandleOwnership.TransferLocalRef)!; }
			set {
				// Makes a local reference for the value being stored. The cast requires value to
				// be a Java-backed object; a managed object that is not one throws
				// InvalidCastException here.
				var __path = JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject) value!);
			try {
				// The Java field keeps its own reference to the stored object, which is why the
				// local reference can be dropped right after.
				_members.InstanceFields.SetValue ("_sessionService.Lcom/gigya/android/sdk/session/ISessionService;", this, new JniObjectReference (__path));
			} finally {
				// Runs in finally so the local reference is freed even if SetValue throws; local
				// reference slots per thread are limited.
				JNIEnv.DeleteLocalRef (__path);
			}
			}
		}

		// JNI handle of the Java class, taken from the shared member table rather than looked up
		// again.
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Hands the base Java.Lang.Object members this class's peer table, so field and method
		// access resolve against this Java class. It is hidden from the debugger and editor
		// completion.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// The Java class the base type compares against when it judges whether an instance is
		// exactly this class or a managed subclass.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Managed counterpart of ThresholdClass: the type whose instances take the virtual path
		// when a call is made.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>The managed <see cref="P:Com.Gigya.Android.Sdk.Api.BusinessApiService.AccountService"/> property.</summary>
		public virtual unsafe global::Com.Gigya.Android.Sdk.Account.IAccountService? AccountService {
			// Ties the Java getter getAccountService, with its JNI signature, to the connector
			// above, so a managed override of this property is reachable from Java.
			[Register ("getAccountService", "()Lcom/gigya/android/sdk/account/IAccountService;", "GetGetAccountServiceHandler")]
			get {
				// The key pairs the Java method name with its JNI signature; _members resolves the
				// method ID once and caches it under this string.
				const string __id = "getAccountService.()Lcom/gigya/android/sdk/account/IAccountService;";
				// InvokeVirtualObjectMethod calls virtually when this object's runtime type is
				// BusinessApiService itself. When a managed subclass calls it through base, it
				// makes a non-virtual call to this class's Java method instead, so the managed
				// override is not re-entered. The returned local reference is taken over by the
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Account.IAccountService> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Cached delegate for Java calls to the two-argument addConnection overload. Each overload
		// needs its own field because its JNI signature differs.
		static Delegate? cb_addConnection_AddConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
#pragma warning disable 0169
		// The delegate type spells out the native parameter shape: PP for env and this, one L per
		// object reference, then the return, with V for void. For addConnection(String, callback)
		// that gives PP + LL + _V, matching _JniMarshal_PPLL_V.
		static Delegate GetAddConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler ()
		{
			if (cb_addConnection_AddConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback__V == null)
				cb_addConnection_AddConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback_);
			return cb_addConnection_AddConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
		}

		// native_p0 and native_p1 arrive as JNI references owned by the Java caller's frame.
		static void n_AddConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString converts the Java string into a managed string. DoNotTransfer leaves the
			// Java reference for the caller's frame to free.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Gigya.Android.Sdk.GigyaLoginCallback? p1 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.GigyaLoginCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the virtual managed method, so a subclass override runs. The !
			// operators only silence nullable analysis; they perform no null check.
			__this.AddConnection (p0!, p1!);
		}
#pragma warning restore 0169

		// Links Java addConnection(String, GigyaLoginCallback) to its managed method and to the
		// connector used when a subclass overrides it.
		[Register ("addConnection", "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", "GetAddConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler")]
		public virtual unsafe void AddConnection (string? p0, global::Com.Gigya.Android.Sdk.GigyaLoginCallback? p1)
		{
			const string __id = "addConnection.(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaLoginCallback;)V";
			// NewString creates a Java string local reference that this method owns and must
			// delete.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				// Two argument slots on the stack, freed automatically on return. The count and
				// order must match the JNI signature or the Java method reads the wrong values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The callback is passed by its existing peer handle, so no new reference is
				// created and none needs deleting; a null callback becomes a null Java reference.
				// The cast requires p1 to be Java-backed.
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The same virtual or non-virtual choice as the AccountService getter applies to
				// every InvokeVirtualVoidMethod call in this class.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the string reference made above. It sits in finally so an exception thrown
				// from Java does not leak it.
				JNIEnv.DeleteLocalRef (native_p0);
				// __args holds only a raw handle, which the garbage collector does not see.
				// Without KeepAlive, p1 could be collected and its Java reference released while
				// Java still uses it. p0 needs no such care because the Java string is an
				// independent copy.
				GC.KeepAlive (p1);
			}
		}

		// Cached delegate for the three-argument addConnection overload, which adds a Map between
		// the String and the callback.
		static Delegate? cb_addConnection_AddConnection_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
#pragma warning disable 0169
		// Three object references after env and this: _JniMarshal_PPLLL_V.
		static Delegate GetAddConnection_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler ()
		{
			if (cb_addConnection_AddConnection_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V == null)
				cb_addConnection_AddConnection_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_AddConnection_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_);
			return cb_addConnection_AddConnection_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
		}

		static void n_AddConnection_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the incoming java.util.Map as an IDictionary with string keys
			// and Java object values, without taking ownership of the reference.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			Com.Gigya.Android.Sdk.GigyaLoginCallback? p2 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.GigyaLoginCallback> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// Calls the three-argument managed overload, so Java calls to this signature reach
			// subclass overrides of it.
			__this.AddConnection (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		[Register ("addConnection", "(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", "GetAddConnection_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler")]
		public virtual unsafe void AddConnection (string? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1, global::Com.Gigya.Android.Sdk.GigyaLoginCallback? p2)
		{
			const string __id = "addConnection.(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V";
			var native_p0 = JNIEnv.NewString (p0);
			// Turns the managed dictionary into a Java Map local reference owned by this method.
			// It is made before the try, so the finally can rely on it having been set.
			var native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The third slot takes the login callback's existing peer handle; no new reference
				// is created for it.
				__args [2] = new JniArgumentValue (p2 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both local references made before the try are freed here. Their order does not
				// matter, but each must be deleted exactly once.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// The dictionary is kept alive as well as the callback until the Java call has
				// returned.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Cached delegate for Java calls to finalizeRegistration(Map, GigyaLoginCallback).
		static Delegate? cb_finalizeRegistration_FinalizeRegistration_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
#pragma warning disable 0169
		// Map plus callback gives two object references: _JniMarshal_PPLL_V.
		static Delegate GetFinalizeRegistration_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler ()
		{
			if (cb_finalizeRegistration_FinalizeRegistration_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V == null)
				cb_finalizeRegistration_FinalizeRegistration_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FinalizeRegistration_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_);
			return cb_finalizeRegistration_FinalizeRegistration_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
		}

		// Reached from Java only when a managed subclass overrides FinalizeRegistration.
		static void n_FinalizeRegistration_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Map reference stays owned by the Java caller; the managed dictionary only wraps
			// it.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Gigya.Android.Sdk.GigyaLoginCallback? p1 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.GigyaLoginCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.FinalizeRegistration (p0!, p1!);
		}
#pragma warning restore 0169

		// Binds Java finalizeRegistration to this virtual method and its connector.
		[Register ("finalizeRegistration", "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", "GetFinalizeRegistration_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler")]
		public virtual unsafe void FinalizeRegistration (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0, global::Com.Gigya.Android.Sdk.GigyaLoginCallback? p1)
		{
			const string __id = "finalizeRegistration.(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V";
			// The dictionary becomes a Java Map local reference; this method owns it until the
			// finally block.
			var native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The login callback is passed as its existing handle, or as a null reference when
				// p1 is null.
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the Map reference, then keeps both managed arguments reachable until
				// this point.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Cached delegate for Java calls to forgotPassword. Its callback parameter is the plain
		// GigyaCallback type, not the login callback.
		static Delegate? cb_forgotPassword_ForgotPassword_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
#pragma warning disable 0169
		// Connector for forgotPassword(Map, GigyaCallback), using the two-reference delegate
		// shape.
		static Delegate GetForgotPassword_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_forgotPassword_ForgotPassword_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_forgotPassword_ForgotPassword_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ForgotPassword_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_);
			return cb_forgotPassword_ForgotPassword_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		// Turns the Java arguments back into managed objects before dispatching.
		static void n_ForgotPassword_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Map without taking its reference, since the Java frame still owns
			// it.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Gigya.Android.Sdk.GigyaCallback? p1 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call, so a managed subclass's ForgotPassword is what Java reaches.
			__this.ForgotPassword (p0!, p1!);
		}
#pragma warning restore 0169

		// Registration for forgotPassword with its JNI signature and connector name.
		[Register ("forgotPassword", "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetForgotPassword_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
		public virtual unsafe void ForgotPassword (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1)
		{
			const string __id = "forgotPassword.(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V";
			// Map local reference created here; it must be freed in the finally below.
			var native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The callback handle is borrowed from its peer for the duration of the call.
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the Map reference even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Cached delegate for getAccount(boolean, GigyaCallback).
		static Delegate? cb_getAccount_GetAccount_ZLcom_gigya_android_sdk_GigyaCallback__V;
#pragma warning disable 0169
		// Z marks a JNI boolean in the delegate shape: env and this, then Z, then one reference,
		// giving PPZL_V.
		static Delegate GetGetAccount_ZLcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_getAccount_GetAccount_ZLcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_getAccount_GetAccount_ZLcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_GetAccount_ZLcom_gigya_android_sdk_GigyaCallback_);
			return cb_getAccount_GetAccount_ZLcom_gigya_android_sdk_GigyaCallback__V;
		}

		// The boolean arrives already converted to a C# bool, so it needs no handle conversion.
		static void n_GetAccount_ZLcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Gigya.Android.Sdk.GigyaCallback? p1 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Calls the two-argument overload that takes a bool and a callback.
			__this.GetAccount (p0, p1!);
		}
#pragma warning restore 0169

		// Registration for getAccount(boolean, GigyaCallback).
		[Register ("getAccount", "(ZLcom/gigya/android/sdk/GigyaCallback;)V", "GetGetAccount_ZLcom_gigya_android_sdk_GigyaCallback_Handler")]
		public virtual unsafe void GetAccount (bool p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1)
		{
			const string __id = "getAccount.(ZLcom/gigya/android/sdk/GigyaCallback;)V";
			// No local references are created for this call, so the finally only has to keep the
			// callback reachable.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The bool is stored by value in the argument slot.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the callback has a handle in __args that needs protecting; the bool was
				// copied into its slot.
				GC.KeepAlive (p1);
			}
		}

		// Cached delegate for the single-argument getAccount(GigyaCallback) overload.
		static Delegate? cb_getAccount_GetAccount_Lcom_gigya_android_sdk_GigyaCallback__V;
#pragma warning disable 0169
		// One object reference after env and this: _JniMarshal_PPL_V.
		static Delegate GetGetAccount_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_getAccount_GetAccount_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_getAccount_GetAccount_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetAccount_Lcom_gigya_android_sdk_GigyaCallback_);
			return cb_getAccount_GetAccount_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		// Entry point for Java calls to a subclass's one-argument GetAccount.
		static void n_GetAccount_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Gigya.Android.Sdk.GigyaCallback? p0 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.GigyaCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the single-callback overload.
			__this.GetAccount (p0!);
		}
#pragma warning restore 0169

		// Registration for getAccount(GigyaCallback).
		[Register ("getAccount", "(Lcom/gigya/android/sdk/GigyaCallback;)V", "GetGetAccount_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
		public virtual unsafe void GetAccount (global::Com.Gigya.Android.Sdk.GigyaCallback? p0)
		{
			const string __id = "getAccount.(Lcom/gigya/android/sdk/GigyaCallback;)V";
			try {
				// A single argument slot for the callback handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback alive across the call; nothing else was allocated.
				GC.KeepAlive (p0);
			}
		}

		// Cached delegate for the String[], String[], callback overload of getAccount.
		static Delegate? cb_getAccount_GetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
#pragma warning disable 0169
		// Marked obsolete like the method it connects, so uses of it are flagged.
		[Obsolete]
		static Delegate GetGetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			// Three references after env and this, since both arrays travel as references.
			if (cb_getAccount_GetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_getAccount_GetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_GetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_);
			return cb_getAccount_GetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		// The connector for the obsolete overload is itself obsolete.
		[Obsolete]
		static void n_GetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray builds a managed string[] from the Java String[] reference. The Java array
			// stays owned by the caller's frame.
			string[]? p0 = (string[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			string[]? p1 = (string[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			Com.Gigya.Android.Sdk.GigyaCallback? p2 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.GigyaCallback> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// Calls the three-argument managed overload with the converted arrays.
			__this.GetAccount (p0!, p1!, p2!);
			// Copies the managed elements back into the Java array after the call, so element
			// changes made by a managed override reach the Java caller. For example, setting p0[0]
			// in the override shows up as element 0 of the caller's array.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			// Same write-back for the second array; it is skipped when the array is null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

// Marked obsolete with a "deprecated" message and bound to Java getAccount(String[], String[],
// GigyaCallback).
[Obsolete ("deprecated")]
		[Register ("getAccount", "([Ljava/lang/String;[Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetGetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
		public virtual unsafe void GetAccount (string[]? p0, string[]? p1, global::Com.Gigya.Android.Sdk.GigyaCallback? p2)
		{
			const string __id = "getAccount.([Ljava/lang/String;[Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V";
			// NewArray builds a Java String[] local reference from p0; the next line does the same
			// for p1.
			var native_p0 = JNIEnv.NewArray (p0);
			var native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The callback is the third argument and travels as its existing handle.
				__args [2] = new JniArgumentValue (p2 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// When p0 is not null, element changes made on the Java side are copied back into
				// the managed array before its local reference is freed. The copy must happen
				// first, because the reference is gone afterwards.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Same copy-back-then-delete sequence for the second array.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps both arrays and the callback reachable until after the copy-back.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Cached delegate for getAccount(Map, GigyaCallback).
		static Delegate? cb_getAccount_GetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
#pragma warning disable 0169
		// Connector for the Map-plus-callback getAccount overload.
		static Delegate GetGetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_getAccount_GetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_getAccount_GetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_);
			return cb_getAccount_GetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		// Called from Java when a managed subclass overrides this overload.
		static void n_GetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the caller's Map as a managed dictionary without taking its reference.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Gigya.Android.Sdk.GigyaCallback? p1 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the IDictionary overload of GetAccount.
			__this.GetAccount (p0!, p1!);
		}
#pragma warning restore 0169

		// Registration for getAccount(Map, GigyaCallback).
		[Register ("getAccount", "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetGetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
		public virtual unsafe void GetAccount (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1)
		{
			const string __id = "getAccount.(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V";
			// Creates a Java Map local reference from the dictionary.
			var native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The callback slot carries the peer handle or a null reference.
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the Map reference and keeps both managed arguments reachable until here.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Cached delegate for Java calls to getAuthCode.
		static Delegate? cb_getAuthCode_GetAuthCode_Lcom_gigya_android_sdk_GigyaCallback__V;
#pragma warning disable 0169
		// A single callback argument gives the PPL_V shape.
		static Delegate GetGetAuthCode_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_getAuthCode_GetAuthCode_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_getAuthCode_GetAuthCode_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetAuthCode_Lcom_gigya_android_sdk_GigyaCallback_);
			return cb_getAuthCode_GetAuthCode_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		// Resolves the managed instance and the callback, then dispatches.
		static void n_GetAuthCode_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Gigya.Android.Sdk.GigyaCallback? p0 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.GigyaCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call to GetAuthCode.
			__this.GetAuthCode (p0!);
		}
#pragma warning restore 0169

		// Registration for getAuthCode(GigyaCallback).
		[Register ("getAuthCode", "(Lcom/gigya/android/sdk/GigyaCallback;)V", "GetGetAuthCode_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
		public virtual unsafe void GetAuthCode (global::Com.Gigya.Android.Sdk.GigyaCallback? p0)
		{
			const string __id = "getAuthCode.(Lcom/gigya/android/sdk/GigyaCallback;)V";
			// Only the callback is passed, so no local references need cleaning up.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The callback stays reachable while Java holds its handle.
				GC.KeepAlive (p0);
			}
		}

		// Cached delegate for getConflictingAccounts(String, GigyaCallback).
		static Delegate? cb_getConflictingAccounts_GetConflictingAccounts_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
#pragma warning disable 0169
		// String plus callback gives two references: PPLL_V.
		static Delegate GetGetConflictingAccounts_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_getConflictingAccounts_GetConflictingAccounts_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_getConflictingAccounts_GetConflictingAccounts_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetConflictingAccounts_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_);
			return cb_getConflictingAccounts_GetConflictingAccounts_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		// Native entry point for subclass overrides of GetConflictingAccounts.
		static void n_GetConflictingAccounts_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java string argument, leaving its reference to the caller.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Gigya.Android.Sdk.GigyaCallback? p1 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch so an override receives the call.
			__this.GetConflictingAccounts (p0!, p1!);
		}
#pragma warning restore 0169

		// Registration for getConflictingAccounts.
		[Register ("getConflictingAccounts", "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetGetConflictingAccounts_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
		public virtual unsafe void GetConflictingAccounts (string? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1)
		{
			const string __id = "getConflictingAccounts.(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V";
			// Java string local reference owned by this method.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The callback is passed by its peer handle.
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the string reference; only the callback needs KeepAlive.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		// Cached delegate for the parameterless getSDKConfig.
		static Delegate? cb_getSDKConfig_GetSDKConfig_V;
#pragma warning disable 0169
		// No arguments beyond env and this: _JniMarshal_PP_V.
		static Delegate GetGetSDKConfigHandler ()
		{
			if (cb_getSDKConfig_GetSDKConfig_V == null)
				cb_getSDKConfig_GetSDKConfig_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_GetSDKConfig);
			return cb_getSDKConfig_GetSDKConfig_V;
		}

		// Only the instance has to be resolved before dispatching.
		static void n_GetSDKConfig (IntPtr jnienv, IntPtr native__this)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call, so an override of GetSDKConfig runs.
			__this.GetSDKConfig ();
		}
#pragma warning restore 0169

		// Registration for getSDKConfig()V, which takes nothing and returns nothing.
		[Register ("getSDKConfig", "()V", "GetGetSDKConfigHandler")]
		public virtual unsafe void GetSDKConfig ()
		{
			const string __id = "getSDKConfig.()V";
			// Passes null for the argument block because the signature has no parameters, so there
			// is nothing to allocate or free.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Cached delegate for getSchema(Map, GigyaCallback).
		static Delegate? cb_getSchema_GetSchema_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
#pragma warning disable 0169
		// Connector using the two-reference shape.
		static Delegate GetGetSchema_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_getSchema_GetSchema_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_getSchema_GetSchema_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetSchema_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_);
			return cb_getSchema_GetSchema_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		// Entry point for subclass overrides of GetSchema.
		static void n_GetSchema_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Map argument without owning it.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Gigya.Android.Sdk.GigyaCallback? p1 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the managed GetSchema.
			__this.GetSchema (p0!, p1!);
		}
#pragma warning restore 0169

		// Registration for getSchema.
		[Register ("getSchema", "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetGetSchema_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
		public virtual unsafe void GetSchema (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1)
		{
			const string __id = "getSchema.(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V";
			// The dictionary becomes a Map local reference for this call only.
			var native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The callback handle goes into the second slot.
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the Map reference and keeps both arguments alive until here.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Cached delegate for getTFAProviders(String, GigyaCallback).
		static Delegate? cb_getTFAProviders_GetTFAProviders_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
#pragma warning disable 0169
		// String plus callback: PPLL_V.
		static Delegate GetGetTFAProviders_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_getTFAProviders_GetTFAProviders_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_getTFAProviders_GetTFAProviders_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetTFAProviders_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_);
			return cb_getTFAProviders_GetTFAProviders_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		// Converts the Java arguments for a subclass's GetTFAProviders.
		static void n_GetTFAProviders_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is built from the Java one, whose reference is not freed here.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Gigya.Android.Sdk.GigyaCallback? p1 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch to the managed method.
			__this.GetTFAProviders (p0!, p1!);
		}
#pragma warning restore 0169

		// Registration for getTFAProviders.
		[Register ("getTFAProviders", "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetGetTFAProviders_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
		public virtual unsafe void GetTFAProviders (string? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1)
		{
			const string __id = "getTFAProviders.(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V";
			// New Java string reference, freed in the finally block.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The callback is borrowed by handle.
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the string; the callback stays reachable until the call is over.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		// Cached delegate for handleAccountApiResponse(GigyaApiResponse, GigyaLoginCallback).
		static Delegate? cb_handleAccountApiResponse_HandleAccountApiResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
#pragma warning disable 0169
		// Both parameters are object references, so the shape is PPLL_V.
		static Delegate GetHandleAccountApiResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler ()
		{
			if (cb_handleAccountApiResponse_HandleAccountApiResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_GigyaLoginCallback__V == null)
				cb_handleAccountApiResponse_HandleAccountApiResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_GigyaLoginCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_HandleAccountApiResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_GigyaLoginCallback_);
			return cb_handleAccountApiResponse_HandleAccountApiResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
		}

		// Both arguments are wrapped as existing peers with DoNotTransfer.
		static void n_HandleAccountApiResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_GigyaLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The response object is looked up as a managed peer of the Java response class.
			Com.Gigya.Android.Sdk.Api.GigyaApiResponse? p0 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.GigyaApiResponse> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			Com.Gigya.Android.Sdk.GigyaLoginCallback? p1 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.GigyaLoginCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the managed HandleAccountApiResponse.
			__this.HandleAccountApiResponse (p0!, p1!);
		}
#pragma warning restore 0169

		// Registration for handleAccountApiResponse.
		[Register ("handleAccountApiResponse", "(Lcom/gigya/android/sdk/api/GigyaApiResponse;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", "GetHandleAccountApiResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler")]
		public virtual unsafe void HandleAccountApiResponse (global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse? p0, global::Com.Gigya.Android.Sdk.GigyaLoginCallback? p1)
		{
			const string __id = "handleAccountApiResponse.(Lcom/gigya/android/sdk/api/GigyaApiResponse;Lcom/gigya/android/sdk/GigyaLoginCallback;)V";
			// Both arguments are peers already, so no local references are made and the finally
			// only keeps them alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The cast requires p0 to be a Java-backed object; otherwise it throws
				// InvalidCastException.
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both peers stay reachable because __args holds only their raw handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Cached delegate for isAvailableLoginId(String, GigyaCallback).
		static Delegate? cb_isAvailableLoginId_IsAvailableLoginId_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
#pragma warning disable 0169
		// Two-reference connector for isAvailableLoginId.
		static Delegate GetIsAvailableLoginId_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_isAvailableLoginId_IsAvailableLoginId_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_isAvailableLoginId_IsAvailableLoginId_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_IsAvailableLoginId_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_);
			return cb_isAvailableLoginId_IsAvailableLoginId_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		// Entry point for subclass overrides of IsAvailableLoginId.
		static void n_IsAvailableLoginId_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java string, leaving its reference with the caller.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Gigya.Android.Sdk.GigyaCallback? p1 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch.
			__this.IsAvailableLoginId (p0!, p1!);
		}
#pragma warning restore 0169

		// Registration for isAvailableLoginId.
		[Register ("isAvailableLoginId", "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetIsAvailableLoginId_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
		public virtual unsafe void IsAvailableLoginId (string? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1)
		{
			const string __id = "isAvailableLoginId.(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V";
			// Java string created from p0 and owned here.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The callback travels by its existing handle.
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the string reference; the callback is kept alive.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		// Cached delegate for login(String, Map, GigyaLoginCallback).
		static Delegate? cb_login_Login_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
#pragma warning disable 0169
		// Three references: PPLLL_V.
		static Delegate GetLogin_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler ()
		{
			if (cb_login_Login_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V == null)
				cb_login_Login_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Login_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_);
			return cb_login_Login_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
		}

		// Entry point for subclass overrides of the three-argument Login.
		static void n_Login_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// String argument converted without freeing the Java reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Map argument wrapped without taking ownership.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			Com.Gigya.Android.Sdk.GigyaLoginCallback? p2 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.GigyaLoginCallback> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// Calls the three-argument managed Login.
			__this.Login (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		// Registration for login(String, Map, GigyaLoginCallback).
		[Register ("login", "(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", "GetLogin_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler")]
		public virtual unsafe void Login (string? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1, global::Com.Gigya.Android.Sdk.GigyaLoginCallback? p2)
		{
			const string __id = "login.(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V";
			// Both the string and the Map become local references owned by this method.
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The login callback is passed as its peer handle.
				__args [2] = new JniArgumentValue (p2 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both local references are freed here, and the dictionary and callback are kept
				// alive.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Cached delegate for the two-argument login(Map, GigyaLoginCallback).
		static Delegate? cb_login_Login_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
#pragma warning disable 0169
		// Map plus callback: PPLL_V.
		static Delegate GetLogin_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler ()
		{
			if (cb_login_Login_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V == null)
				cb_login_Login_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Login_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_);
			return cb_login_Login_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
		}

		// Entry point for subclass overrides of the two-argument Login.
		static void n_Login_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Map argument for the managed call.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Gigya.Android.Sdk.GigyaLoginCallback? p1 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.GigyaLoginCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the IDictionary overload of Login.
			__this.Login (p0!, p1!);
		}
#pragma warning restore 0169

		// Registration for login(Map, GigyaLoginCallback).
		[Register ("login", "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", "GetLogin_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler")]
		public virtual unsafe void Login (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0, global::Com.Gigya.Android.Sdk.GigyaLoginCallback? p1)
		{
			const string __id = "login.(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V";
			// The Map local reference lives until the finally block.
			var native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The login callback handle goes into the second slot.
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the Map reference and keeps both arguments alive.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Cached delegate for logout(GigyaCallback).
		static Delegate? cb_logout_Logout_Lcom_gigya_android_sdk_GigyaCallback__V;
#pragma warning disable 0169
		// A single callback gives the PPL_V shape.
		static Delegate GetLogout_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_logout_Logout_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_logout_Logout_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Logout_Lcom_gigya_android_sdk_GigyaCallback_);
			return cb_logout_Logout_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		// Resolves the instance and callback for a subclass's Logout.
		static void n_Logout_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Gigya.Android.Sdk.GigyaCallback? p0 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.GigyaCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call to Logout.
			__this.Logout (p0!);
		}
#pragma warning restore 0169

		// Registration for logout.
		[Register ("logout", "(Lcom/gigya/android/sdk/GigyaCallback;)V", "GetLogout_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
		public virtual unsafe void Logout (global::Com.Gigya.Android.Sdk.GigyaCallback? p0)
		{
			const string __id = "logout.(Lcom/gigya/android/sdk/GigyaCallback;)V";
			// No local references are made, so only KeepAlive runs in the finally.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback reachable for the whole call.
				GC.KeepAlive (p0);
			}
		}

		// Cached delegate for notifyNativeSocialLogin(Map, GigyaLoginCallback, Runnable).
		static Delegate? cb_notifyNativeSocialLogin_NotifyNativeSocialLogin_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Ljava_lang_Runnable__V;
#pragma warning disable 0169
		// Three references: PPLLL_V.
		static Delegate GetNotifyNativeSocialLogin_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Ljava_lang_Runnable_Handler ()
		{
			if (cb_notifyNativeSocialLogin_NotifyNativeSocialLogin_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Ljava_lang_Runnable__V == null)
				cb_notifyNativeSocialLogin_NotifyNativeSocialLogin_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Ljava_lang_Runnable__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_NotifyNativeSocialLogin_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Ljava_lang_Runnable_);
			return cb_notifyNativeSocialLogin_NotifyNativeSocialLogin_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Ljava_lang_Runnable__V;
		}

		// Converts the three Java arguments for a subclass's override.
		static void n_NotifyNativeSocialLogin_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Gigya.Android.Sdk.GigyaLoginCallback? p1 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.GigyaLoginCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The Runnable arrives as a managed IRunnable peer.
			global::Java.Lang.IRunnable? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the managed NotifyNativeSocialLogin.
			__this.NotifyNativeSocialLogin (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		// Registration for notifyNativeSocialLogin.
		[Register ("notifyNativeSocialLogin", "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;Ljava/lang/Runnable;)V", "GetNotifyNativeSocialLogin_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void NotifyNativeSocialLogin (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0, global::Com.Gigya.Android.Sdk.GigyaLoginCallback? p1, global::Java.Lang.IRunnable? p2)
		{
			const string __id = "notifyNativeSocialLogin.(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;Ljava/lang/Runnable;)V";
			// Only the Map needs a new local reference; the callback and runnable are already
			// peers.
			var native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The cast to Java.Lang.Object requires p2 to be Java-backed; an IRunnable
				// implemented by a plain managed class throws InvalidCastException here.
				__args [2] = new JniArgumentValue (p2 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the Map reference and keeps all three arguments reachable.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Cached delegate for refreshNativeProviderSession(Map, IProviderPermissionsCallback).
		static Delegate? cb_refreshNativeProviderSession_RefreshNativeProviderSession_Ljava_util_Map_Lcom_gigya_android_sdk_providers_IProviderPermissionsCallback__V;
#pragma warning disable 0169
		// Two references: PPLL_V.
		static Delegate GetRefreshNativeProviderSession_Ljava_util_Map_Lcom_gigya_android_sdk_providers_IProviderPermissionsCallback_Handler ()
		{
			if (cb_refreshNativeProviderSession_RefreshNativeProviderSession_Ljava_util_Map_Lcom_gigya_android_sdk_providers_IProviderPermissionsCallback__V == null)
				cb_refreshNativeProviderSession_RefreshNativeProviderSession_Ljava_util_Map_Lcom_gigya_android_sdk_providers_IProviderPermissionsCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RefreshNativeProviderSession_Ljava_util_Map_Lcom_gigya_android_sdk_providers_IProviderPermissionsCallback_);
			return cb_refreshNativeProviderSession_RefreshNativeProviderSession_Ljava_util_Map_Lcom_gigya_android_sdk_providers_IProviderPermissionsCallback__V;
		}

		// Entry point for subclass overrides of RefreshNativeProviderSession.
		static void n_RefreshNativeProviderSession_Ljava_util_Map_Lcom_gigya_android_sdk_providers_IProviderPermissionsCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The callback is resolved as a peer of the providers' permission callback interface.
			Com.Gigya.Android.Sdk.Providers.IProviderPermissionsCallback? p1 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Providers.IProviderPermissionsCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch to the managed method.
			__this.RefreshNativeProviderSession (p0!, p1!);
		}
#pragma warning restore 0169

		// Registration for refreshNativeProviderSession.
		[Register ("refreshNativeProviderSession", "(Ljava/util/Map;Lcom/gigya/android/sdk/providers/IProviderPermissionsCallback;)V", "GetRefreshNativeProviderSession_Ljava_util_Map_Lcom_gigya_android_sdk_providers_IProviderPermissionsCallback_Handler")]
		public virtual unsafe void RefreshNativeProviderSession (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0, global::Com.Gigya.Android.Sdk.Providers.IProviderPermissionsCallback? p1)
		{
			const string __id = "refreshNativeProviderSession.(Ljava/util/Map;Lcom/gigya/android/sdk/providers/IProviderPermissionsCallback;)V";
			// Map local reference owned by this call.
			var native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The callback is cast to Java.Lang.Object, so it must be Java-backed.
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the Map reference and keeps both arguments alive.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Cached delegate for register(Map, GigyaLoginCallback).
		static Delegate? cb_register_Register_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
#pragma warning disable 0169
		// Two-reference connector for register.
		static Delegate GetRegister_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler ()
		{
			if (cb_register_Register_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V == null)
				cb_register_Register_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Register_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_);
			return cb_register_Register_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
		}

		// Entry point for subclass overrides of Register.
		static void n_Register_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Map argument without owning it.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Gigya.Android.Sdk.GigyaLoginCallback? p1 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.GigyaLoginCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the managed Register.
			__this.Register (p0!, p1!);
		}
#pragma warning restore 0169

		// Registration for the Java register method.
		[Register ("register", "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", "GetRegister_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler")]
		public virtual unsafe void Register (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0, global::Com.Gigya.Android.Sdk.GigyaLoginCallback? p1)
		{
			const string __id = "register.(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V";
			// Map local reference freed in the finally block.
			var native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The login callback handle goes into the second slot.
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the Map reference and keeps both arguments reachable.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Cached delegate for removeConnection(String, GigyaCallback).
		static Delegate? cb_removeConnection_RemoveConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
#pragma warning disable 0169
		// String plus callback: PPLL_V.
		static Delegate GetRemoveConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_removeConnection_RemoveConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_removeConnection_RemoveConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RemoveConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_);
			return cb_removeConnection_RemoveConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		// Entry point for the string overload of RemoveConnection.
		static void n_RemoveConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the string without freeing the Java reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Gigya.Android.Sdk.GigyaCallback? p1 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Calls the string overload.
			__this.RemoveConnection (p0!, p1!);
		}
#pragma warning restore 0169

		// Registration for removeConnection(String, GigyaCallback).
		[Register ("removeConnection", "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetRemoveConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
		public virtual unsafe void RemoveConnection (string? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1)
		{
			const string __id = "removeConnection.(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V";
			// Java string reference owned by this method.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The callback is passed by handle.
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the string; the callback is kept alive.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		// Cached delegate for the Map overload of removeConnection.
		static Delegate? cb_removeConnection_RemoveConnection_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
#pragma warning disable 0169
		// Connector for removeConnection(Map, GigyaCallback).
		static Delegate GetRemoveConnection_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_removeConnection_RemoveConnection_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_removeConnection_RemoveConnection_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RemoveConnection_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_);
			return cb_removeConnection_RemoveConnection_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		// Entry point for subclass overrides of the Map overload.
		static void n_RemoveConnection_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Map argument for the managed call.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Gigya.Android.Sdk.GigyaCallback? p1 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the IDictionary overload of RemoveConnection.
			__this.RemoveConnection (p0!, p1!);
		}
#pragma warning restore 0169

		// Registration for removeConnection(Map, GigyaCallback).
		[Register ("removeConnection", "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetRemoveConnection_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
		public virtual unsafe void RemoveConnection (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1)
		{
			const string __id = "removeConnection.(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V";
			// Map local reference created for this call.
			var native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// Callback slot.
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the Map reference and keeps both arguments alive.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Cached delegate for send(String, Map, int, Class, GigyaCallback).
		static Delegate? cb_send_Send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback__V;
#pragma warning disable 0169
		static Delegate GetSend_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_send_Send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_send_Send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLILL_V) n_Send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback_);
			return cb_send_Send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		// p2 arrives as a plain int; the other four are references.
		static void n_Send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the Map argument without owning it.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Class argument is resolved as a Java.Lang.Class peer.
			global::Java.Lang.Class? p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			Com.Gigya.Android.Sdk.GigyaCallback? p4 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.GigyaCallback> (native_p4, JniHandleOwnership.DoNotTransfer)!;
			// Calls the int-taking Send overload, so an override of it runs.
			__this.Send (p0!, p1!, p2, p3!, p4!);
		}
#pragma warning restore 0169

		// The Java method declares a type parameter V. It is not carried into C#, so the result
		// type is conveyed only through the Class argument p3.
		[Register ("send", "(Ljava/lang/String;Ljava/util/Map;ILjava/lang/Class;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetSend_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"V"})]
		public virtual unsafe void Send (string? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1, int p2, global::Java.Lang.Class? p3, global::Com.Gigya.Android.Sdk.GigyaCallback? p4)
		{
			const string __id = "send.(Ljava/lang/String;Ljava/util/Map;ILjava/lang/Class;Lcom/gigya/android/sdk/GigyaCallback;)V";
			// The string and Map become local references; the int needs none.
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The int is stored by value, so it needs no cleanup or keep-alive.
				__args [2] = new JniArgumentValue (p2);
				// The Class and callback are passed by their existing peer handles.
				__args [3] = new JniArgumentValue (p3 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue (p4 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees both local references; only the Map, Class and callback are kept alive,
				// since the string and int were copied.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
			}
		}

		// Cached delegate for the send overload that takes a second Map instead of the int.
		static Delegate? cb_send_Send_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback__V;
#pragma warning disable 0169
		// Five references after env and this: _JniMarshal_PPLLLLL_V.
		static Delegate GetSend_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_send_Send_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_send_Send_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_Send_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback_);
			return cb_send_Send_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		// All five arguments arrive as references owned by the Java caller.
		static void n_Send_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// The second Map is wrapped as a dictionary of string to string, unlike the first,
			// which has Java object values.
			global::System.Collections.Generic.IDictionary<string, string>? p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class? p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			Com.Gigya.Android.Sdk.GigyaCallback? p4 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.GigyaCallback> (native_p4, JniHandleOwnership.DoNotTransfer)!;
			// Calls the two-dictionary Send overload.
			__this.Send (p0!, p1!, p2!, p3!, p4!);
		}
#pragma warning restore 0169

		// Registration for send(String, Map, Map, Class, GigyaCallback); the same V type parameter
		// applies.
		[Register ("send", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/Class;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetSend_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"V"})]
		public virtual unsafe void Send (string? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1, global::System.Collections.Generic.IDictionary<string, string>? p2, global::Java.Lang.Class? p3, global::Com.Gigya.Android.Sdk.GigyaCallback? p4)
		{
			const string __id = "send.(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/Class;Lcom/gigya/android/sdk/GigyaCallback;)V";
			// Three local references are made here: the string and both Maps.
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
			// The string-to-string dictionary uses its own JavaDictionary instantiation.
			var native_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// The Class and callback are borrowed by handle.
				__args [3] = new JniArgumentValue (p3 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue (p4 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Each of the three local references is deleted once, and the four non-string
				// arguments are kept alive.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
			}
		}

		// Cached delegate for setAccount taking the account model and a GigyaCallback.
		static Delegate? cb_setAccount_SetAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_GigyaCallback__V;
#pragma warning disable 0169
		// Account plus callback: PPLL_V.
		static Delegate GetSetAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_setAccount_SetAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_setAccount_SetAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_GigyaCallback_);
			return cb_setAccount_SetAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		// Entry point for subclass overrides of the account-object SetAccount.
		static void n_SetAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The account arrives as Java.Lang.Object because the class's type parameter A has no
			// C# counterpart.
			Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			Com.Gigya.Android.Sdk.GigyaCallback? p1 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the Java.Lang.Object overload.
			__this.SetAccount (p0!, p1!);
		}
#pragma warning restore 0169

		// The JNI signature declares the account model class, so p0 should wrap an instance of it.
		[Register ("setAccount", "(Lcom/gigya/android/sdk/account/models/GigyaAccount;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetSetAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
		public virtual unsafe void SetAccount (Java.Lang.Object? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1)
		{
			const string __id = "setAccount.(Lcom/gigya/android/sdk/account/models/GigyaAccount;Lcom/gigya/android/sdk/GigyaCallback;)V";
			// Unlike the callbacks, the account gets its own new local reference, which the
			// finally block deletes.
			var native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The callback is passed by handle.
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the account's local reference and keeps both managed arguments alive.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Cached delegate for setAccount(Map, GigyaCallback).
		static Delegate? cb_setAccount_SetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
#pragma warning disable 0169
		// Connector for the Map overload of setAccount.
		static Delegate GetSetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_setAccount_SetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_setAccount_SetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_);
			return cb_setAccount_SetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		// Entry point for subclass overrides of the Map overload.
		static void n_SetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Map argument without owning it.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Gigya.Android.Sdk.GigyaCallback? p1 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the IDictionary overload of SetAccount.
			__this.SetAccount (p0!, p1!);
		}
#pragma warning restore 0169

		// Registration for setAccount(Map, GigyaCallback).
		[Register ("setAccount", "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetSetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
		public virtual unsafe void SetAccount (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1)
		{
			const string __id = "setAccount.(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V";
			// Map local reference for this call.
			var native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// Callback slot.
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the Map reference and keeps both arguments reachable.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Cached delegate for updateDevice(String, GigyaCallback).
		static Delegate? cb_updateDevice_UpdateDevice_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
#pragma warning disable 0169
		// String plus callback: PPLL_V.
		static Delegate GetUpdateDevice_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_updateDevice_UpdateDevice_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_updateDevice_UpdateDevice_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateDevice_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_);
			return cb_updateDevice_UpdateDevice_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		// Entry point for subclass overrides of UpdateDevice.
		static void n_UpdateDevice_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the string argument without freeing it.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Gigya.Android.Sdk.GigyaCallback? p1 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch to UpdateDevice.
			__this.UpdateDevice (p0!, p1!);
		}
#pragma warning restore 0169

		// Registration for updateDevice.
		[Register ("updateDevice", "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetUpdateDevice_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
		public virtual unsafe void UpdateDevice (string? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1)
		{
			const string __id = "updateDevice.(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V";
			// Java string reference owned here.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The callback travels by handle.
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the string and keeps the callback alive.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		// Cached delegate for the two-argument verifyLogin(String, GigyaCallback).
		static Delegate? cb_verifyLogin_VerifyLogin_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
#pragma warning disable 0169
		// Two-reference connector for verifyLogin.
		static Delegate GetVerifyLogin_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_verifyLogin_VerifyLogin_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_verifyLogin_VerifyLogin_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_VerifyLogin_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_);
			return cb_verifyLogin_VerifyLogin_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		// Entry point for subclass overrides of the two-argument VerifyLogin.
		static void n_VerifyLogin_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the string argument.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Gigya.Android.Sdk.GigyaCallback? p1 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Calls the two-argument overload.
			__this.VerifyLogin (p0!, p1!);
		}
#pragma warning restore 0169

		// Registration for verifyLogin(String, GigyaCallback).
		[Register ("verifyLogin", "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetVerifyLogin_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
		public virtual unsafe void VerifyLogin (string? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1)
		{
			const string __id = "verifyLogin.(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V";
			// Java string reference owned here.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// Callback slot.
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the string and keeps the callback reachable.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		// Cached delegate for verifyLogin(String, Map, GigyaCallback).
		static Delegate? cb_verifyLogin_VerifyLogin_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
#pragma warning disable 0169
		// Three references: PPLLL_V.
		static Delegate GetVerifyLogin_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_verifyLogin_VerifyLogin_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_verifyLogin_VerifyLogin_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_VerifyLogin_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_);
			return cb_verifyLogin_VerifyLogin_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		// Entry point for subclass overrides of the three-argument VerifyLogin.
		static void n_VerifyLogin_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the Map argument without owning it.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			Com.Gigya.Android.Sdk.GigyaCallback? p2 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.GigyaCallback> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the three-argument overload.
			__this.VerifyLogin (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		// Registration for verifyLogin(String, Map, GigyaCallback).
		[Register ("verifyLogin", "(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetVerifyLogin_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
		public virtual unsafe void VerifyLogin (string? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1, global::Com.Gigya.Android.Sdk.GigyaCallback? p2)
		{
			const string __id = "verifyLogin.(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V";
			// The string and Map become local references owned by this method.
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The callback is passed by handle.
				__args [2] = new JniArgumentValue (p2 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both local references are freed, and the dictionary and callback are kept alive.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Cached delegate for verifySession(GigyaCallback).
		static Delegate? cb_verifySession_VerifySession_Lcom_gigya_android_sdk_GigyaCallback__V;
#pragma warning disable 0169
		// A single callback: PPL_V.
		static Delegate GetVerifySession_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_verifySession_VerifySession_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_verifySession_VerifySession_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_VerifySession_Lcom_gigya_android_sdk_GigyaCallback_);
			return cb_verifySession_VerifySession_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		// Entry point for subclass overrides of VerifySession.
		static void n_VerifySession_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Gigya.Android.Sdk.Api.BusinessApiService __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Gigya.Android.Sdk.GigyaCallback? p0 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.GigyaCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call to VerifySession.
			__this.VerifySession (p0!);
		}
#pragma warning restore 0169

		// Registration for verifySession.
		[Register ("verifySession", "(Lcom/gigya/android/sdk/GigyaCallback;)V", "GetVerifySession_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
		public virtual unsafe void VerifySession (global::Com.Gigya.Android.Sdk.GigyaCallback? p0)
		{
			const string __id = "verifySession.(Lcom/gigya/android/sdk/GigyaCallback;)V";
			// No local references are made; the finally only keeps the callback alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the callback until Java has returned from the call.
				GC.KeepAlive (p0);
			}
		}

		// Used when an existing Java object needs a managed wrapper. transfer says whether the
		// wrapper takes over javaReference or leaves it with the caller.
		protected BusinessApiService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk.api']/class[@name='BusinessApiService']"
		[Register (".ctor", "(Lcom/gigya/android/sdk/session/ISessionService;Lcom/gigya/android/sdk/account/IAccountService;Lcom/gigya/android/sdk/api/IApiService;Lcom/gigya/android/sdk/api/IApiRequestFactory;Lcom/gigya/android/sdk/providers/IProviderFactory;Lcom/gigya/android/sdk/interruption/IInterruptionResolverFactory;)V", "")]
		public unsafe BusinessApiService (global::Com.Gigya.Android.Sdk.Session.ISessionService? p0, global::Com.Gigya.Android.Sdk.Account.IAccountService? p1, global::Com.Gigya.Android.Sdk.Api.IApiService? p2, global::Com.Gigya.Android.Sdk.Api.IApiRequestFactory? p3, global::Com.Gigya.Android.Sdk.Providers.IProviderFactory? p4, global::Com.Gigya.Android.Sdk.Interruption.IInterruptionResolverFactory? p5)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached to this instance, the constructor stops here and
			// creates no second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// All six services are passed by their existing peer handles, and each must be
			// Java-backed for its cast to succeed.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue (p4 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue (p5 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				// StartCreateInstance uses this object's runtime type, so a managed subclass gets
				// an instance of its own Java class rather than of BusinessApiService.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/gigya/android/sdk/session/ISessionService;Lcom/gigya/android/sdk/account/IAccountService;Lcom/gigya/android/sdk/api/IApiService;Lcom/gigya/android/sdk/api/IApiRequestFactory;Lcom/gigya/android/sdk/providers/IProviderFactory;Lcom/gigya/android/sdk/interruption/IInterruptionResolverFactory;)V", ((object) this).GetType (), __args);
				// The new local reference is handed to this wrapper before FinishCreateInstance.
				// That way a Java callback made during construction can already find the managed
				// instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments as the start step;
				// the two calls must stay paired.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/gigya/android/sdk/session/ISessionService;Lcom/gigya/android/sdk/account/IAccountService;Lcom/gigya/android/sdk/api/IApiService;Lcom/gigya/android/sdk/api/IApiRequestFactory;Lcom/gigya/android/sdk/providers/IProviderFactory;Lcom/gigya/android/sdk/interruption/IInterruptionResolverFactory;)V", this, __args);
			} finally {
				// Keeps every service argument reachable until the Java constructor has finished
				// with their handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
				GC.KeepAlive (p5);
			}
		}
	}
}
