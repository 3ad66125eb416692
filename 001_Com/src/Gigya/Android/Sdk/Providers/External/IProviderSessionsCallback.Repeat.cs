using Android.Runtime;


namespace Com.Gigya.Android.Sdk.Providers.External
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.gigya.android.sdk.providers.external']/interface[@name='IProviderSessionsCallback']"
	[Register ("com/gigya/android/sdk/providers/external/IProviderSessionsCallback", "", "Com.Gigya.Android.Sdk.Providers.External.IProviderSessionsCallbackInvoker")]
	public partial interface IProviderSessionsCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.external']/interface[@name='IProviderSessionsCallback']/method[@name='onMissingExternalProvider' and count(parameter)=0]"
		[Register ("onMissingExternalProvider", "()V", "GetOnMissingExternalProviderHandler:Com.Gigya.Android.Sdk.Providers.External.IProviderSessionsCallbackInvoker, IxdaZa.Android")]
		void OnMissingExternalProvider ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.external']/interface[@name='IProviderSessionsCallback']/method[@name='onProviderSessions' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='java.lang.Runnable']]"
		[Register ("onProviderSessions", "(Ljava/util/Map;Ljava/lang/Runnable;)V", "GetOnProviderSessions_Ljava_util_Map_Ljava_lang_Runnable_Handler:Com.Gigya.Android.Sdk.Providers.External.IProviderSessionsCallbackInvoker, IxdaZa.Android")]
		void OnProviderSessions (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0, global::Java.Lang.IRunnable? p1);

	}
}
