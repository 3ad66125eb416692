/*
 * Exposes to managed code a Java class with a static isUsed flag and an instance key getter.
 * IsUsed calls the static Java method on every read, with no managed caching. The public
 * constructor creates a new Java object through StartCreateInstance and FinishCreateInstance, and
 * the protected one wraps an existing reference. Key is virtual, and n_GetKey lets Java reach a
 * managed override of it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Encryption {
	[global::Android.Runtime.RegisterAttribute ("com/gigya/android/sdk/encryption/SessionKeyV2", DoNotGenerateAcw=true)]
	public class SessionKeyV2 : global::Java.Lang.Object {
		public static unsafe bool IsUsed {
			[Register ("isUsed", "()Z", "")]
			get {
				const string __id = "isUsed.()Z";
				// isUsed takes no arguments, so null is passed; the boolean comes back directly,
				// with no reference to release.
				return _members.StaticMethods.InvokeBooleanMethod (__id, null);
			}
		}

		internal new static IntPtr class_ref {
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

		protected SessionKeyV2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe SessionKeyV2 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, so only one Java instance is
			// made per wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getKey_GetKey_Ljavax_crypto_SecretKey_;
		static Delegate GetGetKeyHandler ()
		{
			if (cb_getKey_GetKey_Ljavax_crypto_SecretKey_ == null)
				cb_getKey_GetKey_Ljavax_crypto_SecretKey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKey);
			return cb_getKey_GetKey_Ljavax_crypto_SecretKey_;
		}

		static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Encryption.SessionKeyV2 __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Encryption.SessionKeyV2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Key);
		}

		public virtual unsafe global::Javax.Crypto.ISecretKey? Key {
			[Register ("getKey", "()Ljavax/crypto/SecretKey;", "GetGetKeyHandler")]
			get {
				const string __id = "getKey.()Ljavax/crypto/SecretKey;";
				// When this is a managed subclass, the call is made non-virtually on this class,
				// so base.Key inside an override reaches the Java getter instead of looping back
				// into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the returned local reference; a null key from Java gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.ISecretKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/encryption/SessionKeyV2", typeof (SessionKeyV2));
	}
}
