/*
 * Lets managed code call a Java object that implements InputAccessor through the IInputAccessor
 * interface. The constructor first checks the handle against the Java interface, then keeps a
 * global reference to the object's concrete class. Each method ID is looked up from that class on
 * first use and cached per instance. The n_ callbacks run the other way, routing Java calls to
 * whichever managed IInputAccessor is the peer. Dispose frees the class reference before the base
 * class releases the object.
 */
using System;
using Android.Runtime;

namespace FasterXml.Jackson.Core.Format {
	[global::Android.Runtime.RegisterAttribute ("com/fasterxml/jackson/core/format/InputAccessor", DoNotGenerateAcw=true)]
	internal class IInputAccessorInvoker : global::Java.Lang.Object, global::FasterXml.Jackson.Core.Format.IInputAccessor {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps the handle as IInputAccessor through the general peer lookup.
		/// </summary>
		public static new global::FasterXml.Jackson.Core.Format.IInputAccessor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.IInputAccessor> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base constructor call, so an object that does not implement
			// the interface is rejected with InvalidCastException before this wrapper is set up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.fasterxml.jackson.core.format.InputAccessor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference and zeroes it, so a second Dispose does not
			// delete it again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_hasMoreBytes;
		static Delegate cb_nextByte;
		static Delegate cb_reset;
		public IInputAccessorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is taken from the actual object, so method IDs resolve against the
			// implementation. The local reference is promoted to a global one because it must
			// outlive this call.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		private static Delegate GetHasMoreBytesHandler ()
		{
			if (cb_hasMoreBytes == null)
				cb_hasMoreBytes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasMoreBytes);
			return cb_hasMoreBytes;
		}

		static bool n_HasMoreBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Format.IInputAccessor __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.IInputAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasMoreBytes;
		}

		IntPtr id_hasMoreBytes;
		public bool HasMoreBytes {
			get {
				// Zero means the method ID has not been looked up yet; after the first call it is
				// cached for this instance.
				if (id_hasMoreBytes == IntPtr.Zero)
					id_hasMoreBytes = JNIEnv.GetMethodID (class_ref, "hasMoreBytes", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_hasMoreBytes);
			}
		}

		private static Delegate GetNextByteHandler ()
		{
			if (cb_nextByte == null)
				cb_nextByte = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_NextByte);
			return cb_nextByte;
		}

		static sbyte n_NextByte (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Format.IInputAccessor __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.IInputAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NextByte ();
		}

		IntPtr id_nextByte;
		public sbyte NextByte ()
		{
			if (id_nextByte == IntPtr.Zero)
				id_nextByte = JNIEnv.GetMethodID (class_ref, "nextByte", "()B");
			// A Java byte is signed, so the result arrives as an sbyte in the range -128 to 127.
			return JNIEnv.CallByteMethod (((global::Java.Lang.Object) this).Handle, id_nextByte);
		}

		private static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Format.IInputAccessor __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.IInputAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}

		IntPtr id_reset;
		public void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			// Reset uses the same lazily cached ID, then makes a void call with no arguments.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_reset);
		}

		/// <summary>
		/// Peer members for the Java interface; java_class_ref reads its class handle for the check
		/// in Validate.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/format/InputAccessor", typeof (IInputAccessorInvoker));
	}
}
