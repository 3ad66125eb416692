using System;
using System.Runtime.CompilerServices;
using Java.Interop;

using Android.Runtime;

namespace Com.Lanribex.Android.Sdk.Auth {
	/// <java-name>com/lanribex/android/sdk/auth/IFidoApiFlowError</java-name>
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/auth/IFidoApiFlowError", "", "Com.Lanribex.Android.Sdk.Auth.IFidoApiFlowErrorInvoker")]
	public interface IFidoApiFlowError : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>onFlowFailedWith</java-name>
		[global::Android.Runtime.Register ("onFlowFailedWith", "(Lcom/lanribex/android/sdk/network/LanribexError;)V", "GetOnFlowFailedWith_Lcom_lanribex_android_sdk_network_LanribexError_Handler:Com.Lanribex.Android.Sdk.Auth.IFidoApiFlowErrorInvoker, IxdaZa.Android")]
		void OnFlowFailedWith (global::Com.Lanribex.Android.Sdk.Network.LanribexError p0);
	}
}
