using Android.Runtime;


namespace Com.Gigya.Android.Sdk.Auth
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.gigya.android.sdk.auth']/interface[@name='IFidoApiService']"
	[Register ("com/gigya/android/sdk/auth/IFidoApiService", "", "Com.Gigya.Android.Sdk.Auth.IFidoApiServiceInvoker")]
	public partial interface IFidoApiService : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.auth']/interface[@name='IFidoApiService']/method[@name='onFidoError' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("onFidoError", "([B)Lcom/gigya/android/sdk/network/GigyaError;", "GetOnFidoError_arrayBHandler:Com.Gigya.Android.Sdk.Auth.IFidoApiServiceInvoker, IxdaZa.Android")]
		global::Com.Gigya.Android.Sdk.Network.GigyaError? OnFidoError (byte[]? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.auth']/interface[@name='IFidoApiService']/method[@name='onRegisterResponse' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("onRegisterResponse", "([B[B)Lcom/gigya/android/sdk/auth/models/WebAuthnAttestationResponse;", "GetOnRegisterResponse_arrayBarrayBHandler:Com.Gigya.Android.Sdk.Auth.IFidoApiServiceInvoker, IxdaZa.Android")]
		global::Com.Gigya.Android.Sdk.Auth.Models.WebAuthnAttestationResponse? OnRegisterResponse (byte[]? p0, byte[]? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.auth']/interface[@name='IFidoApiService']/method[@name='onSignResponse' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("onSignResponse", "([B[B)Lcom/gigya/android/sdk/auth/models/WebAuthnAssertionResponse;", "GetOnSignResponse_arrayBarrayBHandler:Com.Gigya.Android.Sdk.Auth.IFidoApiServiceInvoker, IxdaZa.Android")]
		global::Com.Gigya.Android.Sdk.Auth.Models.WebAuthnAssertionResponse? OnSignResponse (byte[]? p0, byte[]? p1);

	}
}
