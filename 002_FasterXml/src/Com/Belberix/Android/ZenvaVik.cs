/*
 * Declares Java-binding interfaces for a completion callback in com.belberix.android and for a
 * client, a segment-fetch callback, a profile and a profile key in its cdp package. Each Register
 * attribute pairs a Java type or method, plus its JNI signature, with a handler string naming an
 * invoker class in the ZenvaVik.Android assembly. The Android runtime uses these pairs to route
 * calls between Java objects and managed implementations in both directions.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Belberix.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belberix.android']/interface[@name='TDCallback']"
	[Register ("com/belberix/android/TDCallback", "", "Com.Belberix.Android.ITDCallbackInvoker")]
	public interface ITDCallback : IJavaObject {

		/// <summary>
		/// The handler string names the invoker type and the ZenvaVik.Android assembly. Renaming
		/// either one breaks dispatch of Java calls into managed implementations.
		/// </summary>
		[Register ("onError", "(Ljava/lang/String;Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_String_Ljava_lang_Exception_Handler:Com.Belberix.Android.ITDCallbackInvoker, ZenvaVik.Android")]
		void OnError (string? p0, Java.Lang.Exception? p1);

		/// <summary>
		/// The "()V" signature means onSuccess takes no arguments and returns nothing; its handler
		/// lives on the same invoker type as OnError.
		/// </summary>
		[Register ("onSuccess", "()V", "GetOnSuccessHandler:Com.Belberix.Android.ITDCallbackInvoker, ZenvaVik.Android")]
		void OnSuccess ();
	}
}

namespace Com.Belberix.Android.Cdp
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belberix.android.cdp']/interface[@name='CDPClient']"
	[Register ("com/belberix/android/cdp/CDPClient", "", "Com.Belberix.Android.Cdp.ICDPClientInvoker")]
	public partial interface ICDPClient : IJavaObject {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belberix.android.cdp']/interface[@name='FetchUserSegmentsCallback']"
	[Register ("com/belberix/android/cdp/FetchUserSegmentsCallback", "", "Com.Belberix.Android.Cdp.IFetchUserSegmentsCallbackInvoker")]
	public partial interface IFetchUserSegmentsCallback : IJavaObject {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belberix.android.cdp']/interface[@name='Profile']"
	[Register ("com/belberix/android/cdp/Profile", "", "Com.Belberix.Android.Cdp.IProfileInvoker")]
	public interface IProfile : IJavaObject {

		/// <summary>
		/// Java getAttributes returns a java.util.Map, exposed here as a nullable dictionary with
		/// Java.Lang.Object values, so callers must check and convert each value's type themselves.
		/// </summary>
		IDictionary<string?, Java.Lang.Object?>? Attributes {
			[Register ("getAttributes", "()Ljava/util/Map;", "GetGetAttributesHandler:Com.Belberix.Android.Cdp.IProfileInvoker, ZenvaVik.Android")]
			get;
		}

		string? AudienceId {
			[Register ("getAudienceId", "()Ljava/lang/String;", "GetGetAudienceIdHandler:Com.Belberix.Android.Cdp.IProfileInvoker, ZenvaVik.Android")]
			get;
		}

		/// <summary>
		/// The "$" in "Profile$Key" is JNI notation for the nested Java type Key inside Profile,
		/// matching the registration of IProfileKey.
		/// </summary>
		Com.Belberix.Android.Cdp.IProfileKey? Key {
			[Register ("getKey", "()Lcom/belberix/android/cdp/Profile$Key;", "GetGetKeyHandler:Com.Belberix.Android.Cdp.IProfileInvoker, ZenvaVik.Android")]
			get;
		}

		/// <summary>
		/// The Java List of Strings returned by getSegments is surfaced as an IList of nullable
		/// strings.
		/// </summary>
		IList<string?>? Segments {
			[Register ("getSegments", "()Ljava/util/List;", "GetGetSegmentsHandler:Com.Belberix.Android.Cdp.IProfileInvoker, ZenvaVik.Android")]
			get;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belberix.android.cdp']/interface[@name='Profile.Key']"
	[Register ("com/belberix/android/cdp/Profile$Key", "", "Com.Belberix.Android.Cdp.IProfileKeyInvoker")]
	public partial interface IProfileKey : IJavaObject {

		string? Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Belberix.Android.Cdp.IProfileKeyInvoker, ZenvaVik.Android")]
			get;
		}

		/// <summary>
		/// Value is typed only as Java.Lang.Object, so its concrete Java type must be tested before
		/// it is cast.
		/// </summary>
		Java.Lang.Object? Value {
			[Register ("getValue", "()Ljava/lang/Object;", "GetGetValueHandler:Com.Belberix.Android.Cdp.IProfileKeyInvoker, ZenvaVik.Android")]
			get;
		}
	}
}
