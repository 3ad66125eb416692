// Binding of the Java type com.gigya.android.sdk.ui.plugin.WebViewFragmentFactory, written as the binding generator would (it was missing from the binding).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.UI.Plugin {

	[global::Android.Runtime.Register ("com/gigya/android/sdk/ui/plugin/WebViewFragmentFactory", "", "Com.Gigya.Android.Sdk.UI.Plugin.IWebViewFragmentFactoryInvoker")]
	public partial interface IWebViewFragmentFactory : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/gigya/android/sdk/ui/plugin/WebViewFragmentFactory", DoNotGenerateAcw=true)]
	internal partial class IWebViewFragmentFactoryInvoker : global::Java.Lang.Object, IWebViewFragmentFactory {
		/// <summary>
		/// Cache for the Java interface type, with the invoker class as its managed type. It is
		/// used whenever a Java implementation is wrapped.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/ui/plugin/WebViewFragmentFactory", typeof (IWebViewFragmentFactoryInvoker));

		/// <summary>
		/// Supplies the interface cache to the base object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This invoker is named in the interface's Register attribute, and the runtime builds it
		/// to present a Java object implementing the interface as IWebViewFragmentFactory. The
		/// handle must refer to such an object.
		/// </summary>
		public IWebViewFragmentFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
