using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Java.Interop;

using Android.Runtime;

namespace Com.Gigya.Android.Sdk.Api {
	/// <java-name>com/gigya/android/sdk/api/IApiRequestFactory</java-name>
	[global::Android.Runtime.Register ("com/gigya/android/sdk/api/IApiRequestFactory", "", "Com.Gigya.Android.Sdk.Api.IApiRequestFactoryInvoker")]
	public interface IApiRequestFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// <para>Generate a standard unsigned api request. </para>
		/// </summary>
		/// <returns>
		/// <para>GigyaApiRequest - </para>
		/// </returns>
		/// <java-name>create</java-name>
		[global::Android.Runtime.Register ("create", "(Ljava/lang/String;Ljava/util/Map;)Lcom/gigya/android/sdk/api/GigyaApiRequest;", "GetCreate_Ljava_lang_String_Ljava_util_Map_Handler:Com.Gigya.Android.Sdk.Api.IApiRequestFactoryInvoker, IxdaZa.Android")]
		global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest Create (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?> p1);

		/// <summary>
		/// <para>Generate an api request with a specified restnetwork request GET | POST | HEAD. </para>
		/// </summary>
		/// <returns>
		/// <para>GigyaApiRequest - </para>
		/// </returns>
		/// <java-name>create</java-name>
		[global::Android.Runtime.Register ("create", "(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/network/adapter/RestAdapter$HttpMethod;)Lcom/gigya/android/sdk/api/GigyaApiRequest;", "GetCreate_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod_Handler:Com.Gigya.Android.Sdk.Api.IApiRequestFactoryInvoker, IxdaZa.Android")]
		global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest Create (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?> p1, global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter.HttpMethod p2);

		/// <summary>
		/// <para>Generate an api request with a specified restnetwork request GET | POST | HEAD and special headers map. </para>
		/// </summary>
		/// <returns>
		/// <para>GigyaApiRequest - </para>
		/// </returns>
		/// <java-name>create</java-name>
		[global::Android.Runtime.Register ("create", "(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/network/adapter/RestAdapter$HttpMethod;Ljava/util/HashMap;)Lcom/gigya/android/sdk/api/GigyaApiRequest;", "GetCreate_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod_Ljava_util_HashMap_Handler:Com.Gigya.Android.Sdk.Api.IApiRequestFactoryInvoker, IxdaZa.Android")]
		global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest Create (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?> p1, global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter.HttpMethod p2, global::System.Collections.Generic.IDictionary<string, string> p3);

		/// <summary>
		/// <para>Set SDK type for all requests. Later to be injected into request headers in the x-client header. </para>
		/// </summary>
		/// <java-name>setSDK</java-name>
		[global::Android.Runtime.Register ("setSDK", "(Ljava/lang/String;)V", "GetSetSDK_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.Api.IApiRequestFactoryInvoker, IxdaZa.Android")]
		void SetSDK (string? p0);

		/// <summary>
		/// <para>Sign the given request using the network adapters for a signed request. </para>
		/// </summary>
		/// <returns>
		/// <para>GigyaApiHttpRequest - </para>
		/// </returns>
		/// <java-name>sign</java-name>
		[global::Android.Runtime.Register ("sign", "(Lcom/gigya/android/sdk/api/GigyaApiRequest;)Lcom/gigya/android/sdk/api/GigyaApiHttpRequest;", "GetSign_Lcom_gigya_android_sdk_api_GigyaApiRequest_Handler:Com.Gigya.Android.Sdk.Api.IApiRequestFactoryInvoker, IxdaZa.Android")]
		global::Com.Gigya.Android.Sdk.Api.GigyaApiHttpRequest Sign (global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest p0);

		/// <summary>
		/// <para>Unsigned version of the api request. </para>
		/// </summary>
		/// <returns>
		/// <para>GigyaApiHttpRequest - </para>
		/// </returns>
		/// <java-name>unsigned</java-name>
		[global::Android.Runtime.Register ("unsigned", "(Lcom/gigya/android/sdk/api/GigyaApiRequest;)Lcom/gigya/android/sdk/api/GigyaApiHttpRequest;", "GetUnsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_Handler:Com.Gigya.Android.Sdk.Api.IApiRequestFactoryInvoker, IxdaZa.Android")]
		global::Com.Gigya.Android.Sdk.Api.GigyaApiHttpRequest Unsigned (global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest p0);
	}
}
