/*
 * Declares a Java interface with two reporting methods, Error and Info. Each is bound to its Java
 * name, its signature and a handler on IReportingManagerInvoker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Reporting;

[global::Android.Runtime.Register ("com/gigya/android/sdk/reporting/IReportingManager", "", "Com.Gigya.Android.Sdk.Reporting.IReportingManagerInvoker")]
public interface IReportingManager : global::Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable {

	[global::Android.Runtime.Register ("error", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.Reporting.IReportingManagerInvoker, GigyaSdk.Android")]
	void Error (string? p0, string? p1, string? p2);

	/// <summary>
	/// Error takes three Strings, but Info's third argument is a java.util.Map surfaced as an
	/// IDictionary of Java objects.
	/// </summary>
	[global::Android.Runtime.Register ("info", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "GetInfo_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler:Com.Gigya.Android.Sdk.Reporting.IReportingManagerInvoker, GigyaSdk.Android")]
	void Info (string? p0, string? p1, System.Collections.Generic.IDictionary<string, Java.Lang.Object>? p2);

}
