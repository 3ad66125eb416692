using Android.Runtime;


namespace Com.Gigya.Android.Sdk.Auth
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.gigya.android.sdk.auth']/interface[@name='IOauthService']"
	[Register ("com/gigya/android/sdk/auth/IOauthService", "", "Com.Gigya.Android.Sdk.Auth.IOauthServiceInvoker")]
	public partial interface IOauthService : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.auth']/interface[@name='IOauthService']/method[@name='authorize' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.gigya.android.sdk.GigyaCallback']]"
		[Register ("authorize", "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetAuthorize_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler:Com.Gigya.Android.Sdk.Auth.IOauthServiceInvoker, IxdaZa.Android")]
		void Authorize (string p0, global::Com.Gigya.Android.Sdk.GigyaCallback p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.auth']/interface[@name='IOauthService']/method[@name='clearLoginParams' and count(parameter)=0]"
		[Register ("clearLoginParams", "()V", "GetClearLoginParamsHandler:Com.Gigya.Android.Sdk.Auth.IOauthServiceInvoker, IxdaZa.Android")]
		void ClearLoginParams ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.auth']/interface[@name='IOauthService']/method[@name='connect' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.gigya.android.sdk.GigyaCallback']]"
		[Register ("connect", "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetConnect_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler:Com.Gigya.Android.Sdk.Auth.IOauthServiceInvoker, IxdaZa.Android")]
		void Connect (string p0, global::Com.Gigya.Android.Sdk.GigyaCallback p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.auth']/interface[@name='IOauthService']/method[@name='disconnect' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='com.gigya.android.sdk.GigyaCallback']]"
		[Register ("disconnect", "(Ljava/lang/String;Ljava/lang/String;ZLcom/gigya/android/sdk/GigyaCallback;)V", "GetDisconnect_Ljava_lang_String_Ljava_lang_String_ZLcom_gigya_android_sdk_GigyaCallback_Handler:Com.Gigya.Android.Sdk.Auth.IOauthServiceInvoker, IxdaZa.Android")]
		void Disconnect (string? p0, string p1, bool p2, global::Com.Gigya.Android.Sdk.GigyaCallback p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.auth']/interface[@name='IOauthService']/method[@name='setLoginParams' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("setLoginParams", "(Ljava/util/Map;)V", "GetSetLoginParams_Ljava_util_Map_Handler:Com.Gigya.Android.Sdk.Auth.IOauthServiceInvoker, IxdaZa.Android")]
		void SetLoginParams (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.auth']/interface[@name='IOauthService']/method[@name='token' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.gigya.android.sdk.GigyaCallback']]"
		[Register ("token", "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetToken_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler:Com.Gigya.Android.Sdk.Auth.IOauthServiceInvoker, IxdaZa.Android")]
		void Token (string p0, global::Com.Gigya.Android.Sdk.GigyaCallback p1);

	}
}
