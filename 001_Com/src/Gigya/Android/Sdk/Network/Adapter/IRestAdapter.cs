/*
 * Binds a Java interface for sending API requests. It also has calls to block, release and cancel,
 * and a call that forces a default adapter from a request factory. Send takes a request, a boolean
 * flag and an IRestAdapterCallback, while SendBlocking and SendUnsigned take only the request and
 * the callback. Every method returns void, so no call hands back a response directly; the callback
 * object is the only parameter able to carry one back. Each call reaches Java through the JNI
 * signature in its Register attribute, and a Java object passed to .NET is wrapped by
 * IRestAdapterInvoker.
 */
using Android.Runtime;


namespace Com.Gigya.Android.Sdk.Network.Adapter
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/interface[@name='IRestAdapter']"
	[Register ("com/gigya/android/sdk/network/adapter/IRestAdapter", "", "Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterInvoker")]
	public partial interface IRestAdapter : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// ProviderType is a get-only, non-nullable string mapped to getProviderType,
		/// ()Ljava/lang/String;. Cancel also takes a non-nullable string and
		/// ForceDefaultRestAdapter a non-nullable request factory, while the request and callback
		/// parameters of the three send methods are nullable. These annotations are compile-time
		/// hints only. The boolean in Send is the Z in its signature and is passed as a Java
		/// primitive, so it can never be null. Block and Release take no arguments and have
		/// separate connectors, so a C# implementation must supply both.
		/// </summary>
		string ProviderType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/interface[@name='IRestAdapter']/method[@name='getProviderType' and count(parameter)=0]"
			[Register ("getProviderType", "()Ljava/lang/String;", "GetGetProviderTypeHandler:Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterInvoker, IxdaZa.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/interface[@name='IRestAdapter']/method[@name='block' and count(parameter)=0]"
		[Register ("block", "()V", "GetBlockHandler:Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterInvoker, IxdaZa.Android")]
		void Block ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/interface[@name='IRestAdapter']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("cancel", "(Ljava/lang/String;)V", "GetCancel_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterInvoker, IxdaZa.Android")]
		void Cancel (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/interface[@name='IRestAdapter']/method[@name='forceDefaultRestAdapter' and count(parameter)=1 and parameter[1][@type='com.gigya.android.sdk.api.IApiRequestFactory']]"
		[Register ("forceDefaultRestAdapter", "(Lcom/gigya/android/sdk/api/IApiRequestFactory;)V", "GetForceDefaultRestAdapter_Lcom_gigya_android_sdk_api_IApiRequestFactory_Handler:Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterInvoker, IxdaZa.Android")]
		void ForceDefaultRestAdapter (global::Com.Gigya.Android.Sdk.Api.IApiRequestFactory p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/interface[@name='IRestAdapter']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler:Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterInvoker, IxdaZa.Android")]
		void Release ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/interface[@name='IRestAdapter']/method[@name='send' and count(parameter)=3 and parameter[1][@type='com.gigya.android.sdk.api.GigyaApiRequest'] and parameter[2][@type='boolean'] and parameter[3][@type='com.gigya.android.sdk.network.adapter.IRestAdapterCallback']]"
		[Register ("send", "(Lcom/gigya/android/sdk/api/GigyaApiRequest;ZLcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetSend_Lcom_gigya_android_sdk_api_GigyaApiRequest_ZLcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_Handler:Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterInvoker, IxdaZa.Android")]
		void Send (global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? p0, bool p1, global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/interface[@name='IRestAdapter']/method[@name='sendBlocking' and count(parameter)=2 and parameter[1][@type='com.gigya.android.sdk.api.GigyaApiRequest'] and parameter[2][@type='com.gigya.android.sdk.network.adapter.IRestAdapterCallback']]"
		[Register ("sendBlocking", "(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetSendBlocking_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_Handler:Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterInvoker, IxdaZa.Android")]
		void SendBlocking (global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? p0, global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/interface[@name='IRestAdapter']/method[@name='sendUnsigned' and count(parameter)=2 and parameter[1][@type='com.gigya.android.sdk.api.GigyaApiRequest'] and parameter[2][@type='com.gigya.android.sdk.network.adapter.IRestAdapterCallback']]"
		[Register ("sendUnsigned", "(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetSendUnsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_Handler:Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterInvoker, IxdaZa.Android")]
		void SendUnsigned (global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? p0, global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback? p1);

	}
}
