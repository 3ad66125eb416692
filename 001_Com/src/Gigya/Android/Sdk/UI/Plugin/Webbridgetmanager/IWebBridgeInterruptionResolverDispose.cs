// Binding of the Java type com.gigya.android.sdk.ui.plugin.webbridgetmanager.WebBridgeInterruptionResolverDispose, written as the binding generator would (it was missing from the binding).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.UI.Plugin.Webbridgetmanager {

	[global::Android.Runtime.Register ("com/gigya/android/sdk/ui/plugin/webbridgetmanager/WebBridgeInterruptionResolverDispose", "", "Com.Gigya.Android.Sdk.UI.Plugin.Webbridgetmanager.IWebBridgeInterruptionResolverDisposeInvoker")]
	public partial interface IWebBridgeInterruptionResolverDispose : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}
