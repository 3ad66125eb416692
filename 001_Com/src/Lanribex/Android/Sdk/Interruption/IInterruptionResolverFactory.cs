using Android.Runtime;


namespace Com.Lanribex.Android.Sdk.Interruption
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.interruption']/interface[@name='IInterruptionResolverFactory']"
	[Register ("com/lanribex/android/sdk/interruption/IInterruptionResolverFactory", "", "Com.Lanribex.Android.Sdk.Interruption.IInterruptionResolverFactoryInvoker")]
	public partial interface IInterruptionResolverFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// This is one property mapped onto two Java methods: isEnabled for get and setEnabled for
		/// set. Renaming or splitting it means updating both Register attributes. The setter takes
		/// a Java boolean, signature (Z)V. Resolve is bound separately and is not tied to this flag
		/// in the .NET binding.
		/// </summary>
		bool Enabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.interruption']/interface[@name='IInterruptionResolverFactory']/method[@name='isEnabled' and count(parameter)=0]"
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler:Com.Lanribex.Android.Sdk.Interruption.IInterruptionResolverFactoryInvoker, IxdaZa.Android")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.interruption']/interface[@name='IInterruptionResolverFactory']/method[@name='setEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler:Com.Lanribex.Android.Sdk.Interruption.IInterruptionResolverFactoryInvoker, IxdaZa.Android")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.interruption']/interface[@name='IInterruptionResolverFactory']/method[@name='resolve' and count(parameter)=2 and parameter[1][@type='com.lanribex.android.sdk.api.LanribexApiResponse'] and parameter[2][@type='com.lanribex.android.sdk.LanribexLoginCallback']]"
		[Register ("resolve", "(Lcom/lanribex/android/sdk/api/LanribexApiResponse;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetResolve_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler:Com.Lanribex.Android.Sdk.Interruption.IInterruptionResolverFactoryInvoker, IxdaZa.Android")]
		void Resolve (global::Com.Lanribex.Android.Sdk.Api.LanribexApiResponse? p0, global::Com.Lanribex.Android.Sdk.LanribexLoginCallback p1);

	}
}
