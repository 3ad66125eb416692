/*
 * Exposes a Java WebAuthn service with a single revoke operation to C#, in both directions.
 * IWebAuthnService declares the method and its JNI signature, and IWebAuthnServiceInvoker forwards
 * managed calls to the wrapped Java object. For calls coming from Java, the handler getter
 * supplies a cached delegate whose n_ method converts the callback handle to a managed object and
 * calls the managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Auth {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.gigya.android.sdk.auth']/interface[@name='IWebAuthnService']"
	[Register ("com/gigya/android/sdk/auth/IWebAuthnService", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {})]
	public partial interface IWebAuthnService : IJavaObject {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.auth']/interface[@name='IWebAuthnService']/method[@name='revoke' and count(parameter)=1 and parameter[1][@type='com.gigya.android.sdk.GigyaCallback&lt;com.gigya.android.sdk.ui.plugin.webauthn.WebAuthnLoginResult&gt;']"
		[Register ("revoke", "(Lcom/gigya/android/sdk/GigyaCallback;)V", "GetRevoke_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
		void Revoke (global::Com.Gigya.Android.Sdk.GigyaCallback callback);

	}

	/// <summary>
	/// Proxy around a Java object implementing the interface; all its members resolve against one
	/// peer-members table named after the Java interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/gigya/android/sdk/auth/IWebAuthnService", DoNotGenerateAcw=true)]
	internal class IWebAuthnServiceInvoker : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.Auth.IWebAuthnService {

		static readonly JniPeerMembers _members_com_gigya_android_sdk_auth_IWebAuthnService = new XAPeerMembers ("com/gigya/android/sdk/auth/IWebAuthnService", typeof (IWebAuthnServiceInvoker));

		static IntPtr java_class_ref {
			get {
				return _members_com_gigya_android_sdk_auth_IWebAuthnService.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_com_gigya_android_sdk_auth_IWebAuthnService;
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_gigya_android_sdk_auth_IWebAuthnService.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_gigya_android_sdk_auth_IWebAuthnService.ManagedPeerType; }
		}

		public IWebAuthnServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The delegate is created on the first request and reused after that; _JniMarshal_PPL_V
		/// stands for env, this and one object reference, with a void result.
		/// </summary>
		private static Delegate cb_revoke_Revoke_Lcom_gigya_android_sdk_GigyaCallback_;
		static Delegate GetRevoke_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_revoke_Revoke_Lcom_gigya_android_sdk_GigyaCallback_ == null)
				cb_revoke_Revoke_Lcom_gigya_android_sdk_GigyaCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Revoke_Lcom_gigya_android_sdk_GigyaCallback_);
			return cb_revoke_Revoke_Lcom_gigya_android_sdk_GigyaCallback_;
		}

		/// <summary>
		/// Called from Java: it finds the managed object for native__this, converts the callback
		/// handle without taking ownership and forwards it to Revoke.
		/// </summary>
		static void n_Revoke_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Gigya.Android.Sdk.Auth.IWebAuthnService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.IWebAuthnService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Gigya.Android.Sdk.GigyaCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Revoke (p0);
		}

		/// <summary>
		/// The only argument is an existing Java object, so no local reference is created, and
		/// finally just keeps p0 reachable until the Java call returns; a null callback is sent as
		/// a null reference.
		/// </summary>
		public unsafe void Revoke (global::Com.Gigya.Android.Sdk.GigyaCallback p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members_com_gigya_android_sdk_auth_IWebAuthnService.InstanceMethods.InvokeAbstractVoidMethod ("revoke.(Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
