/*
 * Lets managed code create and drive a Java API service object through JNI. The constructor
 * creates the Java peer once. Each public method packs its arguments into a small stack array of
 * JNI values and calls the Java method named by its signature string. Each overridable method has
 * a static handler getter that builds, once, a delegate Java can call back into; that delegate
 * turns native handles into managed objects and calls the virtual managed method, so a managed
 * subclass override runs. The nested response interface carries the success and error callbacks
 * handed to the request methods, and its invoker class forwards those calls to a Java object that
 * implements it.
 */
using Android.Runtime;

namespace Com.Gigya.Android.Sdk.Api
{
	/// <summary>
	/// Binds this class to the named Java class. DoNotGenerateAcw means no Java wrapper class is
	/// produced for it, because the Java class it names is used as it stands.
	/// </summary>
	[global::Android.Runtime.Register ("com/gigya/android/sdk/api/ApiService", DoNotGenerateAcw=true)]
	public class ApiService : global::Java.Lang.Object, IApiService
	{
		/// <summary>
		/// Shared per-type table that resolves the Java class and caches method IDs looked up by
		/// the __id strings below. Every instance call in this class goes through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/gigya/android/sdk/api/ApiService", typeof (ApiService));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared peer table.
		/// </summary>
		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value tells whether this wrapper
		/// takes over the JNI reference it is given or leaves it with the caller.
		/// </summary>
		protected ApiService (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/gigya/android/sdk/Config;Lcom/gigya/android/sdk/network/adapter/IRestAdapter;Lcom/gigya/android/sdk/api/IApiRequestFactory;Lcom/gigya/android/sdk/persistence/IPersistenceService;)V", "")]
		public unsafe ApiService (global::Com.Gigya.Android.Sdk.Config p0, global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapter p1, global::Com.Gigya.Android.Sdk.Api.IApiRequestFactory p2, global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService p3) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature: four object parameters, void return. It has to match the
			// Java constructor exactly or the method lookup fails.
			const string __id = "(Lcom/gigya/android/sdk/Config;Lcom/gigya/android/sdk/network/adapter/IRestAdapter;Lcom/gigya/android/sdk/api/IApiRequestFactory;Lcom/gigya/android/sdk/persistence/IPersistenceService;)V";

			// A non-zero handle means a Java peer is already bound to this object, so creating
			// another Java instance here would leave the wrapper pointing at two objects; the
			// constructor stops instead.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// One slot per constructor parameter. A null argument is passed as a zero handle,
				// which Java receives as null.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? global::System.IntPtr.Zero : p0.Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// Allocates the Java object and passes the actual runtime type, which can be a
				// managed subclass rather than ApiService itself.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is set before the Java constructor runs, so any callback made during
				// construction can already find this managed object. TransferLocalRef hands the
				// returned local reference over to this wrapper.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the new object with the same four arguments.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the Java call has returned;
				// otherwise they could be collected and release the Java references whose raw
				// handles are in __args.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Cached callback delegate for cancel, built on first request and then reused.
		/// </summary>
		static global::System.Delegate cb_cancel_Cancel_Ljava_lang_String__V;

