/*
 * Wraps a Java provider factory class so .NET code can construct it, call its methods through JNI,
 * and have Java calls to those methods routed back to managed overrides. Each Java method has a
 * public wrapper that converts arguments to JNI values, invokes the Java method virtually through
 * the shared _members table, converts the result back and frees the temporary local references it
 * made. Each method also has a paired static n_ function and a lazily cached delegate for calls
 * that arrive from Java. The ExternalProviderPath property reads and writes the Java field
 * directly, bypassing the setExternalProvidersPath method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Providers {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk.providers']/class[@name='ProviderFactory']"
	[global::Android.Runtime.Register ("com/gigya/android/sdk/providers/ProviderFactory", DoNotGenerateAcw=true)]
	public class ProviderFactory : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.Providers.IProviderFactory {

		/// <summary>
		/// Holds the JNI class lookup and the method and field caches for this Java class;
		/// construction, calls and field access all go through it, keyed by "name.signature"
		/// strings that must match the Java class exactly or the lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/providers/ProviderFactory", typeof (ProviderFactory));

		/// <summary>
		/// Raw JNI handle of the Java class; new hides the same-named member of the base Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared _members lets the base Object resolve members against this Java
			// class rather than its own.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this binding's Java class handle, the same value as class_ref, to the base
			// Object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass, taken from the same _members table.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes ownership of javaReference.
		/// </summary>
		protected ProviderFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lcom/gigya/android/sdk/containers/IoCContainer;Landroid/content/Context;Lcom/gigya/android/sdk/Config;Lcom/gigya/android/sdk/persistence/IPersistenceService;)V", "")]
		public unsafe ProviderFactory (global::Com.Gigya.Android.Sdk.Containers.IoCContainer? p0, global::Android.Content.Context? p1, global::Com.Gigya.Android.Sdk.Config? p2, global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService? p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the four-argument Java constructor (IoCContainer, Context, Config,
			// IPersistenceService), returning void as all constructors do.
			const string __id = "(Lcom/gigya/android/sdk/containers/IoCContainer;Landroid/content/Context;Lcom/gigya/android/sdk/Config;Lcom/gigya/android/sdk/persistence/IPersistenceService;)V";

			// If this wrapper is already bound to a Java object, no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null managed argument is passed as a null Java reference (IntPtr.Zero);
				// otherwise the wrapper's Java handle is passed as is.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// StartCreateInstance gets the actual runtime type, which may be a managed
				// subclass; SetHandle then adopts the new local reference and FinishCreateInstance
				// runs the constructor with __args, so these three steps must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only raw handles went into __args, so each argument wrapper is kept alive until
				// the Java constructor returns; otherwise it could be collected mid-call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Delegate cache for Java-to-managed calls of getProviderWrapper, created on first request
		/// and reused afterwards.
		/// </summary>
		static Delegate cb_getProviderWrapper_GetProviderWrapper_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of GetProviderWrapper; the runtime asks it for the
		/// delegate when binding the Java method to managed code.
		/// </summary>
		static Delegate GetGetProviderWrapper_Ljava_lang_String_Handler ()
		{
			if (cb_getProviderWrapper_GetProviderWrapper_Ljava_lang_String_ == null)
				cb_getProviderWrapper_GetProviderWrapper_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetProviderWrapper_Ljava_lang_String_);
			return cb_getProviderWrapper_GetProviderWrapper_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls getProviderWrapper: it looks up the managed peer without taking
		/// ownership, converts the Java string (null stays null), calls the virtual managed method
		/// so any override runs, and hands Java the result as a new local reference.
		/// </summary>
		static IntPtr n_GetProviderWrapper_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Providers.ProviderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.GetProviderWrapper (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[Register ("getProviderWrapper", "(Ljava/lang/String;)Lcom/gigya/android/sdk/providers/external/ProviderWrapper;", "GetGetProviderWrapper_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Gigya.Android.Sdk.Providers.External.ProviderWrapper? GetProviderWrapper (string? p0)
		{
			// Creates a local Java string for p0; the finally block deletes it, so repeated calls
			// do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Virtual dispatch on the Java side, so a Java subclass's override is the one that
				// runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getProviderWrapper.(Ljava/lang/String;)Lcom/gigya/android/sdk/providers/external/ProviderWrapper;", this, __args);
				// Takes ownership of the returned local reference; a null Java result comes back
				// as null.
				return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.External.ProviderWrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.gigya.android.sdk.providers']/class[@name='ProviderFactory']/field[@name='externalProviderPath']"
		[Register ("externalProviderPath")]
		public string? ExternalProviderPath {
			get {
				// Field id in "name.type" form; the Java field is read directly, not through a
				// getter method.
				const string __id = "externalProviderPath.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Converts the Java string and frees the local reference in the same call.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "externalProviderPath.Ljava/lang/String;";
				// The local string is only needed until SetValue has stored it in the field, after
				// which it is deleted.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Delegate cache for Java-to-managed calls of isExternalProvider.
		/// </summary>
		static Delegate cb_isExternalProvider_IsExternalProvider_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsExternalProvider_Ljava_lang_String_Handler ()
		{
			if (cb_isExternalProvider_IsExternalProvider_Ljava_lang_String_ == null)
				cb_isExternalProvider_IsExternalProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsExternalProvider_Ljava_lang_String_);
			return cb_isExternalProvider_IsExternalProvider_Ljava_lang_String_;
		}

		/// <summary>
		/// A Java boolean maps straight to a managed bool, so the result needs no handle
		/// conversion.
		/// </summary>
		static bool n_IsExternalProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Providers.ProviderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsExternalProvider (p0);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("isExternalProvider", "(Ljava/lang/String;)Z", "GetIsExternalProvider_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsExternalProvider (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Returns the Java method's result directly; only the argument string needs
				// cleanup.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isExternalProvider.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		/// <summary>
		/// Delegate cache for the parameterless logoutFromUsedSocialProviders.
		/// </summary>
		static Delegate cb_logoutFromUsedSocialProviders_LogoutFromUsedSocialProviders_V;
#pragma warning disable 0169
		static Delegate GetLogoutFromUsedSocialProvidersHandler ()
		{
			if (cb_logoutFromUsedSocialProviders_LogoutFromUsedSocialProviders_V == null)
				cb_logoutFromUsedSocialProviders_LogoutFromUsedSocialProviders_V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LogoutFromUsedSocialProviders);
			return cb_logoutFromUsedSocialProviders_LogoutFromUsedSocialProviders_V;
		}

		/// <summary>
		/// Has no arguments or result to convert; it only resolves the peer and calls the virtual
		/// managed method.
		/// </summary>
		static void n_LogoutFromUsedSocialProviders (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Providers.ProviderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LogoutFromUsedSocialProviders ();
		}
#pragma warning restore 0169

		[Register ("logoutFromUsedSocialProviders", "()V", "GetLogoutFromUsedSocialProvidersHandler")]
		public virtual unsafe void LogoutFromUsedSocialProviders ()
		{
			// Passes null for the argument array because the Java method takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("logoutFromUsedSocialProviders.()V", this, null);
		}
		
		/// <summary>
		/// Delegate cache for Java-to-managed calls of providerFor, which takes a name and a
		/// callback.
		/// </summary>
		static Delegate cb_providerFor_ProviderFor_Ljava_lang_String_Lcom_gigya_android_sdk_providers_provider_ProviderCallback_;
#pragma warning disable 0169
		static Delegate GetProviderFor_Ljava_lang_String_Lcom_gigya_android_sdk_providers_provider_ProviderCallback_Handler ()
		{
			if (cb_providerFor_ProviderFor_Ljava_lang_String_Lcom_gigya_android_sdk_providers_provider_ProviderCallback_ == null)
				cb_providerFor_ProviderFor_Ljava_lang_String_Lcom_gigya_android_sdk_providers_provider_ProviderCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ProviderFor_Ljava_lang_String_Lcom_gigya_android_sdk_providers_provider_ProviderCallback_);
			return cb_providerFor_ProviderFor_Ljava_lang_String_Lcom_gigya_android_sdk_providers_provider_ProviderCallback_;
		}

		static IntPtr n_ProviderFor_Ljava_lang_String_Lcom_gigya_android_sdk_providers_provider_ProviderCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Providers.ProviderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The callback handle is wrapped without taking ownership; a null handle gives a null
			// callback.
			global::Com.Gigya.Android.Sdk.Providers.Provider.IProviderCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.Provider.IProviderCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.ProviderFor (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[Register ("providerFor", "(Ljava/lang/String;Lcom/gigya/android/sdk/providers/provider/ProviderCallback;)Lcom/gigya/android/sdk/providers/provider/Provider;", "GetProviderFor_Ljava_lang_String_Lcom_gigya_android_sdk_providers_provider_ProviderCallback_Handler")]
		public virtual unsafe global::Com.Gigya.Android.Sdk.Providers.Provider.Provider? ProviderFor (string? p0, global::Com.Gigya.Android.Sdk.Providers.Provider.IProviderCallback? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The callback is passed by its Java handle, or as a null reference when p1 is
				// null.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("providerFor.(Ljava/lang/String;Lcom/gigya/android/sdk/providers/provider/ProviderCallback;)Lcom/gigya/android/sdk/providers/provider/Provider;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.Provider.Provider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string's local reference is deleted explicitly, while p1 is kept alive until
				// the Java call has returned because only its raw handle was passed.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}
		
		/// <summary>
		/// Delegate cache for Java-to-managed calls of setExternalProvidersPath.
		/// </summary>
		static Delegate cb_setExternalProvidersPath_SetExternalProvidersPath_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetExternalProvidersPath_Ljava_lang_String_Handler ()
		{
			if (cb_setExternalProvidersPath_SetExternalProvidersPath_Ljava_lang_String_ == null)
				cb_setExternalProvidersPath_SetExternalProvidersPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExternalProvidersPath_Ljava_lang_String_);
			return cb_setExternalProvidersPath_SetExternalProvidersPath_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string and forwards it to the virtual managed method; there is no
		/// result to return.
		/// </summary>
		static void n_SetExternalProvidersPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Providers.ProviderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetExternalProvidersPath (p0);
		}
#pragma warning restore 0169

		[Register ("setExternalProvidersPath", "(Ljava/lang/String;)V", "GetSetExternalProvidersPath_Ljava_lang_String_Handler")]
		public virtual unsafe void SetExternalProvidersPath (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls the Java setter method, unlike the ExternalProviderPath setter, which
				// writes the field directly.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setExternalProvidersPath.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		/// <summary>
		/// Delegate cache for Java-to-managed calls of usedProviderFor.
		/// </summary>
		static Delegate cb_usedProviderFor_UsedProviderFor_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUsedProviderFor_Ljava_lang_String_Handler ()
		{
			if (cb_usedProviderFor_UsedProviderFor_Ljava_lang_String_ == null)
				cb_usedProviderFor_UsedProviderFor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UsedProviderFor_Ljava_lang_String_);
			return cb_usedProviderFor_UsedProviderFor_Ljava_lang_String_;
		}

		/// <summary>
		/// Same conversion path as the providerFor entry point, but with a single string argument
		/// and no callback.
		/// </summary>
		static IntPtr n_UsedProviderFor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Providers.ProviderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.UsedProviderFor (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[Register ("usedProviderFor", "(Ljava/lang/String;)Lcom/gigya/android/sdk/providers/provider/Provider;", "GetUsedProviderFor_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Gigya.Android.Sdk.Providers.Provider.Provider? UsedProviderFor (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Virtual call returning a Provider; the Java method's signature must match the
				// "name.signature" key exactly.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("usedProviderFor.(Ljava/lang/String;)Lcom/gigya/android/sdk/providers/provider/Provider;", this, __args);
				// Takes ownership of the returned local reference; a null Java result gives a null
				// Provider.
				return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.Provider.Provider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	
	}
}
