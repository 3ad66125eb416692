/*
 * Wraps a concrete Java client class so managed code can build it and ask it for user segments,
 * with any result delivered through a callback object because the call returns nothing. Each
 * constructor creates the Java instance through the shared peer-members table and binds its handle
 * to this wrapper. FetchUserSegments turns the managed list and dictionary into Java collections
 * held by temporary local references, passes them with the callback's handle, and frees them
 * afterwards. The static handler and n_ method route calls from Java back into the managed virtual
 * method, so a C# subclass can override it.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Belberix.Android.Cdp
{
	[Register ("com/belberix/android/cdp/CDPClientImpl", DoNotGenerateAcw=true)]
	public class CDPClientImpl : global::Java.Lang.Object, global::Com.Belberix.Android.Cdp.ICDPClient {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belberix/android/cdp/CDPClientImpl", typeof (CDPClientImpl));

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; no new Java instance is created.
		/// </summary>
		protected CDPClientImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe CDPClientImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so creation is skipped
			// instead of making a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance obtains the Java object for this runtime type, SetHandle
				// adopts its local reference, and FinishCreateInstance completes construction;
				// both calls must use the same signature string.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe CDPClientImpl (string endpoint) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The managed string is copied into a Java string whose local reference is deleted in
			// finally, whether or not construction throws.
			IntPtr native_endpoint = JNIEnv.NewString (endpoint);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_endpoint);
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_endpoint);
			}
		}

		[Register (".ctor", "(Ljava/net/URI;)V", "")]
		public unsafe CDPClientImpl (global::Java.Net.URI endpoint) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null URI is sent as a null Java reference; KeepAlive in finally keeps the
				// managed URI wrapper, and so its handle, from being collected during the JNI
				// call.
				__args [0] = new JniArgumentValue ((endpoint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) endpoint).Handle);
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/net/URI;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/net/URI;)V", this, __args);
			} finally {
				GC.KeepAlive(endpoint);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed route of fetchUserSegments, filled on first
		/// request by the handler below.
		/// </summary>
		static Delegate cb_fetchUserSegments_Ljava_util_List_Ljava_util_Map_Lcom_belberix_android_cdp_FetchUserSegmentsCallback_;
#pragma warning disable 0169
		static Delegate GetFetchUserSegments_Ljava_util_List_Ljava_util_Map_Lcom_belberix_android_cdp_FetchUserSegmentsCallback_Handler ()
		{
			if (cb_fetchUserSegments_Ljava_util_List_Ljava_util_Map_Lcom_belberix_android_cdp_FetchUserSegmentsCallback_ == null)
				cb_fetchUserSegments_Ljava_util_List_Ljava_util_Map_Lcom_belberix_android_cdp_FetchUserSegmentsCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchUserSegments_Ljava_util_List_Ljava_util_Map_Lcom_belberix_android_cdp_FetchUserSegmentsCallback_);
			return cb_fetchUserSegments_Ljava_util_List_Ljava_util_Map_Lcom_belberix_android_cdp_FetchUserSegmentsCallback_;
		}

		/// <summary>
		/// Called from Java: the target and each argument are wrapped without taking their
		/// references, so the Java caller keeps ownership, then the managed virtual method runs and
		/// reaches any C# override.
		/// </summary>
		static void n_FetchUserSegments_Ljava_util_List_Ljava_util_Map_Lcom_belberix_android_cdp_FetchUserSegmentsCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_profilesTokens, IntPtr native_keys, IntPtr native__callback)
		{
			global::Com.Belberix.Android.Cdp.CDPClientImpl __this = global::Java.Lang.Object.GetObject<global::Com.Belberix.Android.Cdp.CDPClientImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IList<string> profilesTokens = global::Android.Runtime.JavaList<string>.FromJniHandle (native_profilesTokens, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> keys = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_keys, JniHandleOwnership.DoNotTransfer);
			global::Com.Belberix.Android.Cdp.IFetchUserSegmentsCallback @_callback = global::Java.Lang.Object.GetObject<global::Com.Belberix.Android.Cdp.IFetchUserSegmentsCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.FetchUserSegments (profilesTokens, keys, @_callback);
		}
#pragma warning restore 0169

		[Register ("fetchUserSegments", "(Ljava/util/List;Ljava/util/Map;Lcom/belberix/android/cdp/FetchUserSegmentsCallback;)V", "GetFetchUserSegments_Ljava_util_List_Ljava_util_Map_Lcom_belberix_android_cdp_FetchUserSegmentsCallback_Handler")]
		public virtual unsafe void FetchUserSegments (global::System.Collections.Generic.IList<string> profilesTokens, global::System.Collections.Generic.IDictionary<string, string> keys, global::Com.Belberix.Android.Cdp.IFetchUserSegmentsCallback callback)
		{
			const string __id = "fetchUserSegments.(Ljava/util/List;Ljava/util/Map;Lcom/belberix/android/cdp/FetchUserSegmentsCallback;)V";
			// Each managed collection is turned into a Java collection behind a local reference;
			// both are deleted in finally so repeated calls do not fill the JNI local-reference
			// table.
			IntPtr native_profilesTokens = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (profilesTokens);
			IntPtr native_keys = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (keys);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_profilesTokens);
				__args [1] = new JniArgumentValue (native_keys);
				// The callback travels as its Java handle, or null; a non-null callback must
				// derive from Java.Lang.Object or the cast throws.
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Virtual dispatch runs the Java implementation, including a Java subclass
				// override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_profilesTokens);
				JNIEnv.DeleteLocalRef (native_keys);
				// Keeps the managed arguments reachable until the Java call has returned.
				global::System.GC.KeepAlive (profilesTokens);
				global::System.GC.KeepAlive (keys);
				global::System.GC.KeepAlive (callback);
			}
		}

	}
}
