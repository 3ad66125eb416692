/*
 * Lets managed code call the `version()` method of a Java object that implements the Jackson
 * Versioned interface, and lets Java call a managed IVersioned through `n_Version`. The
 * constructor checks the handle against the interface class and pins the object's runtime class in
 * a global reference. `Version` resolves its method ID on that class the first time it runs and
 * wraps the returned `Version` object, taking ownership of its reference. `Dispose` deletes the
 * global class reference.
 */
using System;
using Android.Runtime;

namespace FasterXml.Jackson.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fasterxml.jackson.core']/interface[@name='Versioned']"
	[global::Android.Runtime.Register ("com/fasterxml/jackson/core/Versioned", DoNotGenerateAcw=true)]
	internal class IVersionedInvoker : global::Java.Lang.Object, global::FasterXml.Jackson.Core.IVersioned {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/Versioned", typeof (IVersionedInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// deleted in `Dispose`.
		/// </summary>
		IntPtr class_ref;
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IVersioned GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IVersioned> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.fasterxml.jackson.core.Versioned"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// `Validate` rejects non-Versioned objects before the base constructor runs. The local
		/// class reference is then promoted to a global one and the local is deleted.
		/// </summary>
		public IVersionedInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_version;
#pragma warning disable 0169
		static Delegate GetVersionHandler ()
		{
			if (cb_version == null)
				cb_version = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Version);
			return cb_version;
		}

		/// <summary>
		/// The managed `Version()` result is returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_Version (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.IVersioned __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IVersioned> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Version ());
		}
#pragma warning restore 0169

		IntPtr id_version;
		public unsafe global::FasterXml.Jackson.Core.Version Version ()
		{
			// Signature `()Lcom/fasterxml/jackson/core/Version;` takes no arguments and returns an
			// object. It is resolved once per instance, and the result's local reference passes to
			// the wrapper.
			if (id_version == IntPtr.Zero)
				id_version = JNIEnv.GetMethodID (class_ref, "version", "()Lcom/fasterxml/jackson/core/Version;");
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Version> (JNIEnv.CallObjectMethod  (Handle, id_version), JniHandleOwnership.TransferLocalRef);
		}

	}

}
