/*
 * Declares a Java interface with two methods: one takes a map of message data, and one takes an
 * IGigyaPushCustomizer from the same namespace.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Push;

[global::Android.Runtime.Register ("com/gigya/android/sdk/push/IRemoteMessageHandler", "", "Com.Gigya.Android.Sdk.Push.IRemoteMessageHandlerInvoker")]
public interface IRemoteMessageHandler : global::Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable {

	/// <summary>
	/// The JNI signature names java.util.HashMap, while C# exposes an IDictionary of string to
	/// string, so both keys and values cross as strings.
	/// </summary>
	[global::Android.Runtime.Register ("handleRemoteMessage", "(Ljava/util/HashMap;)V", "GetHandleRemoteMessage_Ljava_util_HashMap_Handler:Com.Gigya.Android.Sdk.Push.IRemoteMessageHandlerInvoker, GigyaSdk.Android")]
	void HandleRemoteMessage (System.Collections.Generic.IDictionary<string, string>? p0);

	[global::Android.Runtime.Register ("setPushCustomizer", "(Lcom/gigya/android/sdk/push/IGigyaPushCustomizer;)V", "GetSetPushCustomizer_Lcom_gigya_android_sdk_push_IGigyaPushCustomizer_Handler:Com.Gigya.Android.Sdk.Push.IRemoteMessageHandlerInvoker, GigyaSdk.Android")]
	void SetPushCustomizer (global::Com.Gigya.Android.Sdk.Push.IGigyaPushCustomizer? p0);

}
