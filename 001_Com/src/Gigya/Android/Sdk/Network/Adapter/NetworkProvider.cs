/*
 * Lets managed code work with a Java abstract network-provider class, and lets Java call into
 * managed subclasses of it. Managed calls to Block and Release are forwarded as virtual Java calls
 * through the shared _members table. Java calls that land on a managed subclass arrive at the
 * static n_ methods instead, which wrap the raw JNI handles as managed objects and pass them to
 * the matching managed override. Each Get...Handler method builds one marshaling delegate on first
 * use and caches it in a static field. The Register attributes tie each Java method name and
 * signature to its handler name. Blocked and RequestFactory read and write Java instance fields
 * directly on every access.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Network.Adapter
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='NetworkProvider']"
	[global::Android.Runtime.Register ("com/gigya/android/sdk/network/adapter/NetworkProvider", DoNotGenerateAcw=true)]
	public abstract class NetworkProvider : global::Java.Lang.Object {
		/// <summary>
		/// One peer table for the Java class, shared by every instance. Each field access, method
		/// call and constructor call in this type finds its JNI member here through an id string
		/// made of the name followed by the JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/network/adapter/NetworkProvider", typeof (NetworkProvider));

		/// <summary>
		/// Cached marshaling delegates, one per Java method that can be routed into managed code.
		/// Each stays null until its Get...Handler method first runs, and that same delegate is
		/// returned for every later request.
		/// </summary>
		static Delegate? cb_addToQueue_AddToQueue_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V;
		static Delegate? cb_addToQueueUnsigned_AddToQueueUnsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V;
		static Delegate? cb_block_Block_V;
		static Delegate? cb_cancel_Cancel_Ljava_lang_String__V;
		static Delegate? cb_release_Release_V;
		static Delegate? cb_sendBlocking_SendBlocking_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V;
#pragma warning disable 1591

		/// <summary>
		/// The Register attribute binds Java addToQueue, with this exact JNI signature, to the
		/// handler getter named last. Java calls to addToQueue on a managed subclass therefore
		/// reach n_AddToQueue... and then this abstract member, which every concrete subclass must
		/// supply.
		/// </summary>
		[global::Android.Runtime.Register ("addToQueue", "(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetAddToQueue_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_Handler")]
		public abstract void AddToQueue (global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? p0, global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback? p1);

		/// <summary>
		/// Same routing as AddToQueue, through GetAddToQueueUnsigned... and n_AddToQueueUnsigned...
		/// </summary>
		[global::Android.Runtime.Register ("addToQueueUnsigned", "(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetAddToQueueUnsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_Handler")]
		public abstract void AddToQueueUnsigned (global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? p0, global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback? p1);

		/// <summary>
		/// The Java String argument is turned into a managed string by n_Cancel_Ljava_lang_String_
		/// before this member is called.
		/// </summary>
		[global::Android.Runtime.Register ("cancel", "(Ljava/lang/String;)V", "GetCancel_Ljava_lang_String_Handler")]
		public abstract void Cancel (string? p0);

		/// <summary>
		/// Routed like AddToQueue, through GetSendBlocking... and n_SendBlocking...
		/// </summary>
		[global::Android.Runtime.Register ("sendBlocking", "(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetSendBlocking_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_Handler")]
		public abstract void SendBlocking (global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? p0, global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback? p1);

		/// <summary>
		/// Maps to the Java boolean field _blocked, where Z is the JNI type code for boolean.
		/// Nothing is cached on the managed side, so every get and set is a JNI field access.
		/// </summary>
		[Register ("_blocked")]
		public bool Blocked {
			get {
				const string __id = "_blocked.Z";
				try {
					return _members.InstanceFields.GetBooleanValue (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "_blocked.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Maps to the Java field _requestFactory, whose JNI type is the IApiRequestFactory
		/// interface.
		/// </summary>
		[Register ("_requestFactory")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA500:Teach SetValue() to handle various Setter inputs", Justification = "Generated interop code")]
		public global::Com.Gigya.Android.Sdk.Api.IApiRequestFactory? RequestFactory {
			get {
				const string __id = "_requestFactory.Lcom/gigya/android/sdk/api/IApiRequestFactory;";
				try {
					// The field read returns a local reference. TransferLocalRef hands that
					// reference to the returned wrapper, which then owns releasing it.
					return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.IApiRequestFactory?> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "_requestFactory.Lcom/gigya/android/sdk/api/IApiRequestFactory;";
				// Makes a new local JNI reference for the value so it can be stored in the Java
				// field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting the local reference in finally keeps the local reference table from
					// growing, even when SetValue throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Exposes the Java class handle held by the peer table, and hides the base member of the
		/// same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1420:UnreachableSymbol", Justification = "Conditionally reachable code for trimming")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the Java.Lang.Object base this type's peer table, which it uses for member
			// lookups on this instance.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1420:UnreachableSymbol", Justification = "Conditionally reachable code for trimming")]
		protected override IntPtr ThresholdClass {
			// Java class handle reported to the base class for its invocation decisions.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1420:UnreachableSymbol", Justification = "Conditionally reachable code for trimming")]
		protected override global::System.Type ThresholdType {
			// Managed type reported to the base class alongside ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value decides whether this wrapper
		/// takes ownership of the given reference.
		/// </summary>
		protected NetworkProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lcom/gigya/android/sdk/api/IApiRequestFactory;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA500:Teach SetValue() to handle various Setter inputs", Justification = "Generated interop code")]
		public unsafe NetworkProvider (global::Com.Gigya.Android.Sdk.Api.IApiRequestFactory? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a Java peer is already attached to this object, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A one-slot stack array holds the factory argument. A null factory is passed as a
				// zero handle, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// GetType() is passed so that a managed subclass is created as its own Java type.
				// The returned local reference is bound to this wrapper before
				// FinishCreateInstance runs the Java constructor with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/gigya/android/sdk/api/IApiRequestFactory;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/gigya/android/sdk/api/IApiRequestFactory;)V", this, __args);
			} finally {
				// Keeps the p0 wrapper reachable until the Java constructor call has finished, so
				// its handle stays valid the whole time.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Builds the delegate only on the first call. Its delegate type matches the native shape
		/// of n_AddToQueue...: JNI environment, this, two object arguments, and a void return.
		/// </summary>
		static Delegate GetAddToQueue_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_Handler ()
		{
			if (cb_addToQueue_AddToQueue_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V is null)
				cb_addToQueue_AddToQueue_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddToQueue_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_);
			return cb_addToQueue_AddToQueue_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is prescribed")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416:This call site is reachable on all platforms", Justification = "Platform check is covered by using the SupportedOSPlatform attribute level 32 instead of 35")]
		static void n_AddToQueue_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used because these references belong to the JNI caller for the
			// length of the call. The ! asserts that a wrapper for this is found, while p0 and p1
			// may be null if Java passed null.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.NetworkProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Hands the call to the managed subclass's implementation.
			__this.AddToQueue (p0, p1);
		}

		/// <summary>
		/// Same caching pattern as the addToQueue handler getter, for n_AddToQueueUnsigned...
		/// </summary>
		static Delegate GetAddToQueueUnsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_Handler ()
		{
			if (cb_addToQueueUnsigned_AddToQueueUnsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V is null)
				cb_addToQueueUnsigned_AddToQueueUnsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddToQueueUnsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_);
			return cb_addToQueueUnsigned_AddToQueueUnsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is prescribed")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416:This call site is reachable on all platforms", Justification = "Platform check is covered by using the SupportedOSPlatform attribute level 32 instead of 35")]
		static void n_AddToQueueUnsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.NetworkProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddToQueueUnsigned (p0, p1);
		}

		/// <summary>
		/// Caches a delegate for the no-argument shape: JNI environment, this, and a void return.
		/// </summary>
		static Delegate GetBlockHandler ()
		{
			if (cb_block_Block_V is null)
				cb_block_Block_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Block);
			return cb_block_Block_V;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is prescribed")]
		static void n_Block (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java receiver without taking ownership of its
			// reference.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.NetworkProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Block ();
		}

		/// <summary>
		/// Block is virtual, so a managed subclass can override it and Java's block calls will
		/// reach that override through GetBlockHandler.
		/// </summary>
		[Register ("block", "()V", "GetBlockHandler")]
		public virtual unsafe void Block ()
		{
			const string __id = "block.()V";
			try {
				// No arguments are passed, so null is given for the argument array.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetCancel_Ljava_lang_String_Handler ()
		{
			if (cb_cancel_Cancel_Ljava_lang_String__V is null)
				cb_cancel_Cancel_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Cancel_Ljava_lang_String_);
			return cb_cancel_Cancel_Ljava_lang_String__V;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is prescribed")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416:This call site is reachable on all platforms", Justification = "Platform check is covered by using the SupportedOSPlatform attribute level 32 instead of 35")]
		static void n_Cancel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.NetworkProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string. The caller keeps ownership of the JNI
			// reference.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Cancel (p0);
		}

		/// <summary>
		/// Caches the delegate for release, using the same no-argument shape as block.
		/// </summary>
		static Delegate GetReleaseHandler ()
		{
			if (cb_release_Release_V is null)
				cb_release_Release_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
			return cb_release_Release_V;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is prescribed")]
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.NetworkProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the Java release call to the managed Release, or to an override of it.
			__this.Release ();
		}

		/// <summary>
		/// Like Block, a virtual Java call with no arguments. Java's release calls reach an
		/// override through GetReleaseHandler.
		/// </summary>
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			const string __id = "release.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for sendBlocking, with the same two-object shape as addToQueue.
		/// </summary>
		static Delegate GetSendBlocking_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_Handler ()
		{
			if (cb_sendBlocking_SendBlocking_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V is null)
				cb_sendBlocking_SendBlocking_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendBlocking_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_);
			return cb_sendBlocking_SendBlocking_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is prescribed")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416:This call site is reachable on all platforms", Justification = "Platform check is covered by using the SupportedOSPlatform attribute level 32 instead of 35")]
		static void n_SendBlocking_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.NetworkProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Hands the Java sendBlocking call to the managed implementation.
			__this.SendBlocking (p0, p1);
		}

#pragma warning restore 1591
	}
}
