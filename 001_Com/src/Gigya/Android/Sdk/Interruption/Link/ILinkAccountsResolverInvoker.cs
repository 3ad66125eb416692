/*
 * Lets managed code call a Java object known only through the ILinkAccountsResolver interface, and
 * gives Java the callbacks it uses to reach a managed implementation of that interface. Outgoing
 * calls turn their arguments into JNI values and dispatch by Java method name and descriptor
 * through the shared static _members table. Incoming calls land in the static n_ methods, which
 * find the managed object behind the JNI handle and forward to the matching interface member. Each
 * Get...Handler builds its delegate on first use and caches it in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Interruption.Link;

/// <summary>
/// DoNotGenerateAcw stops the build from emitting a Java wrapper class for this type; the
/// registered name maps it onto the existing Java interface instead.
/// </summary>
[global::Android.Runtime.Register ("com/gigya/android/sdk/interruption/link/ILinkAccountsResolver", DoNotGenerateAcw=true)]
internal class ILinkAccountsResolverInvoker : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.Interruption.Link.ILinkAccountsResolver
{
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Returning the interface's member table makes base-class JNI calls resolve methods
		// against the Java interface rather than against this managed class.
		get { return _members_com_gigya_android_sdk_interruption_link_ILinkAccountsResolver; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		// Comes from the same JniPeerType reference as java_class_ref, so both name one Java
		// interface class.
		get { return _members_com_gigya_android_sdk_interruption_link_ILinkAccountsResolver.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members_com_gigya_android_sdk_interruption_link_ILinkAccountsResolver.ManagedPeerType; }
	}

	static IntPtr java_class_ref {
		get { return _members_com_gigya_android_sdk_interruption_link_ILinkAccountsResolver.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Used when Java hands back an object typed only as the interface; transfer tells
	/// Java.Lang.Object whether to take over the given reference or make its own.
	/// </summary>
	public ILinkAccountsResolverInvoker (nint handle, JniHandleOwnership transfer) : base (handle, transfer)
	{
	}

	/// <summary>
	/// Cached delegate for Java calling getConflictingAccounts on a managed implementation; stays
	/// null until GetGetConflictingAccountsHandler first runs.
	/// </summary>
	static Delegate? cb_getConflictingAccounts_GetConflictingAccounts_Lcom_gigya_android_sdk_interruption_link_models_ConflictingAccounts_;
#pragma warning disable 0169
	/// <summary>
	/// Reached by name lookup rather than by direct calls, which is why the unused-member warning
	/// is switched off around it. JNINativeWrapper.CreateDelegate wraps n_GetConflictingAccounts so
	/// a managed exception is not thrown straight across the JNI boundary.
	/// </summary>
	static Delegate GetGetConflictingAccountsHandler ()
	{
		if (cb_getConflictingAccounts_GetConflictingAccounts_Lcom_gigya_android_sdk_interruption_link_models_ConflictingAccounts_ is null)
			cb_getConflictingAccounts_GetConflictingAccounts_Lcom_gigya_android_sdk_interruption_link_models_ConflictingAccounts_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetConflictingAccounts));
		return cb_getConflictingAccounts_GetConflictingAccounts_Lcom_gigya_android_sdk_interruption_link_models_ConflictingAccounts_;
	}

	/// <summary>
	/// Java passes its own reference as native__this, and DoNotTransfer leaves that reference owned
	/// by Java. The result goes back as a new local reference from ToLocalJniHandle, which Java
	/// then owns.
	/// </summary>
	static IntPtr n_GetConflictingAccounts (nint jnienv, nint native__this)
	{
		global::Com.Gigya.Android.Sdk.Interruption.Link.ILinkAccountsResolver __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Interruption.Link.ILinkAccountsResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.ConflictingAccounts);
	}
#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "It is expected that our use aligns with the Java API.")]
	public unsafe global::Com.Gigya.Android.Sdk.Interruption.Link.Models.ConflictingAccounts ConflictingAccounts {
		get {
			const string __id = "getConflictingAccounts.()Lcom/gigya/android/sdk/interruption/link/models/ConflictingAccounts;";
			// InvokeAbstractObjectMethod dispatches on the Java object's own class, as an
			// interface has no implementation to call non-virtually. The id is the JNI name, a
			// dot, then the descriptor: here no arguments and a ConflictingAccounts return.
			var __rm = _members_com_gigya_android_sdk_interruption_link_ILinkAccountsResolver.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to the wrapper, which releases
			// it, so the caller never deletes it.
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

	/// <summary>
	/// Both strings are read from references that Java still owns (DoNotTransfer), so they become
	/// managed strings without deleting Java's references.
	/// </summary>
	static void n_LinkToSite_Ljava_lang_String_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
	{
		global::Com.Gigya.Android.Sdk.Interruption.Link.ILinkAccountsResolver __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Interruption.Link.ILinkAccountsResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.LinkToSite (p0, p1);
	}
#pragma warning restore 0169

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
		global::Com.Gigya.Android.Sdk.Interruption.Link.ILinkAccountsResolver __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Interruption.Link.ILinkAccountsResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.LinkToSocial (p0);
	}
#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "It is expected that our use aligns with the Java API.")]
	public unsafe void LinkToSite (string? p0, string? p1)
	{
		// Each NewString creates a local JNI reference. The finally block deletes both even if the
		// Java call throws, because otherwise local references pile up until the thread returns to
		// Java.
		var native_p0 = JNIEnv.NewString (p0);
		var native_p1 = JNIEnv.NewString (p1);
		try {
			// The argument array lives on the stack and only has to last for the call. Its order
			// must match the descriptor: p0 first, then p1.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			// The descriptor "(Ljava/lang/String;Ljava/lang/String;)V" means two String arguments
			// and a void return. Changing the parameters means changing this string and the array
			// together.
			_members_com_gigya_android_sdk_interruption_link_ILinkAccountsResolver.InstanceMethods.InvokeAbstractVoidMethod ("linkToSite.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "It is expected that our use aligns with the Java API.")]
	public unsafe void LinkToSocial (string? p0)
	{
		// Follows the LinkToSite pattern with one argument: the local string reference is freed in
		// finally whatever the call does.
		var native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			_members_com_gigya_android_sdk_interruption_link_ILinkAccountsResolver.InstanceMethods.InvokeAbstractVoidMethod ("linkToSocial.(Ljava/lang/String;)V", this, __args);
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

	/// <summary>
	/// Forwards Java's call to the managed implementation; there are no arguments or return value
	/// to convert.
	/// </summary>
	static void n_RequestConflictingAccounts (nint jnienv, nint native__this)
	{
		global::Com.Gigya.Android.Sdk.Interruption.Link.ILinkAccountsResolver __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Interruption.Link.ILinkAccountsResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.RequestConflictingAccounts ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Shared by every member here; XAPeerMembers resolves the Java interface by its JNI name and
	/// ties it to this invoker type for method lookups.
	/// </summary>
	static readonly JniPeerMembers _members_com_gigya_android_sdk_interruption_link_ILinkAccountsResolver =
		   new XAPeerMembers ("com/gigya/android/sdk/interruption/link/ILinkAccountsResolver", typeof (ILinkAccountsResolverInvoker));

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "It is expected that our use aligns with the Java API.")]
	public unsafe void RequestConflictingAccounts ()
	{
		const string __id = "requestConflictingAccounts.()V";
		// A null argument pointer is passed because the "()V" descriptor takes no arguments.
		_members_com_gigya_android_sdk_interruption_link_ILinkAccountsResolver.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}
}
