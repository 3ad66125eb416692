/*
 * Lets managed code call a Java object that implements the provider-factory interface, and lets
 * Java call a managed implementation of the same interface. Each interface method appears twice. A
 * public method packs managed arguments into JNI values and invokes the abstract Java method by
 * name and signature. A static connector, reached from Java, unpacks raw handles, calls the
 * managed interface member and, where there is a result, hands back a new local reference. String
 * arguments become fresh Java strings for each call and are deleted in a finally block, while
 * returned Java objects are taken over as local references. All calls share one peer-member table
 * for the interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Providers {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.gigya.android.sdk.providers']/interface[@name='IProviderFactory']"
	[global::Android.Runtime.Register ("com/gigya/android/sdk/providers/IProviderFactory", DoNotGenerateAcw=true)]
	internal class IProviderFactoryInvoker : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.Providers.IProviderFactory {
		/// <summary>
		/// Peer-member table for the Java interface, tied to this invoker type. Every method ID
		/// used below is resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members_com_gigya_android_sdk_providers_IProviderFactory = new XAPeerMembers ("com/gigya/android/sdk/providers/IProviderFactory", typeof (IProviderFactoryInvoker));

		/// <summary>
		/// Raw handle of the Java interface class, read from the table.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_com_gigya_android_sdk_providers_IProviderFactory.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_gigya_android_sdk_providers_IProviderFactory; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_gigya_android_sdk_providers_IProviderFactory.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_gigya_android_sdk_providers_IProviderFactory.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object that implements the interface. The handle and its
		/// ownership rule go straight to the base class.
		/// </summary>
		public IProviderFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the getProviderWrapper connector. It is created on first request and
		/// reused after that, and each method below has its own delegate of the same kind.
		/// </summary>
		static Delegate? cb_getProviderWrapper_GetProviderWrapper_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetProviderWrapper_Ljava_lang_String_Handler ()
		{
			if (cb_getProviderWrapper_GetProviderWrapper_Ljava_lang_String_ is null)
				cb_getProviderWrapper_GetProviderWrapper_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetProviderWrapper_Ljava_lang_String_);
			return cb_getProviderWrapper_GetProviderWrapper_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for getProviderWrapper. It reads the string argument without taking its
		/// reference, asks the managed factory for a wrapper, and returns the wrapper as a new
		/// local reference that Java then owns.
		/// </summary>
		static IntPtr n_GetProviderWrapper_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.IProviderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetProviderWrapper (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java factory's wrapper for the given name as a managed ProviderWrapper peer.
		/// </summary>
		public unsafe global::Com.Gigya.Android.Sdk.Providers.External.ProviderWrapper GetProviderWrapper (string? p0)
		{
			// Creates a Java string holding the name. This local reference belongs to this method
			// and is freed in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The Java type gives interface methods no body here, so the call goes through the
				// abstract-method path, resolved by name and JNI signature.
				var __rm = _members_com_gigya_android_sdk_providers_IProviderFactory.InstanceMethods.InvokeAbstractObjectMethod ("getProviderWrapper.(Ljava/lang/String;)Lcom/gigya/android/sdk/providers/external/ProviderWrapper;", this, __args);
				// The result arrives as a local reference, which TransferLocalRef hands to the
				// returned peer. The null-forgiving operator only silences nullability checks and
				// has no effect at run time.
				return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.External.ProviderWrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the string reference even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_logoutFromUsedSocialProviders_LogoutFromUsedSocialProviders_V;
#pragma warning disable 0169
		static Delegate GetLogoutFromUsedSocialProvidersHandler ()
		{
			if (cb_logoutFromUsedSocialProviders_LogoutFromUsedSocialProviders_V is null)
				cb_logoutFromUsedSocialProviders_LogoutFromUsedSocialProviders_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LogoutFromUsedSocialProviders);
			return cb_logoutFromUsedSocialProviders_LogoutFromUsedSocialProviders_V;
		}

		/// <summary>
		/// Java-side entry for logoutFromUsedSocialProviders. It has no arguments, so it only finds
		/// the managed implementation and calls it.
		/// </summary>
		static void n_LogoutFromUsedSocialProviders (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.IProviderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LogoutFromUsedSocialProviders ();
		}
#pragma warning restore 0169

		public unsafe void LogoutFromUsedSocialProviders ()
		{
			// No arguments, so a null argument pointer is passed.
			_members_com_gigya_android_sdk_providers_IProviderFactory.InstanceMethods.InvokeAbstractVoidMethod ("logoutFromUsedSocialProviders.()V", this, null);
		}

		static Delegate? cb_providerFor_ProviderFor_Ljava_lang_String_Lcom_gigya_android_sdk_providers_provider_ProviderCallback_;
#pragma warning disable 0169
		static Delegate GetProviderFor_Ljava_lang_String_Lcom_gigya_android_sdk_providers_provider_ProviderCallback_Handler ()
		{
			if (cb_providerFor_ProviderFor_Ljava_lang_String_Lcom_gigya_android_sdk_providers_provider_ProviderCallback_ is null)
				cb_providerFor_ProviderFor_Ljava_lang_String_Lcom_gigya_android_sdk_providers_provider_ProviderCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ProviderFor_Ljava_lang_String_Lcom_gigya_android_sdk_providers_provider_ProviderCallback_);
			return cb_providerFor_ProviderFor_Ljava_lang_String_Lcom_gigya_android_sdk_providers_provider_ProviderCallback_;
		}

		/// <summary>
		/// Java-side entry for providerFor. It unpacks the name and the callback without taking
		/// ownership, calls the managed ProviderFor, and returns the provider as a new local
		/// reference.
		/// </summary>
		static IntPtr n_ProviderFor_Ljava_lang_String_Lcom_gigya_android_sdk_providers_provider_ProviderCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.IProviderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.Provider.IProviderCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ProviderFor (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the Java factory for a provider by name, passing a callback. The arguments follow
		/// the order of the Java signature: the string first, then the callback.
		/// </summary>
		public unsafe global::Com.Gigya.Android.Sdk.Providers.Provider.Provider ProviderFor (string? p0, global::Com.Gigya.Android.Sdk.Providers.Provider.IProviderCallback? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null callback is sent as a null Java reference. Otherwise its existing handle
				// is used, and no new reference is made.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members_com_gigya_android_sdk_providers_IProviderFactory.InstanceMethods.InvokeAbstractObjectMethod ("providerFor.(Ljava/lang/String;Lcom/gigya/android/sdk/providers/provider/ProviderCallback;)Lcom/gigya/android/sdk/providers/provider/Provider;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.Provider.Provider> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only the callback needs KeepAlive, because the name travels as its own Java
				// string reference, which is freed on the next line.
				global::System.GC.KeepAlive (p1);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_setExternalProvidersPath_SetExternalProvidersPath_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetExternalProvidersPath_Ljava_lang_String_Handler ()
		{
			if (cb_setExternalProvidersPath_SetExternalProvidersPath_Ljava_lang_String_ is null)
				cb_setExternalProvidersPath_SetExternalProvidersPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExternalProvidersPath_Ljava_lang_String_);
			return cb_setExternalProvidersPath_SetExternalProvidersPath_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for setExternalProvidersPath. It reads the path string and passes it to
		/// the managed implementation.
		/// </summary>
		static void n_SetExternalProvidersPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.IProviderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetExternalProvidersPath (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a path string to the Java factory; nothing is returned.
		/// </summary>
		public unsafe void SetExternalProvidersPath (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members_com_gigya_android_sdk_providers_IProviderFactory.InstanceMethods.InvokeAbstractVoidMethod ("setExternalProvidersPath.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_usedProviderFor_UsedProviderFor_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUsedProviderFor_Ljava_lang_String_Handler ()
		{
			if (cb_usedProviderFor_UsedProviderFor_Ljava_lang_String_ is null)
				cb_usedProviderFor_UsedProviderFor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_UsedProviderFor_Ljava_lang_String_);
			return cb_usedProviderFor_UsedProviderFor_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for usedProviderFor. It works like the providerFor entry but takes only
		/// the name.
		/// </summary>
		static IntPtr n_UsedProviderFor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.IProviderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UsedProviderFor (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java factory's usedProviderFor result for the given name as a managed
		/// Provider peer.
		/// </summary>
		public unsafe global::Com.Gigya.Android.Sdk.Providers.Provider.Provider UsedProviderFor (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members_com_gigya_android_sdk_providers_IProviderFactory.InstanceMethods.InvokeAbstractObjectMethod ("usedProviderFor.(Ljava/lang/String;)Lcom/gigya/android/sdk/providers/provider/Provider;", this, __args);
				// As in GetProviderWrapper, the returned local reference passes to the managed
				// peer.
				return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.Provider.Provider> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
