/*
 * Declares a Java interface with three methods. One returns a presentation URL string built from a
 * map and a string. One takes a list of strings, an API service, a parameter map and a login
 * callback. One takes two flags, a string, a map and a plugin callback.
 */
namespace Com.Gigya.Android.Sdk.UI;

/// <summary>
/// The Java interface is generic over A extends GigyaAccount. The C# interface has no type
/// parameter and keeps the Java bound only in JavaTypeParameters.
/// </summary>
[global::Android.Runtime.Register ("com/gigya/android/sdk/ui/IPresenter", "", "Com.Gigya.Android.Sdk.UI.IPresenterInvoker")]
[Java.Interop.JavaTypeParameters (new string [] {"A extends com.gigya.android.sdk.account.models.GigyaAccount"})]
public interface IPresenter : global::Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {

	[global::Android.Runtime.Register ("getPresentationUrl", "(Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;", "GetGetPresentationUrl_Ljava_util_Map_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.UI.IPresenterInvoker, GigyaSdk.Android")]
	string? GetPresentationUrl (System.Collections.Generic.IDictionary<string, Java.Lang.Object>? p0, string? p1);

	// The Java List of strings crosses as an IList of string, and the last argument is the
	// GigyaLoginCallback passed on to Java.
	[global::Android.Runtime.Register ("showNativeLoginProviders", "(Ljava/util/List;Lcom/gigya/android/sdk/api/IBusinessApiService;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", "GetShowNativeLoginProviders_Ljava_util_List_Lcom_gigya_android_sdk_api_IBusinessApiService_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler:Com.Gigya.Android.Sdk.UI.IPresenterInvoker, GigyaSdk.Android")]
	void ShowNativeLoginProviders ([global::Android.Runtime.StringDef (Type = "", Fields = new string [] {"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""})] System.Collections.Generic.IList<string>? p0, Com.Gigya.Android.Sdk.Api.IBusinessApiService? p1, System.Collections.Generic.IDictionary<string, Java.Lang.Object>? p2, Com.Gigya.Android.Sdk.GigyaLoginCallback? p3);

	// The JNI signature starts with Z, String, Z: p0 and p2 are Java booleans and p1 is a String,
	// followed by a Map and a GigyaPluginCallback.
	[global::Android.Runtime.Register ("showPlugin", "(ZLjava/lang/String;ZLjava/util/Map;Lcom/gigya/android/sdk/GigyaPluginCallback;)V", "GetShowPlugin_ZLjava_lang_String_ZLjava_util_Map_Lcom_gigya_android_sdk_GigyaPluginCallback_Handler:Com.Gigya.Android.Sdk.UI.IPresenterInvoker, GigyaSdk.Android")]
	void ShowPlugin (bool p0, string? p1, bool p2, System.Collections.Generic.IDictionary<string, Java.Lang.Object>? p3, Com.Gigya.Android.Sdk.GigyaPluginCallback? p4);

}
