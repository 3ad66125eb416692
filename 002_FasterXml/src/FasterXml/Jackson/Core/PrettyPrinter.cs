/*
 * Wraps a Java object that implements com.fasterxml.jackson.core.PrettyPrinter so that .NET code
 * can use it as an IPrettyPrinter, and lets Java call back into managed implementations. Calls go
 * both ways. A managed call such as WriteStartObject looks up a JNI method ID on the wrapped
 * object's class the first time it runs, packs its arguments into a stack-allocated JValue array
 * and calls the Java method through JNIEnv.CallVoidMethod. A call from Java arrives at a static n_
 * method, reached through a delegate that a Get…Handler method builds lazily; it turns the raw
 * handles into managed objects and forwards to the interface method. The constructor's global
 * class reference, class_ref, is needed by every method-ID lookup and is released in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace FasterXml.Jackson.Core {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fasterxml.jackson.core']/interface[@name='PrettyPrinter']"
	[global::Android.Runtime.Register ("com/fasterxml/jackson/core/PrettyPrinter", DoNotGenerateAcw=true)]
	internal class IPrettyPrinterInvoker : global::Java.Lang.Object, global::FasterXml.Jackson.Core.IPrettyPrinter {
		/// <summary>
		/// Peer-member table for the Java interface name; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from this one static instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/PrettyPrinter", typeof (IPrettyPrinterInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of the wrapped object's concrete class;
		/// Validate uses it for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Returns the concrete runtime class held in class_ref, so it differs per instance,
		/// whereas ThresholdType is the same managed type for all.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor. It
		/// is global so it stays valid after the constructor's JNI frame ends. Every GetMethodID
		/// below resolves against it, and Dispose resets it to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns a managed IPrettyPrinter for a raw handle; transfer tells whether the caller's
		/// JNI reference is handed over or only borrowed.
		/// </summary>
		public static new global::FasterXml.Jackson.Core.IPrettyPrinter GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IPrettyPrinter> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor initializer, before the base class takes the handle, so a
		/// handle to an object that does not implement the interface throws InvalidCastException
		/// with the real Java class name in the message. On success the same handle is returned
		/// unchanged, so it can be passed straight to the base constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (
					string.Format (
						"Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle),
						"com.fasterxml.jackson.core.PrettyPrinter"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference before the base class releases the instance handle.
		/// Because of the zero check and the reset, a second Dispose skips DeleteGlobalRef and does
		/// not free the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate has already checked the handle by the time this body runs. GetObjectClass gives
		/// a local reference, which is only valid in the current JNI frame. It is promoted to a
		/// global one for class_ref, and the local one is deleted at once so it does not fill the
		/// local reference table.
		/// </summary>
		public IPrettyPrinterInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache shared by all instances. It stays null until a handler is first requested,
		/// then keeps the one delegate reachable for later Java calls.
		/// </summary>
		static Delegate cb_beforeArrayValues_Lcom_fasterxml_jackson_core_JsonGenerator_;
		/// <summary>
		/// Builds the delegate on the first request and reuses it afterwards. The _JniMarshal_PPL_V
		/// cast fixes the native shape: JNI environment pointer, receiver pointer, one object
		/// reference and a void return, which must match the Java signature
		/// "(Lcom/fasterxml/jackson/core/JsonGenerator;)V".
		/// </summary>
		static Delegate GetBeforeArrayValues_Lcom_fasterxml_jackson_core_JsonGenerator_Handler ()
		{
			if (cb_beforeArrayValues_Lcom_fasterxml_jackson_core_JsonGenerator_ == null)
				cb_beforeArrayValues_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BeforeArrayValues_Lcom_fasterxml_jackson_core_JsonGenerator_);
			return cb_beforeArrayValues_Lcom_fasterxml_jackson_core_JsonGenerator_;
		}

		/// <summary>
		/// Entry point when Java calls beforeArrayValues on a managed implementation. The receiver
		/// and the generator are looked up with DoNotTransfer, so the JNI references stay owned by
		/// the calling frame and are not released here. The call is then dispatched through the
		/// interface.
		/// </summary>
		static void n_BeforeArrayValues_Lcom_fasterxml_jackson_core_JsonGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::FasterXml.Jackson.Core.IPrettyPrinter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IPrettyPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonGenerator p0 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.BeforeArrayValues (p0);
		}

		/// <summary>
		/// Per-instance method-ID cache. Zero means it has not been looked up yet. It is per
		/// instance because the ID is resolved against this instance's class_ref.
		/// </summary>
		IntPtr id_beforeArrayValues_Lcom_fasterxml_jackson_core_JsonGenerator_;
		/// <summary>
		/// The first call resolves "beforeArrayValues" by name and JNI signature, and later calls
		/// reuse the ID. A null generator becomes IntPtr.Zero, which Java receives as null.
		/// Otherwise the generator's Handle is passed without creating a new reference. The
		/// one-slot stackalloc holds the single argument and needs no freeing.
		/// </summary>
		public unsafe void BeforeArrayValues (global::FasterXml.Jackson.Core.JsonGenerator p0)
		{
			if (id_beforeArrayValues_Lcom_fasterxml_jackson_core_JsonGenerator_ == IntPtr.Zero)
				id_beforeArrayValues_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNIEnv.GetMethodID (class_ref, "beforeArrayValues", "(Lcom/fasterxml/jackson/core/JsonGenerator;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_beforeArrayValues_Lcom_fasterxml_jackson_core_JsonGenerator_, __args);
		}

		static Delegate cb_beforeObjectEntries_Lcom_fasterxml_jackson_core_JsonGenerator_;
		/// <summary>
		/// Same lazy pattern as the beforeArrayValues handler, but it binds n_BeforeObjectEntries.
		/// </summary>
		static Delegate GetBeforeObjectEntries_Lcom_fasterxml_jackson_core_JsonGenerator_Handler ()
		{
			if (cb_beforeObjectEntries_Lcom_fasterxml_jackson_core_JsonGenerator_ == null)
				cb_beforeObjectEntries_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BeforeObjectEntries_Lcom_fasterxml_jackson_core_JsonGenerator_);
			return cb_beforeObjectEntries_Lcom_fasterxml_jackson_core_JsonGenerator_;
		}

		/// <summary>
		/// Java-to-managed path for beforeObjectEntries. Both handles are borrowed (DoNotTransfer),
		/// and the managed receiver gets the wrapped generator.
		/// </summary>
		static void n_BeforeObjectEntries_Lcom_fasterxml_jackson_core_JsonGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::FasterXml.Jackson.Core.IPrettyPrinter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IPrettyPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonGenerator p0 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.BeforeObjectEntries (p0);
		}

		IntPtr id_beforeObjectEntries_Lcom_fasterxml_jackson_core_JsonGenerator_;
		/// <summary>
		/// Resolves "beforeObjectEntries" once per instance against class_ref, then passes the
		/// generator handle, or zero for null, as the only argument.
		/// </summary>
		public unsafe void BeforeObjectEntries (global::FasterXml.Jackson.Core.JsonGenerator p0)
		{
			if (id_beforeObjectEntries_Lcom_fasterxml_jackson_core_JsonGenerator_ == IntPtr.Zero)
				id_beforeObjectEntries_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNIEnv.GetMethodID (class_ref, "beforeObjectEntries", "(Lcom/fasterxml/jackson/core/JsonGenerator;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_beforeObjectEntries_Lcom_fasterxml_jackson_core_JsonGenerator_, __args);
		}

		static Delegate cb_writeArrayValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_;
		/// <summary>
		/// Caches the delegate for writeArrayValueSeparator. The marshal shape again carries one
		/// object argument and no return value.
		/// </summary>
		static Delegate GetWriteArrayValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_Handler ()
		{
			if (cb_writeArrayValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ == null)
				cb_writeArrayValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteArrayValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_);
			return cb_writeArrayValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_;
		}

		/// <summary>
		/// Forwards a Java writeArrayValueSeparator call to the managed implementation after
		/// mapping the receiver and generator handles without taking ownership.
		/// </summary>
		static void n_WriteArrayValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::FasterXml.Jackson.Core.IPrettyPrinter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IPrettyPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonGenerator p0 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.WriteArrayValueSeparator (p0);
		}

		IntPtr id_writeArrayValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_;
		/// <summary>
		/// Calls Java writeArrayValueSeparator on the wrapped object, with the method ID cached
		/// after its first lookup.
		/// </summary>
		public unsafe void WriteArrayValueSeparator (global::FasterXml.Jackson.Core.JsonGenerator p0)
		{
			if (id_writeArrayValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ == IntPtr.Zero)
				id_writeArrayValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNIEnv.GetMethodID (class_ref, "writeArrayValueSeparator", "(Lcom/fasterxml/jackson/core/JsonGenerator;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_writeArrayValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_, __args);
		}

		static Delegate cb_writeEndArray_Lcom_fasterxml_jackson_core_JsonGenerator_I;
		static Delegate GetWriteEndArray_Lcom_fasterxml_jackson_core_JsonGenerator_IHandler ()
		{
			if (cb_writeEndArray_Lcom_fasterxml_jackson_core_JsonGenerator_I == null)
				cb_writeEndArray_Lcom_fasterxml_jackson_core_JsonGenerator_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteEndArray_Lcom_fasterxml_jackson_core_JsonGenerator_I);
			return cb_writeEndArray_Lcom_fasterxml_jackson_core_JsonGenerator_I;
		}

		/// <summary>
		/// The int arrives as a plain value with nothing to map. Only the generator handle needs
		/// GetObject, and the value is forwarded unchanged as the second argument.
		/// </summary>
		static void n_WriteEndArray_Lcom_fasterxml_jackson_core_JsonGenerator_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::FasterXml.Jackson.Core.IPrettyPrinter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IPrettyPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonGenerator p0 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.WriteEndArray (p0, p1);
		}

		IntPtr id_writeEndArray_Lcom_fasterxml_jackson_core_JsonGenerator_I;
		/// <summary>
		/// Two JValue slots are needed: slot 0 holds the generator handle and slot 1 the int. For
		/// example, WriteEndArray(gen, 3) fills args[0] with gen.Handle and args[1] with 3, and
		/// Java receives writeEndArray(gen, 3).
		/// </summary>
		public unsafe void WriteEndArray (global::FasterXml.Jackson.Core.JsonGenerator p0, int p1)
		{
			if (id_writeEndArray_Lcom_fasterxml_jackson_core_JsonGenerator_I == IntPtr.Zero)
				id_writeEndArray_Lcom_fasterxml_jackson_core_JsonGenerator_I = JNIEnv.GetMethodID (class_ref, "writeEndArray", "(Lcom/fasterxml/jackson/core/JsonGenerator;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_writeEndArray_Lcom_fasterxml_jackson_core_JsonGenerator_I, __args);
		}

		static Delegate cb_writeEndObject_Lcom_fasterxml_jackson_core_JsonGenerator_I;
		/// <summary>
		/// Delegate cache for writeEndObject, using the same object-plus-int marshal shape as
		/// writeEndArray.
		/// </summary>
		static Delegate GetWriteEndObject_Lcom_fasterxml_jackson_core_JsonGenerator_IHandler ()
		{
			if (cb_writeEndObject_Lcom_fasterxml_jackson_core_JsonGenerator_I == null)
				cb_writeEndObject_Lcom_fasterxml_jackson_core_JsonGenerator_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteEndObject_Lcom_fasterxml_jackson_core_JsonGenerator_I);
			return cb_writeEndObject_Lcom_fasterxml_jackson_core_JsonGenerator_I;
		}

		/// <summary>
		/// Maps the receiver and generator without taking ownership, then hands the int through
		/// unchanged to the managed WriteEndObject.
		/// </summary>
		static void n_WriteEndObject_Lcom_fasterxml_jackson_core_JsonGenerator_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::FasterXml.Jackson.Core.IPrettyPrinter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IPrettyPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonGenerator p0 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.WriteEndObject (p0, p1);
		}

		IntPtr id_writeEndObject_Lcom_fasterxml_jackson_core_JsonGenerator_I;
		/// <summary>
		/// Same two-slot layout as WriteEndArray. A null generator still sends zero in slot 0 while
		/// slot 1 carries the int.
		/// </summary>
		public unsafe void WriteEndObject (global::FasterXml.Jackson.Core.JsonGenerator p0, int p1)
		{
			if (id_writeEndObject_Lcom_fasterxml_jackson_core_JsonGenerator_I == IntPtr.Zero)
				id_writeEndObject_Lcom_fasterxml_jackson_core_JsonGenerator_I = JNIEnv.GetMethodID (class_ref, "writeEndObject", "(Lcom/fasterxml/jackson/core/JsonGenerator;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_writeEndObject_Lcom_fasterxml_jackson_core_JsonGenerator_I, __args);
		}

		static Delegate cb_writeObjectEntrySeparator_Lcom_fasterxml_jackson_core_JsonGenerator_;
		/// <summary>
		/// Lazily creates and keeps the delegate used when Java calls writeObjectEntrySeparator on
		/// a managed implementation.
		/// </summary>
		static Delegate GetWriteObjectEntrySeparator_Lcom_fasterxml_jackson_core_JsonGenerator_Handler ()
		{
			if (cb_writeObjectEntrySeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ == null)
				cb_writeObjectEntrySeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteObjectEntrySeparator_Lcom_fasterxml_jackson_core_JsonGenerator_);
			return cb_writeObjectEntrySeparator_Lcom_fasterxml_jackson_core_JsonGenerator_;
		}

		/// <summary>
		/// Converts the borrowed receiver and generator handles to managed objects and dispatches
		/// writeObjectEntrySeparator through the interface.
		/// </summary>
		static void n_WriteObjectEntrySeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::FasterXml.Jackson.Core.IPrettyPrinter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IPrettyPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonGenerator p0 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.WriteObjectEntrySeparator (p0);
		}

		IntPtr id_writeObjectEntrySeparator_Lcom_fasterxml_jackson_core_JsonGenerator_;
		/// <summary>
		/// The method ID is resolved from class_ref on first use, so it comes from the wrapped
		/// object's concrete class rather than the interface class.
		/// </summary>
		public unsafe void WriteObjectEntrySeparator (global::FasterXml.Jackson.Core.JsonGenerator p0)
		{
			if (id_writeObjectEntrySeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ == IntPtr.Zero)
				id_writeObjectEntrySeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNIEnv.GetMethodID (class_ref, "writeObjectEntrySeparator", "(Lcom/fasterxml/jackson/core/JsonGenerator;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_writeObjectEntrySeparator_Lcom_fasterxml_jackson_core_JsonGenerator_, __args);
		}

		static Delegate cb_writeObjectFieldValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_;
		/// <summary>
		/// Delegate cache for writeObjectFieldValueSeparator, built once and shared by every
		/// instance.
		/// </summary>
		static Delegate GetWriteObjectFieldValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_Handler ()
		{
			if (cb_writeObjectFieldValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ == null)
				cb_writeObjectFieldValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteObjectFieldValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_);
			return cb_writeObjectFieldValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_;
		}

		/// <summary>
		/// Java-to-managed bridge for writeObjectFieldValueSeparator; neither JNI reference is
		/// released here.
		/// </summary>
		static void n_WriteObjectFieldValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::FasterXml.Jackson.Core.IPrettyPrinter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IPrettyPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonGenerator p0 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.WriteObjectFieldValueSeparator (p0);
		}

		IntPtr id_writeObjectFieldValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_;
		/// <summary>
		/// Calls writeObjectFieldValueSeparator on the Java object with the generator handle as the
		/// only argument.
		/// </summary>
		public unsafe void WriteObjectFieldValueSeparator (global::FasterXml.Jackson.Core.JsonGenerator p0)
		{
			if (id_writeObjectFieldValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ == IntPtr.Zero)
				id_writeObjectFieldValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNIEnv.GetMethodID (class_ref, "writeObjectFieldValueSeparator", "(Lcom/fasterxml/jackson/core/JsonGenerator;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_writeObjectFieldValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_, __args);
		}

		static Delegate cb_writeRootValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_;
		/// <summary>
		/// Lazily builds the delegate for writeRootValueSeparator with the one-object, void-return
		/// marshal shape.
		/// </summary>
		static Delegate GetWriteRootValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_Handler ()
		{
			if (cb_writeRootValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ == null)
				cb_writeRootValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteRootValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_);
			return cb_writeRootValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_;
		}

		/// <summary>
		/// Forwards a Java writeRootValueSeparator call to the managed implementation using
		/// borrowed references.
		/// </summary>
		static void n_WriteRootValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::FasterXml.Jackson.Core.IPrettyPrinter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IPrettyPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonGenerator p0 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.WriteRootValueSeparator (p0);
		}

		IntPtr id_writeRootValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_;
		/// <summary>
		/// Resolves writeRootValueSeparator once per instance, then calls it with the generator
		/// handle, or zero when the generator is null.
		/// </summary>
		public unsafe void WriteRootValueSeparator (global::FasterXml.Jackson.Core.JsonGenerator p0)
		{
			if (id_writeRootValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ == IntPtr.Zero)
				id_writeRootValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNIEnv.GetMethodID (class_ref, "writeRootValueSeparator", "(Lcom/fasterxml/jackson/core/JsonGenerator;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_writeRootValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_, __args);
		}

		static Delegate cb_writeStartArray_Lcom_fasterxml_jackson_core_JsonGenerator_;
		/// <summary>
		/// Delegate cache for writeStartArray; it is null until the first handler request.
		/// </summary>
		static Delegate GetWriteStartArray_Lcom_fasterxml_jackson_core_JsonGenerator_Handler ()
		{
			if (cb_writeStartArray_Lcom_fasterxml_jackson_core_JsonGenerator_ == null)
				cb_writeStartArray_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteStartArray_Lcom_fasterxml_jackson_core_JsonGenerator_);
			return cb_writeStartArray_Lcom_fasterxml_jackson_core_JsonGenerator_;
		}

		/// <summary>
		/// Bridges Java writeStartArray to the managed implementation; only the one generator
		/// argument is mapped, and no int is involved.
		/// </summary>
		static void n_WriteStartArray_Lcom_fasterxml_jackson_core_JsonGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::FasterXml.Jackson.Core.IPrettyPrinter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IPrettyPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonGenerator p0 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.WriteStartArray (p0);
		}

		IntPtr id_writeStartArray_Lcom_fasterxml_jackson_core_JsonGenerator_;
		/// <summary>
		/// Calls writeStartArray through the cached or newly resolved ID. Unlike WriteEndArray it
		/// sends a single JValue slot.
		/// </summary>
		public unsafe void WriteStartArray (global::FasterXml.Jackson.Core.JsonGenerator p0)
		{
			if (id_writeStartArray_Lcom_fasterxml_jackson_core_JsonGenerator_ == IntPtr.Zero)
				id_writeStartArray_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNIEnv.GetMethodID (class_ref, "writeStartArray", "(Lcom/fasterxml/jackson/core/JsonGenerator;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_writeStartArray_Lcom_fasterxml_jackson_core_JsonGenerator_, __args);
		}

		static Delegate cb_writeStartObject_Lcom_fasterxml_jackson_core_JsonGenerator_;
		/// <summary>
		/// Builds and caches the delegate for writeStartObject, the last of the callbacks handled
		/// this way.
		/// </summary>
		static Delegate GetWriteStartObject_Lcom_fasterxml_jackson_core_JsonGenerator_Handler ()
		{
			if (cb_writeStartObject_Lcom_fasterxml_jackson_core_JsonGenerator_ == null)
				cb_writeStartObject_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteStartObject_Lcom_fasterxml_jackson_core_JsonGenerator_);
			return cb_writeStartObject_Lcom_fasterxml_jackson_core_JsonGenerator_;
		}

		/// <summary>
		/// Maps the receiver and generator without ownership transfer and invokes WriteStartObject
		/// on the managed side.
		/// </summary>
		static void n_WriteStartObject_Lcom_fasterxml_jackson_core_JsonGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::FasterXml.Jackson.Core.IPrettyPrinter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IPrettyPrinter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonGenerator p0 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.WriteStartObject (p0);
		}

		IntPtr id_writeStartObject_Lcom_fasterxml_jackson_core_JsonGenerator_;
		/// <summary>
		/// Resolves "writeStartObject" against class_ref on first use and passes the generator
		/// handle as the single argument.
		/// </summary>
		public unsafe void WriteStartObject (global::FasterXml.Jackson.Core.JsonGenerator p0)
		{
			if (id_writeStartObject_Lcom_fasterxml_jackson_core_JsonGenerator_ == IntPtr.Zero)
				id_writeStartObject_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNIEnv.GetMethodID (class_ref, "writeStartObject", "(Lcom/fasterxml/jackson/core/JsonGenerator;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_writeStartObject_Lcom_fasterxml_jackson_core_JsonGenerator_, __args);
		}

	}
}
