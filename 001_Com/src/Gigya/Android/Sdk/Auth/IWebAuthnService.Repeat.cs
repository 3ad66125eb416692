using Android.Runtime;


namespace Com.Gigya.Android.Sdk.Auth
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.gigya.android.sdk.auth']/interface[@name='IWebAuthnService']"
	[Register ("com/gigya/android/sdk/auth/IWebAuthnService", "", "Com.Gigya.Android.Sdk.Auth.IWebAuthnServiceInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {
		"A extends com.gigya.android.sdk.account.models.GigyaAccount"
	})]
	public partial interface IWebAuthnService : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.auth']/interface[@name='IWebAuthnService']/method[@name='revoke' and count(parameter)=1 and parameter[1][@type='com.gigya.android.sdk.GigyaCallback']]"
		[Register ("revoke", "(Lcom/gigya/android/sdk/GigyaCallback;)V", "GetRevoke_Lcom_gigya_android_sdk_GigyaCallback_Handler:Com.Gigya.Android.Sdk.Auth.IWebAuthnServiceInvoker, IxdaZa.Android")]
		void Revoke (global::Com.Gigya.Android.Sdk.GigyaCallback? p0);

	}
}
