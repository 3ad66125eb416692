/*
 * Forwards each JsonGenerator operation it overrides to a Java object through JNI, so a generator
 * created on the Java side can be driven from C#. Each member builds a key from the Java method
 * name and its JNI signature, packs its arguments into a stack-allocated JniArgumentValue array,
 * and calls through the shared _members table, which looks up the Java method and dispatches it
 * virtually. Reference arguments travel as their Java handles, or IntPtr.Zero for null. Strings,
 * arrays and streams are first turned into Java local references, which the finally blocks
 * release. Object results come back as local references whose ownership passes to
 * Java.Lang.Object.GetObject, which produces a managed wrapper.
 */
using System;

namespace FasterXml.Jackson.Core {
	/// <java-name>
	/// com/fasterxml/jackson/core/JsonGenerator
	/// </java-name>
	[global::Android.Runtime.Register ("com/fasterxml/jackson/core/JsonGenerator", DoNotGenerateAcw=true)]
	internal class JsonGeneratorInvoker : global::FasterXml.Jackson.Core.JsonGenerator {
		/// <summary>
		/// Shared by all instances. It maps "name.signature" keys to Java method IDs of
		/// com/fasterxml/jackson/core/JsonGenerator, the same class named in the Register attribute
		/// on this type. Each member below routes its call through its InstanceMethods.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/fasterxml/jackson/core/JsonGenerator", typeof (JsonGeneratorInvoker));

