using System;
using System.Runtime.CompilerServices;
using Java.Interop;

using Android.Runtime;

namespace Com.Gigya.Android.Sdk.Api {
	/// <java-name>com/gigya/android/sdk/api/IApiService</java-name>
	[global::Android.Runtime.Register ("com/gigya/android/sdk/api/IApiService", "", "Com.Gigya.Android.Sdk.Api.IApiServiceInvoker")]
	public interface IApiService : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// <para>Cancel an ongoing api request.</para>
		/// </summary>
		/// <java-name>cancel</java-name>
		[global::Android.Runtime.Register ("cancel", "(Ljava/lang/String;)V", "GetCancel_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.Api.IApiServiceInvoker, IxdaZa.Android")]
		void Cancel (string? p0);

		/// <summary>
		/// <para>Get the sdk configuration from Gigya</para>
		/// </summary>
		/// <java-name>getSdkConfig</java-name>
		[global::Android.Runtime.Register ("getSdkConfig", "(Lcom/gigya/android/sdk/api/ApiService$IApiServiceResponse;)V", "GetGetSdkConfig_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse_Handler:Com.Gigya.Android.Sdk.Api.IApiServiceInvoker, IxdaZa.Android")]
		void GetSdkConfig (global::Com.Gigya.Android.Sdk.Api.ApiService.IApiServiceResponse? p0);

		/// <summary>
		/// <para>Release the service.</para>
		/// </summary>
		/// <java-name>release</java-name>
		[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler:Com.Gigya.Android.Sdk.Api.IApiServiceInvoker, IxdaZa.Android")]
		void Release ();

		/// <summary>
		/// <para>Send a request to the backend with an additional flag.</para>
		/// </summary>
		/// <java-name>send</java-name>
		[global::Android.Runtime.Register ("send", "(Lcom/gigya/android/sdk/api/GigyaApiRequest;ZLcom/gigya/android/sdk/api/ApiService$IApiServiceResponse;)V", "GetSend_Lcom_gigya_android_sdk_api_GigyaApiRequest_ZLcom_gigya_android_sdk_api_ApiService_IApiServiceResponse_Handler:Com.Gigya.Android.Sdk.Api.IApiServiceInvoker, IxdaZa.Android")]
		void Send (global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? p0, bool p1, global::Com.Gigya.Android.Sdk.Api.ApiService.IApiServiceResponse? p2);

		/// <summary>
		/// <para>Send a request to the backend. </para>
		/// </summary>
		/// <java-name>send</java-name>
		[global::Android.Runtime.Register ("send", "(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/api/ApiService$IApiServiceResponse;)V", "GetSend_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_api_ApiService_IApiServiceResponse_Handler:Com.Gigya.Android.Sdk.Api.IApiServiceInvoker, IxdaZa.Android")]
		void Send (global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? p0, global::Com.Gigya.Android.Sdk.Api.ApiService.IApiServiceResponse? p1);
	}
}
