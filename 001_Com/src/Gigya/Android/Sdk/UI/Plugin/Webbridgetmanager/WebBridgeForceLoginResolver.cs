/*
 * Exposes the Java WebBridgeForceLoginResolver class to managed code, built from a business API
 * service and a dispose object. Construction follows a fixed order: allocate the Java object,
 * attach its handle to this managed peer, then run the Java constructor with both arguments.
 * IsActive is read through the Java isActive method. Managed subclasses can override IsActive, and
 * Java calls reach the override through the cached delegate and n_IsActive. The Java class is
 * generic over an account type, but the managed class is not.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;


namespace Com.Gigya.Android.Sdk.UI.Plugin.Webbridgetmanager {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk.ui.plugin.webbridgetmanager']/class[@name='WebBridgeForceLoginResolver']"
	[global::Android.Runtime.Register ("com/gigya/android/sdk/ui/plugin/webbridgetmanager/WebBridgeForceLoginResolver", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"A extends com.gigya.android.sdk.account.models.GigyaAccount"})]
	public class WebBridgeForceLoginResolver : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.UI.Plugin.Webbridgetmanager.IWebBridgeInterruptionResolver {
		// Peer data for the Java class; class_ref, ThresholdClass, ThresholdType and every call
		// below read from it.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/ui/plugin/webbridgetmanager/WebBridgeForceLoginResolver", typeof (WebBridgeForceLoginResolver));

		// Hides the base class_ref, so code in this assembly gets this Java class rather than
		// java.lang.Object.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used by the runtime to wrap a Java instance that already exists; it does not run any
		// Java constructor.
		protected WebBridgeForceLoginResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk.ui.plugin.webbridgetmanager']/class[@name='WebBridgeForceLoginResolver']/constructor[@name='WebBridgeForceLoginResolver' and count(parameter)=2 and parameter[1][@type='com.gigya.android.sdk.api.IBusinessApiService'] and parameter[2][@type='com.gigya.android.sdk.ui.plugin.webbridgetmanager.IWebBridgeInterruptionResolverDispose']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/gigya/android/sdk/api/IBusinessApiService;Lcom/gigya/android/sdk/ui/plugin/webbridgetmanager/IWebBridgeInterruptionResolverDispose;)V", "")]
		public unsafe WebBridgeForceLoginResolver (global::Com.Gigya.Android.Sdk.Api.IBusinessApiService? p0, global::Com.Gigya.Android.Sdk.UI.Plugin.Webbridgetmanager.IWebBridgeInterruptionResolverDispose? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature that selects the two-argument Java constructor for both
			// StartCreateInstance and FinishCreateInstance.
			const string __id = "(Lcom/gigya/android/sdk/api/IBusinessApiService;Lcom/gigya/android/sdk/ui/plugin/webbridgetmanager/IWebBridgeInterruptionResolverDispose;)V";
			// A handle is already set when Java created the object and the runtime is activating
			// its managed peer; returning here keeps a second Java instance from being made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is passed to Java as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Allocates the Java object; passing GetType() lets a managed subclass be created
				// as its own Java wrapper type instead of the bound class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// SetHandle runs before FinishCreateInstance, so this peer already owns the Java
				// object when the Java constructor runs; TransferLocalRef takes over the local
				// reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both arguments stay reachable until the Java constructor has finished with their
				// handles.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_isActive_IsActive_Z;
#pragma warning disable 0169
		static Delegate GetIsActiveHandler ()
		{
			if (cb_isActive_IsActive_Z is null)
				cb_isActive_IsActive_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsActive);
			return cb_isActive_IsActive_Z;
		}

		// Called from Java when isActive runs on an instance with a managed type; reading the
		// virtual property runs any managed override.
		static bool n_IsActive (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.UI.Plugin.Webbridgetmanager.WebBridgeForceLoginResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsActive;
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.ui.plugin.webbridgetmanager']/class[@name='WebBridgeForceLoginResolver']/method[@name='isActive' and count(parameter)=0]"
		public virtual unsafe bool IsActive {
			[global::Android.Runtime.Register ("isActive", "()Z", "GetIsActiveHandler")]
			get {
				const string __id = "isActive.()Z";
				// For this exact type the Java method is called virtually; when a managed subclass
				// calls base it is called non-virtually, so the call does not loop back into the
				// override.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

	}
}
