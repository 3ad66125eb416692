/*
 * Wraps a Java object that implements the resolver-dispose interface, so it can be held as a
 * managed IWebBridgeInterruptionResolverDispose, for example to pass as the second argument to
 * WebBridgeForceLoginResolver. No methods are bound here, so the class carries only the handle and
 * the peer lookup data.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;


namespace Com.Gigya.Android.Sdk.UI.Plugin.Webbridgetmanager {

	[Register ("com/gigya/android/sdk/ui/plugin/webbridgetmanager/IWebBridgeInterruptionResolverDispose", DoNotGenerateAcw=true)]
	internal class IWebBridgeInterruptionResolverDisposeInvoker : global::Java.Lang.Object, IWebBridgeInterruptionResolverDispose {
		/// <summary>
		/// Holds the resolved Java interface; the threshold properties read its class reference and
		/// managed type.
		/// </summary>
		static readonly JniPeerMembers _members_com_gigya_android_sdk_ui_plugin_webbridgetmanager_IWebBridgeInterruptionResolverDispose = new XAPeerMembers ("com/gigya/android/sdk/ui/plugin/webbridgetmanager/IWebBridgeInterruptionResolverDispose", typeof (IWebBridgeInterruptionResolverDisposeInvoker));

		/// <summary>
		/// Gives the managed interface for a raw handle, wrapping the handle in this invoker when
		/// needed.
		/// </summary>
		public static new IWebBridgeInterruptionResolverDispose? GetObject (IntPtr handle, JniHandleOwnership transfer) => global::Java.Lang.Object.GetObject<IWebBridgeInterruptionResolverDispose> (handle, transfer);

		static IntPtr java_class_ref {
			get {
				return _members_com_gigya_android_sdk_ui_plugin_webbridgetmanager_IWebBridgeInterruptionResolverDispose.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members_com_gigya_android_sdk_ui_plugin_webbridgetmanager_IWebBridgeInterruptionResolverDispose;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members_com_gigya_android_sdk_ui_plugin_webbridgetmanager_IWebBridgeInterruptionResolverDispose.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members_com_gigya_android_sdk_ui_plugin_webbridgetmanager_IWebBridgeInterruptionResolverDispose.ManagedPeerType; }
		}

		/// <summary>
		/// Takes over or borrows the reference as transfer says; nothing else is set up.
		/// </summary>
		public IWebBridgeInterruptionResolverDisposeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
