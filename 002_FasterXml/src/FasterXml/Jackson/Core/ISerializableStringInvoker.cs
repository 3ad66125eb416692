/*
 * Wraps a Java object implementing Jackson's SerializableString so managed code can call it
 * through JNI, and routes calls from Java into managed implementations of the same interface. For
 * outbound calls, each interface member looks up its JNI method ID against the per-instance
 * class_ref on first use and caches it in an instance field. It then packs arguments into
 * stack-allocated JValue slots and converts the Java result back into a managed value. For inbound
 * calls, each static handler lazily builds and caches a delegate around an n_ callback. That
 * callback finds the managed object for the native this pointer, converts arguments, calls the
 * managed member and hands the result back to Java. The constructor must validate the handle and
 * capture class_ref before any member runs, and Dispose releases that reference.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core
{
	/// <summary>
	/// Maps this class to the Java interface name; DoNotGenerateAcw=true means no Java-side wrapper
	/// class is produced for it, so it only wraps Java instances that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/fasterxml/jackson/core/SerializableString", DoNotGenerateAcw=true)]
	internal class ISerializableStringInvoker : global::Java.Lang.Object, global::FasterXml.Jackson.Core.ISerializableString {

		/// <summary>
		/// Shared by every instance and keyed by the Java interface name; both java_class_ref and
		/// the JniPeerMembers override read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/SerializableString", typeof (ISerializableStringInvoker));

		/// <summary>
		/// Handle of the interface class itself, used only by Validate for the instance-of test;
		/// method lookups use the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class captured in the constructor, which is IntPtr.Zero once
		/// Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance; every
		/// GetMethodID call below resolves against it, so method IDs come from the object's actual
		/// class rather than the interface.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for the handle; transfer states whether the caller's JNI
		/// reference is handed over or left with the caller.
		/// </summary>
		public static new ISerializableString GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISerializableString> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose object is not a
		/// SerializableString throws InvalidCastException naming its real Java class before any
		/// managed wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.fasterxml.jackson.core.SerializableString"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting before base.Dispose and then zeroing the field lets a second Dispose skip
			// the delete instead of releasing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first via the base-constructor argument, so by the time this body runs
		/// Handle refers to a compatible object.
		/// </summary>
		public ISerializableStringInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only within the current native
			// frame, so it is promoted to a global reference for class_ref and the local one is
			// deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// One cached delegate per method, shared by all instances; it stays null until its handler
		/// is first requested.
		/// </summary>
		static Delegate cb_getValue;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and returns the cached one afterwards; there is no
		/// lock, so racing threads may each build one, and the last assignment stays.
		/// </summary>
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValue);
			return cb_getValue;
		}

		/// <summary>
		/// DoNotTransfer leaves the incoming this reference with the Java caller; the managed
		/// string is returned as a new Java string reference.
		/// </summary>
		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.ISerializableString __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ISerializableString> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Value);
		}
#pragma warning restore 0169

		IntPtr id_getValue;
		public unsafe string Value {
			get {
				// id_getValue is IntPtr.Zero until the first read, after which this instance
				// reuses the cached ID.
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()Ljava/lang/String;");
				// TransferLocalRef hands the local reference from CallObjectMethod to GetString,
				// which converts and releases it, so no separate DeleteLocalRef is needed.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getValue), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_appendQuoted_arrayCI;
#pragma warning disable 0169
		static Delegate GetAppendQuoted_arrayCIHandler ()
		{
			if (cb_appendQuoted_arrayCI == null)
				cb_appendQuoted_arrayCI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_AppendQuoted_arrayCI);
			return cb_appendQuoted_arrayCI;
		}

		/// <summary>
		/// Copies the Java char array into a managed array, lets the managed AppendQuoted write
		/// into it, then copies it back. For example, writing two chars at offset p1 = 3 into a
		/// 10-element array changes elements 3 and 4, and those changes reach the Java array
		/// through CopyArray. The int result passes through unchanged.
		/// </summary>
		static int n_AppendQuoted_arrayCI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::FasterXml.Jackson.Core.ISerializableString __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ISerializableString> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			char[] p0 = (char[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (char));
			int __ret = __this.AppendQuoted (p0, p1);
			// A null Java array converts to a null p0, and the copy-back is then skipped.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_appendQuoted_arrayCI;
		/// <summary>
		/// Outbound call with in-out array semantics. The managed buffer is copied into a new Java
		/// array, Java appends into that copy starting at offset p1, and the contents are copied
		/// back into p0. The method returns whatever int the Java method returns.
		/// </summary>
		public unsafe int AppendQuoted (char[] p0, int p1)
		{
			if (id_appendQuoted_arrayCI == IntPtr.Zero)
				id_appendQuoted_arrayCI = JNIEnv.GetMethodID (class_ref, "appendQuoted", "([CI)I");
			// NewArray makes a separate Java copy, so writes done by the Java method land in
			// native_p0 and are invisible in p0 until the CopyArray below.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			var __rm = JNIEnv.CallIntMethod (Handle, id_appendQuoted_arrayCI, __args);
			// The copy-back and the release of the temporary local reference both happen only when
			// p0 was non-null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __rm;
		}

		static Delegate cb_appendQuotedUTF8_arrayBI;
#pragma warning disable 0169
		static Delegate GetAppendQuotedUTF8_arrayBIHandler ()
		{
			if (cb_appendQuotedUTF8_arrayBI == null)
				cb_appendQuotedUTF8_arrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_AppendQuotedUTF8_arrayBI);
			return cb_appendQuotedUTF8_arrayBI;
		}

		/// <summary>
		/// Same in-out copy pattern as n_AppendQuoted_arrayCI, but with a byte array.
		/// </summary>
		static int n_AppendQuotedUTF8_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::FasterXml.Jackson.Core.ISerializableString __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ISerializableString> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.AppendQuotedUTF8 (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_appendQuotedUTF8_arrayBI;
		/// <summary>
		/// Same copy-in, call, copy-back sequence as AppendQuoted, using a Java byte[] and the
		/// "([BI)I" signature.
		/// </summary>
		public unsafe int AppendQuotedUTF8 (byte[] p0, int p1)
		{
			if (id_appendQuotedUTF8_arrayBI == IntPtr.Zero)
				id_appendQuotedUTF8_arrayBI = JNIEnv.GetMethodID (class_ref, "appendQuotedUTF8", "([BI)I");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			var __rm = JNIEnv.CallIntMethod (Handle, id_appendQuotedUTF8_arrayBI, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __rm;
		}

		static Delegate cb_appendUnquoted_arrayCI;
#pragma warning disable 0169
		static Delegate GetAppendUnquoted_arrayCIHandler ()
		{
			if (cb_appendUnquoted_arrayCI == null)
				cb_appendUnquoted_arrayCI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_AppendUnquoted_arrayCI);
			return cb_appendUnquoted_arrayCI;
		}

		/// <summary>
		/// Same in-out copy pattern as n_AppendQuoted_arrayCI, forwarding to the managed
		/// AppendUnquoted.
		/// </summary>
		static int n_AppendUnquoted_arrayCI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::FasterXml.Jackson.Core.ISerializableString __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ISerializableString> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			char[] p0 = (char[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (char));
			int __ret = __this.AppendUnquoted (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_appendUnquoted_arrayCI;
		/// <summary>
		/// Mirrors AppendQuoted step for step; only the Java method name differs, so Java writes
		/// into the copied char array again reach p0 through CopyArray.
		/// </summary>
		public unsafe int AppendUnquoted (char[] p0, int p1)
		{
			if (id_appendUnquoted_arrayCI == IntPtr.Zero)
				id_appendUnquoted_arrayCI = JNIEnv.GetMethodID (class_ref, "appendUnquoted", "([CI)I");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			var __rm = JNIEnv.CallIntMethod (Handle, id_appendUnquoted_arrayCI, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __rm;
		}

		static Delegate cb_appendUnquotedUTF8_arrayBI;
#pragma warning disable 0169
		static Delegate GetAppendUnquotedUTF8_arrayBIHandler ()
		{
			if (cb_appendUnquotedUTF8_arrayBI == null)
				cb_appendUnquotedUTF8_arrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_AppendUnquotedUTF8_arrayBI);
			return cb_appendUnquotedUTF8_arrayBI;
		}

		/// <summary>
		/// Byte-array counterpart of n_AppendUnquoted_arrayCI, with the same copy-back after the
		/// managed call.
		/// </summary>
		static int n_AppendUnquotedUTF8_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::FasterXml.Jackson.Core.ISerializableString __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ISerializableString> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.AppendUnquotedUTF8 (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_appendUnquotedUTF8_arrayBI;
		/// <summary>
		/// Mirrors AppendQuotedUTF8 with the appendUnquotedUTF8 method; byte changes made by Java
		/// are copied back into p0 before the temporary array is released.
		/// </summary>
		public unsafe int AppendUnquotedUTF8 (byte[] p0, int p1)
		{
			if (id_appendUnquotedUTF8_arrayBI == IntPtr.Zero)
				id_appendUnquotedUTF8_arrayBI = JNIEnv.GetMethodID (class_ref, "appendUnquotedUTF8", "([BI)I");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			var __rm = JNIEnv.CallIntMethod (Handle, id_appendUnquotedUTF8_arrayBI, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __rm;
		}

		static Delegate cb_asQuotedChars;
#pragma warning disable 0169
		static Delegate GetAsQuotedCharsHandler ()
		{
			if (cb_asQuotedChars == null)
				cb_asQuotedChars = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsQuotedChars);
			return cb_asQuotedChars;
		}

		static IntPtr n_AsQuotedChars (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.ISerializableString __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ISerializableString> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed char[] result is copied into a new Java array that is returned to the
			// caller.
			return JNIEnv.NewArray (__this.AsQuotedChars ());
		}
#pragma warning restore 0169

		IntPtr id_asQuotedChars;
		public unsafe char[] AsQuotedChars ()
		{
			if (id_asQuotedChars == IntPtr.Zero)
				id_asQuotedChars = JNIEnv.GetMethodID (class_ref, "asQuotedChars", "()[C");
			// The returned Java array is converted into a new managed char[], and TransferLocalRef
			// releases the Java local reference in the same step.
			return (char[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_asQuotedChars), JniHandleOwnership.TransferLocalRef, typeof (char));
		}

		static Delegate cb_asQuotedUTF8;
#pragma warning disable 0169
		static Delegate GetAsQuotedUTF8Handler ()
		{
			if (cb_asQuotedUTF8 == null)
				cb_asQuotedUTF8 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsQuotedUTF8);
			return cb_asQuotedUTF8;
		}

		static IntPtr n_AsQuotedUTF8 (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.ISerializableString __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ISerializableString> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.AsQuotedUTF8 ());
		}
#pragma warning restore 0169

		IntPtr id_asQuotedUTF8;
		public unsafe byte[] AsQuotedUTF8 ()
		{
			if (id_asQuotedUTF8 == IntPtr.Zero)
				id_asQuotedUTF8 = JNIEnv.GetMethodID (class_ref, "asQuotedUTF8", "()[B");
			// Same conversion as AsQuotedChars, producing a managed byte[] copy of the Java
			// result.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_asQuotedUTF8), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_asUnquotedUTF8;
#pragma warning disable 0169
		static Delegate GetAsUnquotedUTF8Handler ()
		{
			if (cb_asUnquotedUTF8 == null)
				cb_asUnquotedUTF8 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsUnquotedUTF8);
			return cb_asUnquotedUTF8;
		}

		static IntPtr n_AsUnquotedUTF8 (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.ISerializableString __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ISerializableString> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.AsUnquotedUTF8 ());
		}
#pragma warning restore 0169

		IntPtr id_asUnquotedUTF8;
		public unsafe byte[] AsUnquotedUTF8 ()
		{
			if (id_asUnquotedUTF8 == IntPtr.Zero)
				id_asUnquotedUTF8 = JNIEnv.GetMethodID (class_ref, "asUnquotedUTF8", "()[B");
			// Same shape as AsQuotedUTF8 but calls asUnquotedUTF8; the result is a fresh managed
			// byte[], and its local reference is released by TransferLocalRef.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_asUnquotedUTF8), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_charLength;
#pragma warning disable 0169
		static Delegate GetCharLengthHandler ()
		{
			if (cb_charLength == null)
				cb_charLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_CharLength);
			return cb_charLength;
		}

		static int n_CharLength (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.ISerializableString __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ISerializableString> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CharLength ();
		}
#pragma warning restore 0169

		IntPtr id_charLength;
		public unsafe int CharLength ()
		{
			if (id_charLength == IntPtr.Zero)
				id_charLength = JNIEnv.GetMethodID (class_ref, "charLength", "()I");
			// Primitive int return, so there is no Java reference to convert or release.
			return JNIEnv.CallIntMethod  (Handle, id_charLength);
		}

		static Delegate cb_putQuotedUTF8_Ljava_nio_ByteBuffer_;
#pragma warning disable 0169
		static Delegate GetPutQuotedUTF8_Ljava_nio_ByteBuffer_Handler ()
		{
			if (cb_putQuotedUTF8_Ljava_nio_ByteBuffer_ == null)
				cb_putQuotedUTF8_Ljava_nio_ByteBuffer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_PutQuotedUTF8_Ljava_nio_ByteBuffer_);
			return cb_putQuotedUTF8_Ljava_nio_ByteBuffer_;
		}

		static int n_PutQuotedUTF8_Ljava_nio_ByteBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::FasterXml.Jackson.Core.ISerializableString __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ISerializableString> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming buffer handle without taking ownership; the Java caller still
			// owns that reference.
			global::Java.Nio.ByteBuffer p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.PutQuotedUTF8 (p0);
		}
#pragma warning restore 0169

		IntPtr id_putQuotedUTF8_Ljava_nio_ByteBuffer_;
		/// <summary>
		/// Passes the ByteBuffer's existing handle rather than creating a new reference, so nothing
		/// is deleted afterwards; a null buffer is sent as a null reference.
		/// </summary>
		public unsafe int PutQuotedUTF8 (global::Java.Nio.ByteBuffer p0)
		{
			if (id_putQuotedUTF8_Ljava_nio_ByteBuffer_ == IntPtr.Zero)
				id_putQuotedUTF8_Ljava_nio_ByteBuffer_ = JNIEnv.GetMethodID (class_ref, "putQuotedUTF8", "(Ljava/nio/ByteBuffer;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallIntMethod  (Handle, id_putQuotedUTF8_Ljava_nio_ByteBuffer_, __args);
		}

		static Delegate cb_putUnquotedUTF8_Ljava_nio_ByteBuffer_;
#pragma warning disable 0169
		static Delegate GetPutUnquotedUTF8_Ljava_nio_ByteBuffer_Handler ()
		{
			if (cb_putUnquotedUTF8_Ljava_nio_ByteBuffer_ == null)
				cb_putUnquotedUTF8_Ljava_nio_ByteBuffer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_PutUnquotedUTF8_Ljava_nio_ByteBuffer_);
			return cb_putUnquotedUTF8_Ljava_nio_ByteBuffer_;
		}

		static int n_PutUnquotedUTF8_Ljava_nio_ByteBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::FasterXml.Jackson.Core.ISerializableString __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ISerializableString> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.PutUnquotedUTF8 (p0);
		}
#pragma warning restore 0169

		IntPtr id_putUnquotedUTF8_Ljava_nio_ByteBuffer_;
		/// <summary>
		/// Same handle-passing scheme as PutQuotedUTF8, with the putUnquotedUTF8 method ID cached
		/// in its own field.
		/// </summary>
		public unsafe int PutUnquotedUTF8 (global::Java.Nio.ByteBuffer p0)
		{
			if (id_putUnquotedUTF8_Ljava_nio_ByteBuffer_ == IntPtr.Zero)
				id_putUnquotedUTF8_Ljava_nio_ByteBuffer_ = JNIEnv.GetMethodID (class_ref, "putUnquotedUTF8", "(Ljava/nio/ByteBuffer;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallIntMethod  (Handle, id_putUnquotedUTF8_Ljava_nio_ByteBuffer_, __args);
		}

		static Delegate cb_writeQuotedUTF8_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetWriteQuotedUTF8_Ljava_io_OutputStream_Handler ()
		{
			if (cb_writeQuotedUTF8_Ljava_io_OutputStream_ == null)
				cb_writeQuotedUTF8_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteQuotedUTF8_Ljava_io_OutputStream_);
			return cb_writeQuotedUTF8_Ljava_io_OutputStream_;
		}

		static int n_WriteQuotedUTF8_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::FasterXml.Jackson.Core.ISerializableString __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ISerializableString> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// OutputStreamInvoker presents the Java OutputStream to managed code as a
			// System.IO.Stream, leaving the reference owned by the caller.
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.WriteQuotedUTF8 (p0);
		}
#pragma warning restore 0169

		IntPtr id_writeQuotedUTF8_Ljava_io_OutputStream_;
		/// <summary>
		/// The managed Stream is turned into a Java OutputStream through a new local reference.
		/// That reference is used for the call and then deleted, and the Java int result is
		/// returned.
		/// </summary>
		public unsafe int WriteQuotedUTF8 (global::System.IO.Stream p0)
		{
			if (id_writeQuotedUTF8_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_writeQuotedUTF8_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "writeQuotedUTF8", "(Ljava/io/OutputStream;)I");
			// ToLocalJniHandle creates a local reference that this method owns, which is why the
			// DeleteLocalRef after the call is required to avoid leaking local references.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = JNIEnv.CallIntMethod (Handle, id_writeQuotedUTF8_Ljava_io_OutputStream_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		static Delegate cb_writeUnquotedUTF8_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetWriteUnquotedUTF8_Ljava_io_OutputStream_Handler ()
		{
			if (cb_writeUnquotedUTF8_Ljava_io_OutputStream_ == null)
				cb_writeUnquotedUTF8_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteUnquotedUTF8_Ljava_io_OutputStream_);
			return cb_writeUnquotedUTF8_Ljava_io_OutputStream_;
		}

		static int n_WriteUnquotedUTF8_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::FasterXml.Jackson.Core.ISerializableString __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ISerializableString> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same stream conversion as the quoted variant before forwarding to the managed
			// WriteUnquotedUTF8.
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.WriteUnquotedUTF8 (p0);
		}
#pragma warning restore 0169

		IntPtr id_writeUnquotedUTF8_Ljava_io_OutputStream_;
		/// <summary>
		/// Identical local-reference handling to WriteQuotedUTF8, using the writeUnquotedUTF8
		/// method ID.
		/// </summary>
		public unsafe int WriteUnquotedUTF8 (global::System.IO.Stream p0)
		{
			if (id_writeUnquotedUTF8_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_writeUnquotedUTF8_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "writeUnquotedUTF8", "(Ljava/io/OutputStream;)I");
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = JNIEnv.CallIntMethod (Handle, id_writeUnquotedUTF8_Ljava_io_OutputStream_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

	}
}
