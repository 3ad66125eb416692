/*
 * Wraps the Java class named in the Register attribute in a managed peer, so .NET code can
 * construct it, call its static and instance methods, and have Java calls reach C# overrides. Each
 * call packs its arguments into a stack array of JniArgumentValue, turns strings, maps and lists
 * into local JNI references, and invokes the Java member by name and JNI signature through the
 * shared _members table. Afterwards it deletes those local references and keeps the managed
 * arguments alive. Each virtual method pairs with a static n_ callback and a lazily built
 * delegate, named in the third Register argument, which carry Java calls back into a managed
 * override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.UI {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk.ui']/class[@name='Presenter']"
	[global::Android.Runtime.Register ("com/gigya/android/sdk/ui/Presenter", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"A extends com.gigya.android.sdk.account.models.GigyaAccount"})]
	public class Presenter : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.UI.IPresenter {
		// Keyed by the Java class path and the managed type; every constructor, method lookup,
		// class_ref and Threshold property below goes through this one table, so a wrong class
		// path breaks all of them at once.
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/gigya/android/sdk/ui/Presenter", typeof (Presenter));

		// Returns the JNI class handle resolved by _members; `new` hides the base class's
		// class_ref so callers that name Presenter get this class, not java.lang.Object.
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		// Hands the Java.Lang.Object base this type's member table, so base-class plumbing
		// resolves members against the Java Presenter class.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Together with ThresholdType, tells the base class which Java class and managed type this
		// binding stops at when it decides how a call should dispatch.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Reports Presenter itself as the managed type bound to the Java class.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used when an existing Java object is wrapped; transfer states whether this peer takes
		// over the given reference or leaves it with the caller.
		protected Presenter (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk.ui']/class[@name='Presenter']/constructor[@name='Presenter' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.gigya.android.sdk.Config'] and parameter[3][@type='com.gigya.android.sdk.ui.plugin.IWebViewFragmentFactory']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/gigya/android/sdk/Config;Lcom/gigya/android/sdk/ui/plugin/IWebViewFragmentFactory;)V", "")]
		public unsafe Presenter (global::Android.Content.Context p0, global::Com.Gigya.Android.Sdk.Config p1, global::Com.Gigya.Android.Sdk.UI.Plugin.IWebViewFragmentFactory p2)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object already backs this peer, so building another
			// here would leave two Java objects for one managed instance.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Three slots, one per constructor parameter; a null argument is sent as
				// IntPtr.Zero, which Java receives as null.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Passing the runtime type rather than typeof(Presenter) lets a managed subclass
				// get its own matching Java class instead of the plain base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/gigya/android/sdk/Config;Lcom/gigya/android/sdk/ui/plugin/IWebViewFragmentFactory;)V", ((object) this).GetType (), __args);
				// The handle must be set before FinishCreateInstance, because that step runs the
				// Java constructor against this peer; TransferLocalRef makes the peer take over
				// the returned local reference.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments used to start it; a
				// mismatch in the signature string would fail the Java constructor lookup.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/gigya/android/sdk/Config;Lcom/gigya/android/sdk/ui/plugin/IWebViewFragmentFactory;)V", this, __args);
			} finally {
				// Keeps each managed wrapper reachable until the JNI call has returned, so its
				// handle cannot be released while Java is still using it.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.ui']/class[@name='Presenter']/method[@name='addWebLoginLifecycleCallback' and count(parameter)=1 and parameter[1][@type='com.gigya.android.sdk.ui.WebLoginActivity.WebLoginActivityCallback']]"
		[global::Android.Runtime.Register ("addWebLoginLifecycleCallback", "(Lcom/gigya/android/sdk/ui/WebLoginActivity$WebLoginActivityCallback;)I", "")]
		public static unsafe int AddWebLoginLifecycleCallback (global::Com.Gigya.Android.Sdk.UI.WebLoginActivity.IWebLoginActivityCallback? p0)
		{
			// The try/finally exists only so p0 stays alive during the call; a null callback is
			// passed to Java as null.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Static call by name plus signature; the int Java returns is handed back
				// unchanged.
				return _members.StaticMethods.InvokeInt32Method ("addWebLoginLifecycleCallback.(Lcom/gigya/android/sdk/ui/WebLoginActivity$WebLoginActivityCallback;)I", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.ui']/class[@name='Presenter']/method[@name='flush' and count(parameter)=0]"
		[global::Android.Runtime.Register ("flush", "()V", "")]
		public static unsafe void Flush ()
		{
			// No parameters, so a null argument array is passed instead of an empty stack
			// allocation.
			_members.StaticMethods.InvokeVoidMethod ("flush.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.ui']/class[@name='Presenter']/method[@name='flushLifecycleCallbacks' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("flushLifecycleCallbacks", "(I)V", "")]
		public static unsafe void FlushLifecycleCallbacks (int p0)
		{
			// The int goes straight into a JniArgumentValue; no handle is created, so nothing
			// needs deleting and no finally block is needed.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("flushLifecycleCallbacks.(I)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.ui']/class[@name='Presenter']/method[@name='flushSSOLoginLifecycleCallback' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("flushSSOLoginLifecycleCallback", "(I)V", "")]
		public static unsafe void FlushSSOLoginLifecycleCallback (int p0)
		{
			// Same shape as FlushLifecycleCallbacks: a single int passed by value to a static Java
			// method.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("flushSSOLoginLifecycleCallback.(I)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.ui']/class[@name='Presenter']/method[@name='flushWebLoginLifecycleCallback' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("flushWebLoginLifecycleCallback", "(I)V", "")]
		public static unsafe void FlushWebLoginLifecycleCallback (int p0)
		{
			// One int argument; only the Java method name in the signature string differs from the
			// two methods above.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("flushWebLoginLifecycleCallback.(I)V", __args);
		}

		// Cached delegate for the Java-to-managed callback; it stays null until the runtime first
		// asks for the handler, then is reused.
		static global::System.Delegate? cb_getPresentationUrl_GetPresentationUrl_Ljava_util_Map_Ljava_lang_String__Ljava_lang_String_;
#pragma warning disable 0169
		// Its name matches the third Register argument on GetPresentationUrl, which is how the
		// runtime finds it when binding the Java method to managed code.
		static global::System.Delegate GetGetPresentationUrl_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			// Built once on first use from n_GetPresentationUrl, and wrapped by JNINativeWrapper
			// so that a managed exception is handled before control returns into Java.
			if (cb_getPresentationUrl_GetPresentationUrl_Ljava_util_Map_Ljava_lang_String__Ljava_lang_String_ == null)
				cb_getPresentationUrl_GetPresentationUrl_Ljava_util_Map_Ljava_lang_String__Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetPresentationUrl_Ljava_util_Map_Ljava_lang_String_);
			return cb_getPresentationUrl_GetPresentationUrl_Ljava_util_Map_Ljava_lang_String__Ljava_lang_String_;
		}

		// Entry point when Java calls getPresentationUrl on an object whose managed peer overrides
		// it; the incoming handles belong to the JNI frame, hence DoNotTransfer on each
		// conversion.
		static global::System.IntPtr n_GetPresentationUrl_Ljava_util_Map_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			// Finds or creates the managed peer for the Java `this`; the `!` asserts it is not
			// null.
			global::Com.Gigya.Android.Sdk.UI.Presenter __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Presenter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java map as a dictionary view without taking over its reference;
			// a null map arrives as null and is then passed on with `!` anyway.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0 = (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>?) global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a managed subclass override runs here rather than the Java
			// implementation.
			string? __ret = __this.GetPresentationUrl (p0!, p1);
			// Turns the managed result into a new Java string reference that is returned to the
			// Java caller.
			return global::Android.Runtime.JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.ui']/class[@name='Presenter']/method[@name='getPresentationUrl' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getPresentationUrl", "(Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;", "GetGetPresentationUrl_Ljava_util_Map_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetPresentationUrl (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?> p0, string? p1)
		{
			// Gets a local Java map reference for p0 that this method owns and must delete itself.
			global::System.IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			// Creates a new local Java string for p1; it is released in the finally block below.
			global::System.IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Virtual invoke by name and signature, so an override in a Java or managed
				// subclass is honoured.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPresentationUrl.(Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// TransferLocalRef lets GetString read the returned Java string and then release
				// its local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting in finally frees both local references even when the Java call throws;
				// otherwise they would pile up in the limited local reference table of a
				// long-running thread.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Only p0 is a managed object whose lifetime matters here; p1 was copied into a
				// Java string above.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.ui']/class[@name='Presenter']/method[@name='getWebLoginCallback' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getWebLoginCallback", "(I)Lcom/gigya/android/sdk/ui/WebLoginActivity$WebLoginActivityCallback;", "")]
		public static unsafe global::Com.Gigya.Android.Sdk.UI.WebLoginActivity.IWebLoginActivityCallback GetWebLoginCallback (int p0)
		{
			// One int argument passed by value to the static Java method.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// TransferLocalRef gives the returned local reference to GetObject, which finds or
			// creates the managed wrapper; the `!` asserts a non-null result.
			return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.WebLoginActivity.IWebLoginActivityCallback> (_members.StaticMethods.InvokeObjectMethod ("getWebLoginCallback.(I)Lcom/gigya/android/sdk/ui/WebLoginActivity$WebLoginActivityCallback;", __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Cached delegate for the showNativeLoginProviders callback, created lazily like the one
		// for getPresentationUrl.
		static global::System.Delegate? cb_showNativeLoginProviders_ShowNativeLoginProviders_Ljava_util_List_Lcom_gigya_android_sdk_api_IBusinessApiService_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
#pragma warning disable 0169
		// Named in the third Register argument of ShowNativeLoginProviders, which is how the
		// runtime finds this handler.
		static global::System.Delegate GetShowNativeLoginProviders_Ljava_util_List_Lcom_gigya_android_sdk_api_IBusinessApiService_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler ()
		{
			if (cb_showNativeLoginProviders_ShowNativeLoginProviders_Ljava_util_List_Lcom_gigya_android_sdk_api_IBusinessApiService_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V == null)
				cb_showNativeLoginProviders_ShowNativeLoginProviders_Ljava_util_List_Lcom_gigya_android_sdk_api_IBusinessApiService_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_ShowNativeLoginProviders_Ljava_util_List_Lcom_gigya_android_sdk_api_IBusinessApiService_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_);
			return cb_showNativeLoginProviders_ShowNativeLoginProviders_Ljava_util_List_Lcom_gigya_android_sdk_api_IBusinessApiService_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
		}

		// Called from Java with four object handles; each is converted to a managed value without
		// taking ownership before the virtual managed method is called.
		static void n_ShowNativeLoginProviders_Ljava_util_List_Lcom_gigya_android_sdk_api_IBusinessApiService_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_ (nint jnienv, nint native__this, nint native_p0, nint native_p1, nint native_p2, nint native_p3)
		{
			global::Com.Gigya.Android.Sdk.UI.Presenter __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Presenter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java list of strings as a list view; a Java null arrives as null.
			global::System.Collections.Generic.IList<string>? p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// GetObject returns the existing managed peer for the handle, or a new wrapper if none
			// exists yet.
			global::Com.Gigya.Android.Sdk.Api.IBusinessApiService? p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.IBusinessApiService> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p2 = (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>?) global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Gigya.Android.Sdk.GigyaLoginCallback? p3 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaLoginCallback> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The `!` marks only silence nullability warnings; any null that Java passed reaches
			// the override as null.
			__this.ShowNativeLoginProviders (p0!, p1!, p2!, p3!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.ui']/class[@name='Presenter']/method[@name='showNativeLoginProviders' and count(parameter)=4 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='com.gigya.android.sdk.api.IBusinessApiService'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[4][@type='com.gigya.android.sdk.GigyaLoginCallback']]"
		[global::Android.Runtime.Register ("showNativeLoginProviders", "(Ljava/util/List;Lcom/gigya/android/sdk/api/IBusinessApiService;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", "GetShowNativeLoginProviders_Ljava_util_List_Lcom_gigya_android_sdk_api_IBusinessApiService_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler")]
		public virtual unsafe void ShowNativeLoginProviders (global::System.Collections.Generic.IList<string>? p0, global::Com.Gigya.Android.Sdk.Api.IBusinessApiService? p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p2, global::Com.Gigya.Android.Sdk.GigyaLoginCallback? p3)
		{
			// Only the list and the map need new local references; p1 and p3 are already Java
			// objects, so their own handles are passed directly.
			global::System.IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			global::System.IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				// A null service is sent to Java as null rather than causing an exception here.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// Virtual void invoke; argument order must match the JNI signature exactly, or
				// Java reads the wrong slot types.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("showNativeLoginProviders.(Ljava/util/List;Lcom/gigya/android/sdk/api/IBusinessApiService;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", this, __args);
			} finally {
				// Deletes only the references this method created; the handles of p1 and p3 belong
				// to their wrappers and are left alone.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				// All four arguments are kept alive, because the handles of p1 and p3 and the
				// converted p0 and p2 all depend on the managed objects lasting until the call
				// returns.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		// Cached delegate for the showPlugin callback; the Z letters in its name stand for the two
		// boolean parameters in the JNI signature.
		static global::System.Delegate? cb_showPlugin_ShowPlugin_ZLjava_lang_String_ZLjava_util_Map_Lcom_gigya_android_sdk_GigyaPluginCallback__V;
#pragma warning disable 0169
		// Named in the third Register argument of ShowPlugin, so the runtime uses it to bind the
		// Java method to managed code.
		static global::System.Delegate GetShowPlugin_ZLjava_lang_String_ZLjava_util_Map_Lcom_gigya_android_sdk_GigyaPluginCallback_Handler ()
		{
			if (cb_showPlugin_ShowPlugin_ZLjava_lang_String_ZLjava_util_Map_Lcom_gigya_android_sdk_GigyaPluginCallback__V == null)
				cb_showPlugin_ShowPlugin_ZLjava_lang_String_ZLjava_util_Map_Lcom_gigya_android_sdk_GigyaPluginCallback__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLZLL_V) n_ShowPlugin_ZLjava_lang_String_ZLjava_util_Map_Lcom_gigya_android_sdk_GigyaPluginCallback_);
			return cb_showPlugin_ShowPlugin_ZLjava_lang_String_ZLjava_util_Map_Lcom_gigya_android_sdk_GigyaPluginCallback__V;
		}

		// The two booleans arrive already as bool values; only the string, the map and the
		// callback handles need converting.
		static void n_ShowPlugin_ZLjava_lang_String_ZLjava_util_Map_Lcom_gigya_android_sdk_GigyaPluginCallback_ (nint jnienv, nint native__this, bool p0, nint native_p1, bool p2, nint native_p3, nint native_p4)
		{
			global::Com.Gigya.Android.Sdk.UI.Presenter __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Presenter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p3 = (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>?) global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Gigya.Android.Sdk.GigyaPluginCallback? p4 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaPluginCallback> (native_p4, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Argument order mirrors the Java signature: bool, string, bool, map, callback.
			__this.ShowPlugin (p0, p1!, p2, p3!, p4!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.ui']/class[@name='Presenter']/method[@name='showPlugin' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[5][@type='com.gigya.android.sdk.GigyaPluginCallback']]"
		[global::Android.Runtime.Register ("showPlugin", "(ZLjava/lang/String;ZLjava/util/Map;Lcom/gigya/android/sdk/GigyaPluginCallback;)V", "GetShowPlugin_ZLjava_lang_String_ZLjava_util_Map_Lcom_gigya_android_sdk_GigyaPluginCallback_Handler")]
		public virtual unsafe void ShowPlugin (bool p0, string? p1, bool p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p3, global::Com.Gigya.Android.Sdk.GigyaPluginCallback? p4)
		{
			// The string and the map become local references owned by this method; p4 passes its
			// own handle.
			global::System.IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			global::System.IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p3);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				// Booleans are packed directly as JNI boolean values, with no handles to manage.
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				// A null callback is passed to Java as null.
				__args [4] = new global::Java.Interop.JniArgumentValue ((p4 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("showPlugin.(ZLjava/lang/String;ZLjava/util/Map;Lcom/gigya/android/sdk/GigyaPluginCallback;)V", this, __args);
			} finally {
				// Both local references are deleted in finally, so they are freed even if the Java
				// call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				// p1 was copied into a Java string and the bools are values, so only the map and
				// the callback need to stay alive.
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.gigya.android.sdk.ui']/class[@name='Presenter']/field[@name='ARG_OBFUSCATE']"
		[global::Android.Runtime.Register ("ARG_OBFUSCATE")]
		public const string ArgObfuscate = (string) "arg_obfuscate";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.gigya.android.sdk.ui']/class[@name='Presenter']/field[@name='ARG_STYLE_SHOW_FULL_SCREEN']"
		[global::Android.Runtime.Register ("ARG_STYLE_SHOW_FULL_SCREEN")]
		public const string ArgStyleShowFullScreen = (string) "arg_style_show_full_screen";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk.ui']/class[@name='Presenter.Consts']"
		[global::Android.Runtime.Register ("com/gigya/android/sdk/ui/Presenter$Consts", DoNotGenerateAcw=true)]
		public class Consts : global::Java.Lang.Object {
			/// <summary>
			/// A separate member table keyed by the nested Java class name, which uses `$` between
			/// outer and inner class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/gigya/android/sdk/ui/Presenter$Consts", typeof (Consts));

			/// <summary>
			/// Returns the nested class's own JNI handle, not Presenter's.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			/// <summary>
			/// Points the base class at the nested type's member table, not at Presenter's.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Like Presenter's, these two properties name the Java class and managed type for the
			/// base class's dispatch decisions.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Consts object; transfer decides who owns the reference.
			/// </summary>
			protected Consts (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk.ui']/class[@name='Presenter.Consts']/constructor[@name='Presenter.Consts' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Consts ()
				: base (
					global::System.IntPtr.Zero,
					global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object already backs this peer, as in Presenter's
				// constructor.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				try {

					// The no-argument constructor passes a null argument array; the runtime type
					// again lets a subclass get its own Java class.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					// Finishes the Java construction after the handle is set; the empty finally
					// block has nothing to keep alive.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.gigya.android.sdk.ui']/class[@name='Presenter.Consts']/field[@name='CONTAINER_ID']"
			[global::Android.Runtime.Register ("CONTAINER_ID")]
			public const string ContainerId = (string) "pluginContainer";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.gigya.android.sdk.ui']/class[@name='Presenter.Consts']/field[@name='JS_TIMEOUT']"
			[global::Android.Runtime.Register ("JS_TIMEOUT")]
			public const int JsTimeout = (int) 10000;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.gigya.android.sdk.ui']/class[@name='Presenter.Consts']/field[@name='ON_JS_EXCEPTION']"
			[global::Android.Runtime.Register ("ON_JS_EXCEPTION")]
			public const string OnJsException = (string) "on_js_exception";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.gigya.android.sdk.ui']/class[@name='Presenter.Consts']/field[@name='ON_JS_LOAD_ERROR']"
			[global::Android.Runtime.Register ("ON_JS_LOAD_ERROR")]
			public const string OnJsLoadError = (string) "on_js_load_error";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.gigya.android.sdk.ui']/class[@name='Presenter.Consts']/field[@name='REDIRECT_URL_SCHEME']"
			[global::Android.Runtime.Register ("REDIRECT_URL_SCHEME")]
			public const string RedirectUrlScheme = (string) "gsapi";
		}
	}
}
