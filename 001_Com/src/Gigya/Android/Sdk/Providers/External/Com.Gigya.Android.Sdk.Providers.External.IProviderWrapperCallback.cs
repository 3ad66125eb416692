/*
 * Declares the C# view of a Java callback interface with three methods. Each method's Register
 * attribute binds it to a Java method name and JNI signature, and names a handler on
 * IProviderWrapperCallbackInvoker that routes calls made from Java into a C# implementation.
 */
namespace Com.Gigya.Android.Sdk.Providers.External;

[global::Android.Runtime.Register ("com/gigya/android/sdk/providers/external/IProviderWrapperCallback", "", "Com.Gigya.Android.Sdk.Providers.External.IProviderWrapperCallbackInvoker")]
public interface IProviderWrapperCallback : global::Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {

	[global::Android.Runtime.Register ("onCanceled", "()V", "GetOnCanceledHandler:Com.Gigya.Android.Sdk.Providers.External.IProviderWrapperCallbackInvoker, GigyaSdk.Android")]
	void OnCanceled ();

	[global::Android.Runtime.Register ("onFailed", "(Ljava/lang/String;)V", "GetOnFailed_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.Providers.External.IProviderWrapperCallbackInvoker, GigyaSdk.Android")]
	void OnFailed (string? p0);

	/// <summary>
	/// The Java side passes a java.util.Map, which surfaces here as an IDictionary of Java objects
	/// keyed by string; the annotation lets p0 be null.
	/// </summary>
	[global::Android.Runtime.Register ("onLogin", "(Ljava/util/Map;)V", "GetOnLogin_Ljava_util_Map_Handler:Com.Gigya.Android.Sdk.Providers.External.IProviderWrapperCallbackInvoker, GigyaSdk.Android")]
	void OnLogin (System.Collections.Generic.IDictionary<string, Java.Lang.Object>? p0);

}
