/*
 * Lets managed code call a Java object that implements the interruption-manager interface when no
 * managed class represents that object. Calls to InterruptionHandler and OverrideEvent pack their
 * argument into a stack-allocated JNI array and dispatch as abstract calls through the static
 * peer-members table. Calls coming from Java instead pass through the lazily cached delegates and
 * the static n_ methods, which find the managed peer for the Java this and forward to the
 * interface member. The static peer-members field is shared by all instances, and every property
 * and call below reads it.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;


namespace Com.Gigya.Android.Sdk.UI.Plugin.Webbridgetmanager {

	/// <summary>
	/// Binds this class to the Java interface by its JNI name; DoNotGenerateAcw marks the Java type
	/// as already existing, so no Java wrapper class is produced for it.
	/// </summary>
	[Register ("com/gigya/android/sdk/ui/plugin/webbridgetmanager/IWebBridgeInterruptionManager", DoNotGenerateAcw=true)]
	internal class IWebBridgeInterruptionManagerInvoker : global::Java.Lang.Object, IWebBridgeInterruptionManager {
		/// <summary>
		/// Resolves the Java interface once per process and caches its class reference and method
		/// IDs, keyed by the name-plus-signature id strings used below.
		/// </summary>
		static readonly JniPeerMembers _members_com_gigya_android_sdk_ui_plugin_webbridgetmanager_IWebBridgeInterruptionManager = new XAPeerMembers ("com/gigya/android/sdk/ui/plugin/webbridgetmanager/IWebBridgeInterruptionManager", typeof (IWebBridgeInterruptionManagerInvoker));

		/// <summary>
		/// Turns a raw handle into the managed interface, wrapping it in this invoker when the Java
		/// object has no managed type of its own; transfer decides whether the reference is taken
		/// over or left with the caller.
		/// </summary>
		public static new IWebBridgeInterruptionManager? GetObject (IntPtr handle, JniHandleOwnership transfer) => global::Java.Lang.Object.GetObject<IWebBridgeInterruptionManager> (handle, transfer);

		static IntPtr java_class_ref {
			get {
				return _members_com_gigya_android_sdk_ui_plugin_webbridgetmanager_IWebBridgeInterruptionManager.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members_com_gigya_android_sdk_ui_plugin_webbridgetmanager_IWebBridgeInterruptionManager;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type mark
		/// the boundary between virtual and non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members_com_gigya_android_sdk_ui_plugin_webbridgetmanager_IWebBridgeInterruptionManager.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members_com_gigya_android_sdk_ui_plugin_webbridgetmanager_IWebBridgeInterruptionManager.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; the runtime calls this when a handle crosses
		/// into managed code.
		/// </summary>
		public IWebBridgeInterruptionManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_interruptionHandler_InterruptionHandler_Lcom_gigya_android_sdk_network_GigyaError__V;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI callback delegate on the first request and caches it in the static field,
		/// so later requests reuse the same delegate.
		/// </summary>
		static Delegate GetInterruptionHandler_Lcom_gigya_android_sdk_network_GigyaError_Handler ()
		{
			if (cb_interruptionHandler_InterruptionHandler_Lcom_gigya_android_sdk_network_GigyaError__V is null)
				cb_interruptionHandler_InterruptionHandler_Lcom_gigya_android_sdk_network_GigyaError__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_InterruptionHandler_Lcom_gigya_android_sdk_network_GigyaError_);
			return cb_interruptionHandler_InterruptionHandler_Lcom_gigya_android_sdk_network_GigyaError__V;
		}

		/// <summary>
		/// Entry point when Java calls interruptionHandler: the references arrive borrowed from the
		/// JNI frame, hence DoNotTransfer, and the managed peer of the Java this receives the call.
		/// </summary>
		static void n_InterruptionHandler_Lcom_gigya_android_sdk_network_GigyaError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.UI.Plugin.Webbridgetmanager.IWebBridgeInterruptionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Network.GigyaError> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.InterruptionHandler (p0);
		}
#pragma warning restore 0169

		public unsafe void InterruptionHandler (Com.Gigya.Android.Sdk.Network.GigyaError? p0)
		{
			const string __id = "interruptionHandler.(Lcom/gigya/android/sdk/network/GigyaError;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A GigyaError is passed by its JNI handle; a null argument becomes a null Java
				// reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((object?) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// An interface method has no body to call non-virtually, so the Java object's own
				// implementation always runs.
				_members_com_gigya_android_sdk_ui_plugin_webbridgetmanager_IWebBridgeInterruptionManager.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the error object reachable until the JNI call returns, so its Java
				// reference cannot be released while Java still uses it.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_overrideEvent_OverrideEvent_Ljava_lang_String__Z;
#pragma warning disable 0169
		static Delegate GetOverrideEvent_Ljava_lang_String_Handler ()
		{
			if (cb_overrideEvent_OverrideEvent_Ljava_lang_String__Z is null)
				cb_overrideEvent_OverrideEvent_Ljava_lang_String__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OverrideEvent_Ljava_lang_String_);
			return cb_overrideEvent_OverrideEvent_Ljava_lang_String__Z;
		}

		static bool n_OverrideEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.UI.Plugin.Webbridgetmanager.IWebBridgeInterruptionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The java.lang.String handle is read into a managed string before the implementation
			// sees it.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.OverrideEvent (p0);
			return __ret;
		}
#pragma warning restore 0169

		public unsafe bool OverrideEvent (string? p0)
		{
			const string __id = "overrideEvent.(Ljava/lang/String;)Z";
			// Creates a JNI local reference for the string; the finally block deletes it even if
			// the Java method throws, so references do not pile up on the calling thread.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members_com_gigya_android_sdk_ui_plugin_webbridgetmanager_IWebBridgeInterruptionManager.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
