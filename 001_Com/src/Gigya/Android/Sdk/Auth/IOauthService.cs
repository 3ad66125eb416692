/*
 * Exposes a Java OAuth service object to C#, and lets C# implementations answer calls that come
 * from Java. IOauthService lists the Java methods with their JNI signatures and the names of their
 * handler getters. IOauthServiceInvoker wraps a Java object handle and forwards each managed call:
 * it converts the arguments to JNI values, invokes the abstract Java method by its signature, then
 * releases any local references it created. In the other direction, the runtime asks a handler
 * getter for a cached delegate. That delegate's n_ method turns the raw JNI handles back into
 * managed objects and calls the managed implementation. All members share one peer-members table
 * keyed to the Java interface name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Auth {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.gigya.android.sdk.auth']/interface[@name='IOauthService']"
	[Register ("com/gigya/android/sdk/auth/IOauthService", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {})]
	public partial interface IOauthService : IJavaObject {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.auth']/interface[@name='IOauthService']/method[@name='authorize' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.gigya.android.sdk.GigyaCallback&lt;com.gigya.android.sdk.account.models.GigyaAccount&gt;']"
		[Register ("authorize", "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetAuthorize_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
		void Authorize (string providers, global::Com.Gigya.Android.Sdk.GigyaCallback loginCallback);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.auth']/interface[@name='IOauthService']/method[@name='clearLoginParams' and count(parameter)=0]"
		[Register ("clearLoginParams", "()V", "GetClearLoginParamsHandler")]
		void ClearLoginParams ();


		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.auth']/interface[@name='IOauthService']/method[@name='connect' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.gigya.android.sdk.GigyaCallback&lt;com.gigya.android.sdk.account.models.GigyaAccount&gt;']"
		[Register ("connect", "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetConnect_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
		void Connect (string provider, global::Com.Gigya.Android.Sdk.GigyaCallback connectCallback);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.auth']/interface[@name='IOauthService']/method[@name='disconnect' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='com.gigya.android.sdk.GigyaCallback&lt;com.gigya.android.sdk.account.models.GigyaAccount&gt;']"
		[Register ("disconnect", "(Ljava/lang/String;Ljava/lang/String;ZLcom/gigya/android/sdk/GigyaCallback;)V", "GetDisconnect_Ljava_lang_String_Ljava_lang_String_ZLcom_gigya_android_sdk_GigyaCallback_Handler")]
		void Disconnect (string provider, string regToken, bool deRegisterProvider, global::Com.Gigya.Android.Sdk.GigyaCallback disconnectCallback);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.auth']/interface[@name='IOauthService']/method[@name='setLoginParams' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']"
		[Register ("setLoginParams", "(Ljava/util/Map;)V", "GetSetLoginParams_Ljava_util_Map_Handler")]
		void SetLoginParams (System.Collections.Generic.IDictionary<string, Java.Lang.Object> loginParams);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.auth']/interface[@name='IOauthService']/method[@name='token' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.gigya.android.sdk.GigyaCallback&lt;com.gigya.android.sdk.account.models.GigyaAccount&gt;']"
		[Register ("token", "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetToken_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
		void Token (string dataCenter, global::Com.Gigya.Android.Sdk.GigyaCallback tokenCallback);

	}

	/// <summary>
	/// Proxy that wraps a Java object implementing com/gigya/android/sdk/auth/IOauthService so C#
	/// can call it through the interface; DoNotGenerateAcw means no Java callable wrapper class is
	/// produced for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/gigya/android/sdk/auth/IOauthService", DoNotGenerateAcw=true)]
	internal class IOauthServiceInvoker : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.Auth.IOauthService {

		/// <summary>
		/// Lookup table for the Java interface, shared by every member below; each
		/// InvokeAbstractVoidMethod call resolves its name.signature string against it.
		/// </summary>
		static readonly JniPeerMembers _members_com_gigya_android_sdk_auth_IOauthService = new XAPeerMembers ("com/gigya/android/sdk/auth/IOauthService", typeof (IOauthServiceInvoker));

		static IntPtr java_class_ref {
			get {
				return _members_com_gigya_android_sdk_auth_IOauthService.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Hands the shared table to the base Java.Lang.Object code, so member lookups go against
		/// the IOauthService interface.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_com_gigya_android_sdk_auth_IOauthService;
		/// <summary>
		/// ThresholdClass and ThresholdType give the base class the Java class handle and the
		/// managed type this wrapper stands for, both read from the same table as JniPeerMembers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_gigya_android_sdk_auth_IOauthService.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_gigya_android_sdk_auth_IOauthService.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer tells the base class whether this wrapper
		/// takes over the JNI reference or leaves it with the caller.
		/// </summary>
		public IOauthServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of authorize; it stays null until the getter
		/// below first runs and is reused after that.
		/// </summary>
		private static Delegate cb_authorize_Authorize_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_;
		/// <summary>
		/// Named in the Register attribute on Authorize, so the runtime calls it when binding the
		/// Java method to managed code; the cast to _JniMarshal_PPLL_V fixes the native shape as
		/// env, this, two object references and a void result.
		/// </summary>
		static Delegate GetAuthorize_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_authorize_Authorize_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ == null)
				cb_authorize_Authorize_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Authorize_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_);
			return cb_authorize_Authorize_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_;
		}

		/// <summary>
		/// Entry point when Java calls authorize on a managed implementation: it finds the managed
		/// object for native__this, converts the Java string and the callback handle to managed
		/// values with DoNotTransfer, so the Java caller keeps ownership of those references, and
		/// forwards them.
		/// </summary>
		static void n_Authorize_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Gigya.Android.Sdk.Auth.IOauthService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.IOauthService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Gigya.Android.Sdk.GigyaCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Authorize (p0, p1);
		}

		/// <summary>
		/// Forwards to the Java object's authorize: the string becomes a new local Java string, and
		/// the callback is passed by its handle, or as a null reference when p1 is null.
		/// </summary>
		public unsafe void Authorize (string p0, global::Com.Gigya.Android.Sdk.GigyaCallback p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Arguments sit on the stack in the order of the JNI signature; index 0 must hold
				// the string and index 1 the callback, or the Java side receives mismatched types.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Looks up the method by its name.signature text and calls it virtually on the
				// wrapped Java object; the text must match the Register signature exactly or the
				// lookup fails.
				_members_com_gigya_android_sdk_auth_IOauthService.InstanceMethods.InvokeAbstractVoidMethod ("authorize.(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
			} finally {
				// Runs even if the Java call throws. It frees the local string reference so
				// repeated calls don't fill the JNI local reference table. GC.KeepAlive keeps p1
				// reachable until the call has returned, so its handle stays valid.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Same lazy caching as for authorize, but _JniMarshal_PP_V carries only env and this,
		/// because clearLoginParams takes no parameters.
		/// </summary>
		private static Delegate cb_clearLoginParams_ClearLoginParams_V;
		static Delegate GetClearLoginParamsHandler ()
		{
			if (cb_clearLoginParams_ClearLoginParams_V == null)
				cb_clearLoginParams_ClearLoginParams_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearLoginParams);
			return cb_clearLoginParams_ClearLoginParams_V;
		}

		static void n_ClearLoginParams (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Auth.IOauthService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.IOauthService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearLoginParams ();
		}

		/// <summary>
		/// With no parameters, null is passed instead of an argument array and nothing needs
		/// releasing afterwards.
		/// </summary>
		public unsafe void ClearLoginParams ()
		{
			_members_com_gigya_android_sdk_auth_IOauthService.InstanceMethods.InvokeAbstractVoidMethod ("clearLoginParams.()V", this, null);
		}

		/// <summary>
		/// Connect follows the same path as Authorize, with one string and one callback, the same
		/// argument order and the same cleanup in finally.
		/// </summary>
		private static Delegate cb_connect_Connect_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_;
		static Delegate GetConnect_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_connect_Connect_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ == null)
				cb_connect_Connect_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Connect_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_);
			return cb_connect_Connect_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_;
		}

		static void n_Connect_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Gigya.Android.Sdk.Auth.IOauthService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.IOauthService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Gigya.Android.Sdk.GigyaCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Connect (p0, p1);
		}

		public unsafe void Connect (string p0, global::Com.Gigya.Android.Sdk.GigyaCallback p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members_com_gigya_android_sdk_auth_IOauthService.InstanceMethods.InvokeAbstractVoidMethod ("connect.(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// _JniMarshal_PPLLZL_V matches the four parameters: two object references, a JNI boolean
		/// (Z) and one more reference for the callback.
		/// </summary>
		private static Delegate cb_disconnect_Disconnect_Ljava_lang_String_Ljava_lang_String_ZLcom_gigya_android_sdk_GigyaCallback_;
		static Delegate GetDisconnect_Ljava_lang_String_Ljava_lang_String_ZLcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_disconnect_Disconnect_Ljava_lang_String_Ljava_lang_String_ZLcom_gigya_android_sdk_GigyaCallback_ == null)
				cb_disconnect_Disconnect_Ljava_lang_String_Ljava_lang_String_ZLcom_gigya_android_sdk_GigyaCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZL_V) n_Disconnect_Ljava_lang_String_Ljava_lang_String_ZLcom_gigya_android_sdk_GigyaCallback_);
			return cb_disconnect_Disconnect_Ljava_lang_String_Ljava_lang_String_ZLcom_gigya_android_sdk_GigyaCallback_;
		}

		/// <summary>
		/// The boolean arrives already as a managed bool and needs no conversion; the two strings
		/// and the callback are read without taking ownership of their references.
		/// </summary>
		static void n_Disconnect_Ljava_lang_String_Ljava_lang_String_ZLcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, IntPtr native_p3)
		{
			global::Com.Gigya.Android.Sdk.Auth.IOauthService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.IOauthService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Gigya.Android.Sdk.GigyaCallback p3 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect (p0, p1, p2, p3);
		}

		/// <summary>
		/// Each string gets its own local reference, while the bool is passed by value at index 2,
		/// so only native_p0 and native_p1 need deleting in finally.
		/// </summary>
		public unsafe void Disconnect (string p0, string p1, bool p2, global::Com.Gigya.Android.Sdk.GigyaCallback p3)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				_members_com_gigya_android_sdk_auth_IOauthService.InstanceMethods.InvokeAbstractVoidMethod ("disconnect.(Ljava/lang/String;Ljava/lang/String;ZLcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p3);
			}
		}

		private static Delegate cb_setLoginParams_SetLoginParams_Ljava_util_Map_;
		static Delegate GetSetLoginParams_Ljava_util_Map_Handler ()
		{
			if (cb_setLoginParams_SetLoginParams_Ljava_util_Map_ == null)
				cb_setLoginParams_SetLoginParams_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLoginParams_Ljava_util_Map_);
			return cb_setLoginParams_SetLoginParams_Ljava_util_Map_;
		}

		static void n_SetLoginParams_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Gigya.Android.Sdk.Auth.IOauthService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.IOauthService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming java.util.Map as a dictionary of string keys to Java objects,
			// without taking ownership of the reference.
			System.Collections.Generic.IDictionary<string, Java.Lang.Object> p0 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetLoginParams (p0);
		}

		public unsafe void SetLoginParams (System.Collections.Generic.IDictionary<string, Java.Lang.Object> p0)
		{
			// ToLocalJniHandle turns the managed dictionary into a local Java Map reference, which
			// is deleted after the call; GC.KeepAlive then holds p0 until the call is done.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members_com_gigya_android_sdk_auth_IOauthService.InstanceMethods.InvokeAbstractVoidMethod ("setLoginParams.(Ljava/util/Map;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Token uses the same one-string-one-callback pattern as Authorize and Connect; here p0
		/// carries the dataCenter value declared on the interface.
		/// </summary>
		private static Delegate cb_token_Token_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_;
		static Delegate GetToken_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_token_Token_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ == null)
				cb_token_Token_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Token_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_);
			return cb_token_Token_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_;
		}

		static void n_Token_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Gigya.Android.Sdk.Auth.IOauthService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.IOauthService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Gigya.Android.Sdk.GigyaCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Token (p0, p1);
		}

		public unsafe void Token (string p0, global::Com.Gigya.Android.Sdk.GigyaCallback p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members_com_gigya_android_sdk_auth_IOauthService.InstanceMethods.InvokeAbstractVoidMethod ("token.(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
