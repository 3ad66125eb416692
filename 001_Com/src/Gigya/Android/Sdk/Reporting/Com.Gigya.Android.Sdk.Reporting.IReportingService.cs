/*
 * Declares a Java interface with an IsActive flag, a method that sends an error report built from
 * two strings and a map, and a method that takes a boolean for error reporting.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Reporting;

[global::Android.Runtime.Register ("com/gigya/android/sdk/reporting/IReportingService", "", "Com.Gigya.Android.Sdk.Reporting.IReportingServiceInvoker")]
public interface IReportingService : global::Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable {

	/// <summary>
	/// The Java isActive method, with signature ()Z, becomes a get-only bool property.
	/// </summary>
	bool IsActive {
		[global::Android.Runtime.Register ("isActive", "()Z", "GetIsActiveHandler:Com.Gigya.Android.Sdk.Reporting.IReportingServiceInvoker, GigyaSdk.Android")]
		get;
	}

	/// <summary>
	/// Takes the same argument shape as IReportingManager.Info: two Strings and a java.util.Map.
	/// </summary>
	[global::Android.Runtime.Register ("sendErrorReport", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "GetSendErrorReport_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler:Com.Gigya.Android.Sdk.Reporting.IReportingServiceInvoker, GigyaSdk.Android")]
	void SendErrorReport (string? p0, string? p1, System.Collections.Generic.IDictionary<string, Java.Lang.Object>? p2);

	/// <summary>
	/// The single Java boolean (Z) maps to a C# bool.
	/// </summary>
	[global::Android.Runtime.Register ("setErrorReporting", "(Z)V", "GetSetErrorReporting_ZHandler:Com.Gigya.Android.Sdk.Reporting.IReportingServiceInvoker, GigyaSdk.Android")]
	void SetErrorReporting (bool p0);

}
