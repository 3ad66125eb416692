using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Java.Interop;

using Android.Runtime;

namespace Com.Gigya.Android.Sdk.Api {
	/// <java-name>com/gigya/android/sdk/api/IBusinessApiService</java-name>
	[global::Android.Runtime.Register ("com/gigya/android/sdk/api/IBusinessApiService", "", "Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string[]{"A extends com.gigya.android.sdk.account.models.GigyaAccount"})]
	public interface IBusinessApiService : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// <para>Add a social/openID connection to an existing account (Identity)</para>
		/// </summary>
		/// <java-name>addConnection</java-name>
		[global::Android.Runtime.Register ("addConnection", "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", "GetAddConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		void AddConnection ([global::Android.Runtime.StringDef (Type="ProviderValueDef", Fields=new string[]{ "ProviderValue.FACEBOOK", "ProviderValue.GOOGLE", "ProviderValue.GAMECENTER", "ProviderValue.TWITTER", "ProviderValue.LINE", "ProviderValue.AMAZON", "ProviderValue.APPLE"})] string? p0, global::Com.Gigya.Android.Sdk.GigyaLoginCallback? p1);

		/// <summary>
		/// <para>Add a social/openID connection to an existing account (Identity)</para>
		/// </summary>
		/// <java-name>addConnection</java-name>
		[global::Android.Runtime.Register ("addConnection", "(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", "GetAddConnection_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		void AddConnection ([global::Android.Runtime.StringDef (Type="ProviderValueDef", Fields=new string[]{ "ProviderValue.FACEBOOK", "ProviderValue.GOOGLE", "ProviderValue.GAMECENTER", "ProviderValue.TWITTER", "ProviderValue.LINE", "ProviderValue.AMAZON", "ProviderValue.APPLE"})] string? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1, global::Com.Gigya.Android.Sdk.GigyaLoginCallback? p2);

		/// <summary>
		/// <para>Finalize the registration of an account.</para>
		/// </summary>
		/// <java-name>finalizeRegistration</java-name>
		[global::Android.Runtime.Register ("finalizeRegistration", "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", "GetFinalizeRegistration_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		void FinalizeRegistration (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0, global::Com.Gigya.Android.Sdk.GigyaLoginCallback? p1);

		/// <summary>
		/// <para>The method is used to send the user a password reset email.</para>
		/// </summary>
		/// <java-name>forgotPassword</java-name>
		[global::Android.Runtime.Register ("forgotPassword", "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetForgotPassword_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		void ForgotPassword (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1);

		/// <summary>
		/// <para>Getting account information for a site user.</para>
		/// </summary>
		/// <java-name>getAccount</java-name>
		[global::Android.Runtime.Register ("getAccount", "(ZLcom/gigya/android/sdk/GigyaCallback;)V", "GetGetAccount_ZLcom_gigya_android_sdk_GigyaCallback_Handler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		void GetAccount (bool p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1);

		/// <summary>
		/// <para>Getting account information for a site user.</para>
		/// </summary>
		/// <java-name>getAccount</java-name>
		[global::Android.Runtime.Register ("getAccount", "(Lcom/gigya/android/sdk/GigyaCallback;)V", "GetGetAccount_Lcom_gigya_android_sdk_GigyaCallback_Handler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		void GetAccount (global::Com.Gigya.Android.Sdk.GigyaCallback? p0);

		/// <summary>
		/// <para>Getting account information for a site user.</para>
		/// </summary>
		/// <java-name>getAccount</java-name>
		[global::Android.Runtime.Register ("getAccount", "([Ljava/lang/String;[Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetGetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		void GetAccount (string[]? p0, string[]? p1, global::Com.Gigya.Android.Sdk.GigyaCallback? p2);

		/// <summary>
		/// <para>Getting account information for a site user.</para>
		/// </summary>
		/// <java-name>getAccount</java-name>
		[global::Android.Runtime.Register ("getAccount", "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetGetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		void GetAccount (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1);

		/// <summary>
		/// <para>Get auth code.</para>
		/// </summary>
		/// <java-name>getAuthCode</java-name>
		[global::Android.Runtime.Register ("getAuthCode", "(Lcom/gigya/android/sdk/GigyaCallback;)V", "GetGetAuthCode_Lcom_gigya_android_sdk_GigyaCallback_Handler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		void GetAuthCode (global::Com.Gigya.Android.Sdk.GigyaCallback? p0);

		/// <summary>
		/// <para>Getting the conflicting accounts.</para>
		/// </summary>
		/// <java-name>getConflictingAccounts</java-name>
		[global::Android.Runtime.Register ("getConflictingAccounts", "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetGetConflictingAccounts_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		void GetConflictingAccounts (string? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1);

		/// <summary>
		/// <para>This API is used to retrieve the site configuration.</para>
		/// </summary>
		/// <java-name>getSDKConfig</java-name>
		[global::Android.Runtime.Register ("getSDKConfig", "()V", "GetGetSDKConfigHandler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		void GetSDKConfig ();

		/// <summary>
		/// <para>The method is used to retrieve data schema information.</para>
		/// </summary>
		/// <java-name>getSchema</java-name>
		[global::Android.Runtime.Register ("getSchema", "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetGetSchema_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		void GetSchema (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1);

		/// <summary>
		/// <para>This API provides information regarding a user's registered 2FA providers.</para>
		/// </summary>
		/// <java-name>getTFAProviders</java-name>
		[global::Android.Runtime.Register ("getTFAProviders", "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetGetTFAProviders_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		void GetTFAProviders (string? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1);

		/// <summary>
		/// <para>Process an account API response. </para>
		/// </summary>
		/// <java-name>handleAccountApiResponse</java-name>
		[global::Android.Runtime.Register ("handleAccountApiResponse", "(Lcom/gigya/android/sdk/api/GigyaApiResponse;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", "GetHandleAccountApiResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		void HandleAccountApiResponse (global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse? p0, global::Com.Gigya.Android.Sdk.GigyaLoginCallback? p1);

		/// <summary>
		/// <para>This API is used to check the availability of a given loginId.</para>
		/// </summary>
		/// <java-name>isAvailableLoginId</java-name>
		[global::Android.Runtime.Register ("isAvailableLoginId", "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetIsAvailableLoginId_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		void IsAvailableLoginId (string? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1);

		/// <java-name>login</java-name>
		[global::Android.Runtime.Register ("login", "(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", "GetLogin_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		void Login ([global::Android.Runtime.StringDef (Type="Api.AuthMethod", Fields=new string[]{ "Api.AuthMethod.SCREENSETS", "Api.AuthMethod.SDK", "Api.AuthMethod.WEB"})] string? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1, global::Com.Gigya.Android.Sdk.GigyaLoginCallback? p2);

		/// <summary>
		/// <para>Login to an existing account.</para>
		/// </summary>
		/// <java-name>login</java-name>
		[global::Android.Runtime.Register ("login", "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", "GetLogin_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		void Login (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0, global::Com.Gigya.Android.Sdk.GigyaLoginCallback? p1);

		/// <summary>
		/// <para>Logout caller account. </para>
		/// </summary>
		/// <java-name>logout</java-name>
		[global::Android.Runtime.Register ("logout", "(Lcom/gigya/android/sdk/GigyaCallback;)V", "GetLogout_Lcom_gigya_android_sdk_GigyaCallback_Handler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		void Logout (global::Com.Gigya.Android.Sdk.GigyaCallback? p0);

		/// <summary>
		/// <para>Sync's native sign in provider sessions.</para>
		/// </summary>
		/// <java-name>notifyNativeSocialLogin</java-name>
		[global::Android.Runtime.Register ("notifyNativeSocialLogin", "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;Ljava/lang/Runnable;)V", "GetNotifyNativeSocialLogin_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Ljava_lang_Runnable_Handler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		void NotifyNativeSocialLogin (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0, global::Com.Gigya.Android.Sdk.GigyaLoginCallback? p1, global::Java.Lang.IRunnable? p2);

		/// <summary>
		/// <para>Refreshes (if required) an active provider session for native providers.</para>
		/// </summary>
		/// <java-name>refreshNativeProviderSession</java-name>
		[global::Android.Runtime.Register ("refreshNativeProviderSession", "(Ljava/util/Map;Lcom/gigya/android/sdk/providers/IProviderPermissionsCallback;)V", "GetRefreshNativeProviderSession_Ljava_util_Map_Lcom_gigya_android_sdk_providers_IProviderPermissionsCallback_Handler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		void RefreshNativeProviderSession (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0, global::Com.Gigya.Android.Sdk.Providers.IProviderPermissionsCallback? p1);

		/// <summary>
		/// <para>Register a new account.</para>
		/// </summary>
		/// <java-name>register</java-name>
		[global::Android.Runtime.Register ("register", "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", "GetRegister_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		void Register (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0, global::Com.Gigya.Android.Sdk.GigyaLoginCallback? p1);

		/// <summary>
		/// <para>Remove a social/OpenID connection from an existing account (Identity).</para>
		/// </summary>
		/// <java-name>removeConnection</java-name>
		[global::Android.Runtime.Register ("removeConnection", "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetRemoveConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		void RemoveConnection ([global::Android.Runtime.StringDef (Type="ProviderValueDef", Fields=new string[]{ "ProviderValue.FACEBOOK", "ProviderValue.GOOGLE", "ProviderValue.GAMECENTER", "ProviderValue.TWITTER", "ProviderValue.LINE", "ProviderValue.AMAZON", "ProviderValue.APPLE"})] string? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1);

		/// <summary>
		/// <para>Remove a social/OpenID connection from an existing account (Identity).</para>
		/// </summary>
		/// <java-name>removeConnection</java-name>
		[global::Android.Runtime.Register ("removeConnection", "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetRemoveConnection_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		void RemoveConnection (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1);

		/// <java-name>send</java-name>
		[global::Android.Runtime.Register ("send", "(Ljava/lang/String;Ljava/util/Map;ILjava/lang/Class;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetSend_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback_Handler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		[global::Java.Interop.JavaTypeParameters (new string[]{"V"})]
		void Send (string? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1, int p2, global::Java.Lang.Class? p3, global::Com.Gigya.Android.Sdk.GigyaCallback? p4);

		/// <java-name>send</java-name>
		[global::Android.Runtime.Register ("send", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/Class;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetSend_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback_Handler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		[global::Java.Interop.JavaTypeParameters (new string[]{"V"})]
		void Send (string? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1, global::System.Collections.Generic.IDictionary<string, string>? p2, global::Java.Lang.Class? p3, global::Com.Gigya.Android.Sdk.GigyaCallback? p4);

		/// <summary>
		/// <para>Updates the current account with the given A instance.</para>
		/// </summary>
		/// <java-name>setAccount</java-name>
		[global::Android.Runtime.Register ("setAccount", "(Lcom/gigya/android/sdk/account/models/GigyaAccount;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetSetAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_GigyaCallback_Handler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		void SetAccount (global::Java.Lang.Object? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1);

		/// <summary>
		/// <para>Update an existing account objects fields. This API sends the account to the accounts.setAccount API call. Please make sure you are only passing the fields that should be changed and that each field value is of the correct type.</para>
		/// </summary>
		/// <java-name>setAccount</java-name>
		[global::Android.Runtime.Register ("setAccount", "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetSetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		void SetAccount (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1);

		/// <summary>
		/// <para>Schedule a device data push to the backend.</para>
		/// </summary>
		/// <java-name>updateDevice</java-name>
		[global::Android.Runtime.Register ("updateDevice", "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetUpdateDevice_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		void UpdateDevice (string? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1);

		/// <summary>
		/// <para>This method is used to obtain information about all of the available 2FA options for a pending registration/pending verification state.</para>
		/// </summary>
		/// <java-name>verifyLogin</java-name>
		[global::Android.Runtime.Register ("verifyLogin", "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetVerifyLogin_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		void VerifyLogin (string? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1);

		/// <summary>
		/// <para>This method is used to drive the user through the next steps of registration after they have attempted to login and result is &quot;pending registration.&quot;</para>
		/// </summary>
		/// <java-name>verifyLogin</java-name>
		[global::Android.Runtime.Register ("verifyLogin", "(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetVerifyLogin_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		void VerifyLogin (string? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1, global::Com.Gigya.Android.Sdk.GigyaCallback? p2);

		/// <summary>
		/// <para>Verifies if current session is still active (3rd party sessions).</para>
		/// </summary>
		/// <java-name>verifySession</java-name>
		[global::Android.Runtime.Register ("verifySession", "(Lcom/gigya/android/sdk/GigyaCallback;)V", "GetVerifySession_Lcom_gigya_android_sdk_GigyaCallback_Handler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")]
		void VerifySession (global::Com.Gigya.Android.Sdk.GigyaCallback? p0);

		/// <summary>
		/// <para>Accessor for the current account service used. May be useful for advanced API operations.</para>
		/// </summary>
		/// <java-name>getAccountService</java-name>
		global::Com.Gigya.Android.Sdk.Account.IAccountService? AccountService {
			// The property is read-only and bound to Java getAccountService. It returns the same
			// IAccountService abstraction used for caching and invalidation, so account state
			// changed through it is shared with this business service. The value is nullable and
			// must be checked before use.
			[global::Android.Runtime.Register ("getAccountService", "()Lcom/gigya/android/sdk/account/IAccountService;", "GetGetAccountServiceHandler:Com.Gigya.Android.Sdk.Api.IBusinessApiServiceInvoker, IxdaZa.Android")] get;
		}
	}
}
