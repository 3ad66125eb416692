/*
 * Lets managed code query a Java object that implements the interruption-resolver interface
 * through one boolean property. Reading IsActive calls isActive on the Java object through the
 * cached peer members. When Java calls isActive on a managed implementation, the lazily built
 * delegate routes the call to n_IsActive, which finds the managed peer and reads its property.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;


namespace Com.Gigya.Android.Sdk.UI.Plugin.Webbridgetmanager {

	[Register ("com/gigya/android/sdk/ui/plugin/webbridgetmanager/IWebBridgeInterruptionResolver", DoNotGenerateAcw=true)]
	internal class IWebBridgeInterruptionResolverInvoker : global::Java.Lang.Object, IWebBridgeInterruptionResolver {
		static readonly JniPeerMembers _members_com_gigya_android_sdk_ui_plugin_webbridgetmanager_IWebBridgeInterruptionResolver = new XAPeerMembers ("com/gigya/android/sdk/ui/plugin/webbridgetmanager/IWebBridgeInterruptionResolver", typeof (IWebBridgeInterruptionResolverInvoker));

		public static new IWebBridgeInterruptionResolver? GetObject (IntPtr handle, JniHandleOwnership transfer) => global::Java.Lang.Object.GetObject<IWebBridgeInterruptionResolver> (handle, transfer);

		static IntPtr java_class_ref {
			get {
				return _members_com_gigya_android_sdk_ui_plugin_webbridgetmanager_IWebBridgeInterruptionResolver.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members_com_gigya_android_sdk_ui_plugin_webbridgetmanager_IWebBridgeInterruptionResolver;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members_com_gigya_android_sdk_ui_plugin_webbridgetmanager_IWebBridgeInterruptionResolver.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members_com_gigya_android_sdk_ui_plugin_webbridgetmanager_IWebBridgeInterruptionResolver.ManagedPeerType; }
		}

		public IWebBridgeInterruptionResolverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_isActive_IsActive_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback once and reuses it; the delegate takes the JNI environment and the
		/// Java this, and returns a boolean.
		/// </summary>
		static Delegate GetIsActiveHandler ()
		{
			if (cb_isActive_IsActive_Z is null)
				cb_isActive_IsActive_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsActive);
			return cb_isActive_IsActive_Z;
		}

		static bool n_IsActive (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the local reference owned by the JNI caller.
			var __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.UI.Plugin.Webbridgetmanager.IWebBridgeInterruptionResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsActive;
			return __ret;
		}
#pragma warning restore 0169

		public unsafe bool IsActive {
			get {
				const string __id = "isActive.()Z";
				// isActive takes no arguments, so the argument pointer is null; the abstract call
				// runs the Java object's own implementation.
				var __rm = _members_com_gigya_android_sdk_ui_plugin_webbridgetmanager_IWebBridgeInterruptionResolver.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

	}
}
