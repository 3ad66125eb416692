// Binding of the Java type annotation types of PluginAuthEventDef and PluginEventDef, written as the binding generator would (it was missing from the binding).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.UI.Plugin {

	public partial class PluginAuthEventDef {
		[global::Android.Runtime.Register ("com/gigya/android/sdk/ui/plugin/PluginAuthEventDef$PluginAuthEvent", "", "Com.Gigya.Android.Sdk.UI.Plugin.PluginAuthEventDef+IPluginAuthEventInvoker")]
		public partial interface IPluginAuthEvent : global::Java.Lang.Annotation.IAnnotation {
		}
	}

	public partial class PluginEventDef {
		[global::Android.Runtime.Register ("com/gigya/android/sdk/ui/plugin/PluginEventDef$PluginEvent", "", "Com.Gigya.Android.Sdk.UI.Plugin.PluginEventDef+IPluginEventInvoker")]
		public partial interface IPluginEvent : global::Java.Lang.Annotation.IAnnotation {
		}
	}
}
