/*
 * Lets managed code call a Java object that implements the business API interface through the
 * managed IBusinessApiService, and lets Java call managed implementations of that interface. A
 * managed call turns each argument into a JNI value, invokes the abstract Java method chosen by
 * name and JNI signature through one shared peer-member table, then releases local references and
 * keeps the managed arguments alive. A call from Java enters through a static n_ method, reached
 * by a delegate each Get…Handler builds once and caches. That n_ method wraps the handles without
 * taking ownership and forwards the call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Api {
	/// <summary>
	/// The attribute binds this type to the Java interface named in the string.
	/// DoNotGenerateAcw=true means no Android Callable Wrapper Java class is produced for it, so
	/// the existing Java interface is the only Java-side type involved.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/gigya/android/sdk/api/IBusinessApiService", DoNotGenerateAcw=true)]
	internal class IBusinessApiServiceInvoker : Java.Lang.Object, IBusinessApiService {
		/// <summary>
		/// This single member table serves every call in the class. It is keyed by the Java
		/// interface name and by this invoker type, and it resolves each Java method from the
		/// "name.(signature)" string passed to it. Both the managed-to-Java calls and the
		/// class-threshold properties read from it.
		/// </summary>
		static readonly JniPeerMembers _members_com_gigya_android_sdk_api_IBusinessApiService = new XAPeerMembers ("com/gigya/android/sdk/api/IBusinessApiService", typeof (IBusinessApiServiceInvoker));

		/// <summary>
		/// Each of these static fields caches one delegate for a Java-to-managed entry point. A
		/// field stays null until its Get…Handler method first runs, and afterwards holds the same
		/// wrapped delegate for the life of the process.
		/// </summary>
		static Delegate cb_getAccountService_GetAccountService_Lcom_gigya_android_sdk_account_IAccountService_;
		static Delegate cb_addConnection_AddConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
		static Delegate cb_addConnection_AddConnection_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
		static Delegate cb_finalizeRegistration_FinalizeRegistration_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
		static Delegate cb_forgotPassword_ForgotPassword_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
		static Delegate cb_getAccount_GetAccount_ZLcom_gigya_android_sdk_GigyaCallback__V;
		static Delegate cb_getAccount_GetAccount_Lcom_gigya_android_sdk_GigyaCallback__V;
		static Delegate cb_getAccount_GetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
		static Delegate cb_getAccount_GetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
		static Delegate cb_getAuthCode_GetAuthCode_Lcom_gigya_android_sdk_GigyaCallback__V;
		static Delegate cb_getConflictingAccounts_GetConflictingAccounts_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
		/// <summary>
		/// The name ends in _V because getSDKConfig takes no arguments and returns void. The field
		/// follows the same lazy caching as the others.
		/// </summary>
		static Delegate cb_getSDKConfig_GetSDKConfig_V;
		static Delegate cb_getSchema_GetSchema_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
		static Delegate cb_getTFAProviders_GetTFAProviders_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
		static Delegate cb_handleAccountApiResponse_HandleAccountApiResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
		static Delegate cb_isAvailableLoginId_IsAvailableLoginId_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
		static Delegate cb_login_Login_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
		static Delegate cb_login_Login_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
		static Delegate cb_logout_Logout_Lcom_gigya_android_sdk_GigyaCallback__V;
		static Delegate cb_notifyNativeSocialLogin_NotifyNativeSocialLogin_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Ljava_lang_Runnable__V;
		static Delegate cb_refreshNativeProviderSession_RefreshNativeProviderSession_Ljava_util_Map_Lcom_gigya_android_sdk_providers_IProviderPermissionsCallback__V;
		static Delegate cb_register_Register_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
		static Delegate cb_removeConnection_RemoveConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
		static Delegate cb_removeConnection_RemoveConnection_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
		static Delegate cb_send_Send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback__V;
		static Delegate cb_send_Send_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback__V;
		static Delegate cb_setAccount_SetAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_GigyaCallback__V;
		static Delegate cb_setAccount_SetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
		static Delegate cb_updateDevice_UpdateDevice_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
		static Delegate cb_verifyLogin_VerifyLogin_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
		static Delegate cb_verifyLogin_VerifyLogin_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
		static Delegate cb_verifySession_VerifySession_Lcom_gigya_android_sdk_GigyaCallback__V;

		/// <summary>
		/// Returns the shared member table, so Java.Lang.Object's own invocation helpers resolve
		/// methods against the Java interface rather than against a concrete class.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members_com_gigya_android_sdk_api_IBusinessApiService; }
		}

		/// <summary>
		/// This is the JNI class handle of the Java interface, taken from the peer type in the
		/// shared member table. The base object uses it together with ThresholdType when it
		/// dispatches calls.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_gigya_android_sdk_api_IBusinessApiService.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass. It is the type the member table was created
		/// with, which is this invoker.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members_com_gigya_android_sdk_api_IBusinessApiService.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value tells the base class whether it now
		/// owns the handle and must release it, or only borrows it.
		/// </summary>
		public IBusinessApiServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Builds the JNI entry point for getAccountService on first use and returns the cached
		/// delegate after that. _JniMarshal_PP_L matches n_GetAccountService: two pointer arguments
		/// (env and this) and one reference returned.
		/// </summary>
		static Delegate GetGetAccountServiceHandler ()
		{
			// The creation is lazy and unsynchronized. If two threads make the first call at once,
			// each may build a delegate, and whichever assignment lands last is the one that stays
			// cached. Both delegates wrap the same static method.
			if (cb_getAccountService_GetAccountService_Lcom_gigya_android_sdk_account_IAccountService_ == null)
				cb_getAccountService_GetAccountService_Lcom_gigya_android_sdk_account_IAccountService_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAccountService));
			return cb_getAccountService_GetAccountService_Lcom_gigya_android_sdk_account_IAccountService_;
		}

		/// <summary>
		/// This is called from Java when a managed object implements the interface. It reads the
		/// managed AccountService property and hands the result back to Java as a fresh local
		/// reference.
		/// </summary>
		static IntPtr n_GetAccountService (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this-reference belongs to the JNI caller. Wrapping
			// it must not delete it, or the Java side would lose its reference.
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null property value becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.AccountService);
		}

		/// <summary>
		/// The getter runs the abstract Java getter and wraps the returned reference in the managed
		/// account-service interface.
		/// </summary>
		public unsafe Com.Gigya.Android.Sdk.Account.IAccountService AccountService {
			get {
				// A null argument pointer is passed because the Java method takes no parameters.
				var __rm = _members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractObjectMethod ("getAccountService.()Lcom/gigya/android/sdk/account/IAccountService;", this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, so the
				// wrapper is responsible for releasing it. Reading __rm.Handle does not duplicate
				// the reference.
				return Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Account.IAccountService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Builds the entry point for addConnection(String, login callback) on first use. In
		/// _JniMarshal_PPLL_V, the two L slots are the string handle and the callback handle.
		/// </summary>
		static Delegate GetAddConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler ()
		{
			if (cb_addConnection_AddConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback__V == null)
				cb_addConnection_AddConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_AddConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback_));
			return cb_addConnection_AddConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
		}

		/// <summary>
		/// The incoming string is copied into a managed string, and the callback handle is wrapped
		/// as the managed login-callback type. Both use DoNotTransfer, so the Java caller keeps
		/// ownership of the original references.
		/// </summary>
		static void n_AddConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString reads the Java string into a new managed string. A zero handle is expected
			// to give null.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// This returns the managed peer for the callback object, so the implementation
			// receives the same callback Java passed in.
			var p1 = Java.Lang.Object.GetObject<GigyaLoginCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddConnection (p0, p1);
		}

		/// <summary>
		/// The string becomes a new Java string held by a local reference. The callback is passed
		/// by its existing handle, and a null callback becomes a zero handle.
		/// </summary>
		public unsafe void AddConnection (string p0, GigyaLoginCallback p1)
		{
			// This is created before the try block, so the finally block always has a value to
			// delete, including when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The two slots are filled in the order given by the JNI signature below. If the
				// order or the count drifts from that signature, the call will pass wrong values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// No new reference is made for the callback. The Java side receives the handle of
				// the existing wrapper, which is why the wrapper must stay alive until the call
				// returns.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("addConnection.(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", this, __args);
			} finally {
				// The local reference to the new Java string is released here, because it was
				// created only for this call.
				JNIEnv.DeleteLocalRef (native_p0);
				// GC.KeepAlive keeps p1 reachable until the Java call has returned. Without it the
				// collector could finalize the wrapper, and so invalidate its handle, while Java
				// is still using it. The string needs no KeepAlive, because Java received its own
				// string object.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This is the entry point for the three-argument addConnection overload (string, map,
		/// login callback). _JniMarshal_PPLLL_V carries three reference slots after env and this.
		/// </summary>
		static Delegate GetAddConnection_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler ()
		{
			if (cb_addConnection_AddConnection_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V == null)
				cb_addConnection_AddConnection_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_AddConnection_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_));
			return cb_addConnection_AddConnection_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
		}

		/// <summary>
		/// Each argument is wrapped as its managed counterpart. The map handle becomes a
		/// JavaDictionary that reads from the Java map, and the implementation receives (string,
		/// dictionary, callback).
		/// </summary>
		static void n_AddConnection_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle with DoNotTransfer wraps the map without taking ownership of the
			// caller's reference.
			var p1 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = Java.Lang.Object.GetObject<GigyaLoginCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.AddConnection (p0, p1, p2);
		}

		/// <summary>
		/// Here both the string and the map produce local references that this method owns, and
		/// both are deleted in finally. The callback passes through by handle.
		/// </summary>
		public unsafe void AddConnection (string p0, IDictionary<string, Java.Lang.Object> p1, GigyaLoginCallback p2)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// ToLocalJniHandle gives a local reference to a Java map for p1. A null dictionary is
			// expected to give a zero handle, which Java reads as a null map.
			IntPtr native_p1 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
				_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("addConnection.(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// The map reference is deleted after the string's. The order does not matter, but
				// both deletions must run even when the call throws, which is why they sit in
				// finally.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// This is the entry point for finalizeRegistration(map, login callback), following the
		/// same lazy caching as the other handlers.
		/// </summary>
		static Delegate GetFinalizeRegistration_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler ()
		{
			if (cb_finalizeRegistration_FinalizeRegistration_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V == null)
				cb_finalizeRegistration_FinalizeRegistration_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_FinalizeRegistration_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_));
			return cb_finalizeRegistration_FinalizeRegistration_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
		}

		/// <summary>
		/// The map is wrapped as a dictionary and the callback as the managed login-callback type,
		/// and then the managed implementation runs.
		/// </summary>
		static void n_FinalizeRegistration_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = Java.Lang.Object.GetObject<GigyaLoginCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FinalizeRegistration (p0, p1);
		}

		/// <summary>
		/// The map becomes a local reference that this method owns, and the callback passes by
		/// handle. Both managed arguments are kept alive through the call.
		/// </summary>
		public unsafe void FinalizeRegistration (IDictionary<string, Java.Lang.Object> p0, GigyaLoginCallback p1)
		{
			IntPtr native_p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("finalizeRegistration.(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// The dictionary is kept alive as well as the callback, so a managed Java-backed
				// map is not collected while its Java counterpart may still be read.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This is the entry point for forgotPassword(map, plain callback). It uses the non-login
		/// callback type, unlike finalizeRegistration.
		/// </summary>
		static Delegate GetForgotPassword_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_forgotPassword_ForgotPassword_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_forgotPassword_ForgotPassword_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_ForgotPassword_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_));
			return cb_forgotPassword_ForgotPassword_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		/// <summary>
		/// Java's map and callback are wrapped with DoNotTransfer and passed to the managed
		/// ForgotPassword.
		/// </summary>
		static void n_ForgotPassword_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = Java.Lang.Object.GetObject<GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ForgotPassword (p0, p1);
		}

		/// <summary>
		/// The conversion matches the other map-plus-callback methods: a local map reference is
		/// deleted in finally, and both managed arguments are kept alive.
		/// </summary>
		public unsafe void ForgotPassword (IDictionary<string, Java.Lang.Object> p0, GigyaCallback p1)
		{
			IntPtr native_p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("forgotPassword.(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This is the entry point for getAccount(boolean, callback). In _JniMarshal_PPZL_V the Z
		/// slot is a JNI boolean, which arrives as a bool with no wrapping.
		/// </summary>
		static Delegate GetGetAccount_ZLcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_getAccount_GetAccount_ZLcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_getAccount_GetAccount_ZLcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZL_V (n_GetAccount_ZLcom_gigya_android_sdk_GigyaCallback_));
			return cb_getAccount_GetAccount_ZLcom_gigya_android_sdk_GigyaCallback__V;
		}

		/// <summary>
		/// p0 is already a managed bool, so only the callback needs converting.
		/// </summary>
		static void n_GetAccount_ZLcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = Java.Lang.Object.GetObject<GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetAccount (p0, p1);
		}

		/// <summary>
		/// The boolean is passed by value, so no local reference is created and the finally block
		/// only keeps the callback alive.
		/// </summary>
		public unsafe void GetAccount (bool p0, GigyaCallback p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// JniArgumentValue(bool) stores the flag as a JNI boolean, matching the Z in the
				// signature "(ZL…;)V".
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("getAccount.(ZLcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
			} finally {
				// Only the callback is a managed object whose handle was passed. The bool needs no
				// lifetime handling.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This is the entry point for getAccount(callback). Its descriptor "(L…GigyaCallback;)V"
		/// is what sets it apart from the boolean and map overloads of the same Java name.
		/// </summary>
		static Delegate GetGetAccount_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_getAccount_GetAccount_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_getAccount_GetAccount_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_GetAccount_Lcom_gigya_android_sdk_GigyaCallback_));
			return cb_getAccount_GetAccount_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		static void n_GetAccount_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<GigyaCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetAccount (p0);
		}

		/// <summary>
		/// The method takes a single argument, so the argument block holds one slot, the callback
		/// handle, or zero for null.
		/// </summary>
		public unsafe void GetAccount (GigyaCallback p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("getAccount.(Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// This is the entry point for getAccount(String[], String[], callback). The two array
		/// parameters appear as L slots, because Java arrays travel as references.
		/// </summary>
		static Delegate GetGetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_getAccount_GetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_getAccount_GetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_GetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_));
			return cb_getAccount_GetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		/// <summary>
		/// Both Java arrays are copied into new managed string arrays before the implementation
		/// runs. Afterwards each managed array is written back into the original Java array, so
		/// element changes made by the implementation reach the Java caller.
		/// </summary>
		static void n_GetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero handle gives a null managed array, and the copy-back after the call is
			// skipped for it.
			var p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			var p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			var p2 = Java.Lang.Object.GetObject<GigyaCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetAccount (p0, p1, p2);
			// This copy-back runs after the managed call returns. For example, if p0 arrives as
			// {"a","b"} and the implementation sets p0[1] = "c", the Java array also ends as
			// {"a","c"}. If the implementation throws, this line is not reached.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		/// <summary>
		/// Each managed array is copied into a new Java array that this method owns. After the Java
		/// call, the Java contents are copied back into the managed arrays, so changes Java makes
		/// to elements show up in p0 and p1.
		/// </summary>
		public unsafe void GetAccount (string[] p0, string[] p1, GigyaCallback p2)
		{
			// JNIEnv.NewArray builds a Java String[] from p0. For a null p0, the null checks in
			// finally skip both the copy-back and the deletion.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
				_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("getAccount.([Ljava/lang/String;[Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
			} finally {
				// The copy from Java to managed comes first, then the deletion of the local
				// reference. Reversing those two steps would read from a released reference.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// The arrays are kept alive too, because the copy-back writes into them and they
				// must be the same objects the caller holds.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// This is the entry point for getAccount(map, callback), the fourth Java overload named
		/// getAccount.
		/// </summary>
		static Delegate GetGetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_getAccount_GetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_getAccount_GetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_GetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_));
			return cb_getAccount_GetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		static void n_GetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = Java.Lang.Object.GetObject<GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetAccount (p0, p1);
		}

		/// <summary>
		/// The map becomes a local reference released in finally. The map and the callback are kept
		/// alive until Java returns.
		/// </summary>
		public unsafe void GetAccount (IDictionary<string, Java.Lang.Object> p0, GigyaCallback p1)
		{
			IntPtr native_p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("getAccount.(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This is the entry point for getAuthCode(callback). It is a single-reference handler of
		/// the same shape as the one-argument getAccount.
		/// </summary>
		static Delegate GetGetAuthCode_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_getAuthCode_GetAuthCode_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_getAuthCode_GetAuthCode_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_GetAuthCode_Lcom_gigya_android_sdk_GigyaCallback_));
			return cb_getAuthCode_GetAuthCode_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		static void n_GetAuthCode_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<GigyaCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetAuthCode (p0);
		}

		/// <summary>
		/// Only the callback handle is passed, with zero for null, and nothing here creates a
		/// reference that needs deleting.
		/// </summary>
		public unsafe void GetAuthCode (GigyaCallback p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("getAuthCode.(Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// This is the entry point for getConflictingAccounts(String, callback).
		/// </summary>
		static Delegate GetGetConflictingAccounts_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_getConflictingAccounts_GetConflictingAccounts_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_getConflictingAccounts_GetConflictingAccounts_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_GetConflictingAccounts_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_));
			return cb_getConflictingAccounts_GetConflictingAccounts_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		static void n_GetConflictingAccounts_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = Java.Lang.Object.GetObject<GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetConflictingAccounts (p0, p1);
		}

		/// <summary>
		/// The string is turned into a new Java string local reference and deleted afterwards, and
		/// the callback is kept alive for the duration of the call.
		/// </summary>
		public unsafe void GetConflictingAccounts (string p0, GigyaCallback p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("getConflictingAccounts.(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// The string argument needs no KeepAlive, because Java received its own string
				// object created by NewString.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This is the entry point for getSDKConfig(). _JniMarshal_PP_V has only env and this, and
		/// returns void.
		/// </summary>
		static Delegate GetGetSDKConfigHandler ()
		{
			if (cb_getSDKConfig_GetSDKConfig_V == null)
				cb_getSDKConfig_GetSDKConfig_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_GetSDKConfig));
			return cb_getSDKConfig_GetSDKConfig_V;
		}

		/// <summary>
		/// There is nothing to convert apart from the this-reference, so this only wraps the
		/// receiver and forwards the call.
		/// </summary>
		static void n_GetSDKConfig (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetSDKConfig ();
		}

		/// <summary>
		/// With no arguments and no return value, the method needs no argument block, no cleanup
		/// and no KeepAlive.
		/// </summary>
		public unsafe void GetSDKConfig ()
		{
			// Null stands for an empty argument list, matching the "()V" descriptor.
			_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("getSDKConfig.()V", this, null);
		}

		/// <summary>
		/// This is the entry point for getSchema(map, callback).
		/// </summary>
		static Delegate GetGetSchema_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_getSchema_GetSchema_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_getSchema_GetSchema_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_GetSchema_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_));
			return cb_getSchema_GetSchema_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		static void n_GetSchema_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = Java.Lang.Object.GetObject<GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetSchema (p0, p1);
		}

		/// <summary>
		/// It follows the map-and-callback pattern: a local map reference is released in finally,
		/// and both managed arguments are kept alive.
		/// </summary>
		public unsafe void GetSchema (IDictionary<string, Java.Lang.Object> p0, GigyaCallback p1)
		{
			IntPtr native_p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("getSchema.(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This is the entry point for getTFAProviders(String, callback).
		/// </summary>
		static Delegate GetGetTFAProviders_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_getTFAProviders_GetTFAProviders_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_getTFAProviders_GetTFAProviders_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_GetTFAProviders_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_));
			return cb_getTFAProviders_GetTFAProviders_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		static void n_GetTFAProviders_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = Java.Lang.Object.GetObject<GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetTFAProviders (p0, p1);
		}

		/// <summary>
		/// The string becomes a new Java string local reference, the callback passes by handle, and
		/// only the string reference is deleted afterwards.
		/// </summary>
		public unsafe void GetTFAProviders (string p0, GigyaCallback p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("getTFAProviders.(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This is the entry point for handleAccountApiResponse(response, login callback). Both
		/// arguments are existing Java objects passed as references.
		/// </summary>
		static Delegate GetHandleAccountApiResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler ()
		{
			if (cb_handleAccountApiResponse_HandleAccountApiResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_GigyaLoginCallback__V == null)
				cb_handleAccountApiResponse_HandleAccountApiResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_GigyaLoginCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_HandleAccountApiResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_GigyaLoginCallback_));
			return cb_handleAccountApiResponse_HandleAccountApiResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
		}

		static void n_HandleAccountApiResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_GigyaLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The response handle is wrapped as the managed API-response type. The Java caller
			// keeps ownership of it.
			var p0 = Java.Lang.Object.GetObject<GigyaApiResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = Java.Lang.Object.GetObject<GigyaLoginCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.HandleAccountApiResponse (p0, p1);
		}

		/// <summary>
		/// Neither argument is converted into a new Java object. Both pass by their existing
		/// handles, so no local reference needs deleting and the finally block only keeps the two
		/// wrappers alive.
		/// </summary>
		public unsafe void HandleAccountApiResponse (GigyaApiResponse p0, GigyaLoginCallback p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null response becomes a zero handle, so the Java method receives null and this
				// code does not check it.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("handleAccountApiResponse.(Lcom/gigya/android/sdk/api/GigyaApiResponse;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This is the entry point for isAvailableLoginId(String, callback).
		/// </summary>
		static Delegate GetIsAvailableLoginId_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_isAvailableLoginId_IsAvailableLoginId_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_isAvailableLoginId_IsAvailableLoginId_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_IsAvailableLoginId_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_));
			return cb_isAvailableLoginId_IsAvailableLoginId_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		static void n_IsAvailableLoginId_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = Java.Lang.Object.GetObject<GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.IsAvailableLoginId (p0, p1);
		}

		/// <summary>
		/// The string is turned into a new Java string for the call and deleted afterwards, and the
		/// callback is passed by its handle.
		/// </summary>
		public unsafe void IsAvailableLoginId (string p0, GigyaCallback p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("isAvailableLoginId.(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This is the entry point for the three-argument login(String, map, login callback). The
		/// descriptor separates it from the map-only login overload.
		/// </summary>
		static Delegate GetLogin_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler ()
		{
			if (cb_login_Login_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V == null)
				cb_login_Login_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_Login_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_));
			return cb_login_Login_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
		}

		static void n_Login_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = Java.Lang.Object.GetObject<GigyaLoginCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Login (p0, p1, p2);
		}

		/// <summary>
		/// Two owned local references are created, one for the string and one for the map, and both
		/// are deleted in finally. The callback and the dictionary are kept alive until the Java
		/// call returns.
		/// </summary>
		public unsafe void Login (string p0, IDictionary<string, Java.Lang.Object> p1, GigyaLoginCallback p2)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
				_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("login.(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// This is the entry point for login(map, login callback), the two-argument Java overload.
		/// </summary>
		static Delegate GetLogin_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler ()
		{
			if (cb_login_Login_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V == null)
				cb_login_Login_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_Login_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_));
			return cb_login_Login_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
		}

		static void n_Login_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = Java.Lang.Object.GetObject<GigyaLoginCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Login (p0, p1);
		}

		/// <summary>
		/// The map becomes a local reference released in finally, and the callback passes by
		/// handle.
		/// </summary>
		public unsafe void Login (IDictionary<string, Java.Lang.Object> p0, GigyaLoginCallback p1)
		{
			IntPtr native_p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("login.(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This is the entry point for logout(callback).
		/// </summary>
		static Delegate GetLogout_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_logout_Logout_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_logout_Logout_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Logout_Lcom_gigya_android_sdk_GigyaCallback_));
			return cb_logout_Logout_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		static void n_Logout_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<GigyaCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Logout (p0);
		}

		/// <summary>
		/// It passes only the callback handle, with zero for null, and keeps the wrapper alive
		/// across the call.
		/// </summary>
		public unsafe void Logout (GigyaCallback p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("logout.(Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// This is the entry point for notifyNativeSocialLogin(map, login callback, Runnable). It
		/// uses the three-reference marshal delegate.
		/// </summary>
		static Delegate GetNotifyNativeSocialLogin_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Ljava_lang_Runnable_Handler ()
		{
			if (cb_notifyNativeSocialLogin_NotifyNativeSocialLogin_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Ljava_lang_Runnable__V == null)
				cb_notifyNativeSocialLogin_NotifyNativeSocialLogin_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Ljava_lang_Runnable__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_NotifyNativeSocialLogin_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Ljava_lang_Runnable_));
			return cb_notifyNativeSocialLogin_NotifyNativeSocialLogin_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Ljava_lang_Runnable__V;
		}

		static void n_NotifyNativeSocialLogin_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = Java.Lang.Object.GetObject<GigyaLoginCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The runnable handle is wrapped as the managed IRunnable interface, and the Java
			// caller keeps ownership of it.
			var p2 = Java.Lang.Object.GetObject<Java.Lang.IRunnable> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.NotifyNativeSocialLogin (p0, p1, p2);
		}

		/// <summary>
		/// Only the map creates an owned local reference. The callback and runnable pass by their
		/// existing handles, and all three managed arguments are kept alive through the call.
		/// </summary>
		public unsafe void NotifyNativeSocialLogin (IDictionary<string, Java.Lang.Object> p0, GigyaLoginCallback p1, Java.Lang.IRunnable p2)
		{
			IntPtr native_p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				// The IRunnable is cast to Java.Lang.Object to read its Handle. A managed
				// IRunnable that is not a Java.Lang.Object would throw InvalidCastException here,
				// before the Java method is called and with the map reference still released by
				// finally.
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((Java.Lang.Object) p2).Handle);
				_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("notifyNativeSocialLogin.(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;Ljava/lang/Runnable;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// This is the entry point for refreshNativeProviderSession(map, provider-permissions
		/// callback).
		/// </summary>
		static Delegate GetRefreshNativeProviderSession_Ljava_util_Map_Lcom_gigya_android_sdk_providers_IProviderPermissionsCallback_Handler ()
		{
			if (cb_refreshNativeProviderSession_RefreshNativeProviderSession_Ljava_util_Map_Lcom_gigya_android_sdk_providers_IProviderPermissionsCallback__V == null)
				cb_refreshNativeProviderSession_RefreshNativeProviderSession_Ljava_util_Map_Lcom_gigya_android_sdk_providers_IProviderPermissionsCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_RefreshNativeProviderSession_Ljava_util_Map_Lcom_gigya_android_sdk_providers_IProviderPermissionsCallback_));
			return cb_refreshNativeProviderSession_RefreshNativeProviderSession_Ljava_util_Map_Lcom_gigya_android_sdk_providers_IProviderPermissionsCallback__V;
		}

		static void n_RefreshNativeProviderSession_Ljava_util_Map_Lcom_gigya_android_sdk_providers_IProviderPermissionsCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The callback arrives as the providers-package permissions-callback interface, not
			// the plain callback type used by most methods here.
			var p1 = Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Providers.IProviderPermissionsCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RefreshNativeProviderSession (p0, p1);
		}

		/// <summary>
		/// The map becomes an owned local reference, and the permissions callback passes by its
		/// handle.
		/// </summary>
		public unsafe void RefreshNativeProviderSession (IDictionary<string, Java.Lang.Object> p0, Com.Gigya.Android.Sdk.Providers.IProviderPermissionsCallback p1)
		{
			IntPtr native_p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// As with the runnable, the interface-typed callback is cast to Java.Lang.Object
				// to reach its handle, so it has to be a Java.Lang.Object subclass.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
				_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("refreshNativeProviderSession.(Ljava/util/Map;Lcom/gigya/android/sdk/providers/IProviderPermissionsCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This is the entry point for register(map, login callback).
		/// </summary>
		static Delegate GetRegister_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler ()
		{
			if (cb_register_Register_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V == null)
				cb_register_Register_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_Register_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_));
			return cb_register_Register_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
		}

		static void n_Register_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = Java.Lang.Object.GetObject<GigyaLoginCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Register (p0, p1);
		}

		/// <summary>
		/// It follows the map-and-callback pattern: the map's local reference is deleted in
		/// finally, and both managed arguments are kept alive.
		/// </summary>
		public unsafe void Register (IDictionary<string, Java.Lang.Object> p0, GigyaLoginCallback p1)
		{
			IntPtr native_p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("register.(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This is the entry point for removeConnection(String, callback). The descriptor keeps it
		/// separate from the map overload below.
		/// </summary>
		static Delegate GetRemoveConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_removeConnection_RemoveConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_removeConnection_RemoveConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_RemoveConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_));
			return cb_removeConnection_RemoveConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		static void n_RemoveConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = Java.Lang.Object.GetObject<GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RemoveConnection (p0, p1);
		}

		/// <summary>
		/// The string becomes a new Java string local reference that is deleted afterwards, and the
		/// callback is passed by handle.
		/// </summary>
		public unsafe void RemoveConnection (string p0, GigyaCallback p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("removeConnection.(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This is the entry point for removeConnection(map, callback), the map overload of the
		/// same Java name.
		/// </summary>
		static Delegate GetRemoveConnection_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_removeConnection_RemoveConnection_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_removeConnection_RemoveConnection_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_RemoveConnection_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_));
			return cb_removeConnection_RemoveConnection_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		static void n_RemoveConnection_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = Java.Lang.Object.GetObject<GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RemoveConnection (p0, p1);
		}

		/// <summary>
		/// The map becomes a local reference released in finally, and the dictionary and the
		/// callback are kept alive.
		/// </summary>
		public unsafe void RemoveConnection (IDictionary<string, Java.Lang.Object> p0, GigyaCallback p1)
		{
			IntPtr native_p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("removeConnection.(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate GetSend_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_send_Send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_send_Send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLILL_V (n_Send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback_));
			return cb_send_Send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		/// <summary>
		/// The int arrives as a plain int and is forwarded unchanged. The class handle is wrapped
		/// as Java.Lang.Class, the same class object Java passed.
		/// </summary>
		static void n_Send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			var p3 = Java.Lang.Object.GetObject<Java.Lang.Class> (native_p3, JniHandleOwnership.DoNotTransfer);
			var p4 = Java.Lang.Object.GetObject<GigyaCallback> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.Send (p0, p1, p2, p3, p4);
		}

		/// <summary>
		/// The int goes straight into the argument block. The string and the map create owned local
		/// references, while the class and the callback pass by their existing handles.
		/// </summary>
		public unsafe void Send (string p0, IDictionary<string, Java.Lang.Object> p1, int p2, Java.Lang.Class p3, GigyaCallback p4)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : p3.Handle);
				__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : p4.Handle);
				_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("send.(Ljava/lang/String;Ljava/util/Map;ILjava/lang/Class;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// KeepAlive covers the map, the class and the callback. The string and the int
				// need none, because Java received a separate string object and a copied value.
				GC.KeepAlive (p1);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// This is the entry point for send(String, map, map, Class, callback). Its five reference
		/// slots appear as LLLLL.
		/// </summary>
		static Delegate GetSend_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_send_Send_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_send_Send_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLLLL_V (n_Send_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback_));
			return cb_send_Send_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		static void n_Send_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// The second map is wrapped with string values, JavaDictionary<string, string>, which
			// differs from the object-valued map in p1.
			var p2 = JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = Java.Lang.Object.GetObject<Java.Lang.Class> (native_p3, JniHandleOwnership.DoNotTransfer);
			var p4 = Java.Lang.Object.GetObject<GigyaCallback> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.Send (p0, p1, p2, p3, p4);
		}

		/// <summary>
		/// There are three owned local references here: the string, the object-valued map and the
		/// string-valued map. All three are deleted in finally.
		/// </summary>
		public unsafe void Send (string p0, IDictionary<string, Java.Lang.Object> p1, IDictionary<string, string> p2, Java.Lang.Class p3, GigyaCallback p4)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p1);
			// The string-to-string dictionary is converted with the matching
			// JavaDictionary<string, string> helper, so its values reach Java as strings.
			IntPtr native_p2 = JavaDictionary<string, string>.ToLocalJniHandle (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : p3.Handle);
				__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : p4.Handle);
				_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("send.(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/Class;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// This is the entry point for setAccount(account model, callback). The descriptor that
		/// names the account model class selects this overload.
		/// </summary>
		static Delegate GetSetAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_setAccount_SetAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_setAccount_SetAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SetAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_GigyaCallback_));
			return cb_setAccount_SetAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		/// <summary>
		/// Java's two references are wrapped without taking ownership, and the call is forwarded to
		/// the object-typed SetAccount overload.
		/// </summary>
		static void n_SetAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Declared as Java.Lang.Object, although the Java method expects a GigyaAccount.
			// Nothing here checks the object's class.
			var p0 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = Java.Lang.Object.GetObject<GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetAccount (p0, p1);
		}

		/// <summary>
		/// The Java object behind p0 must be a GigyaAccount, because the signature declares that
		/// type and the object's class is passed through unchecked.
		/// </summary>
		public unsafe void SetAccount (Java.Lang.Object p0, GigyaCallback p1)
		{
			// ToLocalJniHandle makes a new local reference to p0's Java object, which this method
			// owns. That is why it is deleted in finally, even though p0 itself is an existing
			// wrapper.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				// The GigyaAccount type in the signature is what separates this overload from
				// the setAccount that takes a map.
				_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("setAccount.(Lcom/gigya/android/sdk/account/models/GigyaAccount;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// p0 is kept alive so that its Java object cannot be collected while the new local
				// reference is in use by the call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This is the entry point for setAccount(map, callback).
		/// </summary>
		static Delegate GetSetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_setAccount_SetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_setAccount_SetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_));
			return cb_setAccount_SetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		static void n_SetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = Java.Lang.Object.GetObject<GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetAccount (p0, p1);
		}

		/// <summary>
		/// The map becomes a local reference released in finally, and the dictionary and the
		/// callback are kept alive.
		/// </summary>
		public unsafe void SetAccount (IDictionary<string, Java.Lang.Object> p0, GigyaCallback p1)
		{
			IntPtr native_p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("setAccount.(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This is the entry point for updateDevice(String, callback).
		/// </summary>
		static Delegate GetUpdateDevice_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_updateDevice_UpdateDevice_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_updateDevice_UpdateDevice_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_UpdateDevice_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_));
			return cb_updateDevice_UpdateDevice_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		static void n_UpdateDevice_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = Java.Lang.Object.GetObject<GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateDevice (p0, p1);
		}

		/// <summary>
		/// The string becomes a new Java string local reference that is deleted afterwards, and the
		/// callback passes by handle.
		/// </summary>
		public unsafe void UpdateDevice (string p0, GigyaCallback p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("updateDevice.(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This is the entry point for verifyLogin(String, callback). It is the two-argument form
		/// of verifyLogin.
		/// </summary>
		static Delegate GetVerifyLogin_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_verifyLogin_VerifyLogin_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_verifyLogin_VerifyLogin_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_VerifyLogin_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_));
			return cb_verifyLogin_VerifyLogin_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		static void n_VerifyLogin_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = Java.Lang.Object.GetObject<GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.VerifyLogin (p0, p1);
		}

		/// <summary>
		/// The string is converted and released around the call, and the callback is kept alive.
		/// </summary>
		public unsafe void VerifyLogin (string p0, GigyaCallback p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("verifyLogin.(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This is the entry point for verifyLogin(String, map, callback), the three-argument
		/// overload.
		/// </summary>
		static Delegate GetVerifyLogin_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_verifyLogin_VerifyLogin_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_verifyLogin_VerifyLogin_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_VerifyLogin_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_));
			return cb_verifyLogin_VerifyLogin_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		static void n_VerifyLogin_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = Java.Lang.Object.GetObject<GigyaCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.VerifyLogin (p0, p1, p2);
		}

		/// <summary>
		/// The string and the map both become owned local references and are deleted in finally,
		/// and the dictionary and the callback are kept alive.
		/// </summary>
		public unsafe void VerifyLogin (string p0, IDictionary<string, Java.Lang.Object> p1, GigyaCallback p2)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
				_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("verifyLogin.(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// This is the entry point for verifySession(callback). It is the last single-reference
		/// handler in the class.
		/// </summary>
		static Delegate GetVerifySession_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_verifySession_VerifySession_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_verifySession_VerifySession_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_VerifySession_Lcom_gigya_android_sdk_GigyaCallback_));
			return cb_verifySession_VerifySession_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		/// <summary>
		/// Only the callback handle is wrapped, with DoNotTransfer, before it is forwarded to the
		/// managed VerifySession.
		/// </summary>
		static void n_VerifySession_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<IBusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<GigyaCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VerifySession (p0);
		}

		/// <summary>
		/// Only the callback handle is passed, with zero for null. Nothing is allocated that needs
		/// releasing.
		/// </summary>
		public unsafe void VerifySession (GigyaCallback p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				// The descriptor "(Lcom/gigya/android/sdk/GigyaCallback;)V" has to match the Java
				// interface exactly, or the method lookup in the member table fails at call time.
				_members_com_gigya_android_sdk_api_IBusinessApiService.InstanceMethods.InvokeAbstractVoidMethod ("verifySession.(Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}
	}
}
