/*
 * Bridges a Java object that implements ProviderCallback to the managed IProviderCallback
 * interface, in both directions. Managed calls to OnCanceled, OnError, OnProviderSession and
 * OnProviderSessions turn their arguments into JNI values. They then dispatch to the Java method
 * by its name and JNI signature through one shared static peer-members table. Calls from Java take
 * the reverse path: each Get…Handler lazily wraps an n_ method in a delegate. That method resolves
 * the Java receiver and arguments to managed objects and calls the interface method on them. All
 * four callbacks return void, so nothing flows back.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Providers.Provider {
	/// <summary>
	/// DoNotGenerateAcw=true stops a Java wrapper class from being produced for this type, so it
	/// binds to the Java ProviderCallback type that already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/gigya/android/sdk/providers/provider/ProviderCallback", DoNotGenerateAcw=true)]
	internal class IProviderCallbackInvoker : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.Providers.Provider.IProviderCallback {
		/// <summary>
		/// Shared by every instance, this table caches the Java class reference and the method IDs
		/// that each InvokeAbstractVoidMethod call looks up by signature string.
		/// </summary>
		static readonly JniPeerMembers _members_com_gigya_android_sdk_providers_provider_ProviderCallback =
			new XAPeerMembers ("com/gigya/android/sdk/providers/provider/ProviderCallback", typeof (IProviderCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members_com_gigya_android_sdk_providers_provider_ProviderCallback.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_gigya_android_sdk_providers_provider_ProviderCallback; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_gigya_android_sdk_providers_provider_ProviderCallback.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_gigya_android_sdk_providers_provider_ProviderCallback.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of that handle or leaves it with the caller.
		/// </summary>
		public IProviderCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}


		static Delegate? cb_onCanceled_OnCanceled_V;
		static Delegate GetOnCanceledHandler ()
		{
			// The delegate is created on first request and then reused, so every registration of
			// onCanceled gets the same instance.
			if (cb_onCanceled_OnCanceled_V is null)
				cb_onCanceled_OnCanceled_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCanceled);
			return cb_onCanceled_OnCanceled_V;
		}

		/// <summary>
		/// Java calls this for onCanceled. DoNotTransfer leaves the receiver's local reference
		/// owned by the JNI frame that passed it in.
		/// </summary>
		static void n_OnCanceled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Providers.Provider.IProviderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCanceled ();
		}

		public unsafe void OnCanceled ()
		{
			// A null argument pointer is passed because "()V" declares no parameters and a void
			// return.
			_members_com_gigya_android_sdk_providers_provider_ProviderCallback.InstanceMethods.InvokeAbstractVoidMethod ("onCanceled.()V", this, null);
		}

		static Delegate? cb_onError_OnError_Lcom_gigya_android_sdk_api_GigyaApiResponse__V;
		static Delegate GetOnError_Lcom_gigya_android_sdk_api_GigyaApiResponse_Handler ()
		{
			if (cb_onError_OnError_Lcom_gigya_android_sdk_api_GigyaApiResponse__V is null)
				cb_onError_OnError_Lcom_gigya_android_sdk_api_GigyaApiResponse__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_gigya_android_sdk_api_GigyaApiResponse_);
			return cb_onError_OnError_Lcom_gigya_android_sdk_api_GigyaApiResponse__V;
		}

		static void n_OnError_Lcom_gigya_android_sdk_api_GigyaApiResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Providers.Provider.IProviderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java response object is resolved to its managed peer without taking ownership of
			// the incoming reference.
			var p0 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Api.GigyaApiResponse> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnError (p0);
		}

		public unsafe void OnError (Com.Gigya.Android.Sdk.Api.GigyaApiResponse? p0)
		{
			try {
				// The argument array lives on the stack only for this call, which avoids a heap
				// allocation per callback.
				var __args = stackalloc JniArgumentValue [1];
				// A null response is sent to Java as a null reference (IntPtr.Zero) rather than
				// failing.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members_com_gigya_android_sdk_providers_provider_ProviderCallback.InstanceMethods.InvokeAbstractVoidMethod ("onError.(Lcom/gigya/android/sdk/api/GigyaApiResponse;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, so its handle cannot be released
				// while Java still reads it.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_onProviderSession_OnProviderSession_Ljava_lang_String_Lcom_gigya_android_sdk_session_SessionInfo_Ljava_lang_Runnable__V;
		static Delegate GetOnProviderSession_Ljava_lang_String_Lcom_gigya_android_sdk_session_SessionInfo_Ljava_lang_Runnable_Handler ()
		{
			if (cb_onProviderSession_OnProviderSession_Ljava_lang_String_Lcom_gigya_android_sdk_session_SessionInfo_Ljava_lang_Runnable__V is null)
				cb_onProviderSession_OnProviderSession_Ljava_lang_String_Lcom_gigya_android_sdk_session_SessionInfo_Ljava_lang_Runnable__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnProviderSession_Ljava_lang_String_Lcom_gigya_android_sdk_session_SessionInfo_Ljava_lang_Runnable_);
			return cb_onProviderSession_OnProviderSession_Ljava_lang_String_Lcom_gigya_android_sdk_session_SessionInfo_Ljava_lang_Runnable__V;
		}

		static void n_OnProviderSession_Ljava_lang_String_Lcom_gigya_android_sdk_session_SessionInfo_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Providers.Provider.IProviderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into a managed string, so p0 does not depend on the local
			// reference after this line.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Session.SessionInfo> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The Runnable arrives as a Java object and is resolved to the managed IRunnable peer
			// before the callback runs.
			var p2 = global::Java.Lang.Object.GetObject<Java.Lang.IRunnable> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnProviderSession (p0, p1, p2);
		}

		public unsafe void OnProviderSession (string? p0, Com.Gigya.Android.Sdk.Session.SessionInfo? p1, Java.Lang.IRunnable? p2)
		{
			// NewString creates a JNI local reference, which the finally block must delete so
			// repeated callbacks do not fill the local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members_com_gigya_android_sdk_providers_provider_ProviderCallback.InstanceMethods.InvokeAbstractVoidMethod ("onProviderSession.(Ljava/lang/String;Lcom/gigya/android/sdk/session/SessionInfo;Ljava/lang/Runnable;)V", this, __args);
			} finally {
				// Runs even if the Java method throws, so the string reference is freed on every
				// path.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		static Delegate? cb_onProviderSessions_OnProviderSessions_Ljava_util_Map_Ljava_lang_Runnable__V;
		static Delegate GetOnProviderSessions_Ljava_util_Map_Ljava_lang_Runnable_Handler ()
		{
			if (cb_onProviderSessions_OnProviderSessions_Ljava_util_Map_Ljava_lang_Runnable__V is null)
				cb_onProviderSessions_OnProviderSessions_Ljava_util_Map_Ljava_lang_Runnable__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnProviderSessions_Ljava_util_Map_Ljava_lang_Runnable_);
			return cb_onProviderSessions_OnProviderSessions_Ljava_util_Map_Ljava_lang_Runnable__V;
		}

		static void n_OnProviderSessions_Ljava_util_Map_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Providers.Provider.IProviderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming java.util.Map as a managed IDictionary keyed by string, again
			// without taking ownership of the reference.
			var p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Java.Lang.IRunnable> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnProviderSessions (p0, p1);
		}

		public unsafe void OnProviderSessions (System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0, Java.Lang.IRunnable? p1)
		{
			// Converts the managed dictionary into a local JNI Map reference. That reference is
			// owned here and deleted in the finally block after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members_com_gigya_android_sdk_providers_provider_ProviderCallback.InstanceMethods.InvokeAbstractVoidMethod ("onProviderSessions.(Ljava/util/Map;Ljava/lang/Runnable;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps both managed arguments reachable until Java has finished with the handles
				// taken from them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
