/*
 * Wraps a Java response model that adds a login ID string and a list of login provider names to
 * the SDK's base response model binding. Both getters are virtual and read from the Java object
 * over JNI on every access; nothing is cached on the managed side. The n_ callbacks let Java read
 * those values from a managed subclass that overrides the getters. The protected constructor
 * adopts an existing Java reference, and the public one creates a new Java instance through
 * StartCreateInstance and FinishCreateInstance.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Interruption.Link.Models {
	[global::Android.Runtime.RegisterAttribute ("com/gigya/android/sdk/interruption/link/models/ConflictingAccounts", DoNotGenerateAcw=true)]
	public class ConflictingAccounts : global::Com.Gigya.Android.Sdk.Network.GigyaResponseModel {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected ConflictingAccounts (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ConflictingAccounts () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so no second instance is
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getLoginID_GetLoginID_Ljava_lang_String_;
		static Delegate GetGetLoginIDHandler ()
		{
			if (cb_getLoginID_GetLoginID_Ljava_lang_String_ == null)
				cb_getLoginID_GetLoginID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLoginID);
			return cb_getLoginID_GetLoginID_Ljava_lang_String_;
		}

		static IntPtr n_GetLoginID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Interruption.Link.Models.ConflictingAccounts __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Interruption.Link.Models.ConflictingAccounts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString returns a local reference for Java to receive; a null LoginID reaches Java
			// as a null reference.
			return JNIEnv.NewString (__this.LoginID);
		}

		public virtual unsafe string? LoginID {
			[Register ("getLoginID", "()Ljava/lang/String;", "GetGetLoginIDHandler")]
			get {
				const string __id = "getLoginID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLoginProviders_GetLoginProviders_Ljava_util_ArrayList_;
		static Delegate GetGetLoginProvidersHandler ()
		{
			if (cb_getLoginProviders_GetLoginProviders_Ljava_util_ArrayList_ == null)
				cb_getLoginProviders_GetLoginProviders_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLoginProviders);
			return cb_getLoginProviders_GetLoginProviders_Ljava_util_ArrayList_;
		}

		static IntPtr n_GetLoginProviders (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Interruption.Link.Models.ConflictingAccounts __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Interruption.Link.Models.ConflictingAccounts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed list into a Java list reference that is returned to the Java
			// caller.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.LoginProviders);
		}

		public virtual unsafe global::System.Collections.Generic.IList<string?>? LoginProviders {
			[Register ("getLoginProviders", "()Ljava/util/ArrayList;", "GetGetLoginProvidersHandler")]
			get {
				const string __id = "getLoginProviders.()Ljava/util/ArrayList;";
				// For a managed subclass the Java getter is called non-virtually, so an override
				// can call base.LoginProviders without recursing.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle takes over the returned local reference and exposes the Java
				// ArrayList as an IList; a null Java result gives null.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This one instance, keyed on the Java class name, resolves the class handle and every
		/// method ID used in this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/interruption/link/models/ConflictingAccounts", typeof (ConflictingAccounts));
	}
}
