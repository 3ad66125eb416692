/*
 * Lets managed code call a Java object that implements the provider-permissions callback
 * interface, and lets Java call a managed implementation of it. The interface reports five
 * outcomes: cancelled, declined with a list of strings, failed with a string, granted, and no
 * access. Each outcome has a public method that invokes the abstract Java method by name and
 * signature. Each also has a static connector, held in a lazily built delegate, through which Java
 * reaches the managed implementation. The list and the string are turned into local Java
 * references for the call and deleted afterwards.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Providers {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.gigya.android.sdk.providers']/interface[@name='IProviderPermissionsCallback']"
	[global::Android.Runtime.Register ("com/gigya/android/sdk/providers/IProviderPermissionsCallback", DoNotGenerateAcw=true)]
	internal class IProviderPermissionsCallbackInvoker : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.Providers.IProviderPermissionsCallback {
		/// <summary>
		/// Peer-member table for the Java callback interface; every method lookup below goes
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members_com_gigya_android_sdk_providers_IProviderPermissionsCallback = new XAPeerMembers ("com/gigya/android/sdk/providers/IProviderPermissionsCallback", typeof (IProviderPermissionsCallbackInvoker));

		static IntPtr java_class_ref {
			get {
				return _members_com_gigya_android_sdk_providers_IProviderPermissionsCallback.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_gigya_android_sdk_providers_IProviderPermissionsCallback; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_gigya_android_sdk_providers_IProviderPermissionsCallback.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_gigya_android_sdk_providers_IProviderPermissionsCallback.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java callback object; no new Java object is made.
		/// </summary>
		public IProviderPermissionsCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Built on first request and then reused. Each of the five callback methods has its own
		/// delegate of this kind.
		/// </summary>
		static Delegate? cb_cancelled_Cancelled_V;
#pragma warning disable 0169
		static Delegate GetCancelledHandler ()
		{
			if (cb_cancelled_Cancelled_V is null)
				cb_cancelled_Cancelled_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Cancelled);
			return cb_cancelled_Cancelled_V;
		}

		/// <summary>
		/// Java-side entry for cancelled. It finds the managed callback for the Java object without
		/// taking its reference and calls Cancelled.
		/// </summary>
		static void n_Cancelled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.IProviderPermissionsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Cancelled ();
		}
#pragma warning restore 0169

		public unsafe void Cancelled ()
		{
			// No arguments, so a null argument pointer is passed.
			_members_com_gigya_android_sdk_providers_IProviderPermissionsCallback.InstanceMethods.InvokeAbstractVoidMethod ("cancelled.()V", this, null);
		}

		static Delegate? cb_declined_Declined_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetDeclined_Ljava_util_List_Handler ()
		{
			if (cb_declined_Declined_Ljava_util_List_ is null)
				cb_declined_Declined_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Declined_Ljava_util_List_);
			return cb_declined_Declined_Ljava_util_List_;
		}

		/// <summary>
		/// Java-side entry for declined. It wraps the Java list as an IList of strings, leaving the
		/// reference with Java, and passes it to the managed Declined.
		/// </summary>
		static void n_Declined_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.IProviderPermissionsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<string>? p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Declined (p0);
		}
#pragma warning restore 0169

		public unsafe void Declined (global::System.Collections.Generic.IList<string>? p0)
		{
			// Turns the managed list into a local Java list reference for the call.
			IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members_com_gigya_android_sdk_providers_IProviderPermissionsCallback.InstanceMethods.InvokeAbstractVoidMethod ("declined.(Ljava/util/List;)V", this, __args);
			} finally {
				// Keeps the list reachable until Java returns, then deletes the local reference
				// whether or not the call threw.
				global::System.GC.KeepAlive (p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_failed_Failed_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFailed_Ljava_lang_String_Handler ()
		{
			if (cb_failed_Failed_Ljava_lang_String_ is null)
				cb_failed_Failed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Failed_Ljava_lang_String_);
			return cb_failed_Failed_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for failed. It reads the Java string argument and passes it to the
		/// managed Failed.
		/// </summary>
		static void n_Failed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.IProviderPermissionsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Failed (p0);
		}
#pragma warning restore 0169

		public unsafe void Failed (string? p0)
		{
			// The message becomes a new Java string, and its local reference is released in the
			// finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members_com_gigya_android_sdk_providers_IProviderPermissionsCallback.InstanceMethods.InvokeAbstractVoidMethod ("failed.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_granted_Granted_V;
#pragma warning disable 0169
		static Delegate GetGrantedHandler ()
		{
			if (cb_granted_Granted_V is null)
				cb_granted_Granted_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Granted);
			return cb_granted_Granted_V;
		}

		/// <summary>
		/// Java-side entry for granted. It takes no arguments beyond the target object and calls
		/// the managed Granted.
		/// </summary>
		static void n_Granted (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.IProviderPermissionsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Granted ();
		}
#pragma warning restore 0169

		public unsafe void Granted ()
		{
			_members_com_gigya_android_sdk_providers_IProviderPermissionsCallback.InstanceMethods.InvokeAbstractVoidMethod ("granted.()V", this, null);
		}

		static Delegate? cb_noAccess_NoAccess_V;
#pragma warning disable 0169
		static Delegate GetNoAccessHandler ()
		{
			if (cb_noAccess_NoAccess_V is null)
				cb_noAccess_NoAccess_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_NoAccess);
			return cb_noAccess_NoAccess_V;
		}

		/// <summary>
		/// Java-side entry for noAccess. It works like the granted entry and calls the managed
		/// NoAccess.
		/// </summary>
		static void n_NoAccess (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.IProviderPermissionsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NoAccess ();
		}
#pragma warning restore 0169

		public unsafe void NoAccess ()
		{
			_members_com_gigya_android_sdk_providers_IProviderPermissionsCallback.InstanceMethods.InvokeAbstractVoidMethod ("noAccess.()V", this, null);
		}

	}
}
