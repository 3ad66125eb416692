/*
 * Declares a callback that Java code uses to report provider sessions, or to report that no
 * external provider is present. Managed classes can implement it and be handed to Java. When Java
 * calls one of them, the runtime uses a handler named in the Register attribute to reach the
 * static n_ methods here, which look up the managed object and call its implementation. When Java
 * supplies its own implementation, IProviderSessionsCallbackInvoker wraps it, and each call goes
 * back to Java through the interface's method IDs.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Providers.External {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.gigya.android.sdk.providers.external']/interface[@name='IProviderSessionsCallback']"
	[Register ("com/gigya/android/sdk/providers/external/IProviderSessionsCallback", "", "Com.Gigya.Android.Sdk.Providers.External.IProviderSessionsCallbackInvoker", ApiSince=1)]
	public interface IProviderSessionsCallback : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.external']/interface[@name='IProviderSessionsCallback']/method[@name='onMissingExternalProvider' and count(parameter)=0]"
[Register ("onMissingExternalProvider", "()V", "GetOnMissingExternalProviderHandler:Com.Gigya.Android.Sdk.Providers.External.IProviderSessionsCallbackInvoker, IxdaZa.Android", ApiSince=1)]
		void OnMissingExternalProvider ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.external']/interface[@name='IProviderSessionsCallback']/method[@name='onProviderSessions' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.lang.Runnable']]"
[Register ("onProviderSessions", "(Ljava/util/Map;Ljava/lang/Runnable;)V", "GetOnProviderSessions_Ljava_util_Map_Ljava_lang_Runnable_Handler:Com.Gigya.Android.Sdk.Providers.External.IProviderSessionsCallbackInvoker, IxdaZa.Android", ApiSince=1)]
		void OnProviderSessions (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0, global::Java.Lang.IRunnable? p1);
	}

	/// <summary>
	/// Wraps a Java object that implements IProviderSessionsCallback when no managed implementation
	/// exists. The interface's Register attribute names this class and the IxdaZa.Android assembly
	/// by string, so renaming either breaks the lookup.
	/// </summary>
	[global::Android.Runtime.Register ("com/gigya/android/sdk/providers/external/IProviderSessionsCallback", DoNotGenerateAcw=true)]
	internal class IProviderSessionsCallbackInvoker : global::Java.Lang.Object, IProviderSessionsCallback {
		/// <summary>
		/// Cache for the onMissingExternalProvider callback delegate, filled the first time the
		/// handler is requested.
		/// </summary>
		static Delegate? cb_onMissingExternalProvider_OnMissingExternalProvider_V;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from the interface's Register string whenever a managed implementer is
		/// bound to Java. It returns the cached delegate to n_OnMissingExternalProvider.
		/// </summary>
		static Delegate GetOnMissingExternalProviderHandler ()
		{
			if (cb_onMissingExternalProvider_OnMissingExternalProvider_V == null)
				cb_onMissingExternalProvider_OnMissingExternalProvider_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnMissingExternalProvider);
			return cb_onMissingExternalProvider_OnMissingExternalProvider_V;
		}

		/// <summary>
		/// Entry point from Java into any managed implementation of the interface, not only this
		/// invoker.
		/// </summary>
		static void n_OnMissingExternalProvider (IntPtr jnienv, IntPtr native__this)
		{
			// The lookup uses the interface type, so it finds whichever managed class implements
			// it for this handle.
			global::Com.Gigya.Android.Sdk.Providers.External.IProviderSessionsCallback __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.External.IProviderSessionsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMissingExternalProvider ();
		}

#pragma warning restore 0169

		/// <summary>
		/// Raw handle of the Java interface, read from the invoker's member table.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_gigya_android_sdk_providers_external_IProviderSessionsCallback.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The runtime calls this when wrapping a Java object that implements the interface but has
		/// no managed peer.
		/// </summary>
		public IProviderSessionsCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.external']/interface[@name='IProviderSessionsCallback']/method[@name='onMissingExternalProvider' and count(parameter)=0]"
		public unsafe void OnMissingExternalProvider ()
		{
			// The method name plus JNI signature that the member table uses to look up the
			// interface method ID.
			const string __id = "onMissingExternalProvider.()V";
			try {
				// Abstract invocation calls the method through the interface on the wrapped Java
				// object, which supplies the body.
				_members_com_gigya_android_sdk_providers_external_IProviderSessionsCallback.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the onProviderSessions callback delegate, filled on the first request.
		/// </summary>
		static Delegate? cb_onProviderSessions_OnProviderSessions_Ljava_util_Map_Ljava_lang_Runnable__V;
#pragma warning disable 0169
		static Delegate GetOnProviderSessions_Ljava_util_Map_Ljava_lang_Runnable_Handler ()
		{
			if (cb_onProviderSessions_OnProviderSessions_Ljava_util_Map_Ljava_lang_Runnable__V == null)
				cb_onProviderSessions_OnProviderSessions_Ljava_util_Map_Ljava_lang_Runnable__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnProviderSessions_Ljava_util_Map_Ljava_lang_Runnable_);
			return cb_onProviderSessions_OnProviderSessions_Ljava_util_Map_Ljava_lang_Runnable__V;
		}

		/// <summary>
		/// Java enters managed code here, passing a Map of sessions and a Runnable that it still
		/// owns.
		/// </summary>
		static void n_OnProviderSessions_Ljava_util_Map_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Gigya.Android.Sdk.Providers.External.IProviderSessionsCallback __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.External.IProviderSessionsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Shows the Java Map to the managed implementer as an IDictionary, without taking over
			// Java's reference.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Runnable gets a managed peer, or an invoker if it is a plain Java object, so the
			// implementer can call Run on it.
			global::Java.Lang.IRunnable? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnProviderSessions (p0!, p1!);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.external']/interface[@name='IProviderSessionsCallback']/method[@name='onProviderSessions' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.lang.Runnable']]"
		public unsafe void OnProviderSessions (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0, global::Java.Lang.IRunnable? p1)
		{
			const string __id = "onProviderSessions.(Ljava/util/Map;Ljava/lang/Runnable;)V";
			// A local reference to a java.util.Map for the dictionary. It is deleted in finally
			// once Java returns.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The Runnable is passed by its existing handle, so no reference is created or
				// released for it.
				__args [1] = new JniArgumentValue (p1);
				_members_com_gigya_android_sdk_providers_external_IProviderSessionsCallback.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Both arguments are kept reachable until the Java call and cleanup have finished.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Table that binds the Java interface name to this invoker type. Every method ID lookup in
		/// the invoker goes through it.
		/// </summary>
		static readonly JniPeerMembers _members_com_gigya_android_sdk_providers_external_IProviderSessionsCallback = new XAPeerMembers ("com/gigya/android/sdk/providers/external/IProviderSessionsCallback", typeof (IProviderSessionsCallbackInvoker));

		/// <summary>
		/// Exposes the interface's member table so inherited calls resolve against the Java
		/// interface.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_gigya_android_sdk_providers_external_IProviderSessionsCallback; }
		}

		/// <summary>
		/// The Java interface used as the dispatch reference for this invoker.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_gigya_android_sdk_providers_external_IProviderSessionsCallback.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed invoker type paired with the Java interface above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_gigya_android_sdk_providers_external_IProviderSessionsCallback.ManagedPeerType; }
		}

	}

}
