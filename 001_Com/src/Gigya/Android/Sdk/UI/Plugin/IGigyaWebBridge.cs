using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Com.Gigya.Android.Sdk;
using Com.Gigya.Android.Sdk.UI.Plugin;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections.Generic;

namespace Com.Gigya.Android.Sdk.UI.Plugin
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.gigya.android.sdk.ui.plugin']/interface[@name='IGigyaWebBridge']"
	[Register ("com/gigya/android/sdk/ui/plugin/IGigyaWebBridge", "", "Com.Gigya.Android.Sdk.UI.Plugin.IGigyaWebBridgeInvoker")]
	[global::Java.Interop.JavaTypeParameters (new [] { "A extends com.gigya.android.sdk.account.models.GigyaAccount" })]
	public partial interface IGigyaWebBridge : global::Android.Runtime.IJavaObject
	{
		// The JNI signature must match the Java method exactly, including parameter order WebView,
		// GigyaPluginCallback, View and the void return; any change to the C# parameters
		// without changing this string breaks the native lookup at run time. The handler name
		// after the colon resolves to a static in IGigyaWebBridgeInvoker inside the
		// IxdaZa.Android assembly, so renaming that assembly or invoker class also breaks
		// dispatch.
		[global::Android.Runtime.Register ("attachTo", "(Landroid/webkit/WebView;Lcom/gigya/android/sdk/GigyaPluginCallback;Landroid/view/View;)V", "GetAttachTo_Landroid_webkit_WebView_Lcom_gigya_android_sdk_GigyaPluginCallback_Landroid_view_View_Handler:Com.Gigya.Android.Sdk.UI.Plugin.IGigyaWebBridgeInvoker, IxdaZa.Android")]
		void AttachTo (global::Android.Webkit.WebView? p0, global::Com.Gigya.Android.Sdk.GigyaPluginCallback? p1, global::Android.Views.View? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.ui.plugin']/interface[@name='IGigyaWebBridge']/method[@name='detachFrom' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[global::Android.Runtime.Register ("detachFrom", "(Landroid/webkit/WebView;)V", "GetDetachFrom_Landroid_webkit_WebView_Handler:Com.Gigya.Android.Sdk.UI.Plugin.IGigyaWebBridgeInvoker, IxdaZa.Android")]
		void DetachFrom (global::Android.Webkit.WebView? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.ui.plugin']/interface[@name='IGigyaWebBridge']/method[@name='getIds' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getIds", "(Ljava/lang/String;)V", "GetGetIds_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.UI.Plugin.IGigyaWebBridgeInvoker, IxdaZa.Android")]
		void GetIds (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.ui.plugin']/interface[@name='IGigyaWebBridge']/method[@name='invoke' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("invoke", "(Ljava/lang/String;)Z", "GetInvoke_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.UI.Plugin.IGigyaWebBridgeInvoker, IxdaZa.Android")]
		bool Invoke (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.ui.plugin']/interface[@name='IGigyaWebBridge']/method[@name='invoke' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("invoke", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetInvoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.UI.Plugin.IGigyaWebBridgeInvoker, IxdaZa.Android")]
		bool Invoke (string? p0, string? p1, string? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.ui.plugin']/interface[@name='IGigyaWebBridge']/method[@name='invokeWebViewCallback' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("invokeWebViewCallback", "(Ljava/lang/String;Ljava/lang/String;)V", "GetInvokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.UI.Plugin.IGigyaWebBridgeInvoker, IxdaZa.Android")]
		void InvokeWebViewCallback (string? p0, string? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.ui.plugin']/interface[@name='IGigyaWebBridge']/method[@name='isSessionValid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isSessionValid", "(Ljava/lang/String;)V", "GetIsSessionValid_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.UI.Plugin.IGigyaWebBridgeInvoker, IxdaZa.Android")]
		void IsSessionValid (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.ui.plugin']/interface[@name='IGigyaWebBridge']/method[@name='onPluginEvent' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[global::Android.Runtime.Register ("onPluginEvent", "(Ljava/util/Map;)V", "GetOnPluginEvent_Ljava_util_Map_Handler:Com.Gigya.Android.Sdk.UI.Plugin.IGigyaWebBridgeInvoker, IxdaZa.Android")]
		void OnPluginEvent (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.ui.plugin']/interface[@name='IGigyaWebBridge']/method[@name='sendOAuthRequest' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[global::Android.Runtime.Register ("sendOAuthRequest", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "GetSendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler:Com.Gigya.Android.Sdk.UI.Plugin.IGigyaWebBridgeInvoker, IxdaZa.Android")]
		void SendOAuthRequest (string? p0, string? p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.ui.plugin']/interface[@name='IGigyaWebBridge']/method[@name='sendRequest' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[global::Android.Runtime.Register ("sendRequest", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "GetSendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler:Com.Gigya.Android.Sdk.UI.Plugin.IGigyaWebBridgeInvoker, IxdaZa.Android")]
		void SendRequest (string? p0, string? p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.ui.plugin']/interface[@name='IGigyaWebBridge']/method[@name='withObfuscation' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("withObfuscation", "(Z)Lcom/gigya/android/sdk/ui/plugin/IGigyaWebBridge;", "GetWithObfuscation_ZHandler:Com.Gigya.Android.Sdk.UI.Plugin.IGigyaWebBridgeInvoker, IxdaZa.Android")]
		global::Com.Gigya.Android.Sdk.UI.Plugin.IGigyaWebBridge WithObfuscation (bool p0);
	}
}

namespace Com.Gigya.Android.Sdk.UI.Plugin.Webbridgetmanager
{
	[global::Android.Runtime.Register ("com/gigya/android/sdk/ui/plugin/webbridgetmanager/IWebBridgeInterruptionManager", "", "Com.Gigya.Android.Sdk.UI.Plugin.Webbridgetmanager.IWebBridgeInterruptionManagerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new [] { "A extends com.gigya.android.sdk.account.models.GigyaAccount" })]
	public partial interface IWebBridgeInterruptionManager : global::Android.Runtime.IJavaObject
	{
		// Bound Java interface whose type parameter A is constrained to GigyaAccount on the
		// Java side only; the C# interface is not generic, so account types are not checked here.
		// Calls reach Java through IWebBridgeInterruptionManagerInvoker, named in the Register
		// attribute on the type. The JNI signature takes a GigyaError from the network package
		// and returns void, so any result of handling the interruption is reported back through
		// other calls, not through this return value.
		[global::Android.Runtime.Register ("interruptionHandler", "(Lcom/gigya/android/sdk/network/GigyaError;)V", "GetInterruptionHandler_Lcom_gigya_android_sdk_network_GigyaError_Handler:Com.Gigya.Android.Sdk.UI.Plugin.Webbridgetmanager.IWebBridgeInterruptionManagerInvoker, IxdaZa.Android")]
		void InterruptionHandler (global::Com.Gigya.Android.Sdk.Network.GigyaError? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.ui.plugin.webbridgetmanager']/interface[@name='IWebBridgeInterruptionManager']/method[@name='overrideEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("overrideEvent", "(Ljava/lang/String;)Z", "GetOverrideEvent_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.UI.Plugin.Webbridgetmanager.IWebBridgeInterruptionManagerInvoker, IxdaZa.Android")]
		bool OverrideEvent (string? p0);
	}

	[global::Android.Runtime.Register ("com/gigya/android/sdk/ui/plugin/webbridgetmanager/IWebBridgeInterruptionResolver", "", "Com.Gigya.Android.Sdk.UI.Plugin.Webbridgetmanager.IWebBridgeInterruptionResolverInvoker")]
	[global::Java.Interop.JavaTypeParameters (new [] { "A extends com.gigya.android.sdk.account.models.GigyaAccount" })]
	public partial interface IWebBridgeInterruptionResolver : global::Android.Runtime.IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.ui.plugin.webbridgetmanager']/interface[@name='IWebBridgeInterruptionResolver']/method[@name='isActive' and count(parameter)=0]"
		bool IsActive {
			// The Java getter isActive() is bound as a read-only property; the Register attribute
			// sits on the get accessor because that is the member the runtime dispatches to, so
			// moving it to the property would leave the Java method unbound.
			[global::Android.Runtime.Register ("isActive", "()Z", "GetIsActiveHandler:Com.Gigya.Android.Sdk.UI.Plugin.Webbridgetmanager.IWebBridgeInterruptionResolverInvoker, IxdaZa.Android")]
			get;
		}
	}
}
