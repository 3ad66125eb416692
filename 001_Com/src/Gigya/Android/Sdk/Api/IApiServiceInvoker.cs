/*
 * Lets managed code call a Java object that implements the com/gigya/android/sdk/api/IApiService
 * interface, by wrapping its JNI handle and forwarding the cancel, getSdkConfig, release and both
 * send overloads through JNI. Each outgoing method packs its arguments into a stack-allocated
 * JniArgumentValue array and invokes the Java method named by its JNI signature string. Each n_
 * callback does the reverse: it turns raw JNI handles from Java back into managed objects and
 * calls the interface method on them. Every callback delegate is built on first request and then
 * cached in a static field, and all calls share the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Api {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this class; it only
	/// wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/gigya/android/sdk/api/IApiService", DoNotGenerateAcw=true)]
	internal class IApiServiceInvoker : global::Java.Lang.Object, IApiService {

		/// <summary>
		/// Holds the marshaling delegate for cancel once GetCancel_Ljava_lang_String_Handler has
		/// created it, so later requests reuse the same delegate.
		/// </summary>
		static Delegate? cb_cancel_Cancel_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetCancel_Ljava_lang_String_Handler ()
		{
			if (cb_cancel_Cancel_Ljava_lang_String__V is null)
				cb_cancel_Cancel_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Cancel_Ljava_lang_String_);
			return cb_cancel_Cancel_Ljava_lang_String__V;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer means the runtime, not this method, keeps ownership
		/// of the incoming references.
		/// </summary>
		static void n_Cancel_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.IApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java string comes back as null here, and the "!" on the next line only
			// silences the nullable warning, so null still reaches Cancel.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Cancel (p0!);
		}
#pragma warning restore 0169

		public unsafe void Cancel (string? p0)
		{
			// Creates a JNI local reference to a new Java string that has to be released by hand,
			// which the finally block does.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The array lives on the stack and holds one entry per Java parameter, in the
				// order the signature lists them.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The string "cancel.(Ljava/lang/String;)V" means method name cancel, one
				// java.lang.String argument, void return. It is resolved against the wrapped
				// object's runtime class.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("cancel.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even if the Java call throws, so the local reference is freed on every
				// path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_getSdkConfig_GetSdkConfig_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse__V;
#pragma warning disable 0169
		static Delegate GetGetSdkConfig_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse_Handler ()
		{
			if (cb_getSdkConfig_GetSdkConfig_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse__V is null)
				cb_getSdkConfig_GetSdkConfig_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetSdkConfig_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse_);
			return cb_getSdkConfig_GetSdkConfig_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse__V;
		}

		static void n_GetSdkConfig_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.IApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.ApiService.IApiServiceResponse> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetSdkConfig (p0);
		}
#pragma warning restore 0169

		public unsafe void GetSdkConfig (global::Com.Gigya.Android.Sdk.Api.ApiService.IApiServiceResponse? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null callback is passed to Java as a null reference (IntPtr.Zero). Otherwise
				// the interface value is cast to Java.Lang.Object to reach its handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("getSdkConfig.(Lcom/gigya/android/sdk/api/ApiService$IApiServiceResponse;)V", this, __args);
			} finally {
				// Keeps the managed peer reachable until the Java call returns, so its handle is
				// not released while Java still uses it.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_release_Release_V;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release_Release_V is null)
				cb_release_Release_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
			return cb_release_Release_V;
		}

		static void n_Release (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.IApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Release ();
		}
#pragma warning restore 0169

		public unsafe void Release ()
		{
			// Passes null as the argument pointer because release takes no parameters ("()V").
			_members.InstanceMethods.InvokeAbstractVoidMethod ("release.()V", this, null);
		}

		static Delegate? cb_send_Send_Lcom_gigya_android_sdk_api_GigyaApiRequest_ZLcom_gigya_android_sdk_api_ApiService_IApiServiceResponse__V;
#pragma warning disable 0169
		static Delegate GetSend_Lcom_gigya_android_sdk_api_GigyaApiRequest_ZLcom_gigya_android_sdk_api_ApiService_IApiServiceResponse_Handler ()
		{
			if (cb_send_Send_Lcom_gigya_android_sdk_api_GigyaApiRequest_ZLcom_gigya_android_sdk_api_ApiService_IApiServiceResponse__V is null)
				cb_send_Send_Lcom_gigya_android_sdk_api_GigyaApiRequest_ZLcom_gigya_android_sdk_api_ApiService_IApiServiceResponse__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZL_V) n_Send_Lcom_gigya_android_sdk_api_GigyaApiRequest_ZLcom_gigya_android_sdk_api_ApiService_IApiServiceResponse_);
			return cb_send_Send_Lcom_gigya_android_sdk_api_GigyaApiRequest_ZLcom_gigya_android_sdk_api_ApiService_IApiServiceResponse__V;
		}

		/// <summary>
		/// The boolean arrives directly as p1 with no conversion, while the request and callback
		/// arrive as handles and are looked up as managed peers.
		/// </summary>
		static void n_Send_Lcom_gigya_android_sdk_api_GigyaApiRequest_ZLcom_gigya_android_sdk_api_ApiService_IApiServiceResponse_ (nint jnienv, nint native__this, nint native_p0, bool p1, nint native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.IApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.ApiService.IApiServiceResponse> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.Send (p0, p1, p2);
		}
#pragma warning restore 0169

		public unsafe void Send (global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? p0, bool p1, global::Com.Gigya.Android.Sdk.Api.ApiService.IApiServiceResponse? p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// In the signature the Z between the two object types marks this boolean, so the
				// order of the three entries must match that descriptor exactly.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("send.(Lcom/gigya/android/sdk/api/GigyaApiRequest;ZLcom/gigya/android/sdk/api/ApiService$IApiServiceResponse;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				// Both object arguments are kept alive because Java may still be reading either
				// handle until the call ends. The bool needs no such guard.
				GC.KeepAlive (p2);
			}
		}

		static Delegate? cb_send_Send_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse__V;
#pragma warning disable 0169
		static Delegate GetSend_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse_Handler ()
		{
			if (cb_send_Send_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse__V is null)
				cb_send_Send_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Send_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse_);
			return cb_send_Send_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse__V;
		}

		/// <summary>
		/// Unlike the three-argument overload, this one takes only two object handles, which is why
		/// its delegate type is _JniMarshal_PPLL_V rather than _JniMarshal_PPLZL_V.
		/// </summary>
		static void n_Send_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.IApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.ApiService.IApiServiceResponse> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.Send (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void Send (global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? p0, global::Com.Gigya.Android.Sdk.Api.ApiService.IApiServiceResponse? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The separate descriptor, which has no Z, lets JNI tell this overload apart from
				// the one that takes the boolean.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("send.(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/api/ApiService$IApiServiceResponse;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
		/// <summary>
		/// Caches the Java class and method lookups for "com/gigya/android/sdk/api/IApiService"
		/// that every method call and property here relies on.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/api/IApiService", typeof (IApiServiceInvoker));

		/// <summary>
		/// Gives the JNI handle of the Java interface class, taken from the shared member table.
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
			// Reports the Java interface class as the class against which the base
			// Java.Lang.Object works.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Pairs the Java class above with this managed invoker type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle. transfer tells the base class whether this wrapper
		/// takes over that reference or only borrows it.
		/// </summary>
		public IApiServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
