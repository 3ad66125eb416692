using System;
using System.Runtime.CompilerServices;
using Java.Interop;

using Android.Runtime;

namespace Com.Gigya.Android.Sdk.Auth {
	/// <java-name>com/gigya/android/sdk/auth/IFidoApiFlowError</java-name>
	[global::Android.Runtime.Register ("com/gigya/android/sdk/auth/IFidoApiFlowError", "", "Com.Gigya.Android.Sdk.Auth.IFidoApiFlowErrorInvoker")]
	public interface IFidoApiFlowError : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>onFlowFailedWith</java-name>
		[global::Android.Runtime.Register ("onFlowFailedWith", "(Lcom/gigya/android/sdk/network/GigyaError;)V", "GetOnFlowFailedWith_Lcom_gigya_android_sdk_network_GigyaError_Handler:Com.Gigya.Android.Sdk.Auth.IFidoApiFlowErrorInvoker, IxdaZa.Android")]
		void OnFlowFailedWith (global::Com.Gigya.Android.Sdk.Network.GigyaError p0);
	}
}
