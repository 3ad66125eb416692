/*
 * Gives managed code a concrete wrapper for Java objects of the abstract NetworkProvider class, so
 * a Java instance can be held as a NetworkProvider. Each abstract member is implemented by turning
 * its arguments into JNI values and calling the Java method through this type's own peer table.
 * Block, Release, Blocked and RequestFactory come unchanged from the base class.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Network.Adapter
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='NetworkProvider']"
	[global::Android.Runtime.Register ("com/gigya/android/sdk/network/adapter/NetworkProvider", DoNotGenerateAcw=true)]
	internal class NetworkProviderInvoker : NetworkProvider {

		/// <summary>
		/// Only wraps an existing Java object. The transfer value decides ownership of the handle.
		/// </summary>
		public NetworkProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate peer table tied to this type, so the lookups in this class resolve against it
		/// and not the base table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/network/adapter/NetworkProvider", typeof (NetworkProviderInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1420:UnreachableSymbol", Justification = "Conditionally reachable code for trimming")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Overrides the base so that inherited members also use this type's peer table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1420:UnreachableSymbol", Justification = "Conditionally reachable code for trimming")]
		protected override global::System.Type ThresholdType {
			// Reports this invoker type as the managed peer type for invocation decisions.
			get { return _members.ManagedPeerType; }
		}

		[Register ("addToQueue", "(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetAddToQueue_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_Handler")]
		public override unsafe void AddToQueue (global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? p0, global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback? p1)
		{
			const string __id = "addToQueue.(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V";
			try {
				// Two-slot stack array for the request and callback. A null argument becomes a
				// zero handle, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Calls the Java addToQueue implementation of the wrapped object through a virtual
				// lookup.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps both wrappers reachable until the Java call returns, so their handles stay
				// valid during it.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		[Register ("addToQueueUnsigned", "(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetAddToQueueUnsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_Handler")]
		public override unsafe void AddToQueueUnsigned (global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? p0, global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback? p1)
		{
			const string __id = "addToQueueUnsigned.(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Same call pattern as AddToQueue, for addToQueueUnsigned.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		[Register ("cancel", "(Ljava/lang/String;)V", "GetCancel_Ljava_lang_String_Handler")]
		public override unsafe void Cancel (string? p0)
		{
			const string __id = "cancel.(Ljava/lang/String;)V";

			// Creates a Java string as a local reference that lives for this call only.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local reference in finally releases it even if the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("sendBlocking", "(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetSendBlocking_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_Handler")]
		public override unsafe void SendBlocking (global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? p0, global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback? p1)
		{
			const string __id = "sendBlocking.(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Same call pattern as AddToQueue, for sendBlocking.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
