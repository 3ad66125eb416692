/*
 * Declares the wrapper an external provider uses to sign in with a context, a map of options and a
 * callback, and to sign out. ExternalProvider.Wrapper returns it. If the Java object behind it has
 * no managed peer, the runtime wraps it in IProviderWrapperInvoker, which forwards Login and
 * Logout to Java through the interface's method IDs. A managed class can also implement the
 * interface. Java then calls back through the handlers named in the Register strings, and the
 * static n_ methods here look up that managed object and call its Login or Logout.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Providers.External {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.gigya.android.sdk.providers.external']/interface[@name='IProviderWrapper']"
	[Register ("com/gigya/android/sdk/providers/external/IProviderWrapper", "", "Com.Gigya.Android.Sdk.Providers.External.IProviderWrapperInvoker", ApiSince=1)]
	public partial interface IProviderWrapper : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.external']/interface[@name='IProviderWrapper']/method[@name='login' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[3][@type='com.gigya.android.sdk.providers.external.IProviderWrapperCallback']]"
[Register ("login", "(Landroid/content/Context;Ljava/util/Map;Lcom/gigya/android/sdk/providers/external/IProviderWrapperCallback;)V", "GetLogin_Landroid_content_Context_Ljava_util_Map_Lcom_gigya_android_sdk_providers_external_IProviderWrapperCallback_Handler:Com.Gigya.Android.Sdk.Providers.External.IProviderWrapperInvoker, IxdaZa.Android", ApiSince=1)]
		void Login (global::Android.Content.Context? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1, global::Com.Gigya.Android.Sdk.Providers.External.IProviderWrapperCallback? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.external']/interface[@name='IProviderWrapper']/method[@name='logout' and count(parameter)=0]"
[Register ("logout", "()V", "GetLogoutHandler:Com.Gigya.Android.Sdk.Providers.External.IProviderWrapperInvoker, IxdaZa.Android", ApiSince=1)]
		void Logout ();
	}

	/// <summary>
	/// Wraps a Java object that implements IProviderWrapper when no managed implementation exists.
	/// The interface's Register attribute names this class and the IxdaZa.Android assembly by
	/// string, so renaming either breaks the lookup.
	/// </summary>
	[global::Android.Runtime.Register ("com/gigya/android/sdk/providers/external/IProviderWrapper", DoNotGenerateAcw=true)]
	internal class IProviderWrapperInvoker : global::Java.Lang.Object, IProviderWrapper {
		/// <summary>
		/// Cache for the login callback delegate, built the first time its handler is requested and
		/// reused afterwards.
		/// </summary>
		static Delegate? cb_login_Login_Landroid_content_Context_Ljava_util_Map_Lcom_gigya_android_sdk_providers_external_IProviderWrapperCallback__V;
#pragma warning disable 0169
		/// <summary>
		/// The Register string on IProviderWrapper.Login names this method and the invoker class.
		/// Binding a managed implementer to Java calls it to get the native login callback.
		/// </summary>
		static Delegate GetLogin_Landroid_content_Context_Ljava_util_Map_Lcom_gigya_android_sdk_providers_external_IProviderWrapperCallback_Handler ()
		{
			if (cb_login_Login_Landroid_content_Context_Ljava_util_Map_Lcom_gigya_android_sdk_providers_external_IProviderWrapperCallback__V == null)
				cb_login_Login_Landroid_content_Context_Ljava_util_Map_Lcom_gigya_android_sdk_providers_external_IProviderWrapperCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Login_Landroid_content_Context_Ljava_util_Map_Lcom_gigya_android_sdk_providers_external_IProviderWrapperCallback_);
			return cb_login_Login_Landroid_content_Context_Ljava_util_Map_Lcom_gigya_android_sdk_providers_external_IProviderWrapperCallback__V;
		}

		/// <summary>
		/// Java enters here when login runs on a Java object backed by a managed implementation,
		/// passing three references it still owns.
		/// </summary>
		static void n_Login_Landroid_content_Context_Ljava_util_Map_Lcom_gigya_android_sdk_providers_external_IProviderWrapperCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// Resolved through the interface type, so any managed class that implements
			// IProviderWrapper receives the call.
			global::Com.Gigya.Android.Sdk.Providers.External.IProviderWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.External.IProviderWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer is used because the JNI caller keeps ownership of the context
			// reference.
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The options map becomes a managed IDictionary with string keys and Java object
			// values.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Gigya.Android.Sdk.Providers.External.IProviderWrapperCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.External.IProviderWrapperCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Argument order matches the Java signature: context, options map, callback.
			__this.Login (p0!, p1!, p2!);
		}

		/// <summary>
		/// Cache for the logout callback delegate, filled by GetLogoutHandler on its first call.
		/// </summary>
		static Delegate? cb_logout_Logout_V;
		static Delegate GetLogoutHandler ()
		{
			if (cb_logout_Logout_V == null)
				cb_logout_Logout_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Logout);
			return cb_logout_Logout_V;
		}

		/// <summary>
		/// Java enters here for logout on a managed implementation. The call takes no arguments
		/// beyond the object itself.
		/// </summary>
		static void n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Providers.External.IProviderWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.External.IProviderWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Logout ();
		}

#pragma warning restore 0169

		/// <summary>
		/// Raw handle of the Java interface class, read from the member table below.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_gigya_android_sdk_providers_external_IProviderWrapper.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java IProviderWrapper that has no managed peer, for
		/// example the result of ExternalProvider.Wrapper.
		/// </summary>
		public IProviderWrapperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.external']/interface[@name='IProviderWrapper']/method[@name='login' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[3][@type='com.gigya.android.sdk.providers.external.IProviderWrapperCallback']]"
		public unsafe void Login (global::Android.Content.Context? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1, global::Com.Gigya.Android.Sdk.Providers.External.IProviderWrapperCallback? p2)
		{
			// Key combining the method name and JNI signature. It must match the Java interface
			// declaration for the method ID lookup to succeed.
			const string __id = "login.(Landroid/content/Context;Ljava/util/Map;Lcom/gigya/android/sdk/providers/external/IProviderWrapperCallback;)V";
			// Only the map needs a new local reference. The context and callback already have
			// handles and are passed as they are.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				// Abstract invocation runs the Java object's own login through the interface
				// method.
				_members_com_gigya_android_sdk_providers_external_IProviderWrapper.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Releases the map's local reference even if the Java login throws.
				JNIEnv.DeleteLocalRef (native_p1);
				// The context, map and callback are all kept reachable until Java has returned,
				// since only their handles crossed over.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.external']/interface[@name='IProviderWrapper']/method[@name='logout' and count(parameter)=0]"
		public unsafe void Logout ()
		{
			// Key for the parameterless logout, used to look up its method ID in the member table.
			const string __id = "logout.()V";
			try {
				// Passes no argument buffer, because logout takes no parameters.
				_members_com_gigya_android_sdk_providers_external_IProviderWrapper.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Binds the Java interface name to the invoker type. All method ID lookups in this invoker
		/// go through this table.
		/// </summary>
		static readonly JniPeerMembers _members_com_gigya_android_sdk_providers_external_IProviderWrapper = new XAPeerMembers ("com/gigya/android/sdk/providers/external/IProviderWrapper", typeof (IProviderWrapperInvoker));

		/// <summary>
		/// Exposes the interface's member table so inherited calls resolve against
		/// IProviderWrapper.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_gigya_android_sdk_providers_external_IProviderWrapper; }
		}

		/// <summary>
		/// The Java interface used as the dispatch reference for this invoker.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_gigya_android_sdk_providers_external_IProviderWrapper.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed invoker type paired with the Java interface above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_gigya_android_sdk_providers_external_IProviderWrapper.ManagedPeerType; }
		}

	}

}
