using Android.Runtime;


namespace Com.Gigya.Android.Sdk.Providers
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.gigya.android.sdk.providers']/interface[@name='IProviderFactory']"
	[Register ("com/gigya/android/sdk/providers/IProviderFactory", "", "Com.Gigya.Android.Sdk.Providers.IProviderFactoryInvoker")]
	public partial interface IProviderFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers']/interface[@name='IProviderFactory']/method[@name='getProviderWrapper' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getProviderWrapper", "(Ljava/lang/String;)Lcom/gigya/android/sdk/providers/external/ProviderWrapper;", "GetGetProviderWrapper_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.Providers.IProviderFactoryInvoker, IxdaZa.Android")]
		global::Com.Gigya.Android.Sdk.Providers.External.ProviderWrapper? GetProviderWrapper (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers']/interface[@name='IProviderFactory']/method[@name='logoutFromUsedSocialProviders' and count(parameter)=0]"
		[Register ("logoutFromUsedSocialProviders", "()V", "GetLogoutFromUsedSocialProvidersHandler:Com.Gigya.Android.Sdk.Providers.IProviderFactoryInvoker, IxdaZa.Android")]
		void LogoutFromUsedSocialProviders ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers']/interface[@name='IProviderFactory']/method[@name='providerFor' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.gigya.android.sdk.providers.provider.ProviderCallback']]"
		[Register ("providerFor", "(Ljava/lang/String;Lcom/gigya/android/sdk/providers/provider/ProviderCallback;)Lcom/gigya/android/sdk/providers/provider/Provider;", "GetProviderFor_Ljava_lang_String_Lcom_gigya_android_sdk_providers_provider_ProviderCallback_Handler:Com.Gigya.Android.Sdk.Providers.IProviderFactoryInvoker, IxdaZa.Android")]
		global::Com.Gigya.Android.Sdk.Providers.Provider.Provider? ProviderFor (string p0, global::Com.Gigya.Android.Sdk.Providers.Provider.IProviderCallback? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers']/interface[@name='IProviderFactory']/method[@name='setExternalProvidersPath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setExternalProvidersPath", "(Ljava/lang/String;)V", "GetSetExternalProvidersPath_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.Providers.IProviderFactoryInvoker, IxdaZa.Android")]
		void SetExternalProvidersPath (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers']/interface[@name='IProviderFactory']/method[@name='usedProviderFor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("usedProviderFor", "(Ljava/lang/String;)Lcom/gigya/android/sdk/providers/provider/Provider;", "GetUsedProviderFor_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.Providers.IProviderFactoryInvoker, IxdaZa.Android")]
		global::Com.Gigya.Android.Sdk.Providers.Provider.Provider? UsedProviderFor (string p0);

	}
}
