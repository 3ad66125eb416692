/*
 * Declares a Java interface, generic over an account type, with methods that set up UI elements
 * and a web view, load into a view, set HTML and a plugin callback, take activity and permission
 * results, and dismiss when done. Each method is bound through Register to its Java name, its JNI
 * signature and a handler on IGigyaPluginFragmentInvoker.
 */
namespace Com.Gigya.Android.Sdk.UI.Plugin;

/// <summary>
/// As with IPresenter, the Java type parameter A extends GigyaAccount is recorded only in
/// JavaTypeParameters, and the C# interface itself is not generic.
/// </summary>
[global::Android.Runtime.Register ("com/gigya/android/sdk/ui/plugin/IGigyaPluginFragment", "", "Com.Gigya.Android.Sdk.UI.Plugin.IGigyaPluginFragmentInvoker")]
[Java.Interop.JavaTypeParameters (new string [] {"A extends com.gigya.android.sdk.account.models.GigyaAccount"})]
public interface IGigyaPluginFragment : global::Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {

	[global::Android.Runtime.Register ("dismissWhenDone", "()V", "GetDismissWhenDoneHandler:Com.Gigya.Android.Sdk.UI.Plugin.IGigyaPluginFragmentInvoker, GigyaSdk.Android")]
	void DismissWhenDone ();

	// The signature (IILandroid/content/Intent;) gives two Java ints and an Intent, the same shape
	// as an Android activity result.
	[global::Android.Runtime.Register ("evaluateActivityResult", "(IILandroid/content/Intent;)V", "GetEvaluateActivityResult_IILandroid_content_Intent_Handler:Com.Gigya.Android.Sdk.UI.Plugin.IGigyaPluginFragmentInvoker, GigyaSdk.Android")]
	void EvaluateActivityResult (int p0, int p1, global::Android.Content.Intent? p2);

	// The signature (I[Ljava/lang/String;[I) gives an int, then a String array and an int array,
	// which cross to C# as arrays that may be null.
	[global::Android.Runtime.Register ("evaluatePermissionsResult", "(I[Ljava/lang/String;[I)V", "GetEvaluatePermissionsResult_IarrayLjava_lang_String_arrayIHandler:Com.Gigya.Android.Sdk.UI.Plugin.IGigyaPluginFragmentInvoker, GigyaSdk.Android")]
	void EvaluatePermissionsResult (int p0, string[]? p1, int[]? p2);

	// LoadUrl takes an Android View rather than a URL string, so it gets no URL as an argument.
	[global::Android.Runtime.Register ("loadUrl", "(Landroid/view/View;)V", "GetLoadUrl_Landroid_view_View_Handler:Com.Gigya.Android.Sdk.UI.Plugin.IGigyaPluginFragmentInvoker, GigyaSdk.Android")]
	void LoadUrl (global::Android.Views.View? p0);

	[global::Android.Runtime.Register ("setCallback", "(Lcom/gigya/android/sdk/GigyaPluginCallback;)V", "GetSetCallback_Lcom_gigya_android_sdk_GigyaPluginCallback_Handler:Com.Gigya.Android.Sdk.UI.Plugin.IGigyaPluginFragmentInvoker, GigyaSdk.Android")]
	void SetCallback (global::Com.Gigya.Android.Sdk.GigyaPluginCallback? p0);

	// SetHtml takes its content as one nullable java.lang.String.
	[global::Android.Runtime.Register ("setHtml", "(Ljava/lang/String;)V", "GetSetHtml_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.UI.Plugin.IGigyaPluginFragmentInvoker, GigyaSdk.Android")]
	void SetHtml (string? p0);

	[global::Android.Runtime.Register ("setUpUiElements", "(Landroid/view/View;)V", "GetSetUpUiElements_Landroid_view_View_Handler:Com.Gigya.Android.Sdk.UI.Plugin.IGigyaPluginFragmentInvoker, GigyaSdk.Android")]
	void SetUpUiElements (global::Android.Views.View? p0);

	[global::Android.Runtime.Register ("setUpWebViewElement", "()V", "GetSetUpWebViewElementHandler:Com.Gigya.Android.Sdk.UI.Plugin.IGigyaPluginFragmentInvoker, GigyaSdk.Android")]
	void SetUpWebViewElement ();

}
