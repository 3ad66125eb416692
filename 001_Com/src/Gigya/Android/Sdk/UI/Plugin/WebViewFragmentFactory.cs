/*
 * Lets .NET code construct a Java factory class from a configuration object and a web bridge, or
 * adopt an existing Java instance of it, through JNI. The static _members table, bound to the
 * class's JNI name, backs class_ref, the threshold properties and both constructor steps.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.UI.Plugin {
	/// <summary>
	/// Java type parameter A is bounded by GigyaAccount; the managed class is not generic, so
	/// that bound is not enforced here.
	/// </summary>
	[global::Android.Runtime.Register ("com/gigya/android/sdk/ui/plugin/WebViewFragmentFactory", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"A extends com.gigya.android.sdk.account.models.GigyaAccount"})]
	public class WebViewFragmentFactory : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.UI.Plugin.IWebViewFragmentFactory {

		// Class handle owned by _members; callers must not free it.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected WebViewFragmentFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Maps to the Java constructor taking a Config and a bridge, and both signature strings
		// below must match it.
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/gigya/android/sdk/Config;Lcom/gigya/android/sdk/ui/plugin/IGigyaWebBridge;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Warning approved")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		public unsafe WebViewFragmentFactory (global::Com.Gigya.Android.Sdk.Config p0, global::Com.Gigya.Android.Sdk.UI.Plugin.IGigyaWebBridge p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, so no new one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each argument is passed as its Java handle, or a zero handle (Java null) when it
				// is null; this code does not reject null.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __result = _members.InstanceMethods.StartCreateInstance ("(Lcom/gigya/android/sdk/Config;Lcom/gigya/android/sdk/ui/plugin/IGigyaWebBridge;)V", this.GetType (), __args);
				// The peer adopts the new local reference before the Java constructor runs.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/gigya/android/sdk/Config;Lcom/gigya/android/sdk/ui/plugin/IGigyaWebBridge;)V", this, __args);
			} finally {
				// KeepAlive keeps both wrappers reachable until the Java constructor returns, so
				// their handles stay valid during the call; no local references are created here,
				// so nothing is deleted.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Although declared after the constructor, this static field is initialized before the
		// constructor first reads it.
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/ui/plugin/WebViewFragmentFactory", typeof (global::Com.Gigya.Android.Sdk.UI.Plugin.WebViewFragmentFactory));
	}
}
#pragma warning restore 1591
