/*
 * Exposes a Java class to managed code, so C# can call its three byte-array methods and can also
 * override them. Each managed wrapper copies its byte[] arguments into new Java arrays and calls
 * the Java method by name and JNI signature through the shared _members table. It then wraps the
 * returned Java object and copies any changes the Java side made to the arrays back into the
 * caller's arrays. Going the other way, Java calls reach the static n_ callbacks through delegates
 * that the handler getters create once and cache. Those callbacks convert the arguments, run the
 * managed override and return a JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Auth {
	[global::Android.Runtime.Register ("com/gigya/android/sdk/auth/FidoApiServiceImpl", DoNotGenerateAcw=true)]
	public partial class FidoApiServiceImpl : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.Auth.IFidoApiService {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.auth']/class[@name='FidoApiServiceImpl']/method[@name='onFidoError' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("onFidoError", "([B)Lcom/gigya/android/sdk/network/GigyaError;", "GetOnFidoError_arrayBHandler")]
		public unsafe virtual global::Com.Gigya.Android.Sdk.Network.GigyaError? OnFidoError (byte[]? p0)
		{
			// A Java copy of the bytes is made before the call, so the Java method works on that
			// copy and not on the managed array itself.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				// One argument slot is enough here; it lives on the stack and is released
				// automatically when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The string key is the method name, a dot, and its JNI signature, which must
				// match the Register attribute above or the lookup will not find the Java method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("onFidoError.([B)Lcom/gigya/android/sdk/network/GigyaError;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so it must
				// not be freed here; a Java null result comes back as a managed null.
				return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.GigyaError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs even if the call throws. Writing back lets the caller see any bytes
				// the Java method changed, and deleting the local reference keeps repeated calls
				// from filling the JNI local reference table.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps the managed array reachable until the native call and the copy-back have
				// both finished.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.auth']/class[@name='FidoApiServiceImpl']/method[@name='onRegisterResponse' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("onRegisterResponse", "([B[B)Lcom/gigya/android/sdk/auth/models/WebAuthnAttestationResponse;", "GetOnRegisterResponse_arrayBarrayBHandler")]
		public unsafe virtual global::Com.Gigya.Android.Sdk.Auth.Models.WebAuthnAttestationResponse? OnRegisterResponse (byte[]? p0, byte[]? p1)
		{
			// Each argument gets its own Java array, and each is released on its own in the
			// finally block, so a null in either slot skips only that slot's cleanup.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("onRegisterResponse.([B[B)Lcom/gigya/android/sdk/auth/models/WebAuthnAttestationResponse;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.Models.WebAuthnAttestationResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.auth']/class[@name='FidoApiServiceImpl']/method[@name='onSignResponse' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("onSignResponse", "([B[B)Lcom/gigya/android/sdk/auth/models/WebAuthnAssertionResponse;", "GetOnSignResponse_arrayBarrayBHandler")]
		public unsafe virtual global::Com.Gigya.Android.Sdk.Auth.Models.WebAuthnAssertionResponse? OnSignResponse (byte[]? p0, byte[]? p1)
		{
			// Follows the same marshalling pattern as OnRegisterResponse, but returns an assertion
			// response.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("onSignResponse.([B[B)Lcom/gigya/android/sdk/auth/models/WebAuthnAssertionResponse;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.Models.WebAuthnAssertionResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Caches the delegate that Java-side calls to onFidoError are routed through, so it is
		/// created only once.
		/// </summary>
		static Delegate? cb_onFidoError_OnFidoError_arrayB_Lcom_gigya_android_sdk_network_GigyaError_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnFidoError names this getter as the handler source.
		/// _JniMarshal_PPL_L stands for the JNIEnv and instance pointers plus one object argument,
		/// with an object result.
		/// </summary>
		static Delegate GetOnFidoError_arrayBHandler ()
		{
			if (cb_onFidoError_OnFidoError_arrayB_Lcom_gigya_android_sdk_network_GigyaError_ == null)
				cb_onFidoError_OnFidoError_arrayB_Lcom_gigya_android_sdk_network_GigyaError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnFidoError_arrayB);
			return cb_onFidoError_OnFidoError_arrayB_Lcom_gigya_android_sdk_network_GigyaError_;
		}

		/// <summary>
		/// Runs when Java invokes onFidoError on an object backed by a managed instance, and
		/// dispatches to the managed OnFidoError, including any override.
		/// </summary>
		static IntPtr n_OnFidoError_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because these handles belong to the calling Java frame, so the
			// callback must not release them.
			var __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Auth.FidoApiServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java byte array into a new managed array; a null Java array gives a null
			// managed one.
			byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.OnFidoError (p0);
			// Pushes any edits the managed override made back into the Java array, so the Java
			// caller sees them.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			// Returns a fresh local reference to Java; a null result becomes a null handle.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate? cb_onRegisterResponse_OnRegisterResponse_arrayBarrayB_Lcom_gigya_android_sdk_auth_models_WebAuthnAttestationResponse_;
#pragma warning disable 0169
		/// <summary>
		/// This getter differs from the single-argument one only in using the two-object delegate
		/// shape _JniMarshal_PPLL_L.
		/// </summary>
		static Delegate GetOnRegisterResponse_arrayBarrayBHandler ()
		{
			if (cb_onRegisterResponse_OnRegisterResponse_arrayBarrayB_Lcom_gigya_android_sdk_auth_models_WebAuthnAttestationResponse_ == null)
				cb_onRegisterResponse_OnRegisterResponse_arrayBarrayB_Lcom_gigya_android_sdk_auth_models_WebAuthnAttestationResponse_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_OnRegisterResponse_arrayBarrayB);
			return cb_onRegisterResponse_OnRegisterResponse_arrayBarrayB_Lcom_gigya_android_sdk_auth_models_WebAuthnAttestationResponse_;
		}

		/// <summary>
		/// Converts both Java arrays separately; either one may be null on its own.
		/// </summary>
		static IntPtr n_OnRegisterResponse_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Auth.FidoApiServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? p1 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.OnRegisterResponse (p0, p1);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the delegate that routes onSignResponse calls; it is filled once by the getter
		/// below.
		/// </summary>
		static Delegate? cb_onSignResponse_OnSignResponse_arrayBarrayB_Lcom_gigya_android_sdk_auth_models_WebAuthnAssertionResponse_;
#pragma warning disable 0169
		static Delegate GetOnSignResponse_arrayBarrayBHandler ()
		{
			if (cb_onSignResponse_OnSignResponse_arrayBarrayB_Lcom_gigya_android_sdk_auth_models_WebAuthnAssertionResponse_ == null)
				cb_onSignResponse_OnSignResponse_arrayBarrayB_Lcom_gigya_android_sdk_auth_models_WebAuthnAssertionResponse_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_OnSignResponse_arrayBarrayB);
			return cb_onSignResponse_OnSignResponse_arrayBarrayB_Lcom_gigya_android_sdk_auth_models_WebAuthnAssertionResponse_;
		}

		/// <summary>
		/// Mirrors n_OnRegisterResponse_arrayBarrayB, but calls the managed OnSignResponse.
		/// </summary>
		static IntPtr n_OnSignResponse_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Auth.FidoApiServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? p1 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.OnSignResponse (p0, p1);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to the Java class by its JNI name. The wrappers above use it to find methods, and
		/// the constructor uses it to create instances. The new modifier hides the base class's own
		/// table.
		/// </summary>
		private static new readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/auth/FidoApiServiceImpl", typeof (FidoApiServiceImpl));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's table so the base Object's binding machinery resolves members
			// against this Java class.
			get { return _members; }
		}


		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the binding machinery the Java class handle from the same table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Gives the binding machinery the managed type, which pairs with ThresholdClass above.
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Exposes the same Java class handle to other code in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// This is called whenever the native object is already initialized.
		// Call into the base type, so it has a chance to initialize.
		protected FidoApiServiceImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk.auth']/class[@name='FidoApiServiceImpl']/constructor[@name='FidoApiServiceImpl' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FidoApiServiceImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature of the Java no-argument constructor.
			const string __id = "()V";

			// Returns early when a Java object is already attached, for example when the instance
			// is being wrapped around an existing Java object, so a second one is not created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type lets a managed subclass get an instance of its own Java
				// peer class rather than this one.
				var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Takes ownership of the new reference before the Java constructor runs, so the
				// instance has a handle during construction.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor named by __id on the object that was just allocated.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
	}
}
