using Android.Runtime;


namespace Com.Gigya.Android.Sdk.Providers.External
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.gigya.android.sdk.providers.external']/interface[@name='IProviderWrapper']"
	[Register ("com/gigya/android/sdk/providers/external/IProviderWrapper", "", "Com.Gigya.Android.Sdk.Providers.External.IProviderWrapperInvoker")]
	public partial interface IProviderWrapper : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.external']/interface[@name='IProviderWrapper']/method[@name='login' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Map'] and parameter[3][@type='com.gigya.android.sdk.providers.external.IProviderWrapperCallback']]"
		[Register ("login", "(Landroid/content/Context;Ljava/util/Map;Lcom/gigya/android/sdk/providers/external/IProviderWrapperCallback;)V", "GetLogin_Landroid_content_Context_Ljava_util_Map_Lcom_gigya_android_sdk_providers_external_IProviderWrapperCallback_Handler:Com.Gigya.Android.Sdk.Providers.External.IProviderWrapperInvoker, IxdaZa.Android")]
		void Login (global::Android.Content.Context? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1, global::Com.Gigya.Android.Sdk.Providers.External.IProviderWrapperCallback? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.external']/interface[@name='IProviderWrapper']/method[@name='logout' and count(parameter)=0]"
		[Register ("logout", "()V", "GetLogoutHandler:Com.Gigya.Android.Sdk.Providers.External.IProviderWrapperInvoker, IxdaZa.Android")]
		void Logout ();

	}
}
