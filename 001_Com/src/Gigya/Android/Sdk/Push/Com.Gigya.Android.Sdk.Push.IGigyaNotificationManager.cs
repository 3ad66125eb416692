/*
 * Declares the C# view of a Java notification interface with three methods. Two take an Android
 * Context plus three strings and return nothing, and one maps a string to a string. The Register
 * attributes bind each method to its Java name, its JNI signature and a handler on
 * IGigyaNotificationManagerInvoker.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Android.Content;

namespace Com.Gigya.Android.Sdk.Push;

[global::Android.Runtime.Register ("com/gigya/android/sdk/push/IGigyaNotificationManager", "", "Com.Gigya.Android.Sdk.Push.IGigyaNotificationManagerInvoker")]
public interface IGigyaNotificationManager : global::Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable {

	/// <summary>
	/// Has the same JNI shape as NotifyWith: an android.content.Context followed by three
	/// java.lang.String values, all nullable on the C# side.
	/// </summary>
	[global::Android.Runtime.Register ("createNotificationChannelIfNeeded", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetCreateNotificationChannelIfNeeded_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.Push.IGigyaNotificationManagerInvoker, GigyaSdk.Android")]
	void CreateNotificationChannelIfNeeded (Context? p0, string? p1, string? p2, string? p3);

	[global::Android.Runtime.Register ("getDeviceInfo", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetDeviceInfo_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.Push.IGigyaNotificationManagerInvoker, GigyaSdk.Android")]
	string? GetDeviceInfo (string? p0);

	[global::Android.Runtime.Register ("notifyWith", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetNotifyWith_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.Push.IGigyaNotificationManagerInvoker, GigyaSdk.Android")]
	void NotifyWith (Context? p0, string? p1, string? p2, string? p3);

}
