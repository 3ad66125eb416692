/*
 * Wraps a Java request factory class so .NET code can construct it, call its create, setSDK, sign
 * and unsigned methods, and override them in a managed subclass. Each public method converts its
 * managed arguments into JNI values and invokes the Java method through the shared _members table
 * by its name-and-signature string. It then wraps the returned Java object and deletes any local
 * references it created in a finally block. Calls also run the other way: each static
 * Get...Handler lazily builds a delegate around an n_ method, which Java calls when a managed
 * subclass overrides that method. The n_ method unwraps the raw handles, calls the virtual C#
 * method and hands back a fresh local reference. Every member relies on the single static _members
 * instance declared at the end, which ties this type to its Java class name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Api {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk.api']/class[@name='GigyaApiRequestFactory']"
	[global::Android.Runtime.Register ("com/gigya/android/sdk/api/GigyaApiRequestFactory", DoNotGenerateAcw=true)]
	public class GigyaApiRequestFactory : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.Api.IApiRequestFactory {
		/// <summary>
		/// Returns the JNI class handle that _members resolved for the Java class, so static code
		/// needing the class object uses the same reference the instance calls use.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
/// <summary>
/// Hands the base Java.Lang.Object machinery this class's member table instead of its own, so
/// method and constructor lookups resolve against this Java class.
/// </summary>
[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

/// <summary>
/// Threshold class and type let the binding runtime tell an exact instance of this class from a
/// managed subclass, which affects how calls through _members are dispatched.
/// </summary>
[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is surfaced to .NET; transfer says whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected GigyaApiRequestFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk.api']/class[@name='GigyaApiRequestFactory']/constructor[@name='GigyaApiRequestFactory' and count(parameter)=2 and parameter[1][@type='com.gigya.android.sdk.Config'] and parameter[2][@type='com.gigya.android.sdk.session.ISessionService']]"
		[Register (".ctor", "(Lcom/gigya/android/sdk/Config;Lcom/gigya/android/sdk/session/ISessionService;)V", "")]
		public unsafe GigyaApiRequestFactory (global::Com.Gigya.Android.Sdk.Config? p0, global::Com.Gigya.Android.Sdk.Session.ISessionService? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the two-argument Java constructor (Config, ISessionService, void
			// return); it must match the Register attribute above character for character or the
			// constructor will not be found.
			const string __id = "(Lcom/gigya/android/sdk/Config;Lcom/gigya/android/sdk/session/ISessionService;)V";

			// A non-zero Handle means a Java instance is already attached to this wrapper, so
			// creating another would leave two Java objects behind one managed peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The argument array lives on the stack for this call only; a null p0 or p1
				// becomes IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Passing the runtime type of this lets a managed subclass get its own Java
				// counterpart rather than the base class; the handle is attached between the start
				// and finish steps so the wrapper owns the new object before construction
				// completes.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps both arguments reachable until the Java constructor has returned, since
				// only their raw handles were passed and a collected wrapper could invalidate them
				// mid-call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the two-argument create callback; it stays null until the handler
		/// below is first asked for it, then is reused.
		/// </summary>
		static Delegate? cb_create_Create_Ljava_lang_String_Ljava_util_Map__Lcom_gigya_android_sdk_api_GigyaApiRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of Create(string, map), so the runtime calls it when
		/// registering native methods for a subclass that overrides this overload; repeat calls
		/// return the same delegate.
		/// </summary>
		static Delegate GetCreate_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_create_Create_Ljava_lang_String_Ljava_util_Map__Lcom_gigya_android_sdk_api_GigyaApiRequest_ == null)
				cb_create_Create_Ljava_lang_String_Ljava_util_Map__Lcom_gigya_android_sdk_api_GigyaApiRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Create_Ljava_lang_String_Ljava_util_Map_);
			return cb_create_Create_Ljava_lang_String_Ljava_util_Map__Lcom_gigya_android_sdk_api_GigyaApiRequest_;
		}

		/// <summary>
		/// Entry point Java calls for an overridden create: references are read with DoNotTransfer
		/// because they still belong to the Java caller, and the map is wrapped as a dictionary
		/// view rather than released.
		/// </summary>
		static IntPtr n_Create_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequestFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual C# method, so a managed override runs here; ToLocalJniHandle
			// returns a new local reference to Java, or zero when the override returns null.
			global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? __ret = __this.Create (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.api']/class[@name='GigyaApiRequestFactory']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']"
		[Register ("create", "(Ljava/lang/String;Ljava/util/Map;)Lcom/gigya/android/sdk/api/GigyaApiRequest;", "GetCreate_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? Create (string? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1)
		{
			// Both conversions create local references owned by this method (zero for a null
			// input); they are deleted in the finally block whether or not the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The key string joins the Java method name and its full signature, which is what
				// picks this overload out of the three create methods; virtual dispatch lets a
				// Java-side override run.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("create.(Ljava/lang/String;Ljava/util/Map;)Lcom/gigya/android/sdk/api/GigyaApiRequest;", this, __args);
				// TransferLocalRef makes the returned wrapper own the local reference the call
				// produced, so it must not be deleted separately; a zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// p1 stays reachable through the call in case its Java map handle is the one
				// passed as native_p1; the string needs no such guard because NewString made an
				// independent Java copy.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the three-argument create callback, filled on first request like the
		/// two-argument one.
		/// </summary>
		static Delegate? cb_create_Create_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod__Lcom_gigya_android_sdk_api_GigyaApiRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Registered through the three-argument Create overload's attribute; builds the delegate
		/// once and reuses it after that.
		/// </summary>
		static Delegate GetCreate_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod_Handler ()
		{
			if (cb_create_Create_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod__Lcom_gigya_android_sdk_api_GigyaApiRequest_ == null)
				cb_create_Create_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod__Lcom_gigya_android_sdk_api_GigyaApiRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Create_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod_);
			return cb_create_Create_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod__Lcom_gigya_android_sdk_api_GigyaApiRequest_;
		}

		static IntPtr n_Create_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// Same unwrapping as the two-argument callback, plus the HTTP method argument; the
			// null-forgiving operator only silences the compiler, so p2 can still arrive as null
			// if Java passed null.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequestFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter.HttpMethod? p2 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter.HttpMethod> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? __ret = __this.Create (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.api']/class[@name='GigyaApiRequestFactory']/method[@name='create' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[3][@type='com.gigya.android.sdk.network.adapter.RestAdapter.HttpMethod']"
		[Register ("create", "(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/network/adapter/RestAdapter$HttpMethod;)Lcom/gigya/android/sdk/api/GigyaApiRequest;", "GetCreate_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod_Handler")]
		public virtual unsafe global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? Create (string? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1, global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter.HttpMethod? p2)
		{
			// Only the string and the map need temporary local references; p2 is already a Java
			// peer and is passed by its own handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// A Java peer goes straight into the argument slot, using its existing handle
				// (zero for null), so no extra reference is created or deleted for it.
				__args [2] = new JniArgumentValue (p2);
				// The signature string names the nested HTTP method type with a dollar sign, as
				// JNI spells inner classes; a dot here would fail the method lookup.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("create.(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/network/adapter/RestAdapter$HttpMethod;)Lcom/gigya/android/sdk/api/GigyaApiRequest;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
				// p2 is kept alive because its handle, not a copy, was handed to Java for the
				// duration of the call.
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached delegate for the four-argument create callback, which also carries a
		/// string-to-string map.
		/// </summary>
		static Delegate? cb_create_Create_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod_Ljava_util_HashMap__Lcom_gigya_android_sdk_api_GigyaApiRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Registered through the four-argument Create overload's attribute; builds the delegate
		/// once and reuses it after that.
		/// </summary>
		static Delegate GetCreate_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod_Ljava_util_HashMap_Handler ()
		{
			if (cb_create_Create_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod_Ljava_util_HashMap__Lcom_gigya_android_sdk_api_GigyaApiRequest_ == null)
				cb_create_Create_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod_Ljava_util_HashMap__Lcom_gigya_android_sdk_api_GigyaApiRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_Create_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod_Ljava_util_HashMap_);
			return cb_create_Create_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod_Ljava_util_HashMap__Lcom_gigya_android_sdk_api_GigyaApiRequest_;
		}

		static IntPtr n_Create_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequestFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter.HttpMethod? p2 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter.HttpMethod> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// The fourth Java argument is a map of strings to strings and is wrapped with string
			// values, unlike p1, which holds arbitrary Java objects.
			global::System.Collections.Generic.IDictionary<string, string?>? p3 = global::Android.Runtime.JavaDictionary<string, string?>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? __ret = __this.Create (p0, p1, p2, p3);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.api']/class[@name='GigyaApiRequestFactory']/method[@name='create' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[3][@type='com.gigya.android.sdk.network.adapter.RestAdapter.HttpMethod'] and parameter[4][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;']"
		[Register ("create", "(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/network/adapter/RestAdapter$HttpMethod;Ljava/util/HashMap;)Lcom/gigya/android/sdk/api/GigyaApiRequest;", "GetCreate_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod_Ljava_util_HashMap_Handler")]
		public virtual unsafe global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? Create (string? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1, global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter.HttpMethod? p2, global::System.Collections.Generic.IDictionary<string, string?>? p3)
		{
			// Three local references are made here, one each for the string and the two maps; all
			// three are released in the finally block after the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (p1);
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, string?>.ToLocalJniHandle (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				// Java declares the last parameter as a HashMap, not a Map, so the converted p3
				// handle must refer to a HashMap instance for the call to be valid.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("create.(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/network/adapter/RestAdapter$HttpMethod;Ljava/util/HashMap;)Lcom/gigya/android/sdk/api/GigyaApiRequest;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				// Every managed object whose handle reached Java (p1, p2, p3) is kept alive until
				// the call ends.
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Cached delegate for the setSDK callback, which takes one string and returns nothing.
		/// </summary>
		static Delegate? cb_setSDK_SetSDK_Ljava_lang_String__V;
#pragma warning disable 0169
		/// <summary>
		/// Registered through the SetSDK attribute; builds the delegate once and reuses it after
		/// that.
		/// </summary>
		static Delegate GetSetSDK_Ljava_lang_String_Handler ()
		{
			if (cb_setSDK_SetSDK_Ljava_lang_String__V == null)
				cb_setSDK_SetSDK_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSDK_Ljava_lang_String_);
			return cb_setSDK_SetSDK_Ljava_lang_String__V;
		}

		/// <summary>
		/// Java calls this for an overridden setSDK; it converts the string with DoNotTransfer and
		/// returns nothing, so no reference is handed back.
		/// </summary>
		static void n_SetSDK_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequestFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSDK (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.api']/class[@name='GigyaApiRequestFactory']/method[@name='setSDK' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSDK", "(Ljava/lang/String;)V", "GetSetSDK_Ljava_lang_String_Handler")]
		public virtual unsafe void SetSDK (string? p0)
		{
			// The string's local reference is the only JNI resource made here, and the finally
			// block deletes it even if the Java method throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Void dispatch: there is no return value to wrap, so the call result is
				// discarded.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSDK.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the sign callback, which maps a request object to an HTTP request
		/// object.
		/// </summary>
		static Delegate? cb_sign_Sign_Lcom_gigya_android_sdk_api_GigyaApiRequest__Lcom_gigya_android_sdk_api_GigyaApiHttpRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Registered through the Sign attribute; builds the delegate once and reuses it after
		/// that.
		/// </summary>
		static Delegate GetSign_Lcom_gigya_android_sdk_api_GigyaApiRequest_Handler ()
		{
			if (cb_sign_Sign_Lcom_gigya_android_sdk_api_GigyaApiRequest__Lcom_gigya_android_sdk_api_GigyaApiHttpRequest_ == null)
				cb_sign_Sign_Lcom_gigya_android_sdk_api_GigyaApiRequest__Lcom_gigya_android_sdk_api_GigyaApiHttpRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Sign_Lcom_gigya_android_sdk_api_GigyaApiRequest_);
			return cb_sign_Sign_Lcom_gigya_android_sdk_api_GigyaApiRequest__Lcom_gigya_android_sdk_api_GigyaApiHttpRequest_;
		}

		static IntPtr n_Sign_Lcom_gigya_android_sdk_api_GigyaApiRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Java calls this for an overridden sign; the request argument is wrapped without
			// taking ownership, and the override's result goes back as a new local reference.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequestFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Gigya.Android.Sdk.Api.GigyaApiHttpRequest? __ret = __this.Sign (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.api']/class[@name='GigyaApiRequestFactory']/method[@name='sign' and count(parameter)=1 and parameter[1][@type='com.gigya.android.sdk.api.GigyaApiRequest']]"
		[Register ("sign", "(Lcom/gigya/android/sdk/api/GigyaApiRequest;)Lcom/gigya/android/sdk/api/GigyaApiHttpRequest;", "GetSign_Lcom_gigya_android_sdk_api_GigyaApiRequest_Handler")]
		public virtual unsafe global::Com.Gigya.Android.Sdk.Api.GigyaApiHttpRequest? Sign (global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? p0)
		{
			// No temporary references are created, because the only argument is a Java peer passed
			// by handle; the try block exists only so the keep-alive in finally runs.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Dispatches to the Java sign method by name and signature; its result is wrapped
				// with ownership of the local reference, and a null result stays null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sign.(Lcom/gigya/android/sdk/api/GigyaApiRequest;)Lcom/gigya/android/sdk/api/GigyaApiHttpRequest;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiHttpRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the unsigned callback, which has the same argument and return types
		/// as sign.
		/// </summary>
		static Delegate? cb_unsigned_Unsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest__Lcom_gigya_android_sdk_api_GigyaApiHttpRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Registered through the Unsigned attribute; builds the delegate once and reuses it after
		/// that.
		/// </summary>
		static Delegate GetUnsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_Handler ()
		{
			if (cb_unsigned_Unsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest__Lcom_gigya_android_sdk_api_GigyaApiHttpRequest_ == null)
				cb_unsigned_Unsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest__Lcom_gigya_android_sdk_api_GigyaApiHttpRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Unsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_);
			return cb_unsigned_Unsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest__Lcom_gigya_android_sdk_api_GigyaApiHttpRequest_;
		}

		static IntPtr n_Unsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Same unwrapping as the sign callback, but it calls Unsigned; the null-forgiving
			// operator does not stop a null request from reaching an override.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequestFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Gigya.Android.Sdk.Api.GigyaApiHttpRequest? __ret = __this.Unsigned (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.api']/class[@name='GigyaApiRequestFactory']/method[@name='unsigned' and count(parameter)=1 and parameter[1][@type='com.gigya.android.sdk.api.GigyaApiRequest']]"
		[Register ("unsigned", "(Lcom/gigya/android/sdk/api/GigyaApiRequest;)Lcom/gigya/android/sdk/api/GigyaApiHttpRequest;", "GetUnsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_Handler")]
		public virtual unsafe global::Com.Gigya.Android.Sdk.Api.GigyaApiHttpRequest? Unsigned (global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? p0)
		{
			// Same shape as Sign, differing only in the Java method it invokes, so changes to one
			// usually need the same change in the other.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("unsigned.(Lcom/gigya/android/sdk/api/GigyaApiRequest;)Lcom/gigya/android/sdk/api/GigyaApiHttpRequest;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiHttpRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Static table binding this managed type to its Java class name; every constructor,
		/// property and method above resolves through it, and it is the only static field here with
		/// an initializer.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/api/GigyaApiRequestFactory", typeof (GigyaApiRequestFactory));
	}
}
