/*
 * Binds a Java interface that can be switched on and off through a boolean and that is given an
 * API response and a login callback to resolve. Enabled pairs the Java isEnabled and setEnabled
 * methods. Resolve returns void, so it hands back no result directly; the only object it receives
 * that can carry an outcome back is the non-nullable login callback.
 */
using Android.Runtime;


namespace Com.Gigya.Android.Sdk.Interruption
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.gigya.android.sdk.interruption']/interface[@name='IInterruptionResolverFactory']"
	[Register ("com/gigya/android/sdk/interruption/IInterruptionResolverFactory", "", "Com.Gigya.Android.Sdk.Interruption.IInterruptionResolverFactoryInvoker")]
	public partial interface IInterruptionResolverFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// The getter and setter are registered separately, with the ()Z and (Z)V signatures. A C#
		/// class implementing this interface receives Java calls to isEnabled and setEnabled
		/// through two distinct connectors in the invoker type.
		/// </summary>
		bool Enabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.interruption']/interface[@name='IInterruptionResolverFactory']/method[@name='isEnabled' and count(parameter)=0]"
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler:Com.Gigya.Android.Sdk.Interruption.IInterruptionResolverFactoryInvoker, IxdaZa.Android")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.interruption']/interface[@name='IInterruptionResolverFactory']/method[@name='setEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler:Com.Gigya.Android.Sdk.Interruption.IInterruptionResolverFactoryInvoker, IxdaZa.Android")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.interruption']/interface[@name='IInterruptionResolverFactory']/method[@name='resolve' and count(parameter)=2 and parameter[1][@type='com.gigya.android.sdk.api.GigyaApiResponse'] and parameter[2][@type='com.gigya.android.sdk.GigyaLoginCallback']]"
		[Register ("resolve", "(Lcom/gigya/android/sdk/api/GigyaApiResponse;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", "GetResolve_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler:Com.Gigya.Android.Sdk.Interruption.IInterruptionResolverFactoryInvoker, IxdaZa.Android")]
		void Resolve (global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse? p0, global::Com.Gigya.Android.Sdk.GigyaLoginCallback p1);

	}
}
