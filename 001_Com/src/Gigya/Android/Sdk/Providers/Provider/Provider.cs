/*
 * Exposes the Java class com.gigya.android.sdk.providers.provider.Provider to C# as an abstract
 * managed peer, and lets C# subclasses serve as Java Provider implementations. Calls from C# into
 * Java go through the shared JniPeerMembers table, which finds each Java member by name and JNI
 * signature and runs it on the Java object behind Handle. Calls from Java into a C# override come
 * in through a static n_ method. That method is reached through a cached delegate whose getter is
 * named in the member's Register attribute, and it turns JNI handles into managed objects before
 * calling the virtual member. The constructor must bind a Java instance before any of these calls
 * can work. ProviderInvoker supplies bodies for the three abstract members, so a Java Provider
 * with no managed subclass can still be wrapped and called.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Providers.Provider {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk.providers.provider']/class[@name='Provider']"
	[global::Android.Runtime.Register ("com/gigya/android/sdk/providers/provider/Provider", DoNotGenerateAcw=true)]
	public abstract class Provider : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.Providers.Provider.IProvider {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.gigya.android.sdk.providers.provider']/class[@name='Provider']/field[@name='_context']"
		[Register ("_context")]
		protected global::Android.Content.Context Context {
			// Reads the Java field _context on this instance. The lookup string pairs the field
			// name with its JNI type descriptor, so renaming or retyping the Java field breaks
			// this at run time rather than at build time.
			get {
				var __v = global::Com.Gigya.Android.Sdk.Providers.Provider.Provider._members.InstanceFields.GetObjectValue ("_context.Landroid/content/Context;", this);
				// TransferLocalRef hands the local reference from GetObjectValue to the wrapper
				// lookup, which releases it, so no DeleteLocalRef is needed here.
				var __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				// Writing goes the other way: a fresh local reference to the value gives the field
				// write a raw handle to store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Once assigned, the Java field holds its own reference, so the temporary
					// local reference can be released right after.
					global::Com.Gigya.Android.Sdk.Providers.Provider.Provider._members.InstanceFields.SetValue ("_context.Landroid/content/Context;", this, new JniObjectReference (native_value));
				} finally {
					// Deleting in finally keeps local references from building up in the JNI frame
					// even when SetValue throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// One member table for the Java class, shared by every instance and by all field and
		/// method calls in this type. It caches the class and member IDs, so repeated calls skip
		/// the lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/providers/provider/Provider", typeof (Provider));

		/// <summary>
		/// Raw jclass handle of the Java Provider class, for internal code that needs the class
		/// rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the inherited Java.Lang.Object plumbing at this type's member table, so inherited
		/// JNI calls resolve against the Provider Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and which managed
		/// type this binding level stands for. ProviderInvoker overrides ThresholdType but inherits
		/// this ThresholdClass.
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
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the passed reference or leaves it with the caller.
		/// </summary>
		protected Provider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk.providers.provider']/class[@name='Provider']/constructor[@name='Provider' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.gigya.android.sdk.persistence.IPersistenceService'] and parameter[3][@type='com.gigya.android.sdk.providers.provider.ProviderCallback']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/gigya/android/sdk/persistence/IPersistenceService;Lcom/gigya/android/sdk/providers/provider/ProviderCallback;)V", "")]
		public unsafe Provider (global::Android.Content.Context? p0, global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService? p1, global::Com.Gigya.Android.Sdk.Providers.Provider.IProviderCallback? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already bound to this object. Running the
			// Java constructor again would create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument block lives on the stack for this call only. A null argument
				// becomes a null JNI reference instead of throwing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Each argument is cast to Java.Lang.Object to reach its handle. An interface
				// implementation that does not derive from Java.Lang.Object would therefore throw
				// InvalidCastException here.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Passing the runtime type rather than typeof(Provider) lets the peer members
				// create the Java class registered for a managed subclass, so that class's Java
				// overrides call back into the C# ones.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/gigya/android/sdk/persistence/IPersistenceService;Lcom/gigya/android/sdk/providers/provider/ProviderCallback;)V", this.GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor. Any
				// overridden method that the Java constructor calls can then already find this
				// managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/gigya/android/sdk/persistence/IPersistenceService;Lcom/gigya/android/sdk/providers/provider/ProviderCallback;)V", this, __args);
			} finally {
				// Keeps the arguments reachable until the JNI call has returned, so their
				// finalizers cannot release the handles copied into __args partway through the
				// call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# logout callback. It is built on first request and
		/// reused after that.
		/// </summary>
		static Delegate? cb_logout_Logout_V;
#pragma warning disable 0169
		/// <summary>
		/// Named in Logout's Register attribute. The runtime asks for it when registering native
		/// methods for a managed subclass's Java class, and the returned delegate wraps n_Logout.
		/// </summary>
		static Delegate GetLogoutHandler ()
		{
			// The check is not locked, so concurrent first calls may each build and store a
			// delegate; the one stored last is the one returned afterwards.
			if (cb_logout_Logout_V is null)
				cb_logout_Logout_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Logout);
			return cb_logout_Logout_V;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed object bound to the Java this reference and
		/// dispatches to its Logout, which may be a C# override.
		/// </summary>
		static void n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference belongs to the calling JNI frame and Java
			// releases it when the native method returns.
			global::Com.Gigya.Android.Sdk.Providers.Provider.Provider __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.Provider.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Logout ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Same caching pattern as the logout handler, here for onCanceled.
		/// </summary>
		static Delegate? cb_onCanceled_OnCanceled_V;
#pragma warning disable 0169
		static Delegate GetOnCanceledHandler ()
		{
			if (cb_onCanceled_OnCanceled_V is null)
				cb_onCanceled_OnCanceled_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCanceled);
			return cb_onCanceled_OnCanceled_V;
		}

		/// <summary>
		/// A Java-side onCanceled call arrives here and is routed to the managed object's
		/// OnCanceled.
		/// </summary>
		static void n_OnCanceled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Providers.Provider.Provider __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.Provider.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCanceled ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.provider']/class[@name='Provider']/method[@name='onCanceled' and count(parameter)=0]"
		[Register ("onCanceled", "()V", "GetOnCanceledHandler")]
		public virtual unsafe void OnCanceled ()
		{
			// A null argument array matches the empty ()V signature. When a C# subclass overrides
			// OnCanceled and calls base, this call runs the Java implementation instead of
			// re-entering the override.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onCanceled.()V", this, null);
		}

		/// <summary>
		/// Java has two onLoginFailed overloads, so each cache field and handler name carries its
		/// parameter signature to keep them apart. This one is the GigyaApiResponse form.
		/// </summary>
		static Delegate? cb_onLoginFailed_OnLoginFailed_Lcom_gigya_android_sdk_api_GigyaApiResponse__V;
#pragma warning disable 0169
		static Delegate GetOnLoginFailed_Lcom_gigya_android_sdk_api_GigyaApiResponse_Handler ()
		{
			if (cb_onLoginFailed_OnLoginFailed_Lcom_gigya_android_sdk_api_GigyaApiResponse__V is null)
				cb_onLoginFailed_OnLoginFailed_Lcom_gigya_android_sdk_api_GigyaApiResponse__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLoginFailed_Lcom_gigya_android_sdk_api_GigyaApiResponse_);
			return cb_onLoginFailed_OnLoginFailed_Lcom_gigya_android_sdk_api_GigyaApiResponse__V;
		}

		/// <summary>
		/// Wraps both this and the response from borrowed references, then calls the
		/// GigyaApiResponse overload of OnLoginFailed.
		/// </summary>
		static void n_OnLoginFailed_Lcom_gigya_android_sdk_api_GigyaApiResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Gigya.Android.Sdk.Providers.Provider.Provider __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.Provider.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// For a Java null response the wrapper lookup yields null, and the override receives
			// null.
			global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLoginFailed (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.provider']/class[@name='Provider']/method[@name='onLoginFailed' and count(parameter)=1 and parameter[1][@type='com.gigya.android.sdk.api.GigyaApiResponse']]"
		[Register ("onLoginFailed", "(Lcom/gigya/android/sdk/api/GigyaApiResponse;)V", "GetOnLoginFailed_Lcom_gigya_android_sdk_api_GigyaApiResponse_Handler")]
		public virtual unsafe void OnLoginFailed (global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Uses the response's existing handle directly. No new reference is created, so
				// nothing is deleted afterwards; KeepAlive still guards the wrapper.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onLoginFailed.(Lcom/gigya/android/sdk/api/GigyaApiResponse;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cache for the String overload of onLoginFailed. Its handler name ends in
		/// Ljava_lang_String_ to tell it apart from the GigyaApiResponse one.
		/// </summary>
		static Delegate? cb_onLoginFailed_OnLoginFailed_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetOnLoginFailed_Ljava_lang_String_Handler ()
		{
			if (cb_onLoginFailed_OnLoginFailed_Ljava_lang_String__V is null)
				cb_onLoginFailed_OnLoginFailed_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLoginFailed_Ljava_lang_String_);
			return cb_onLoginFailed_OnLoginFailed_Ljava_lang_String__V;
		}

		static void n_OnLoginFailed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Gigya.Android.Sdk.Providers.Provider.Provider __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.Provider.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a managed string and leaves the borrowed
			// reference untouched.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLoginFailed (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.provider']/class[@name='Provider']/method[@name='onLoginFailed' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onLoginFailed", "(Ljava/lang/String;)V", "GetOnLoginFailed_Ljava_lang_String_Handler")]
		public virtual unsafe void OnLoginFailed (string? p0)
		{
			// A managed string has no Java handle, so a new Java string is made for the call and
			// owned here. A null string gives a null reference.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onLoginFailed.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Freeing the string in finally means it is released even when the Java method
				// throws and the exception crosses back into C#.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the (String, SessionInfo) overload of onLoginSuccess. Its signature has two
		/// object parameters and a void return, which gives _JniMarshal_PPLL_V: two pointers for
		/// env and this, two L references, and a V result.
		/// </summary>
		static Delegate? cb_onLoginSuccess_OnLoginSuccess_Ljava_lang_String_Lcom_gigya_android_sdk_session_SessionInfo__V;
#pragma warning disable 0169
		static Delegate GetOnLoginSuccess_Ljava_lang_String_Lcom_gigya_android_sdk_session_SessionInfo_Handler ()
		{
			if (cb_onLoginSuccess_OnLoginSuccess_Ljava_lang_String_Lcom_gigya_android_sdk_session_SessionInfo__V is null)
				cb_onLoginSuccess_OnLoginSuccess_Ljava_lang_String_Lcom_gigya_android_sdk_session_SessionInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnLoginSuccess_Ljava_lang_String_Lcom_gigya_android_sdk_session_SessionInfo_);
			return cb_onLoginSuccess_OnLoginSuccess_Ljava_lang_String_Lcom_gigya_android_sdk_session_SessionInfo__V;
		}

		/// <summary>
		/// Copies the string to managed text and wraps the SessionInfo before calling the
		/// two-argument OnLoginSuccess.
		/// </summary>
		static void n_OnLoginSuccess_Ljava_lang_String_Lcom_gigya_android_sdk_session_SessionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Gigya.Android.Sdk.Providers.Provider.Provider __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.Provider.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Gigya.Android.Sdk.Session.SessionInfo? p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.SessionInfo> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLoginSuccess (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.provider']/class[@name='Provider']/method[@name='onLoginSuccess' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.gigya.android.sdk.session.SessionInfo']]"
		[Register ("onLoginSuccess", "(Ljava/lang/String;Lcom/gigya/android/sdk/session/SessionInfo;)V", "GetOnLoginSuccess_Ljava_lang_String_Lcom_gigya_android_sdk_session_SessionInfo_Handler")]
		public virtual unsafe void OnLoginSuccess (string? p0, global::Com.Gigya.Android.Sdk.Session.SessionInfo? p1)
		{
			// Mixed ownership: the string reference is created here and must be deleted, while the
			// SessionInfo handle belongs to its wrapper and only needs keeping alive.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : p1.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onLoginSuccess.(Ljava/lang/String;Lcom/gigya/android/sdk/session/SessionInfo;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cache for the three-argument onLoginSuccess, whose first parameter is a java.util.Map.
		/// _JniMarshal_PPLLL_V counts env, this and three object references.
		/// </summary>
		static Delegate? cb_onLoginSuccess_OnLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetOnLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onLoginSuccess_OnLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String__V is null)
				cb_onLoginSuccess_OnLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_);
			return cb_onLoginSuccess_OnLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String__V;
		}

		static void n_OnLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Gigya.Android.Sdk.Providers.Provider.Provider __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.Provider.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle presents the Java map as an IDictionary<string, Java.Lang.Object>.
			// DoNotTransfer leaves the borrowed reference with the caller.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLoginSuccess (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.provider']/class[@name='Provider']/method[@name='onLoginSuccess' and count(parameter)=3 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("onLoginSuccess", "(Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;)V", "GetOnLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void OnLoginSuccess (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0, string? p1, string? p2)
		{
			// ToLocalJniHandle yields a local Java Map reference for the dictionary. With the two
			// new strings, that makes three references owned here, and all three are deleted in
			// the finally block.
			var native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			var native_p1 = JNIEnv.NewString (p1);
			var native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onLoginSuccess.(Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Only p0 is kept alive, because the two strings are plain managed text with no
				// handle that a finalizer could release.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cache for the setRegToken callback, which takes one String and returns void.
		/// </summary>
		static Delegate? cb_setRegToken_SetRegToken_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetRegToken_Ljava_lang_String_Handler ()
		{
			if (cb_setRegToken_SetRegToken_Ljava_lang_String__V is null)
				cb_setRegToken_SetRegToken_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRegToken_Ljava_lang_String_);
			return cb_setRegToken_SetRegToken_Ljava_lang_String__V;
		}

		/// <summary>
		/// Routes Java's setRegToken to the managed SetRegToken, with the token copied into a
		/// managed string.
		/// </summary>
		static void n_SetRegToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Gigya.Android.Sdk.Providers.Provider.Provider __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.Provider.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRegToken (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.provider']/class[@name='Provider']/method[@name='setRegToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setRegToken", "(Ljava/lang/String;)V", "GetSetRegToken_Ljava_lang_String_Handler")]
		public virtual unsafe void SetRegToken (string? p0)
		{
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRegToken.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the abstract getProviderSessions. In
		/// (Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String; the J is a Java long, so
		/// _JniMarshal_PPLJL_L reads as env, this, object, long, object, returning an object
		/// reference.
		/// </summary>
		static Delegate? cb_getProviderSessions_GetProviderSessions_Ljava_lang_String_JLjava_lang_String__Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler ()
		{
			if (cb_getProviderSessions_GetProviderSessions_Ljava_lang_String_JLjava_lang_String__Ljava_lang_String_ is null)
				cb_getProviderSessions_GetProviderSessions_Ljava_lang_String_JLjava_lang_String__Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJL_L) n_GetProviderSessions_Ljava_lang_String_JLjava_lang_String_);
			return cb_getProviderSessions_GetProviderSessions_Ljava_lang_String_JLjava_lang_String__Ljava_lang_String_;
		}

		/// <summary>
		/// Unlike the void callbacks, this one returns a value to Java. The managed result becomes
		/// a new Java string, and its local reference is handed back as the native method's result
		/// instead of being deleted here.
		/// </summary>
		static IntPtr n_GetProviderSessions_Ljava_lang_String_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			global::Com.Gigya.Android.Sdk.Providers.Provider.Provider __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.Provider.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// p1 crosses JNI by value as a long and goes straight through without conversion.
			string __ret = __this.GetProviderSessions (p0, p1, p2);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.provider']/class[@name='Provider']/method[@name='getProviderSessions' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String']]"
		[Register ("getProviderSessions", "(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;", "GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler")]
		public abstract unsafe string GetProviderSessions (string? p0, long p1, string? p2);

		/// <summary>
		/// Cache for the abstract login callback, which takes a Map and a String.
		/// </summary>
		static Delegate? cb_login_Login_Ljava_util_Map_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetLogin_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_login_Login_Ljava_util_Map_Ljava_lang_String__V is null)
				cb_login_Login_Ljava_util_Map_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Login_Ljava_util_Map_Ljava_lang_String_);
			return cb_login_Login_Ljava_util_Map_Ljava_lang_String__V;
		}

		/// <summary>
		/// Wraps the borrowed map and string, then calls the subclass's Login. That method is
		/// abstract, so a managed subclass must supply its body.
		/// </summary>
		static void n_Login_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Gigya.Android.Sdk.Providers.Provider.Provider __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.Provider.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.Login (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.provider']/class[@name='Provider']/method[@name='login' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.lang.String']]"
		[Register ("login", "(Ljava/util/Map;Ljava/lang/String;)V", "GetLogin_Ljava_util_Map_Ljava_lang_String_Handler")]
		public abstract unsafe void Login (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0, string? p1);

		/// <summary>
		/// Cache for getName. _JniMarshal_PP_L means only env and this come in, and an object
		/// reference goes out.
		/// </summary>
		static Delegate? cb_getName_GetName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName_GetName_Ljava_lang_String_ is null)
				cb_getName_GetName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName_GetName_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the managed Name property that a subclass supplies and returns it to Java as a new
		/// string reference.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Providers.Provider.Provider __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.Provider.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string __ret = __this.Name;
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.provider']/class[@name='Provider']/method[@name='getName' and count(parameter)=0]"
		public abstract string? Name {
			// The Register attribute sits on the getter because Java exposes getName() as a method
			// while C# exposes it as a property.
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.provider']/class[@name='Provider']/method[@name='logout' and count(parameter)=0]"
		[Register ("logout", "()V", "GetLogoutHandler")]
		public virtual unsafe void Logout ()
		{
			// Calls Java's logout on this object. Like the other virtual wrappers, it reaches the
			// Java implementation when a C# override calls it as base.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("logout.()V", this, null);
		}
	}

	/// <summary>
	/// Registered for the same Java class as Provider. This concrete subclass gives the runtime
	/// something it can instantiate when a Java Provider reaches C# without a more specific managed
	/// type, since Provider is abstract.
	/// </summary>
	[global::Android.Runtime.Register ("com/gigya/android/sdk/providers/provider/Provider", DoNotGenerateAcw=true)]
	internal class ProviderInvoker : global::Com.Gigya.Android.Sdk.Providers.Provider.Provider {

		/// <summary>
		/// A separate member table keyed to ProviderInvoker. Lookups resolve against the same Java
		/// class but report this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/providers/provider/Provider", typeof (ProviderInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wrapping an existing Java object is offered here; ProviderInvoker has no
		/// constructor that creates a Java instance.
		/// </summary>
		public ProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.provider']/class[@name='Provider']/method[@name='getProviderSessions' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String']]"
		[Register ("getProviderSessions", "(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;", "GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler")]
		public override unsafe string GetProviderSessions (string? p0, long p1, string? p2)
		{
			var native_p0 = JNIEnv.NewString (p0);
			var native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				// The long goes in as it is; only the two strings need JNI references.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				// The abstract invoke always dispatches virtually, because the abstract Java
				// method has no body a nonvirtual call could reach. The Java object's own
				// getProviderSessions runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getProviderSessions.(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;", this, __args);
				// TransferLocalRef lets GetString free the returned reference after copying it, so
				// only the two argument strings are deleted below.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.provider']/class[@name='Provider']/method[@name='login' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.lang.String']]"
		[Register ("login", "(Ljava/util/Map;Ljava/lang/String;)V", "GetLogin_Ljava_util_Map_Ljava_lang_String_Handler")]
		public override unsafe void Login (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0, string? p1)
		{
			// The map and string references created here belong to this call and are released in
			// finally. KeepAlive holds the dictionary until then.
			var native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("login.(Ljava/util/Map;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.provider']/class[@name='Provider']/method[@name='getName' and count(parameter)=0]"
		public override unsafe string? Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// Member key in name.signature form, as used throughout: getName takes no
				// arguments and returns a String.
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString consumes the result reference, so nothing is left to delete.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
