/*
 * Exposes a Java login-provider class to managed code through JNI and lets managed subclasses
 * override its login and logout. Calls meet at the same members from both sides. Managed callers
 * reach Login and Logout, which invoke the Java methods through the shared peer-member table. Java
 * calls aimed at an overriding subclass arrive at static connector methods, which rebuild managed
 * objects from raw handles and call the virtual members. The constructor must bind a Java instance
 * before any method is used, because every call passes this instance's handle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Providers {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk.providers']/class[@name='GoogleProviderWrapper']"
	[global::Android.Runtime.Register ("com/gigya/android/sdk/providers/GoogleProviderWrapper", DoNotGenerateAcw=true)]
	public class GoogleProviderWrapper : global::Com.Gigya.Android.Sdk.Providers.External.ProviderWrapper, global::Com.Gigya.Android.Sdk.Providers.External.IProviderWrapper {
		/// <summary>
		/// One table per type that caches the Java class and its method IDs. Every property and
		/// call below looks members up through it, so the JNI class name given here must match the
		/// Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/providers/GoogleProviderWrapper", typeof (GoogleProviderWrapper));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared table rather than stored on its
		/// own.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the runtime pair this managed type with its Java class. It is hidden from the
		/// debugger and the editor because it serves interop, not callers.
		/// </summary>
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
		/// Used when the runtime wraps a Java object that already exists. The handle and its
		/// ownership rule pass straight to the base class, and no new Java object is created.
		/// </summary>
		protected GoogleProviderWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk.providers']/class[@name='GoogleProviderWrapper']/constructor[@name='GoogleProviderWrapper' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe GoogleProviderWrapper (global::Android.Content.Context? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound, so the constructor stops
			// rather than create a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot on the stack for the context, which travels as its handle
				// or, when null, as a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passing the runtime type lets a managed subclass get an instance of its own Java
				// counterpart instead of the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				// The new Java object arrives as a local reference. TransferLocalRef makes this
				// peer take it over, so the reference must not be freed here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and argument, after the handle
				// has been set.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context reachable until the native calls return, so its handle stays
				// valid during construction.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate the runtime registers for Java's login when a managed subclass overrides it. It
		/// is built on first request and then cached, so the wrapper is made only once.
		/// </summary>
		static Delegate? cb_login_Login_Landroid_content_Context_Ljava_util_Map_Lcom_gigya_android_sdk_providers_external_IProviderWrapperCallback_;
#pragma warning disable 0169
		static Delegate GetLogin_Landroid_content_Context_Ljava_util_Map_Lcom_gigya_android_sdk_providers_external_IProviderWrapperCallback_Handler ()
		{
			if (cb_login_Login_Landroid_content_Context_Ljava_util_Map_Lcom_gigya_android_sdk_providers_external_IProviderWrapperCallback_ is null)
				cb_login_Login_Landroid_content_Context_Ljava_util_Map_Lcom_gigya_android_sdk_providers_external_IProviderWrapperCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Login_Landroid_content_Context_Ljava_util_Map_Lcom_gigya_android_sdk_providers_external_IProviderWrapperCallback_);
			return cb_login_Login_Landroid_content_Context_Ljava_util_Map_Lcom_gigya_android_sdk_providers_external_IProviderWrapperCallback_;
		}

		/// <summary>
		/// Entry point from Java. It turns each raw handle into a managed object without taking
		/// ownership, since Java still owns these references, and then calls the virtual Login so
		/// the managed override runs. A Java call with a context, a map and a callback reaches the
		/// override as a Context, an IDictionary and an IProviderWrapperCallback.
		/// </summary>
		static void n_Login_Landroid_content_Context_Ljava_util_Map_Lcom_gigya_android_sdk_providers_external_IProviderWrapperCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.GoogleProviderWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java map is presented as a dictionary keyed by strings, with Java objects as
			// values.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.External.IProviderWrapperCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Login (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers']/class[@name='GoogleProviderWrapper']/method[@name='login' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Map'] and parameter[3][@type='com.gigya.android.sdk.providers.external.IProviderWrapperCallback']]"
		[Register ("login", "(Landroid/content/Context;Ljava/util/Map;Lcom/gigya/android/sdk/providers/external/IProviderWrapperCallback;)V", "GetLogin_Landroid_content_Context_Ljava_util_Map_Lcom_gigya_android_sdk_providers_external_IProviderWrapperCallback_Handler")]
		public virtual unsafe void Login (global::Android.Content.Context? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1, global::Com.Gigya.Android.Sdk.Providers.External.IProviderWrapperCallback? p2)
		{
			// The dictionary is turned into a local JNI reference before the call, and the finally
			// block releases it.
			var native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Finds login by name and signature in the shared table. For a managed subclass,
				// the Java implementation is called non-virtually, so an override that calls
				// base.Login does not loop back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("login.(Landroid/content/Context;Ljava/util/Map;Lcom/gigya/android/sdk/providers/external/IProviderWrapperCallback;)V", this, __args);
			} finally {
				// Keeps all three arguments reachable until Java returns, so their handles are not
				// collected during the call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				// The local map reference is deleted only when a dictionary was passed in.
				if (p1 is not null) {
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		static Delegate? cb_logout_Logout_V;
#pragma warning disable 0169
		static Delegate GetLogoutHandler ()
		{
			if (cb_logout_Logout_V is null)
				cb_logout_Logout_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Logout);
			return cb_logout_Logout_V;
		}

		/// <summary>
		/// Java-side entry for logout: it finds the managed peer for the Java object and calls the
		/// virtual Logout.
		/// </summary>
		static void n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.GoogleProviderWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Logout ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers']/class[@name='GoogleProviderWrapper']/method[@name='logout' and count(parameter)=0]"
		[Register ("logout", "()V", "GetLogoutHandler")]
		public virtual unsafe void Logout ()
		{
			// logout takes no arguments, so a null argument pointer is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("logout.()V", this, null);
		}

	}
}
