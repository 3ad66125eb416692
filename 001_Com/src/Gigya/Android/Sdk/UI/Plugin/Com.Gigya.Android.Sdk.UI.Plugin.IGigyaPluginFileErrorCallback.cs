/*
 * Declares a Java callback interface with one method, OnFileError, which receives a GigyaError
 * from the Network namespace. Register binds it to onFileError and to a handler on
 * IGigyaPluginFileErrorCallbackInvoker.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.UI.Plugin;

[global::Android.Runtime.Register ("com/gigya/android/sdk/ui/plugin/IGigyaPluginFileErrorCallback", "", "Com.Gigya.Android.Sdk.UI.Plugin.IGigyaPluginFileErrorCallbackInvoker")]
public interface IGigyaPluginFileErrorCallback : global::Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable {

	[global::Android.Runtime.Register ("onFileError", "(Lcom/gigya/android/sdk/network/GigyaError;)V", "GetOnFileError_Lcom_gigya_android_sdk_network_GigyaError_Handler:Com.Gigya.Android.Sdk.UI.Plugin.IGigyaPluginFileErrorCallbackInvoker, GigyaSdk.Android")]
	void OnFileError (global::Com.Gigya.Android.Sdk.Network.GigyaError? p0);

}
