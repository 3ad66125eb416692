/*
 * Gives C# a concrete object for any Java instance that implements the secure-key interface, so
 * its alias, secret key, transformation string and cipher factories can be read from managed code.
 * Each managed member looks up the Java method by name and signature on one shared JniPeerMembers
 * and invokes it as an abstract method. It then turns the returned local reference into a managed
 * string or wrapper. The static n_ methods work the other way: when Java calls a managed
 * implementation, they find the managed object behind the handle and return its result as a new
 * local JNI reference. Each callback delegate is created on first request and cached in a static
 * field.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Encryption {

	[global::Android.Runtime.RegisterAttribute ("com/gigya/android/sdk/encryption/ISecureKey", DoNotGenerateAcw=true)]
	internal class ISecureKeyInvoker : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.Encryption.ISecureKey {

		/// <summary>
		/// Every lookup in this class goes through this one instance, which resolves methods on the
		/// Java interface named here.
		/// </summary>
		static readonly JniPeerMembers _members_com_gigya_android_sdk_encryption_ISecureKey = new XAPeerMembers ("com/gigya/android/sdk/encryption/ISecureKey", typeof (ISecureKeyInvoker));

		static IntPtr java_class_ref {
			get {
				return _members_com_gigya_android_sdk_encryption_ISecureKey.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_gigya_android_sdk_encryption_ISecureKey; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_gigya_android_sdk_encryption_ISecureKey.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_gigya_android_sdk_encryption_ISecureKey.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; the ownership flag decides whether this wrapper takes
		/// over the incoming reference or only borrows it.
		/// </summary>
		public ISecureKeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate cb_getAlias_GetAlias_Ljava_lang_String_;
		static Delegate GetGetAliasHandler ()
		{
			// The null check creates the delegate lazily, so later registrations reuse the same
			// instance.
			if (cb_getAlias_GetAlias_Ljava_lang_String_ == null)
				cb_getAlias_GetAlias_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlias);
			return cb_getAlias_GetAlias_Ljava_lang_String_;
		}

		static IntPtr n_GetAlias (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the handle belongs to the JNI caller, so the lookup must neither take
			// ownership of it nor delete it.
			global::Com.Gigya.Android.Sdk.Encryption.ISecureKey __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Encryption.ISecureKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString yields a local reference that Java receives as the return value; a null
			// alias becomes a null handle.
			return JNIEnv.NewString (__this.Alias);
		}

		public unsafe string? Alias {
			get {
				const string __id = "getAlias.()Ljava/lang/String;";
				// Invoking it as abstract dispatches through the Java object's own class, so
				// whichever class implements the interface supplies the value.
				var __rm = _members_com_gigya_android_sdk_encryption_ISecureKey.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the returned local reference after
				// reading it, so no JNI reference outlives the getter.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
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
			global::Com.Gigya.Android.Sdk.Encryption.ISecureKey __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Encryption.ISecureKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle hands Java a fresh local reference to the managed key as the return
			// value.
			return JNIEnv.ToLocalJniHandle (__this.Key);
		}

		public unsafe global::Javax.Crypto.ISecretKey? Key {
			get {
				const string __id = "getKey.()Ljavax/crypto/SecretKey;";
				var __rm = _members_com_gigya_android_sdk_encryption_ISecureKey.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned key as ISecretKey and takes over its local reference; a null
				// Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.ISecretKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTransformation_GetTransformation_Ljava_lang_String_;
		static Delegate GetGetTransformationHandler ()
		{
			if (cb_getTransformation_GetTransformation_Ljava_lang_String_ == null)
				cb_getTransformation_GetTransformation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTransformation);
			return cb_getTransformation_GetTransformation_Ljava_lang_String_;
		}

		static IntPtr n_GetTransformation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Encryption.ISecureKey __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Encryption.ISecureKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Transformation);
		}

		public unsafe string? Transformation {
			get {
				const string __id = "getTransformation.()Ljava/lang/String;";
				var __rm = _members_com_gigya_android_sdk_encryption_ISecureKey.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDecryptionCipher_GetDecryptionCipher_Ljava_security_Key__Ljavax_crypto_Cipher_;
#pragma warning disable 0169
		static Delegate GetGetDecryptionCipher_Ljava_security_Key_Handler ()
		{
			if (cb_getDecryptionCipher_GetDecryptionCipher_Ljava_security_Key__Ljavax_crypto_Cipher_ == null)
				cb_getDecryptionCipher_GetDecryptionCipher_Ljava_security_Key__Ljavax_crypto_Cipher_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDecryptionCipher_Ljava_security_Key_);
			return cb_getDecryptionCipher_GetDecryptionCipher_Ljava_security_Key__Ljavax_crypto_Cipher_;
		}

		static IntPtr n_GetDecryptionCipher_Ljava_security_Key_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Gigya.Android.Sdk.Encryption.ISecureKey __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Encryption.ISecureKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The key argument is only borrowed from Java, so it is wrapped without taking
			// ownership; a null key arrives as null.
			global::Java.Security.IKey? p0 = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDecryptionCipher (p0));
		}
#pragma warning restore 0169
		static Delegate cb_getEncryptionCipher_GetEncryptionCipher_Ljava_security_Key__Ljavax_crypto_Cipher_;
#pragma warning disable 0169
		static Delegate GetGetEncryptionCipher_Ljava_security_Key_Handler ()
		{
			if (cb_getEncryptionCipher_GetEncryptionCipher_Ljava_security_Key__Ljavax_crypto_Cipher_ == null)
				cb_getEncryptionCipher_GetEncryptionCipher_Ljava_security_Key__Ljavax_crypto_Cipher_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetEncryptionCipher_Ljava_security_Key_);
			return cb_getEncryptionCipher_GetEncryptionCipher_Ljava_security_Key__Ljavax_crypto_Cipher_;
		}

		static IntPtr n_GetEncryptionCipher_Ljava_security_Key_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Gigya.Android.Sdk.Encryption.ISecureKey __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Encryption.ISecureKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Security.IKey? p0 = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetEncryptionCipher (p0));
		}
#pragma warning restore 0169

		public unsafe global::Javax.Crypto.Cipher? GetDecryptionCipher (global::Java.Security.IKey? p0)
		{
			const string __id = "getDecryptionCipher.(Ljava/security/Key;)Ljavax/crypto/Cipher;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null key is sent as a null reference; otherwise p0 must be a Java.Lang.Object
				// so its handle can be passed.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members_com_gigya_android_sdk_encryption_ISecureKey.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned Cipher wrapper owns the local reference, so the caller need not
				// release it.
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Cipher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument array holds only the raw handle of the key, so KeepAlive keeps its
				// wrapper alive until the Java call has returned.
				GC.KeepAlive (p0);
			}
		}

		public unsafe global::Javax.Crypto.Cipher? GetEncryptionCipher (global::Java.Security.IKey? p0)
		{
			const string __id = "getEncryptionCipher.(Ljava/security/Key;)Ljavax/crypto/Cipher;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members_com_gigya_android_sdk_encryption_ISecureKey.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Same marshalling as GetDecryptionCipher; only the Java method name differs.
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Cipher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
	}
}
