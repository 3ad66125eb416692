/*
 * Binds the Java TFAProvidersModel, a GigyaResponseModel subtype that exposes two lists of
 * TFAProviderModel, the active and the inactive providers. Reads go through the static _members
 * table to the Java getters and come back as JavaList<TFAProviderModel> instances typed as IList.
 * The n_ callbacks let Java read either list from a managed subclass that overrides the property.
 * Each connector creates its delegate on first use and caches it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Interruption.Tfa.Models;

[global::Android.Runtime.Register("com/gigya/android/sdk/interruption/tfa/models/TFAProvidersModel", DoNotGenerateAcw=true)]
public class TFAProvidersModel : global::Com.Gigya.Android.Sdk.Network.GigyaResponseModel
{
	/// <summary>
	/// The single member table behind class_ref, the overrides below and every Java call in this
	/// class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/interruption/tfa/models/TFAProvidersModel", typeof (TFAProvidersModel));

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
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists; transfer says whether the wrapper takes over the
	/// given reference or makes its own.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not a concern because this type and constructor are preserved.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "It is expected that our use aligns with the Java API.")]
	protected TFAProvidersModel (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
		: base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Binds to the Java no-argument constructor, hence the "()V" descriptor used in both creation
	/// steps.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "It is expected that our use aligns with the Java API.")]
	public unsafe TFAProvidersModel ()
		: base (
			global::System.IntPtr.Zero,
			global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "()V";

		// A handle that is already set means a Java object is already tied to this instance, so
		// creating another is skipped.
		if (Handle != global::System.IntPtr.Zero)
			return;

		// StartCreateInstance makes the object for GetType(), SetHandle takes over its local
		// reference, and FinishCreateInstance completes construction. With no arguments, both
		// calls get a null argument pointer.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	static Delegate? cb_getActiveProviders_GetActiveProviders_Ljava_util_List_;
#pragma warning disable 0169
	/// <summary>
	/// Connector named by the Register attribute on ActiveProviders; the runtime finds it by name
	/// when a subclass overrides the property, and the delegate is built only once.
	/// </summary>
	static Delegate GetGetActiveProvidersHandler ()
	{
		if (cb_getActiveProviders_GetActiveProviders_Ljava_util_List_ is null)
			cb_getActiveProviders_GetActiveProviders_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetActiveProviders));
		return cb_getActiveProviders_GetActiveProviders_Ljava_util_List_;
	}

	/// <summary>
	/// Called by Java on a managed subclass. It reads ActiveProviders and turns the managed IList
	/// into a new local reference to a Java list for the caller.
	/// </summary>
	static IntPtr n_GetActiveProviders (nint jnienv, nint native__this)
	{
		global::Com.Gigya.Android.Sdk.Interruption.Tfa.Models.TFAProvidersModel __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Interruption.Tfa.Models.TFAProvidersModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::System.Collections.Generic.IList<global::Com.Gigya.Android.Sdk.Interruption.Tfa.Models.TFAProviderModel> __ret = __this.ActiveProviders;
		return global::Android.Runtime.JavaList<TFAProviderModel>.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "It is expected that our use aligns with the Java API.")]
	public virtual unsafe global::System.Collections.Generic.IList<global::Com.Gigya.Android.Sdk.Interruption.Tfa.Models.TFAProviderModel> ActiveProviders {
		[global::Android.Runtime.Register ("getActiveProviders", "()Ljava/util/List;", "GetGetActiveProvidersHandler")]
		get {
			const string __id = "getActiveProviders.()Ljava/util/List;";
			// A virtual call that checks the threshold type. A plain TFAProvidersModel calls
			// Java's getter virtually, while a managed subclass calls it non-virtually, so a base
			// call from an override reaches Java.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned list reference to the JavaList wrapper, which
			// presents the Java list as an IList of TFAProviderModel.
			return global::Android.Runtime.JavaList<TFAProviderModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_getInactiveProviders_GetInactiveProviders_Ljava_util_List_;
#pragma warning disable 0169
	static Delegate GetGetInactiveProvidersHandler ()
	{
		if (cb_getInactiveProviders_GetInactiveProviders_Ljava_util_List_ is null)
			cb_getInactiveProviders_GetInactiveProviders_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetInactiveProviders));
		return cb_getInactiveProviders_GetInactiveProviders_Ljava_util_List_;
	}

	/// <summary>
	/// Mirrors n_GetActiveProviders for InactiveProviders: the Java reference stays Java's, and the
	/// list goes back as a new local reference.
	/// </summary>
	static IntPtr n_GetInactiveProviders (nint jnienv, nint native__this)
	{
		global::Com.Gigya.Android.Sdk.Interruption.Tfa.Models.TFAProvidersModel __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Interruption.Tfa.Models.TFAProvidersModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::System.Collections.Generic.IList<global::Com.Gigya.Android.Sdk.Interruption.Tfa.Models.TFAProviderModel> __ret = __this.InactiveProviders;
		return global::Android.Runtime.JavaList<TFAProviderModel>.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected that our use aligns with the Java API.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "It is expected that our use aligns with the Java API.")]
	public virtual unsafe global::System.Collections.Generic.IList<global::Com.Gigya.Android.Sdk.Interruption.Tfa.Models.TFAProviderModel> InactiveProviders {
		[global::Android.Runtime.Register ("getInactiveProviders", "()Ljava/util/List;", "GetGetInactiveProvidersHandler")]
		get {
			const string __id = "getInactiveProviders.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Same handling as ActiveProviders: the local list reference passes to the wrapper,
			// which releases it.
			return global::Android.Runtime.JavaList<TFAProviderModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

}
