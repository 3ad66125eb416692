using Android.Runtime;


namespace Com.Gigya.Android.Sdk.Providers
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.gigya.android.sdk.providers']/interface[@name='IProviderPermissionsCallback']"
	[Register ("com/gigya/android/sdk/providers/IProviderPermissionsCallback", "", "Com.Gigya.Android.Sdk.Providers.IProviderPermissionsCallbackInvoker")]
	public partial interface IProviderPermissionsCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers']/interface[@name='IProviderPermissionsCallback']/method[@name='cancelled' and count(parameter)=0]"
		[Register ("cancelled", "()V", "GetCancelledHandler:Com.Gigya.Android.Sdk.Providers.IProviderPermissionsCallbackInvoker, IxdaZa.Android")]
		void Cancelled ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers']/interface[@name='IProviderPermissionsCallback']/method[@name='declined' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("declined", "(Ljava/util/List;)V", "GetDeclined_Ljava_util_List_Handler:Com.Gigya.Android.Sdk.Providers.IProviderPermissionsCallbackInvoker, IxdaZa.Android")]
		void Declined (global::System.Collections.Generic.IList<string>? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers']/interface[@name='IProviderPermissionsCallback']/method[@name='failed' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("failed", "(Ljava/lang/String;)V", "GetFailed_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.Providers.IProviderPermissionsCallbackInvoker, IxdaZa.Android")]
		void Failed (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers']/interface[@name='IProviderPermissionsCallback']/method[@name='granted' and count(parameter)=0]"
		[Register ("granted", "()V", "GetGrantedHandler:Com.Gigya.Android.Sdk.Providers.IProviderPermissionsCallbackInvoker, IxdaZa.Android")]
		void Granted ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers']/interface[@name='IProviderPermissionsCallback']/method[@name='noAccess' and count(parameter)=0]"
		[Register ("noAccess", "()V", "GetNoAccessHandler:Com.Gigya.Android.Sdk.Providers.IProviderPermissionsCallbackInvoker, IxdaZa.Android")]
		void NoAccess ();

	}
}
