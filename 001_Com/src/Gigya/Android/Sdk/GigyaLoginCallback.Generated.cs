/*
 * Exposes the Java login callback class to .NET and carries calls in both directions across JNI.
 * When managed code calls an On… method, the shared peer-member table finds the Java method by its
 * name-and-signature key and invokes it on the wrapped Java object. When Java calls into a managed
 * override, the call arrives through a static n_ method, which resolves the managed peer, wraps
 * each argument and dispatches virtually. Each n_ method is reached through a delegate that its
 * Get…Handler method builds on first request; the Register attribute on the matching managed
 * method names that handler. GigyaLoginCallbackInvoker, the second class, wraps Java objects that
 * have no managed subclass and forwards OnError and OnSuccess to Java as abstract calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaLoginCallback']"
	[global::Android.Runtime.Register ("com/gigya/android/sdk/GigyaLoginCallback", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"A"})]
	public abstract partial class GigyaLoginCallback : global::Com.Gigya.Android.Sdk.GigyaCallback {
		// Peer-member table tied to the Java class name and this managed type. Every class and
		// method lookup in this class goes through it, and the instance calls use it to resolve
		// method IDs from their name-and-signature keys.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/GigyaLoginCallback", typeof (GigyaLoginCallback));

		// Raw JNI handle of the Java class, read from the same table. It is declared with new, so
		// it hides the base class's class_ref rather than overriding it.
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Returns this class's table, so calls made through inherited members resolve against
		// GigyaLoginCallback and not against the base callback's Java class. The invoker replaces
		// it with a table of its own.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// ThresholdClass and ThresholdType mark the level of the hierarchy that an instance is
		// compared against when the binding chooses how to dispatch a call. Both come from
		// _members, so they stay consistent with it.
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

		// Wraps a Java object that already exists. The ownership value decides whether this
		// wrapper takes over the passed reference or leaves it with the caller.
		protected GigyaLoginCallback (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaLoginCallback']/constructor[@name='GigyaLoginCallback' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GigyaLoginCallback ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
			// Lookup key for the Java constructor that takes no arguments.
			const string __id = "()V";
			// Handle is already set when the managed object is being built for a Java object that
			// exists first. In that case nothing new is created and the existing peer is kept.
			if (Handle != IntPtr.Zero)
				return;
			// The runtime type of this is passed, not GigyaLoginCallback, so a managed subclass
			// gets a Java object of its own peer class; that is how Java reaches the subclass's
			// overrides.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef makes this wrapper the owner of the new local reference, so no
			// separate delete is needed here.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same key once the handle is in place; these two
			// calls must stay on either side of SetHandle in this order.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Cached marshalling delegate for Java's onConflictingAccounts. It stays null until the
		// handler below is first asked for it, and is then reused for every later request.
		static Delegate? cb_onConflictingAccounts_OnConflictingAccounts_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_interruption_link_ILinkAccountsResolver_;
		// The Register attribute on OnConflictingAccounts names this method as the connector, so
		// the runtime calls it when binding the Java method to managed code. The cast delegate
		// type must match the n_ method's shape: the JNI environment, the Java object and two
		// object references, with no result.
		static Delegate? GetOnConflictingAccounts_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_interruption_link_ILinkAccountsResolver_Handler ()
		{
			if (cb_onConflictingAccounts_OnConflictingAccounts_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_interruption_link_ILinkAccountsResolver_ is null)
				cb_onConflictingAccounts_OnConflictingAccounts_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_interruption_link_ILinkAccountsResolver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnConflictingAccounts_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_interruption_link_ILinkAccountsResolver_);
			return cb_onConflictingAccounts_OnConflictingAccounts_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_interruption_link_ILinkAccountsResolver_;
		}

		// Runs when Java calls onConflictingAccounts on an object that has a managed peer. It
		// looks up the managed instance for native__this and wraps both arguments with
		// DoNotTransfer, so the JNI caller keeps ownership of its references. It then calls the
		// virtual method, so a subclass override runs. The ! marks only silence nullability
		// warnings; a Java null still arrives as null.
		static void n_OnConflictingAccounts_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_interruption_link_ILinkAccountsResolver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Gigya.Android.Sdk.GigyaLoginCallback __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaLoginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Gigya.Android.Sdk.Interruption.Link.ILinkAccountsResolver? p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Interruption.Link.ILinkAccountsResolver> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnConflictingAccounts (p0!, p1!);
		}

		[global::Android.Runtime.Register ("onConflictingAccounts", "(Lcom/gigya/android/sdk/api/GigyaApiResponse;Lcom/gigya/android/sdk/interruption/link/ILinkAccountsResolver;)V", "GetOnConflictingAccounts_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_interruption_link_ILinkAccountsResolver_Handler")]
		public virtual unsafe void OnConflictingAccounts (global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse? p0, global::Com.Gigya.Android.Sdk.Interruption.Link.ILinkAccountsResolver? p1)
		{
			// Key for the Java method: its name, a dot, then its JNI signature. It repeats the
			// name and signature given in the Register attribute above.
			const string __id = "onConflictingAccounts.(Lcom/gigya/android/sdk/api/GigyaApiResponse;Lcom/gigya/android/sdk/interruption/link/ILinkAccountsResolver;)V";
			try {
				// The arguments live on the stack for this call only, one slot per Java parameter,
				// in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is passed as IntPtr.Zero, which Java receives as null. Otherwise
				// the wrapper's existing handle is passed and no new reference is made.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Made as a virtual Java call. When this is a managed subclass, the call goes
				// non-virtually against this class's Java type, so a subclass that calls
				// base.OnConflictingAccounts reaches the Java implementation instead of
				// re-entering its own override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the Java call has returned, so their
				// handles cannot be released while Java still uses them.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Same lazy delegate cache as above, for onPendingPasswordChange. Its single argument
		// gives a delegate shape with one object reference.
		static Delegate? cb_onPendingPasswordChange_OnPendingPasswordChange_Lcom_gigya_android_sdk_api_GigyaApiResponse_;
		static Delegate? GetOnPendingPasswordChange_Lcom_gigya_android_sdk_api_GigyaApiResponse_Handler ()
		{
			if (cb_onPendingPasswordChange_OnPendingPasswordChange_Lcom_gigya_android_sdk_api_GigyaApiResponse_ is null)
				cb_onPendingPasswordChange_OnPendingPasswordChange_Lcom_gigya_android_sdk_api_GigyaApiResponse_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPendingPasswordChange_Lcom_gigya_android_sdk_api_GigyaApiResponse_);
			return cb_onPendingPasswordChange_OnPendingPasswordChange_Lcom_gigya_android_sdk_api_GigyaApiResponse_;
		}

		// Java's entry for onPendingPasswordChange. It resolves the managed peer, wraps the
		// response without taking ownership and dispatches to the virtual method.
		static void n_OnPendingPasswordChange_Lcom_gigya_android_sdk_api_GigyaApiResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Gigya.Android.Sdk.GigyaLoginCallback __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaLoginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPendingPasswordChange (p0!);
		}

		[global::Android.Runtime.Register ("onPendingPasswordChange", "(Lcom/gigya/android/sdk/api/GigyaApiResponse;)V", "GetOnPendingPasswordChange_Lcom_gigya_android_sdk_api_GigyaApiResponse_Handler")]
		public virtual unsafe void OnPendingPasswordChange (global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse? p0)
		{
			const string __id = "onPendingPasswordChange.(Lcom/gigya/android/sdk/api/GigyaApiResponse;)V";
			try {
				// A one-slot argument block. Null handling, dispatch and KeepAlive follow
				// OnConflictingAccounts.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Delegate cache for onPendingRegistration, built once from the n_ method below with the
		// two-reference shape.
		static Delegate? cb_onPendingRegistration_OnPendingRegistration_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_interruption_IPendingRegistrationResolver_;
		static Delegate? GetOnPendingRegistration_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_interruption_IPendingRegistrationResolver_Handler ()
		{
			if (cb_onPendingRegistration_OnPendingRegistration_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_interruption_IPendingRegistrationResolver_ is null)
				cb_onPendingRegistration_OnPendingRegistration_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_interruption_IPendingRegistrationResolver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnPendingRegistration_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_interruption_IPendingRegistrationResolver_);
			return cb_onPendingRegistration_OnPendingRegistration_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_interruption_IPendingRegistrationResolver_;
		}

		// Wraps the response and the registration resolver from their Java references, leaving
		// ownership with the caller, then dispatches virtually.
		static void n_OnPendingRegistration_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_interruption_IPendingRegistrationResolver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Gigya.Android.Sdk.GigyaLoginCallback __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaLoginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Gigya.Android.Sdk.Interruption.IPendingRegistrationResolver? p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Interruption.IPendingRegistrationResolver> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnPendingRegistration (p0!, p1!);
		}

		[global::Android.Runtime.Register ("onPendingRegistration", "(Lcom/gigya/android/sdk/api/GigyaApiResponse;Lcom/gigya/android/sdk/interruption/IPendingRegistrationResolver;)V", "GetOnPendingRegistration_Lcom_gigya_android_sdk_api_GigyaApiResponse_Lcom_gigya_android_sdk_interruption_IPendingRegistrationResolver_Handler")]
		public virtual unsafe void OnPendingRegistration (global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse? p0, global::Com.Gigya.Android.Sdk.Interruption.IPendingRegistrationResolver? p1)
		{
			const string __id = "onPendingRegistration.(Lcom/gigya/android/sdk/api/GigyaApiResponse;Lcom/gigya/android/sdk/interruption/IPendingRegistrationResolver;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Dispatch works as in OnConflictingAccounts: virtual for a plain wrapper,
				// non-virtual against this Java class when called from a managed subclass.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Delegate cache for onPendingTwoFactorRegistration; its three object references give the
		// three-reference delegate shape.
		static Delegate? cb_onPendingTwoFactorRegistration_OnPendingTwoFactorRegistration_Lcom_gigya_android_sdk_api_GigyaApiResponse_Ljava_util_List_Lcom_gigya_android_sdk_interruption_tfa_TFAResolverFactory_;
		static Delegate? GetOnPendingTwoFactorRegistration_Lcom_gigya_android_sdk_api_GigyaApiResponse_Ljava_util_List_Lcom_gigya_android_sdk_interruption_tfa_TFAResolverFactory_Handler ()
		{
			if (cb_onPendingTwoFactorRegistration_OnPendingTwoFactorRegistration_Lcom_gigya_android_sdk_api_GigyaApiResponse_Ljava_util_List_Lcom_gigya_android_sdk_interruption_tfa_TFAResolverFactory_ is null)
				cb_onPendingTwoFactorRegistration_OnPendingTwoFactorRegistration_Lcom_gigya_android_sdk_api_GigyaApiResponse_Ljava_util_List_Lcom_gigya_android_sdk_interruption_tfa_TFAResolverFactory_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnPendingTwoFactorRegistration_Lcom_gigya_android_sdk_api_GigyaApiResponse_Ljava_util_List_Lcom_gigya_android_sdk_interruption_tfa_TFAResolverFactory_);
			return cb_onPendingTwoFactorRegistration_OnPendingTwoFactorRegistration_Lcom_gigya_android_sdk_api_GigyaApiResponse_Ljava_util_List_Lcom_gigya_android_sdk_interruption_tfa_TFAResolverFactory_;
		}

		// Besides the response and the factory, this wraps the java.util.List argument through
		// JavaList<TFAProviderModel>.FromJniHandle. The JNI signature names only the raw List
		// type, so the element type comes from the managed declaration alone.
		static void n_OnPendingTwoFactorRegistration_Lcom_gigya_android_sdk_api_GigyaApiResponse_Ljava_util_List_Lcom_gigya_android_sdk_interruption_tfa_TFAResolverFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Gigya.Android.Sdk.GigyaLoginCallback __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaLoginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Gigya.Android.Sdk.Interruption.Tfa.Models.TFAProviderModel>? p1 = global::Android.Runtime.JavaList<global::Com.Gigya.Android.Sdk.Interruption.Tfa.Models.TFAProviderModel>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Gigya.Android.Sdk.Interruption.Tfa.TFAResolverFactory? p2 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Interruption.Tfa.TFAResolverFactory> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnPendingTwoFactorRegistration (p0!, p1!, p2!);
		}

		[global::Android.Runtime.Register ("onPendingTwoFactorRegistration", "(Lcom/gigya/android/sdk/api/GigyaApiResponse;Ljava/util/List;Lcom/gigya/android/sdk/interruption/tfa/TFAResolverFactory;)V", "GetOnPendingTwoFactorRegistration_Lcom_gigya_android_sdk_api_GigyaApiResponse_Ljava_util_List_Lcom_gigya_android_sdk_interruption_tfa_TFAResolverFactory_Handler")]
		public virtual unsafe void OnPendingTwoFactorRegistration (global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse? p0, global::System.Collections.Generic.IList<global::Com.Gigya.Android.Sdk.Interruption.Tfa.Models.TFAProviderModel>? p1, global::Com.Gigya.Android.Sdk.Interruption.Tfa.TFAResolverFactory? p2)
		{
			const string __id = "onPendingTwoFactorRegistration.(Lcom/gigya/android/sdk/api/GigyaApiResponse;Ljava/util/List;Lcom/gigya/android/sdk/interruption/tfa/TFAResolverFactory;)V";
			// Turns the managed list into a local JNI reference before the call. p0 and p2 already
			// hold handles, but this reference is new and must be released in finally.
			var native_p1 = global::Android.Runtime.JavaList<global::Com.Gigya.Android.Sdk.Interruption.Tfa.Models.TFAProviderModel>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local reference after every call keeps repeated calls from filling
				// the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Delegate cache for onPendingTwoFactorVerification, with the same three-reference shape
		// and list handling as the registration callback above.
		static Delegate? cb_onPendingTwoFactorVerification_OnPendingTwoFactorVerification_Lcom_gigya_android_sdk_api_GigyaApiResponse_Ljava_util_List_Lcom_gigya_android_sdk_interruption_tfa_TFAResolverFactory_;
		static Delegate? GetOnPendingTwoFactorVerification_Lcom_gigya_android_sdk_api_GigyaApiResponse_Ljava_util_List_Lcom_gigya_android_sdk_interruption_tfa_TFAResolverFactory_Handler ()
		{
			if (cb_onPendingTwoFactorVerification_OnPendingTwoFactorVerification_Lcom_gigya_android_sdk_api_GigyaApiResponse_Ljava_util_List_Lcom_gigya_android_sdk_interruption_tfa_TFAResolverFactory_ is null)
				cb_onPendingTwoFactorVerification_OnPendingTwoFactorVerification_Lcom_gigya_android_sdk_api_GigyaApiResponse_Ljava_util_List_Lcom_gigya_android_sdk_interruption_tfa_TFAResolverFactory_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnPendingTwoFactorVerification_Lcom_gigya_android_sdk_api_GigyaApiResponse_Ljava_util_List_Lcom_gigya_android_sdk_interruption_tfa_TFAResolverFactory_);
			return cb_onPendingTwoFactorVerification_OnPendingTwoFactorVerification_Lcom_gigya_android_sdk_api_GigyaApiResponse_Ljava_util_List_Lcom_gigya_android_sdk_interruption_tfa_TFAResolverFactory_;
		}

		// Mirrors the two-factor registration entry point: the response, the provider list through
		// JavaList and the resolver factory, each left owned by the JNI caller.
		static void n_OnPendingTwoFactorVerification_Lcom_gigya_android_sdk_api_GigyaApiResponse_Ljava_util_List_Lcom_gigya_android_sdk_interruption_tfa_TFAResolverFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Gigya.Android.Sdk.GigyaLoginCallback __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaLoginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Gigya.Android.Sdk.Interruption.Tfa.Models.TFAProviderModel>? p1 = global::Android.Runtime.JavaList<global::Com.Gigya.Android.Sdk.Interruption.Tfa.Models.TFAProviderModel>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Gigya.Android.Sdk.Interruption.Tfa.TFAResolverFactory? p2 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Interruption.Tfa.TFAResolverFactory> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnPendingTwoFactorVerification (p0!, p1!, p2!);
		}

		[global::Android.Runtime.Register ("onPendingTwoFactorVerification", "(Lcom/gigya/android/sdk/api/GigyaApiResponse;Ljava/util/List;Lcom/gigya/android/sdk/interruption/tfa/TFAResolverFactory;)V", "GetOnPendingTwoFactorVerification_Lcom_gigya_android_sdk_api_GigyaApiResponse_Ljava_util_List_Lcom_gigya_android_sdk_interruption_tfa_TFAResolverFactory_Handler")]
		public virtual unsafe void OnPendingTwoFactorVerification (global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse? p0, global::System.Collections.Generic.IList<global::Com.Gigya.Android.Sdk.Interruption.Tfa.Models.TFAProviderModel>? p1, global::Com.Gigya.Android.Sdk.Interruption.Tfa.TFAResolverFactory? p2)
		{
			const string __id = "onPendingTwoFactorVerification.(Lcom/gigya/android/sdk/api/GigyaApiResponse;Ljava/util/List;Lcom/gigya/android/sdk/interruption/tfa/TFAResolverFactory;)V";
			// Same list conversion as OnPendingTwoFactorRegistration: a fresh local reference is
			// made here and deleted in finally once the call returns.
			var native_p1 = global::Android.Runtime.JavaList<global::Com.Gigya.Android.Sdk.Interruption.Tfa.Models.TFAProviderModel>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Delegate cache for onPendingVerification, whose second parameter is a Java string rather
		// than a wrapped object.
		static Delegate? cb_onPendingVerification_OnPendingVerification_Lcom_gigya_android_sdk_api_GigyaApiResponse_Ljava_lang_String_;
		static Delegate? GetOnPendingVerification_Lcom_gigya_android_sdk_api_GigyaApiResponse_Ljava_lang_String_Handler ()
		{
			if (cb_onPendingVerification_OnPendingVerification_Lcom_gigya_android_sdk_api_GigyaApiResponse_Ljava_lang_String_ is null)
				cb_onPendingVerification_OnPendingVerification_Lcom_gigya_android_sdk_api_GigyaApiResponse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnPendingVerification_Lcom_gigya_android_sdk_api_GigyaApiResponse_Ljava_lang_String_);
			return cb_onPendingVerification_OnPendingVerification_Lcom_gigya_android_sdk_api_GigyaApiResponse_Ljava_lang_String_;
		}

		static void n_OnPendingVerification_Lcom_gigya_android_sdk_api_GigyaApiResponse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Gigya.Android.Sdk.GigyaLoginCallback __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaLoginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString turns the Java string reference into a .NET string, and
			// DoNotTransfer leaves that reference with the JNI caller.
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnPendingVerification (p0!, p1!);
		}

		[global::Android.Runtime.Register ("onPendingVerification", "(Lcom/gigya/android/sdk/api/GigyaApiResponse;Ljava/lang/String;)V", "GetOnPendingVerification_Lcom_gigya_android_sdk_api_GigyaApiResponse_Ljava_lang_String_Handler")]
		public virtual unsafe void OnPendingVerification (global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse? p0, string? p1)
		{
			const string __id = "onPendingVerification.(Lcom/gigya/android/sdk/api/GigyaApiResponse;Ljava/lang/String;)V";
			// NewString creates a Java string with a local reference, which the finally block
			// deletes after the call. p1 gets no KeepAlive because Java sees only this new string.
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

	}

	/// <summary>
	/// A non-abstract subclass registered to the same Java class. It lets a Java GigyaLoginCallback
	/// instance with no managed subclass be wrapped, and it forwards OnError and OnSuccess straight
	/// to Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/gigya/android/sdk/GigyaLoginCallback", DoNotGenerateAcw=true)]
	internal class GigyaLoginCallbackInvoker : GigyaLoginCallback {
		/// <summary>
		/// A separate table keyed to the invoker type, so its ManagedPeerType is
		/// GigyaLoginCallbackInvoker. ThresholdClass is not overridden and still comes from the
		/// base class's table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/GigyaLoginCallback", typeof (GigyaLoginCallbackInvoker));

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
		/// The only constructor, so the invoker always wraps an existing Java object and never
		/// creates one.
		/// </summary>
		public GigyaLoginCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaLoginCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.gigya.android.sdk.network.GigyaError']]"
		[global::Android.Runtime.Register ("onError", "(Lcom/gigya/android/sdk/network/GigyaError;)V", "GetOnError_Lcom_gigya_android_sdk_network_GigyaError_Handler")]
		public override unsafe void OnError (global::Com.Gigya.Android.Sdk.Network.GigyaError? p0)
		{
			// Passes the error wrapper's handle, or Java null, through InvokeAbstractVoidMethod.
			// That call dispatches virtually on the Java object, so the implementation in the
			// object's own Java class runs.
			const string __id = "onError.(Lcom/gigya/android/sdk/network/GigyaError;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaLoginCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='A']]"
		[global::Android.Runtime.Register ("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler")]
		public override unsafe void OnSuccess (global::Java.Lang.Object? p0)
		{
			// The Java parameter is the type variable A, which appears as java.lang.Object in the
			// signature, so any Java.Lang.Object can be passed.
			const string __id = "onSuccess.(Ljava/lang/Object;)V";
			// Unlike the wrapped arguments elsewhere in this document, this creates a new local
			// reference, which is deleted in finally. KeepAlive still keeps p0 reachable until the
			// call returns.
			var native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
