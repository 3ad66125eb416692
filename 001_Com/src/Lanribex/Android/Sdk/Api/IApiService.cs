using System;
using System.Runtime.CompilerServices;
using Java.Interop;

using Android.Runtime;

namespace Com.Lanribex.Android.Sdk.Api {
	/// <java-name>com/lanribex/android/sdk/api/IApiService</java-name>
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/api/IApiService", "", "Com.Lanribex.Android.Sdk.Api.IApiServiceInvoker")]
	public interface IApiService : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// <para>Cancel an ongoing api request.</para>
		/// </summary>
		/// <java-name>cancel</java-name>
		[global::Android.Runtime.Register ("cancel", "(Ljava/lang/String;)V", "GetCancel_Ljava_lang_String_Handler:Com.Lanribex.Android.Sdk.Api.IApiServiceInvoker, IxdaZa.Android")]
		void Cancel (string? p0);

		/// <summary>
		/// <para>Get the sdk configuration from Lanribex</para>
		/// </summary>
		/// <java-name>getSdkConfig</java-name>
		[global::Android.Runtime.Register ("getSdkConfig", "(Lcom/lanribex/android/sdk/api/ApiService$IApiServiceResponse;)V", "GetGetSdkConfig_Lcom_lanribex_android_sdk_api_ApiService_IApiServiceResponse_Handler:Com.Lanribex.Android.Sdk.Api.IApiServiceInvoker, IxdaZa.Android")]
		void GetSdkConfig (global::Com.Lanribex.Android.Sdk.Api.ApiService.IApiServiceResponse? p0);

		/// <summary>
		/// <para>Release the service.</para>
		/// </summary>
		/// <java-name>release</java-name>
		[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler:Com.Lanribex.Android.Sdk.Api.IApiServiceInvoker, IxdaZa.Android")]
		void Release ();

		/// <summary>
		/// <para>Send a request to the backend with an additional flag.</para>
		/// </summary>
		/// <java-name>send</java-name>
		[global::Android.Runtime.Register ("send", "(Lcom/lanribex/android/sdk/api/LanribexApiRequest;ZLcom/lanribex/android/sdk/api/ApiService$IApiServiceResponse;)V", "GetSend_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_api_ApiService_IApiServiceResponse_Handler:Com.Lanribex.Android.Sdk.Api.IApiServiceInvoker, IxdaZa.Android")]
		void Send (global::Com.Lanribex.Android.Sdk.Api.LanribexApiRequest? p0, bool p1, global::Com.Lanribex.Android.Sdk.Api.ApiService.IApiServiceResponse? p2);

		/// <summary>
		/// <para>Send a request to the backend. </para>
		/// </summary>
		/// <java-name>send</java-name>
		[global::Android.Runtime.Register ("send", "(Lcom/lanribex/android/sdk/api/LanribexApiRequest;Lcom/lanribex/android/sdk/api/ApiService$IApiServiceResponse;)V", "GetSend_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_api_ApiService_IApiServiceResponse_Handler:Com.Lanribex.Android.Sdk.Api.IApiServiceInvoker, IxdaZa.Android")]
		void Send (global::Com.Lanribex.Android.Sdk.Api.LanribexApiRequest? p0, global::Com.Lanribex.Android.Sdk.Api.ApiService.IApiServiceResponse? p1);
	}
}
