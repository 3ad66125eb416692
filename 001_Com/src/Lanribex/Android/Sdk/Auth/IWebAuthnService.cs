using Android.Runtime;


namespace Com.Lanribex.Android.Sdk.Auth
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.auth']/interface[@name='IWebAuthnService']"
	[Register ("com/lanribex/android/sdk/auth/IWebAuthnService", "", "Com.Lanribex.Android.Sdk.Auth.IWebAuthnServiceInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {
		"A extends com.lanribex.android.sdk.account.models.LanribexAccount"
	})]
	public partial interface IWebAuthnService : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.auth']/interface[@name='IWebAuthnService']/method[@name='revoke' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.LanribexCallback']]"
		[Register ("revoke", "(Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetRevoke_Lcom_lanribex_android_sdk_LanribexCallback_Handler:Com.Lanribex.Android.Sdk.Auth.IWebAuthnServiceInvoker, IxdaZa.Android")]
		void Revoke (global::Com.Lanribex.Android.Sdk.LanribexCallback? p0);

	}
}