		/// <summary>
		/// Named in the Register attribute on Cancel. The runtime asks for this delegate when it
		/// registers native methods for a managed subclass, so Java calls to cancel reach managed
		/// code.
		/// </summary>
		static global::System.Delegate GetCancel_Ljava_lang_String_Handler ()
		{
			if (cb_cancel_Cancel_Ljava_lang_String__V == null)
				cb_cancel_Cancel_Ljava_lang_String__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Cancel_Ljava_lang_String_));
			return cb_cancel_Cancel_Ljava_lang_String__V;
		}

		/// <summary>
		/// Entry point Java calls. It finds the managed object for the Java receiver, copies the
		/// Java string into a managed string and calls the virtual Cancel, so an override runs.
		/// DoNotTransfer leaves both references owned by the caller.
		/// </summary>
		static void n_Cancel_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ApiService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Cancel (p0);
		}

		[global::Android.Runtime.Register ("cancel", "(Ljava/lang/String;)V", "GetCancel_Ljava_lang_String_Handler")]
		public virtual unsafe void Cancel (string p0)
		{
			// Method name plus JNI signature: one String parameter, void return.
			const string __id = "cancel.(Ljava/lang/String;)V";
			// Creates a JNI local reference holding the Java copy of the string. It must be freed
			// after the call, which the finally block does.
			nint native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleted even when the call throws, so repeated calls do not fill the local
				// reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for getSdkConfig, filled once by the getter below.
		/// </summary>
		static global::System.Delegate cb_getSdkConfig_GetSdkConfig_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse__V;

		static global::System.Delegate GetGetSdkConfig_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse_Handler ()
		{
			if (cb_getSdkConfig_GetSdkConfig_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse__V == null)
				cb_getSdkConfig_GetSdkConfig_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_GetSdkConfig_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse_));
			return cb_getSdkConfig_GetSdkConfig_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse__V;
		}

		/// <summary>
		/// Converts the Java callback object to the managed response interface. When no managed
		/// object already wraps it, the invoker type named on the interface is used.
		/// </summary>
		static void n_GetSdkConfig_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ApiService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<ApiService.IApiServiceResponse> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.GetSdkConfig (p0);
		}

		[global::Android.Runtime.Register ("getSdkConfig", "(Lcom/gigya/android/sdk/api/ApiService$IApiServiceResponse;)V", "GetGetSdkConfig_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse_Handler")]
		public virtual unsafe void GetSdkConfig (ApiService.IApiServiceResponse p0)
		{
			// One callback parameter, void return. Any result reaches the caller only through the
			// response object it is given.
			const string __id = "getSdkConfig.(Lcom/gigya/android/sdk/api/ApiService$IApiServiceResponse;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual dispatch lets Java run the most derived implementation of getSdkConfig.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for release.
		/// </summary>
		static global::System.Delegate cb_release_Release_V;

		static global::System.Delegate GetReleaseHandler ()
		{
			if (cb_release_Release_V == null)
				cb_release_Release_V = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Release));
			return cb_release_Release_V;
		}

		/// <summary>
		/// Java-to-managed entry for release. It takes no arguments beyond the receiver.
		/// </summary>
		static void n_Release (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ApiService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}

		[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			const string __id = "release.()V";
			// Takes no arguments, so null is passed in place of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for the three-argument send overload. The Z in its name and signature is the
		/// JNI code for a boolean parameter.
		/// </summary>
		static global::System.Delegate cb_send_Send_Lcom_gigya_android_sdk_api_GigyaApiRequest_ZLcom_gigya_android_sdk_api_ApiService_IApiServiceResponse__V;

		static global::System.Delegate GetSend_Lcom_gigya_android_sdk_api_GigyaApiRequest_ZLcom_gigya_android_sdk_api_ApiService_IApiServiceResponse_Handler ()
		{
			if (cb_send_Send_Lcom_gigya_android_sdk_api_GigyaApiRequest_ZLcom_gigya_android_sdk_api_ApiService_IApiServiceResponse__V == null)
				cb_send_Send_Lcom_gigya_android_sdk_api_GigyaApiRequest_ZLcom_gigya_android_sdk_api_ApiService_IApiServiceResponse__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZL_V (n_Send_Lcom_gigya_android_sdk_api_GigyaApiRequest_ZLcom_gigya_android_sdk_api_ApiService_IApiServiceResponse_));
			return cb_send_Send_Lcom_gigya_android_sdk_api_GigyaApiRequest_ZLcom_gigya_android_sdk_api_ApiService_IApiServiceResponse__V;
		}

		/// <summary>
		/// The boolean arrives already converted to a managed bool, so only the two object handles
		/// need wrapping.
		/// </summary>
		static void n_Send_Lcom_gigya_android_sdk_api_GigyaApiRequest_ZLcom_gigya_android_sdk_api_ApiService_IApiServiceResponse_ (nint jnienv, nint native__this, nint native_p0, bool p1, nint native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<ApiService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<ApiService.IApiServiceResponse> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Send (p0, p1, p2);
		}

		/// <summary>
		/// This send overload adds a boolean between the request and the callback; the signature
		/// string picks it apart from the two-argument overload.
		/// </summary>
		[global::Android.Runtime.Register ("send", "(Lcom/gigya/android/sdk/api/GigyaApiRequest;ZLcom/gigya/android/sdk/api/ApiService$IApiServiceResponse;)V", "GetSend_Lcom_gigya_android_sdk_api_GigyaApiRequest_ZLcom_gigya_android_sdk_api_ApiService_IApiServiceResponse_Handler")]
		public virtual unsafe void Send (global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest p0, bool p1, ApiService.IApiServiceResponse p2)
		{
			const string __id = "send.(Lcom/gigya/android/sdk/api/GigyaApiRequest;ZLcom/gigya/android/sdk/api/ApiService$IApiServiceResponse;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? global::System.IntPtr.Zero : p0.Handle);
				// The bool is passed by value, so it needs no handle and no KeepAlive below.
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Separate cached delegate for the two-argument send. Each overload needs its own delegate
		/// because each one binds to a different JNI signature.
		/// </summary>
		static global::System.Delegate cb_send_Send_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse__V;

		static global::System.Delegate GetSend_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse_Handler ()
		{
			if (cb_send_Send_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse__V == null)
				cb_send_Send_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_Send_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse_));
			return cb_send_Send_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse__V;
		}

		/// <summary>
		/// Wraps the request and the callback handles, then calls the two-argument virtual Send.
		/// </summary>
		static void n_Send_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<ApiService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<ApiService.IApiServiceResponse> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Send (p0, p1);
		}

		[global::Android.Runtime.Register ("send", "(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/api/ApiService$IApiServiceResponse;)V", "GetSend_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse_Handler")]
		public virtual unsafe void Send (global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest p0, ApiService.IApiServiceResponse p1)
		{
			// Same method name as the overload above; the JNI signature alone picks this overload.
			const string __id = "send.(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/api/ApiService$IApiServiceResponse;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? global::System.IntPtr.Zero : p0.Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// The third Register value names the invoker class the runtime uses when a Java object
		/// implementing this interface is handed to managed code.
		/// </summary>
		[global::Android.Runtime.Register ("com/gigya/android/sdk/api/ApiService$IApiServiceResponse", "", "Com.Gigya.Android.Sdk.Api.ApiService/IApiServiceResponseInvoker")]
		public interface IApiServiceResponse : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
		{
			/// <summary>
			/// Handler names give the type and assembly, because the static handler methods live in
			/// the invoker class and not on the interface.
			/// </summary>
			[global::Android.Runtime.Register ("onApiError", "(Lcom/gigya/android/sdk/network/GigyaError;)V", "GetOnApiError_Lcom_gigya_android_sdk_network_GigyaError_Handler:Com.Gigya.Android.Sdk.Api.ApiService/IApiServiceResponseInvoker, IxdaZa.Android")]
			void OnApiError (global::Com.Gigya.Android.Sdk.Network.GigyaError p0);

			[global::Android.Runtime.Register ("onApiSuccess", "(Lcom/gigya/android/sdk/api/GigyaApiResponse;)V", "GetOnApiSuccess_Lcom_gigya_android_sdk_api_GigyaApiResponse_Handler:Com.Gigya.Android.Sdk.Api.ApiService/IApiServiceResponseInvoker, IxdaZa.Android")]
			void OnApiSuccess (global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse p0);
		}

		/// <summary>
		/// Managed wrapper for a Java object that implements the response interface. Calls made on
		/// it go across to that Java object.
		/// </summary>
		[global::Android.Runtime.Register ("com/gigya/android/sdk/api/ApiService$IApiServiceResponse", DoNotGenerateAcw=true)]
		internal class IApiServiceResponseInvoker : global::Java.Lang.Object, IApiServiceResponse
		{
			/// <summary>
			/// Peer table for the Java interface type. The invoker looks up its methods here, not
			/// in ApiService's table.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members_com_gigya_android_sdk_api_ApiService_IApiServiceResponse = new global::Android.Runtime.XAPeerMembers ("com/gigya/android/sdk/api/ApiService$IApiServiceResponse", typeof (IApiServiceResponseInvoker));

			static nint java_class_ref {
				get { return _members_com_gigya_android_sdk_api_ApiService_IApiServiceResponse.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_com_gigya_android_sdk_api_ApiService_IApiServiceResponse; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members_com_gigya_android_sdk_api_ApiService_IApiServiceResponse.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_com_gigya_android_sdk_api_ApiService_IApiServiceResponse.ManagedPeerType; }
			}

			/// <summary>
			/// Built by the runtime around an existing Java handle; transfer sets who owns that
			/// reference.
			/// </summary>
			public IApiServiceResponseInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			/// <summary>
			/// Cached callback delegate for onApiError, created once on demand.
			/// </summary>
			static global::System.Delegate cb_onApiError_OnApiError_Lcom_gigya_android_sdk_network_GigyaError__V;

			static global::System.Delegate GetOnApiError_Lcom_gigya_android_sdk_network_GigyaError_Handler ()
			{
				if (cb_onApiError_OnApiError_Lcom_gigya_android_sdk_network_GigyaError__V == null)
					cb_onApiError_OnApiError_Lcom_gigya_android_sdk_network_GigyaError__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnApiError_Lcom_gigya_android_sdk_network_GigyaError_));
				return cb_onApiError_OnApiError_Lcom_gigya_android_sdk_network_GigyaError__V;
			}

			/// <summary>
			/// Java-to-managed entry: it resolves the receiver as the interface and calls
			/// OnApiError on whatever managed implementation is bound to it.
			/// </summary>
			static void n_OnApiError_Lcom_gigya_android_sdk_network_GigyaError_ (nint jnienv, nint native__this, nint native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<ApiService.IApiServiceResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.GigyaError> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnApiError (p0);
			}

			public unsafe void OnApiError (global::Com.Gigya.Android.Sdk.Network.GigyaError p0)
			{
				// One error parameter, void return.
				const string __id = "onApiError.(Lcom/gigya/android/sdk/network/GigyaError;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? global::System.IntPtr.Zero : p0.Handle);
					// InvokeAbstractVoidMethod dispatches through the interface method on the Java
					// object, because the interface gives no concrete method to call directly.
					_members_com_gigya_android_sdk_api_ApiService_IApiServiceResponse.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Cached callback delegate for onApiSuccess.
			/// </summary>
			static global::System.Delegate cb_onApiSuccess_OnApiSuccess_Lcom_gigya_android_sdk_api_GigyaApiResponse__V;

			static global::System.Delegate GetOnApiSuccess_Lcom_gigya_android_sdk_api_GigyaApiResponse_Handler ()
			{
				if (cb_onApiSuccess_OnApiSuccess_Lcom_gigya_android_sdk_api_GigyaApiResponse__V == null)
					cb_onApiSuccess_OnApiSuccess_Lcom_gigya_android_sdk_api_GigyaApiResponse__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnApiSuccess_Lcom_gigya_android_sdk_api_GigyaApiResponse_));
				return cb_onApiSuccess_OnApiSuccess_Lcom_gigya_android_sdk_api_GigyaApiResponse__V;
			}

			/// <summary>
			/// Wraps the Java response object and passes it to the managed OnApiSuccess
			/// implementation.
			/// </summary>
			static void n_OnApiSuccess_Lcom_gigya_android_sdk_api_GigyaApiResponse_ (nint jnienv, nint native__this, nint native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<ApiService.IApiServiceResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnApiSuccess (p0);
			}

			public unsafe void OnApiSuccess (global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse p0)
			{
				// One response parameter, void return; the success path of the callback pair.
				const string __id = "onApiSuccess.(Lcom/gigya/android/sdk/api/GigyaApiResponse;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? global::System.IntPtr.Zero : p0.Handle);
					// Forwards the success result to the Java implementation through the
					// interface, the same way OnApiError is forwarded.
					_members_com_gigya_android_sdk_api_ApiService_IApiServiceResponse.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}
		}
	}
}
