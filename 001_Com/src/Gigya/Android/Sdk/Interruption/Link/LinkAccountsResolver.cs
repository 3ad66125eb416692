/*
 * Binds the Java LinkAccountsResolver class, which extends Resolver and implements
 * ILinkAccountsResolver, so managed code can create and call it. The public constructor builds the
 * Java object from a login callback, an API response and a business API service. Each virtual
 * member calls its Java method by name and descriptor through the static _members table. Each
 * member also has a connector (Get...Handler) and an n_ callback, so a managed subclass that
 * overrides the member receives calls made from Java. Each connector creates its delegate once and
 * keeps it in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Interruption.Link;

/// <summary>
/// JavaTypeParameters records that the Java class is generic in A, bounded by GigyaAccount; the
/// managed class has no type parameter, so that account type is not carried over.
/// </summary>
[global::Android.Runtime.Register ("com/gigya/android/sdk/interruption/link/LinkAccountsResolver", DoNotGenerateAcw=true)]
[global::Java.Interop.JavaTypeParameters (new string [] {
	"A extends com.gigya.android.sdk.account.models.GigyaAccount"})]
public class LinkAccountsResolver : global::Com.Gigya.Android.Sdk.Interruption.Resolver, global::Com.Gigya.Android.Sdk.Interruption.Link.ILinkAccountsResolver
{
	// Member table for the Java class. class_ref, the overrides below and every Java call in this
	// class read through it, so the Java class is resolved in one place.
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/interruption/link/LinkAccountsResolver", typeof (LinkAccountsResolver));

	internal static nint class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		// ThresholdClass and ThresholdType give the base-class JNI helpers the Java class and
		// managed type that mark where this binding ends and a managed subclass begins.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	// Used by the runtime to wrap a Java object that already exists; transfer says whether the
	// wrapper takes over the given reference or makes its own.
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not a concern because this type and constructor are preserved.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "It is expected that our use aligns with the Java API.")]
	protected LinkAccountsResolver (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
		: base (javaReference, transfer)
	{
	}

	// Register ties this constructor to the Java constructor that takes the three listed types, in
	// that order.
	[global::Android.Runtime.Register (".ctor", "(Lcom/gigya/android/sdk/GigyaLoginCallback;Lcom/gigya/android/sdk/api/GigyaApiResponse;Lcom/gigya/android/sdk/api/IBusinessApiService;)V", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "It is expected that our use aligns with the Java API.")]
	public unsafe LinkAccountsResolver (global::Com.Gigya.Android.Sdk.GigyaLoginCallback p0, global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse p1, global::Com.Gigya.Android.Sdk.Api.IBusinessApiService p2)
		: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// A handle that is already set means a Java object is already tied to this instance, for
		// example when Java itself created it, so a second Java object must not be made.
		if (Handle != global::System.IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null argument becomes a zero handle, which Java sees as null; a non-null one
			// passes the handle of its existing Java peer.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// Creation runs in two steps. StartCreateInstance makes the Java object for GetType(),
			// SetHandle takes over its local reference so this instance is registered as that
			// object's peer, and FinishCreateInstance completes construction with the same
			// arguments. Passing GetType() rather than a fixed type lets the runtime pick the Java
			// class when a managed subclass is being built.
			var __r = _members.InstanceMethods.StartCreateInstance (@"(Lcom/gigya/android/sdk/GigyaLoginCallback;Lcom/gigya/android/sdk/api/GigyaApiResponse;Lcom/gigya/android/sdk/api/IBusinessApiService;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (@"(Lcom/gigya/android/sdk/GigyaLoginCallback;Lcom/gigya/android/sdk/api/GigyaApiResponse;Lcom/gigya/android/sdk/api/IBusinessApiService;)V", this, __args);
		} finally {
			// KeepAlive keeps the three wrappers reachable until the JNI calls return, so none is
			// collected and its handle released while Java still reads the argument array.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
		}
	}

	// Cached delegate for getConflictingAccounts, filled on first use by
	// GetGetConflictingAccountsHandler.
	static Delegate? cb_getConflictingAccounts_GetConflictingAccounts_Lcom_gigya_android_sdk_interruption_link_models_ConflictingAccounts_;
#pragma warning disable 0169
	// Named in the Register attribute on ConflictingAccounts, so the runtime finds it by that name
	// when a managed subclass overrides the property; nothing in this class calls it directly.
	static Delegate GetGetConflictingAccountsHandler ()
	{
		if (cb_getConflictingAccounts_GetConflictingAccounts_Lcom_gigya_android_sdk_interruption_link_models_ConflictingAccounts_ is null)
			cb_getConflictingAccounts_GetConflictingAccounts_Lcom_gigya_android_sdk_interruption_link_models_ConflictingAccounts_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetConflictingAccounts));
		return cb_getConflictingAccounts_GetConflictingAccounts_Lcom_gigya_android_sdk_interruption_link_models_ConflictingAccounts_;
	}

	// Runs when Java calls getConflictingAccounts on an object whose managed peer overrides
	// ConflictingAccounts. The Java reference is looked up without taking ownership, and the value
	// goes back to Java as a new local reference.
	static IntPtr n_GetConflictingAccounts (nint jnienv, nint native__this)
	{
		global::Com.Gigya.Android.Sdk.Interruption.Link.LinkAccountsResolver __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Interruption.Link.LinkAccountsResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.ConflictingAccounts);
	}
#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "It is expected that our use aligns with the Java API.")]
	public virtual unsafe global::Com.Gigya.Android.Sdk.Interruption.Link.Models.ConflictingAccounts ConflictingAccounts {
		// The third argument names the connector method above; renaming one without the other
		// breaks the link between an override and Java.
		[global::Android.Runtime.Register ("getConflictingAccounts", "()Lcom/gigya/android/sdk/interruption/link/models/ConflictingAccounts;", "GetGetConflictingAccountsHandler")]
		get {
			const string __id = "getConflictingAccounts.()Lcom/gigya/android/sdk/interruption/link/models/ConflictingAccounts;";
			// InvokeVirtualObjectMethod checks the threshold type. If this instance is exactly
			// LinkAccountsResolver, it calls Java virtually. For a managed subclass, it calls this
			// class's Java method non-virtually, so a base.ConflictingAccounts call from an
			// override reaches Java instead of looping back into the override.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef gives the returned local reference to the new wrapper, which
			// releases it.
			return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Interruption.Link.Models.ConflictingAccounts> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	static Delegate? cb_linkToSite_LinkToSite_Ljava_lang_String_Ljava_lang_String__V;
#pragma warning disable 0169
	static Delegate GetLinkToSite_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_linkToSite_LinkToSite_Ljava_lang_String_Ljava_lang_String__V is null)
			cb_linkToSite_LinkToSite_Ljava_lang_String_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_LinkToSite_Ljava_lang_String_Ljava_lang_String_));
		return cb_linkToSite_LinkToSite_Ljava_lang_String_Ljava_lang_String__V;
	}

	// Turns both Java strings into managed strings without deleting Java's references, then calls
	// LinkToSite virtually so the managed override runs.
	static void n_LinkToSite_Ljava_lang_String_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
	{
		global::Com.Gigya.Android.Sdk.Interruption.Link.LinkAccountsResolver __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Interruption.Link.LinkAccountsResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.LinkToSite (p0, p1);
	}
#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::Android.Runtime.Register ("linkToSite", "(Ljava/lang/String;Ljava/lang/String;)V", "GetLinkToSite_Ljava_lang_String_Ljava_lang_String_Handler")]
	public virtual unsafe void LinkToSite (string? p0, string? p1)
	{
		const string __id = "linkToSite.(Ljava/lang/String;Ljava/lang/String;)V";
		// Both local string references are deleted in finally whether or not the Java call throws,
		// so repeated calls do not pile up references.
		var native_p0 = JNIEnv.NewString (p0);
		var native_p1 = JNIEnv.NewString (p1);
		try {
			// Arguments go in descriptor order: p0 fills the first String slot and p1 the second.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	static Delegate? cb_linkToSocial_LinkToSocial_Ljava_lang_String__V;
#pragma warning disable 0169
	static Delegate GetLinkToSocial_Ljava_lang_String_Handler ()
	{
		if (cb_linkToSocial_LinkToSocial_Ljava_lang_String__V is null)
			cb_linkToSocial_LinkToSocial_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_LinkToSocial_Ljava_lang_String_));
		return cb_linkToSocial_LinkToSocial_Ljava_lang_String__V;
	}

	static void n_LinkToSocial_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
	{
		global::Com.Gigya.Android.Sdk.Interruption.Link.LinkAccountsResolver __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Interruption.Link.LinkAccountsResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// One string read from a Java-owned reference, then passed to the virtual LinkToSocial so
		// an override receives it.
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.LinkToSocial (p0);
	}
#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::Android.Runtime.Register ("linkToSocial", "(Ljava/lang/String;)V", "GetLinkToSocial_Ljava_lang_String_Handler")]
	public virtual unsafe void LinkToSocial (string? p0)
	{
		const string __id = "linkToSocial.(Ljava/lang/String;)V";
		// Same lifetime rule as LinkToSite: one local reference, deleted in finally.
		var native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	static Delegate? cb_requestConflictingAccounts_RequestConflictingAccounts_V;
#pragma warning disable 0169
	static Delegate GetRequestConflictingAccountsHandler ()
	{
		if (cb_requestConflictingAccounts_RequestConflictingAccounts_V is null)
			cb_requestConflictingAccounts_RequestConflictingAccounts_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_RequestConflictingAccounts));
		return cb_requestConflictingAccounts_RequestConflictingAccounts_V;
	}

	static void n_RequestConflictingAccounts (nint jnienv, nint native__this)
	{
		global::Com.Gigya.Android.Sdk.Interruption.Link.LinkAccountsResolver __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Interruption.Link.LinkAccountsResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Nothing to convert; the call goes straight to the possibly overridden
		// RequestConflictingAccounts.
		__this.RequestConflictingAccounts ();
	}
#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::Android.Runtime.Register ("requestConflictingAccounts", "()V", "GetRequestConflictingAccountsHandler")]
	public virtual unsafe void RequestConflictingAccounts ()
	{
		const string __id = "requestConflictingAccounts.()V";
		// No arguments, so a null argument pointer matches the "()V" descriptor.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	static Delegate? cb_setApiResponse_SetApiResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse__V;
#pragma warning disable 0169
	static Delegate GetSetApiResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse_Handler ()
	{
		if (cb_setApiResponse_SetApiResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse__V is null)
			cb_setApiResponse_SetApiResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetApiResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse_));
		return cb_setApiResponse_SetApiResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse__V;
	}

	// Reached from Java when a managed subclass overrides SetApiResponse; unlike the members
	// above, this one belongs only to the class and not to ILinkAccountsResolver.
	static void n_SetApiResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse_ (nint jnienv, nint native__this, nint native_p0)
	{
		global::Com.Gigya.Android.Sdk.Interruption.Link.LinkAccountsResolver __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Interruption.Link.LinkAccountsResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// GetObject returns the managed peer already registered for this handle, or wraps the Java
		// object if there is none, without taking Java's reference.
		global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse> (native_p0, JniHandleOwnership.DoNotTransfer)!;

		__this.SetApiResponse (p0);
	}
#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::Android.Runtime.Register ("setApiResponse", "(Lcom/gigya/android/sdk/api/GigyaApiResponse;)V", "GetSetApiResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse_Handler")]
	public virtual unsafe void SetApiResponse (global::Com.Gigya.Android.Sdk.Api.GigyaApiResponse? p0)
	{
		const string __id = "setApiResponse.(Lcom/gigya/android/sdk/api/GigyaApiResponse;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null response is passed as a zero handle, so Java receives null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Only p0's raw handle sits in the argument array, so p0 is kept alive until Java has
			// returned.
			global::System.GC.KeepAlive (p0);
		}
	}

}
