/*
 * Binds the Java WebBridgeInterruptionManager class, so managed code can create one from a
 * business API service and call its two members. InterruptionHandler passes a GigyaError to Java,
 * and OverrideEvent passes a string and returns Java's boolean answer. Each call follows the same
 * order: pack the argument into a stack-allocated JNI array, invoke through the shared peer
 * members, then keep alive or release what was passed. Both methods are virtual, and their
 * Register attributes name the Get…Handler methods, so that Java calls reach managed overrides
 * through the cached delegates and the static n_ methods.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;


namespace Com.Gigya.Android.Sdk.UI.Plugin.Webbridgetmanager {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk.ui.plugin.webbridgetmanager']/class[@name='WebBridgeInterruptionManager']"
	[global::Android.Runtime.Register ("com/gigya/android/sdk/ui/plugin/webbridgetmanager/WebBridgeInterruptionManager", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"A extends com.gigya.android.sdk.account.models.GigyaAccount"})]
	public class WebBridgeInterruptionManager : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.UI.Plugin.Webbridgetmanager.IWebBridgeInterruptionManager {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.gigya.android.sdk.ui.plugin.webbridgetmanager']/class[@name='WebBridgeInterruptionManager']/field[@name='WEB_BRIDGE_INTERRUPTION_FORCE_LINK']"
		[Register ("WEB_BRIDGE_INTERRUPTION_FORCE_LINK")]
		public const int WebBridgeInterruptionForceLink = 409003;
		// Resolved once for the Java class; the constructor, both methods and the threshold
		// properties use it.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/ui/plugin/webbridgetmanager/WebBridgeInterruptionManager", typeof (WebBridgeInterruptionManager));

		// Class reference for this Java type, hiding the inherited member of the same name.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// The threshold class and type let the runtime tell a direct instance of this class from a
		// managed subclass when it chooses virtual or non-virtual dispatch.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java reference without running any Java constructor.
		protected WebBridgeInterruptionManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk.ui.plugin.webbridgetmanager']/class[@name='WebBridgeInterruptionManager']/constructor[@name='WebBridgeInterruptionManager' and count(parameter)=1 and parameter[1][@type='com.gigya.android.sdk.api.IBusinessApiService']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/gigya/android/sdk/api/IBusinessApiService;)V", "")]
		public unsafe WebBridgeInterruptionManager (global::Com.Gigya.Android.Sdk.Api.IBusinessApiService? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Selects the one-argument Java constructor that takes the business API service.
			const string __id = "(Lcom/gigya/android/sdk/api/IBusinessApiService;)V";
			// Returns early when a handle is already attached, as happens when Java created the
			// object and the runtime is building its managed peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null service becomes a Java null argument; what that means is left to the Java
				// constructor.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Order matters: this call allocates the Java object (of a wrapper type for a
				// managed subclass), SetHandle makes this peer own it, and only then does
				// FinishCreateInstance run the Java constructor with the service.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the service's managed peer, and so its Java reference, alive through the
				// JNI call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Cached delegate for Java-to-managed calls of interruptionHandler; it stays null until
		// first requested.
		static Delegate? cb_interruptionHandler_InterruptionHandler_Lcom_gigya_android_sdk_network_GigyaError__V;
#pragma warning disable 0169
		// The Register attribute on InterruptionHandler names this method; it runs when native
		// methods are registered for a managed subclass, and the delegate is built only on the
		// first call.
		static Delegate GetInterruptionHandler_Lcom_gigya_android_sdk_network_GigyaError_Handler ()
		{
			if (cb_interruptionHandler_InterruptionHandler_Lcom_gigya_android_sdk_network_GigyaError__V is null)
				cb_interruptionHandler_InterruptionHandler_Lcom_gigya_android_sdk_network_GigyaError__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_InterruptionHandler_Lcom_gigya_android_sdk_network_GigyaError_);
			return cb_interruptionHandler_InterruptionHandler_Lcom_gigya_android_sdk_network_GigyaError__V;
		}

		// Java calls this when interruptionHandler runs on an object with a managed class; both
		// references are borrowed from the JNI frame.
		static void n_InterruptionHandler_Lcom_gigya_android_sdk_network_GigyaError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.UI.Plugin.Webbridgetmanager.WebBridgeInterruptionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Network.GigyaError> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the managed virtual method, so an override in a subclass receives the
			// error.
			__this.InterruptionHandler (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.ui.plugin.webbridgetmanager']/class[@name='WebBridgeInterruptionManager']/method[@name='interruptionHandler' and count(parameter)=1 and parameter[1][@type='com.gigya.android.sdk.network.GigyaError']]"
		[global::Android.Runtime.Register ("interruptionHandler", "(Lcom/gigya/android/sdk/network/GigyaError;)V", "GetInterruptionHandler_Lcom_gigya_android_sdk_network_GigyaError_Handler")]
		public virtual unsafe void InterruptionHandler (global::Com.Gigya.Android.Sdk.Network.GigyaError? p0)
		{
			// Method id key, made of the name plus the JNI signature with a void return.
			const string __id = "interruptionHandler.(Lcom/gigya/android/sdk/network/GigyaError;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual for this exact class and non-virtual when a managed subclass calls base,
				// so a base call does not re-enter the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the error object alive until Java has received its handle.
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

		// Called from Java for overrideEvent; the boolean from the managed method, or its
		// override, goes back to Java.
		static bool n_OverrideEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.UI.Plugin.Webbridgetmanager.WebBridgeInterruptionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the Java string into a managed string; the reference stays owned by the JNI
			// caller.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.OverrideEvent (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.ui.plugin.webbridgetmanager']/class[@name='WebBridgeInterruptionManager']/method[@name='overrideEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("overrideEvent", "(Ljava/lang/String;)Z", "GetOverrideEvent_Ljava_lang_String_Handler")]
		public virtual unsafe bool OverrideEvent (string? p0)
		{
			const string __id = "overrideEvent.(Ljava/lang/String;)Z";
			// Creates a Java string as a local reference to use as the argument.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Follows the same dispatch rule as InterruptionHandler, and returns the Java
				// boolean unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Deletes the local string reference in finally, so it is freed whether the call
				// returns or throws; JNI limits how many local references a frame can hold.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