		/// <summary>
		/// Wraps a Java object that already exists. handle is its JNI reference, and transfer tells
		/// the base class how to treat that reference. Nothing is created on the Java side here, so
		/// an invoker only ever fronts objects made elsewhere.
		/// </summary>
		public JsonGeneratorInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Exposes _members to the runtime, so any lookup through JniPeerMembers on this instance
		/// uses the JsonGenerator table declared above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the managed type recorded in _members, which is JsonGeneratorInvoker itself
		/// because of the typeof passed when the table was built.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <java-name>
		/// getCodec
		/// </java-name>
		public override unsafe global::FasterXml.Jackson.Core.ObjectCodec Codec {
			// Ties this getter to the Java method getCodec, which takes no parameters and returns
			// an ObjectCodec. The third string names the handler the runtime uses for that method.
			[global::Android.Runtime.Register ("getCodec", "()Lcom/fasterxml/jackson/core/ObjectCodec;", "GetGetCodecHandler")]
			get {
				// The key is the Java name, a dot, then the JNI signature. "()L...;" means no
				// arguments and an object result, which is why null stands in for the argument
				// array below.
				const string __id = "getCodec.()Lcom/fasterxml/jackson/core/ObjectCodec;";
				// The abstract-method call dispatches virtually, so the wrapped object's actual
				// Java class supplies the result, which returns as a local JNI reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to GetObject, which finds or makes a
				// managed wrapper and releases the local reference. A Java null becomes a C# null.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ObjectCodec> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// getFeatureMask
		/// </java-name>
		public override unsafe int FeatureMask {
			[global::Android.Runtime.Register ("getFeatureMask", "()I", "GetGetFeatureMaskHandler")]
			get {
				// "()I" means no arguments and a Java int, which arrives as a C# int with no
				// reference to free, so no try block is needed.
				const string __id = "getFeatureMask.()I";
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <java-name>
		/// isClosed
		/// </java-name>
		public override unsafe bool IsClosed {
			[global::Android.Runtime.Register ("isClosed", "()Z", "GetIsClosedHandler")]
			get {
				// "Z" is the JNI code for boolean. The value is read from the Java object on every
				// access, because this class keeps no closed flag of its own.
				const string __id = "isClosed.()Z";
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <java-name>
		/// getOutputContext
		/// </java-name>
		public override unsafe global::FasterXml.Jackson.Core.JsonStreamContext OutputContext {
			[global::Android.Runtime.Register ("getOutputContext", "()Lcom/fasterxml/jackson/core/JsonStreamContext;", "GetGetOutputContextHandler")]
			get {
				const string __id = "getOutputContext.()Lcom/fasterxml/jackson/core/JsonStreamContext;";
				// Nothing is cached: each read calls into Java again and wraps whatever context
				// object Java returns at that moment.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonStreamContext> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// close
		/// </java-name>
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public override unsafe void Close ()
		{
			// Forwards to the Java object's close. IsClosed reads the resulting state back from
			// Java rather than from any managed field.
			const string __id = "close.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <java-name>
		/// disable
		/// </java-name>
		[global::Android.Runtime.Register ("disable", "(Lcom/fasterxml/jackson/core/JsonGenerator$Feature;)Lcom/fasterxml/jackson/core/JsonGenerator;", "GetDisable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_Handler")]
		public override unsafe global::FasterXml.Jackson.Core.JsonGenerator Disable (global::FasterXml.Jackson.Core.JsonGenerator.Feature p0)
		{
			const string __id = "disable.(Lcom/fasterxml/jackson/core/JsonGenerator$Feature;)Lcom/fasterxml/jackson/core/JsonGenerator;";
			// The try/finally exists only for GC.KeepAlive. The argument array holds p0's raw
			// handle, and without the finally the managed Feature wrapper could be collected, and
			// its Java reference released, before Java has used it.
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A Feature is a Java object here, so its JNI handle is passed. A null Feature
				// becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Returns whatever generator Java hands back, for chaining. It arrives as a new
				// local reference and goes through the same GetObject path as Codec.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <java-name>
		/// enable
		/// </java-name>
		[global::Android.Runtime.Register ("enable", "(Lcom/fasterxml/jackson/core/JsonGenerator$Feature;)Lcom/fasterxml/jackson/core/JsonGenerator;", "GetEnable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_Handler")]
		public override unsafe global::FasterXml.Jackson.Core.JsonGenerator Enable (global::FasterXml.Jackson.Core.JsonGenerator.Feature p0)
		{
			// Identical in shape to Disable. Only the Java method name in this key differs, and
			// that name alone selects which Java method runs.
			const string __id = "enable.(Lcom/fasterxml/jackson/core/JsonGenerator$Feature;)Lcom/fasterxml/jackson/core/JsonGenerator;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <java-name>
		/// flush
		/// </java-name>
		[global::Android.Runtime.Register ("flush", "()V", "GetFlushHandler")]
		public override unsafe void Flush ()
		{
			const string __id = "flush.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <java-name>
		/// isEnabled
		/// </java-name>
		[global::Android.Runtime.Register ("isEnabled", "(Lcom/fasterxml/jackson/core/JsonGenerator$Feature;)Z", "GetIsEnabled_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_Handler")]
		public override unsafe bool IsEnabled (global::FasterXml.Jackson.Core.JsonGenerator.Feature p0)
		{
			const string __id = "isEnabled.(Lcom/fasterxml/jackson/core/JsonGenerator$Feature;)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Java's boolean answer for p0 is returned directly. p0 has to stay reachable
				// until the call returns, hence the KeepAlive in finally.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <java-name>
		/// setCodec
		/// </java-name>
		[global::Android.Runtime.Register ("setCodec", "(Lcom/fasterxml/jackson/core/ObjectCodec;)Lcom/fasterxml/jackson/core/JsonGenerator;", "GetSetCodec_Lcom_fasterxml_jackson_core_ObjectCodec_Handler")]
		public override unsafe global::FasterXml.Jackson.Core.JsonGenerator SetCodec (global::FasterXml.Jackson.Core.ObjectCodec p0)
		{
			const string __id = "setCodec.(Lcom/fasterxml/jackson/core/ObjectCodec;)Lcom/fasterxml/jackson/core/JsonGenerator;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Only the codec's handle crosses to Java, so the Java generator holds the Java
				// codec object, not this managed wrapper. A later read of Codec wraps that Java
				// object again.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <java-name>
		/// setFeatureMask
		/// </java-name>
		[global::Android.Runtime.Register ("setFeatureMask", "(I)Lcom/fasterxml/jackson/core/JsonGenerator;", "GetSetFeatureMask_IHandler")]
		public override unsafe global::FasterXml.Jackson.Core.JsonGenerator SetFeatureMask (int p0)
		{
			const string __id = "setFeatureMask.(I)Lcom/fasterxml/jackson/core/JsonGenerator;";
			// An int argument carries no JNI reference, so there is nothing to free and no
			// try/finally. The mask's bits reach Java unchanged: for example 0 passes no bits, and
			// -1 passes all 32 bits set.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		/// useDefaultPrettyPrinter
		/// </java-name>
		[global::Android.Runtime.Register ("useDefaultPrettyPrinter", "()Lcom/fasterxml/jackson/core/JsonGenerator;", "GetUseDefaultPrettyPrinterHandler")]
		public override unsafe global::FasterXml.Jackson.Core.JsonGenerator UseDefaultPrettyPrinter ()
		{
			const string __id = "useDefaultPrettyPrinter.()Lcom/fasterxml/jackson/core/JsonGenerator;";
			// No arguments, so null replaces the argument array. The returned generator is wrapped
			// like those of the other chaining methods.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		/// version
		/// </java-name>
		[global::Android.Runtime.Register ("version", "()Lcom/fasterxml/jackson/core/Version;", "GetVersionHandler")]
		public override unsafe global::FasterXml.Jackson.Core.Version Version ()
		{
			const string __id = "version.()Lcom/fasterxml/jackson/core/Version;";
			// Version is also a Java object. Its wrapper is built from the returned local
			// reference, which GetObject takes over.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Version> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		/// writeBinary
		/// </java-name>
		[global::Android.Runtime.Register ("writeBinary", "(Lcom/fasterxml/jackson/core/Base64Variant;[BII)V", "GetWriteBinary_Lcom_fasterxml_jackson_core_Base64Variant_arrayBIIHandler")]
		public override unsafe void WriteBinary (global::FasterXml.Jackson.Core.Base64Variant p0, byte[] p1, int p2, int p3)
		{
			// The signature lists an object (Base64Variant), a byte array ([B) and two ints (II),
			// then V for void. That is why the argument array below has four slots in exactly that
			// order.
			const string __id = "writeBinary.(Lcom/fasterxml/jackson/core/Base64Variant;[BII)V";
			// NewArray copies p1 into a new Java byte array and returns a local reference to it; a
			// null p1 gives IntPtr.Zero. The copy is made before the try, so the finally never
			// runs without it.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// p2 and p3 go to Java unchanged as positions in the Java copy of p1. Nothing here
				// checks them against p1's length.
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (p1 != null) {
					// Copies the Java array back into p1, so any bytes Java changed become visible
					// to the caller, then frees the local reference. Both steps are skipped for a
					// null p1, since no Java array was made.
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <java-name>
		/// writeBinary
		/// </java-name>
		[global::Android.Runtime.Register ("writeBinary", "(Lcom/fasterxml/jackson/core/Base64Variant;Ljava/io/InputStream;I)I", "GetWriteBinary_Lcom_fasterxml_jackson_core_Base64Variant_Ljava_io_InputStream_IHandler")]
		public override unsafe int WriteBinary (global::FasterXml.Jackson.Core.Base64Variant p0, global::System.IO.Stream p1, int p2)
		{
			const string __id = "writeBinary.(Lcom/fasterxml/jackson/core/Base64Variant;Ljava/io/InputStream;I)I";
			// Wraps the managed Stream in a Java InputStream adapter and returns a local reference
			// to it, so Java pulls bytes from p1 through that adapter during the call.
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The adapter's local reference is deleted whether or not the call throws. This
				// code does not close p1, so the caller keeps ownership of the stream.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <java-name>
		/// writeBoolean
		/// </java-name>
		[global::Android.Runtime.Register ("writeBoolean", "(Z)V", "GetWriteBoolean_ZHandler")]
		public override unsafe void WriteBoolean (bool p0)
		{
			const string __id = "writeBoolean.(Z)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A bool becomes a Java boolean. Value types hold no JNI reference, so there is no
			// cleanup.
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <java-name>
		/// writeEndArray
		/// </java-name>
		[global::Android.Runtime.Register ("writeEndArray", "()V", "GetWriteEndArrayHandler")]
		public override unsafe void WriteEndArray ()
		{
			// This class keeps no nesting state, so pairing with WriteStartArray is whatever the
			// Java object enforces.
			const string __id = "writeEndArray.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <java-name>
		/// writeEndObject
		/// </java-name>
		[global::Android.Runtime.Register ("writeEndObject", "()V", "GetWriteEndObjectHandler")]
		public override unsafe void WriteEndObject ()
		{
			// Void Java call with no arguments. Like WriteEndArray, it relies on the Java object
			// for scope tracking.
			const string __id = "writeEndObject.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <java-name>
		/// writeFieldName
		/// </java-name>
		[global::Android.Runtime.Register ("writeFieldName", "(Lcom/fasterxml/jackson/core/SerializableString;)V", "GetWriteFieldName_Lcom_fasterxml_jackson_core_SerializableString_Handler")]
		public override unsafe void WriteFieldName (global::FasterXml.Jackson.Core.ISerializableString p0)
		{
			const string __id = "writeFieldName.(Lcom/fasterxml/jackson/core/SerializableString;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The interface is cast to Java.Lang.Object to reach its handle, so p0 must be
				// Java-backed. A managed class that implements the interface without deriving from
				// Java.Lang.Object makes this cast throw InvalidCastException.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <java-name>
		/// writeFieldName
		/// </java-name>
		[global::Android.Runtime.Register ("writeFieldName", "(Ljava/lang/String;)V", "GetWriteFieldName_Ljava_lang_String_Handler")]
		public override unsafe void WriteFieldName (string p0)
		{
			const string __id = "writeFieldName.(Ljava/lang/String;)V";
			// NewString copies the C# string into a new Java string and returns a local reference;
			// a null p0 gives IntPtr.Zero.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Frees the Java string once Java returns. Unlike the array overloads, nothing is
				// copied back, because Java strings are immutable.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>
		/// writeNull
		/// </java-name>
		[global::Android.Runtime.Register ("writeNull", "()V", "GetWriteNullHandler")]
		public override unsafe void WriteNull ()
		{
			// No arguments and no result; the Java object decides what a null looks like in the
			// output.
			const string __id = "writeNull.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <java-name>
		/// writeNumber
		/// </java-name>
		[global::Android.Runtime.Register ("writeNumber", "(D)V", "GetWriteNumber_DHandler")]
		public override unsafe void WriteNumber (double p0)
		{
			// "D" is a Java double, the same 64-bit format as C# double, so the value passes bit
			// for bit.
			const string __id = "writeNumber.(D)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <java-name>
		/// writeNumber
		/// </java-name>
		[global::Android.Runtime.Register ("writeNumber", "(F)V", "GetWriteNumber_FHandler")]
		public override unsafe void WriteNumber (float p0)
		{
			// C# picks this overload for float arguments such as 1.5f, while 1.5 goes to the
			// double one. Each calls a different Java method, keyed by "(F)V" or "(D)V".
			const string __id = "writeNumber.(F)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <java-name>
		/// writeNumber
		/// </java-name>
		[global::Android.Runtime.Register ("writeNumber", "(I)V", "GetWriteNumber_IHandler")]
		public override unsafe void WriteNumber (int p0)
		{
			// "I" is a 32-bit Java int, matching C# int. A long argument goes to the "(J)V"
			// overload instead.
			const string __id = "writeNumber.(I)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <java-name>
		/// writeNumber
		/// </java-name>
		[global::Android.Runtime.Register ("writeNumber", "(Ljava/lang/String;)V", "GetWriteNumber_Ljava_lang_String_Handler")]
		public override unsafe void WriteNumber (string p0)
		{
			// Sends the number as text: a value such as "12.50" is copied to Java character for
			// character, with no parsing in C#.
			const string __id = "writeNumber.(Ljava/lang/String;)V";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>
		/// writeNumber
		/// </java-name>
		[global::Android.Runtime.Register ("writeNumber", "(Ljava/math/BigDecimal;)V", "GetWriteNumber_Ljava_math_BigDecimal_Handler")]
		public override unsafe void WriteNumber (global::Java.Math.BigDecimal p0)
		{
			// BigDecimal is already a Java object, so its handle is passed directly without
			// copying, and KeepAlive keeps the wrapper alive through the call.
			const string __id = "writeNumber.(Ljava/math/BigDecimal;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <java-name>
		/// writeNumber
		/// </java-name>
		[global::Android.Runtime.Register ("writeNumber", "(Ljava/math/BigInteger;)V", "GetWriteNumber_Ljava_math_BigInteger_Handler")]
		public override unsafe void WriteNumber (global::Java.Math.BigInteger p0)
		{
			// Same path as the BigDecimal overload. Only the Java signature in the key differs,
			// and that signature picks the Java overload.
			const string __id = "writeNumber.(Ljava/math/BigInteger;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <java-name>
		/// writeNumber
		/// </java-name>
		[global::Android.Runtime.Register ("writeNumber", "(J)V", "GetWriteNumber_JHandler")]
		public override unsafe void WriteNumber (long p0)
		{
			// "J" is the JNI code for a 64-bit Java long, matching C# long, so no value is
			// truncated.
			const string __id = "writeNumber.(J)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <java-name>
		/// writeObject
		/// </java-name>
		[global::Android.Runtime.Register ("writeObject", "(Ljava/lang/Object;)V", "GetWriteObject_Ljava_lang_Object_Handler")]
		public override unsafe void WriteObject (global::Java.Lang.Object p0)
		{
			const string __id = "writeObject.(Ljava/lang/Object;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// p0 is already typed Java.Lang.Object, so its Handle is read without the cast
				// used by the interface-typed overloads.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <java-name>
		/// writeRaw
		/// </java-name>
		[global::Android.Runtime.Register ("writeRaw", "(C)V", "GetWriteRaw_CHandler")]
		public override unsafe void WriteRaw (char p0)
		{
			// A C# char and a Java char are both 16-bit UTF-16 units, so p0 is passed as is.
			const string __id = "writeRaw.(C)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <java-name>
		/// writeRaw
		/// </java-name>
		[global::Android.Runtime.Register ("writeRaw", "([CII)V", "GetWriteRaw_arrayCIIHandler")]
		public override unsafe void WriteRaw (char[] p0, int p1, int p2)
		{
			const string __id = "writeRaw.([CII)V";
			// Copies the whole of p0 into a Java char array. p1 and p2 are then passed as ints
			// that index into that copy.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					// Any characters Java changed in its copy are written back into p0 before the
					// reference is freed. With a null p0, neither step runs.
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <java-name>
		/// writeRaw
		/// </java-name>
		[global::Android.Runtime.Register ("writeRaw", "(Ljava/lang/String;)V", "GetWriteRaw_Ljava_lang_String_Handler")]
		public override unsafe void WriteRaw (string p0)
		{
			const string __id = "writeRaw.(Ljava/lang/String;)V";
			// The Java string is a fresh copy made for this call alone and is freed in the
			// finally, even when Java throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>
		/// writeRaw
		/// </java-name>
		[global::Android.Runtime.Register ("writeRaw", "(Ljava/lang/String;II)V", "GetWriteRaw_Ljava_lang_String_IIHandler")]
		public override unsafe void WriteRaw (string p0, int p1, int p2)
		{
			const string __id = "writeRaw.(Ljava/lang/String;II)V";
			// The whole string is copied to Java even when p1 and p2 select only part of it; this
			// code does not slice it.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>
		/// writeRawUTF8String
		/// </java-name>
		[global::Android.Runtime.Register ("writeRawUTF8String", "([BII)V", "GetWriteRawUTF8String_arrayBIIHandler")]
		public override unsafe void WriteRawUTF8String (byte[] p0, int p1, int p2)
		{
			const string __id = "writeRawUTF8String.([BII)V";
			// The bytes are copied to Java as they are. This code does no UTF-8 encoding or
			// checking, so p0 must already hold the bytes to send.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					// Same copy-back and release as the other array overloads. The Java array
					// exists only for the length of this call.
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <java-name>
		/// writeRawValue
		/// </java-name>
		[global::Android.Runtime.Register ("writeRawValue", "([CII)V", "GetWriteRawValue_arrayCIIHandler")]
		public override unsafe void WriteRawValue (char[] p0, int p1, int p2)
		{
			const string __id = "writeRawValue.([CII)V";
			// Same array handling as WriteRaw(char[]); only the Java method called differs.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <java-name>
		/// writeRawValue
		/// </java-name>
		[global::Android.Runtime.Register ("writeRawValue", "(Ljava/lang/String;)V", "GetWriteRawValue_Ljava_lang_String_Handler")]
		public override unsafe void WriteRawValue (string p0)
		{
			const string __id = "writeRawValue.(Ljava/lang/String;)V";
			// A null p0 reaches Java as null, because NewString yields IntPtr.Zero for it.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>
		/// writeRawValue
		/// </java-name>
		[global::Android.Runtime.Register ("writeRawValue", "(Ljava/lang/String;II)V", "GetWriteRawValue_Ljava_lang_String_IIHandler")]
		public override unsafe void WriteRawValue (string p0, int p1, int p2)
		{
			const string __id = "writeRawValue.(Ljava/lang/String;II)V";
			// As with WriteRaw(string, int, int), the whole string is copied and the two ints go
			// to Java unchanged.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>
		/// writeStartArray
		/// </java-name>
		[global::Android.Runtime.Register ("writeStartArray", "()V", "GetWriteStartArrayHandler")]
		public override unsafe void WriteStartArray ()
		{
			const string __id = "writeStartArray.()V";
			// Opens an array scope in the Java generator; the matching WriteEndArray must also go
			// to the same Java object.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <java-name>
		/// writeStartObject
		/// </java-name>
		[global::Android.Runtime.Register ("writeStartObject", "()V", "GetWriteStartObjectHandler")]
		public override unsafe void WriteStartObject ()
		{
			const string __id = "writeStartObject.()V";
			// Opens an object scope. Field names and values written next go to the same Java
			// object until WriteEndObject.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <java-name>
		/// writeString
		/// </java-name>
		[global::Android.Runtime.Register ("writeString", "([CII)V", "GetWriteString_arrayCIIHandler")]
		public override unsafe void WriteString (char[] p0, int p1, int p2)
		{
			const string __id = "writeString.([CII)V";
			// A new Java char array is made for each call. Repeated calls with the same p0 copy it
			// again every time.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <java-name>
		/// writeString
		/// </java-name>
		[global::Android.Runtime.Register ("writeString", "(Lcom/fasterxml/jackson/core/SerializableString;)V", "GetWriteString_Lcom_fasterxml_jackson_core_SerializableString_Handler")]
		public override unsafe void WriteString (global::FasterXml.Jackson.Core.ISerializableString p0)
		{
			const string __id = "writeString.(Lcom/fasterxml/jackson/core/SerializableString;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Same cast rule as WriteFieldName(ISerializableString): p0 must derive from
				// Java.Lang.Object or the cast throws.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <java-name>
		/// writeString
		/// </java-name>
		[global::Android.Runtime.Register ("writeString", "(Ljava/lang/String;)V", "GetWriteString_Ljava_lang_String_Handler")]
		public override unsafe void WriteString (string p0)
		{
			const string __id = "writeString.(Ljava/lang/String;)V";
			// A string is copied to Java on every call, unlike the ISerializableString overload,
			// which passes an existing Java object's handle.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>
		/// writeTree
		/// </java-name>
		[global::Android.Runtime.Register ("writeTree", "(Lcom/fasterxml/jackson/core/TreeNode;)V", "GetWriteTree_Lcom_fasterxml_jackson_core_TreeNode_Handler")]
		public override unsafe void WriteTree (global::FasterXml.Jackson.Core.ITreeNode p0)
		{
			const string __id = "writeTree.(Lcom/fasterxml/jackson/core/TreeNode;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// ITreeNode is cast to Java.Lang.Object to obtain its handle, so a tree node not
				// backed by a Java object makes the cast throw.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <java-name>
		/// writeUTF8String
		/// </java-name>
		[global::Android.Runtime.Register ("writeUTF8String", "([BII)V", "GetWriteUTF8String_arrayBIIHandler")]
		public override unsafe void WriteUTF8String (byte[] p0, int p1, int p2)
		{
			const string __id = "writeUTF8String.([BII)V";
			// The last array overload. It follows the same pattern: copy in before the call, copy
			// back and free afterwards, and skip both when p0 is null.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}
	}
}
