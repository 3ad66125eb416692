/*
 * Wraps a Java GeneratorBase object that has no managed subclass, so that each writer operation
 * called from .NET forwards over JNI to the Java implementation. The runtime creates an instance
 * through the handle constructor. Every override then looks up its Java method in the shared
 * static _members table, using a key made of the method name and JNI signature, and invokes it on
 * the wrapped object. Arguments are marshalled by type: primitives go straight into a
 * stack-allocated argument block, strings and arrays are copied into new Java local references
 * that are released in finally blocks, and Java-backed objects pass their existing handle. No
 * writer state is kept on the managed side.
 */
namespace FasterXml.Jackson.Core.Base {

	/// <java-name>
	/// com/fasterxml/jackson/core/base/GeneratorBase
	/// </java-name>
	[global::Android.Runtime.Register ("com/fasterxml/jackson/core/base/GeneratorBase", DoNotGenerateAcw=true)]
	internal class GeneratorBaseInvoker : global::FasterXml.Jackson.Core.Base.GeneratorBase {

		/// <summary>
		/// Activation constructor that wraps an existing Java object given by handle. transfer
		/// tells the base class what to do with that incoming JNI reference, such as taking it over
		/// and releasing a local reference, so the caller must not release it a second time.
		/// </summary>
		public GeneratorBaseInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// A single static table shared by all instances. It resolves Java method IDs from keys
		/// such as "flush.()V" and caches them, so each method is looked up once per type rather
		/// than once per call.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/fasterxml/jackson/core/base/GeneratorBase", typeof (GeneratorBaseInvoker));

		/// <summary>
		/// Gives the base class this type's member table, so lookups made through the base resolve
		/// against the Java GeneratorBase class; the attributes hide this plumbing from the
		/// debugger and the editor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the managed peer type registered with _members; the base class compares it with
		/// the instance's runtime type when it decides how to dispatch Java calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='_releaseBuffers' and count(parameter)=0]"
		[global::Android.Runtime.Register ("_releaseBuffers", "()V", "Get_releaseBuffersHandler")]
		protected override unsafe void _releaseBuffers ()
		{
			// The key is the Java method name, a dot, then the JNI signature, and "()V" means no
			// parameters and a void return. Both parts must match the Java method exactly, or the
			// lookup fails when the method is called.
			const string __id = "_releaseBuffers.()V";
			// The argument pointer is null because there are no parameters. The call is virtual,
			// so whichever Java subclass the handle really refers to runs its own implementation.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='_verifyValueWrite' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("_verifyValueWrite", "(Ljava/lang/String;)V", "Get_verifyValueWrite_Ljava_lang_String_Handler")]
		protected override unsafe void _verifyValueWrite (string p0)
		{
			// Copies the managed string into a new Java string local reference. This happens
			// before the try, so the finally block only deletes a reference that was actually
			// created.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// The argument block lives on the stack for this call only and holds one slot per
				// Java parameter, in declaration order.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				const string __id = "_verifyValueWrite.(Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Runs in finally, so the local reference is freed even when the Java method
				// throws; JNI local references have limited capacity while control stays in
				// managed code.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='flush' and count(parameter)=0]"
		[global::Android.Runtime.Register ("flush", "()V", "GetFlushHandler")]
		public override unsafe void Flush ()
		{
			const string __id = "flush.()V";
			// A Java exception thrown by flush reaches the caller as a managed exception from this
			// call.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='writeBinary' and count(parameter)=4 and parameter[1][@type='com.fasterxml.jackson.core.Base64Variant'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("writeBinary", "(Lcom/fasterxml/jackson/core/Base64Variant;[BII)V", "GetWriteBinary_Lcom_fasterxml_jackson_core_Base64Variant_arrayBIIHandler")]
		public override unsafe void WriteBinary (global::FasterXml.Jackson.Core.Base64Variant p0, byte[] p1, int p2, int p3)
		{
			// Copies the whole managed byte array into a new Java byte[]. The two ints, which are
			// Jackson's offset and length, pass through separately, so the entire array is copied
			// even when only a slice is written. For example, a 1000-byte array with p2 = 10 and
			// p3 = 5 copies 1000 bytes in order to write 5.
			global::System.IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// Passes Java null when p0 is null; otherwise passes the handle of the existing
				// Java Base64Variant, so no copy of it is made.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				// The signature reads Base64Variant, byte[], int, int and returns void; the four
				// slots above must follow this order.
				const string __id = "writeBinary.(Lcom/fasterxml/jackson/core/Base64Variant;[BII)V";
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The guard is needed because a null array produces no Java array to copy back or
				// delete.
				if (p1 != null) {
					// Copies the Java array's contents back into p1, so any change made on the
					// Java side is visible to the caller. It runs even when the call threw.
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps p0 and p1 reachable until after the native call. Without it, p0's
				// finalizer could release the Java handle that __args[0] still refers to during
				// the call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='writeBoolean' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("writeBoolean", "(Z)V", "GetWriteBoolean_ZHandler")]
		public override unsafe void WriteBoolean (bool p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The bool goes in by value as a JNI boolean. It needs no local reference and no
			// cleanup, which is why this method has no try/finally.
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// In JNI signatures, "Z" is the code for boolean.
			const string __id = "writeBoolean.(Z)V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='writeEndArray' and count(parameter)=0]"
		[global::Android.Runtime.Register ("writeEndArray", "()V", "GetWriteEndArrayHandler")]
		public override unsafe void WriteEndArray ()
		{
			const string __id = "writeEndArray.()V";
			// The invoker holds no fields, so array and object nesting is tracked entirely by the
			// Java object.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='writeEndObject' and count(parameter)=0]"
		[global::Android.Runtime.Register ("writeEndObject", "()V", "GetWriteEndObjectHandler")]
		public override unsafe void WriteEndObject ()
		{
			const string __id = "writeEndObject.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='writeFieldName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("writeFieldName", "(Ljava/lang/String;)V", "GetWriteFieldName_Ljava_lang_String_Handler")]
		public override unsafe void WriteFieldName (string p0)
		{
			// Same string marshalling as _verifyValueWrite: create a local reference, invoke the
			// method, then delete the reference in finally.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				const string __id = "writeFieldName.(Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='writeNull' and count(parameter)=0]"
		[global::Android.Runtime.Register ("writeNull", "()V", "GetWriteNullHandler")]
		public override unsafe void WriteNull ()
		{
			const string __id = "writeNull.()V";
			// Takes no arguments, so nothing needs to be marshalled or cleaned up.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='writeNumber' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("writeNumber", "(D)V", "GetWriteNumber_DHandler")]
		public override unsafe void WriteNumber (double p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Each numeric overload is bound by signature to its own Java overload, so the C#
			// overload picked at compile time decides which Java writeNumber runs. For example,
			// WriteNumber(3) reaches "(I)V" and WriteNumber(3L) reaches "(J)V".
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			const string __id = "writeNumber.(D)V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='writeNumber' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("writeNumber", "(F)V", "GetWriteNumber_FHandler")]
		public override unsafe void WriteNumber (float p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// "F" is JNI's code for float, so the value stays single precision and is not widened
			// to double on the way.
			const string __id = "writeNumber.(F)V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='writeNumber' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("writeNumber", "(I)V", "GetWriteNumber_IHandler")]
		public override unsafe void WriteNumber (int p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			const string __id = "writeNumber.(I)V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='writeNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("writeNumber", "(Ljava/lang/String;)V", "GetWriteNumber_Ljava_lang_String_Handler")]
		public override unsafe void WriteNumber (string p0)
		{
			// The number's text is copied into a Java string unchanged; any parsing or validation
			// happens on the Java side.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				const string __id = "writeNumber.(Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='writeNumber' and count(parameter)=1 and parameter[1][@type='java.math.BigDecimal']]"
		[global::Android.Runtime.Register ("writeNumber", "(Ljava/math/BigDecimal;)V", "GetWriteNumber_Ljava_math_BigDecimal_Handler")]
		public override unsafe void WriteNumber (global::Java.Math.BigDecimal p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Passes the existing Java BigDecimal handle, or Java null when p0 is null; the
				// number is not converted or copied.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "writeNumber.(Ljava/math/BigDecimal;)V";
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the wrapper alive through the call, so its Java handle stays valid while
				// it sits in __args.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='writeNumber' and count(parameter)=1 and parameter[1][@type='java.math.BigInteger']]"
		[global::Android.Runtime.Register ("writeNumber", "(Ljava/math/BigInteger;)V", "GetWriteNumber_Ljava_math_BigInteger_Handler")]
		public override unsafe void WriteNumber (global::Java.Math.BigInteger p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// As with BigDecimal, the existing Java BigInteger handle is passed directly, and
				// null becomes Java null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "writeNumber.(Ljava/math/BigInteger;)V";
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='writeNumber' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("writeNumber", "(J)V", "GetWriteNumber_JHandler")]
		public override unsafe void WriteNumber (long p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// "J" is JNI's code for long, the 64-bit integer overload.
			const string __id = "writeNumber.(J)V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='writeRaw' and count(parameter)=1 and parameter[1][@type='char']]"
		[global::Android.Runtime.Register ("writeRaw", "(C)V", "GetWriteRaw_CHandler")]
		public override unsafe void WriteRaw (char p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The char travels as a single UTF-16 code unit ("C"), so a character outside the BMP
			// cannot be written with one call.
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			const string __id = "writeRaw.(C)V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='writeRaw' and count(parameter)=3 and parameter[1][@type='char[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("writeRaw", "([CII)V", "GetWriteRaw_arrayCIIHandler")]
		public override unsafe void WriteRaw (char[] p0, int p1, int p2)
		{
			// Copies the whole char[] into a new Java char[]; p1 and p2 are passed through
			// unchanged and select the part to write on the Java side.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				const string __id = "writeRaw.([CII)V";
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					// Copies the Java array back into p0 before the reference is deleted, so p0
					// mirrors any change made on the Java side.
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='writeRaw' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("writeRaw", "(Ljava/lang/String;)V", "GetWriteRaw_Ljava_lang_String_Handler")]
		public override unsafe void WriteRaw (string p0)
		{
			// The whole string becomes one Java local reference and is deleted in finally.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				const string __id = "writeRaw.(Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='writeRaw' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("writeRaw", "(Ljava/lang/String;II)V", "GetWriteRaw_Ljava_lang_String_IIHandler")]
		public override unsafe void WriteRaw (string p0, int p1, int p2)
		{
			// The full string is converted even when p1 and p2 select only a part of it; the
			// slicing happens in Java.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				const string __id = "writeRaw.(Ljava/lang/String;II)V";
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='writeRawUTF8String' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("writeRawUTF8String", "([BII)V", "GetWriteRawUTF8String_arrayBIIHandler")]
		public override unsafe void WriteRawUTF8String (byte[] p0, int p1, int p2)
		{
			// Same copy-in, copy-back and delete pattern as the other array overloads, applied
			// here to a byte[].
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				const string __id = "writeRawUTF8String.([BII)V";
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='writeStartArray' and count(parameter)=0]"
		[global::Android.Runtime.Register ("writeStartArray", "()V", "GetWriteStartArrayHandler")]
		public override unsafe void WriteStartArray ()
		{
			const string __id = "writeStartArray.()V";
			// Like WriteEndArray, this only forwards the call; no managed state records that an
			// array was opened.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='writeStartObject' and count(parameter)=0]"
		[global::Android.Runtime.Register ("writeStartObject", "()V", "GetWriteStartObjectHandler")]
		public override unsafe void WriteStartObject ()
		{
			const string __id = "writeStartObject.()V";
			// Forwards the call with no arguments; opening and closing objects is tracked by the
			// Java object alone.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='writeString' and count(parameter)=3 and parameter[1][@type='char[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("writeString", "([CII)V", "GetWriteString_arrayCIIHandler")]
		public override unsafe void WriteString (char[] p0, int p1, int p2)
		{
			// Copies the entire char[] into Java; p1 and p2 are passed through, so a large buffer
			// is copied in full even for a short string.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				const string __id = "writeString.([CII)V";
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='writeString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("writeString", "(Ljava/lang/String;)V", "GetWriteString_Ljava_lang_String_Handler")]
		public override unsafe void WriteString (string p0)
		{
			// Same string marshalling as WriteFieldName, bound here to the writeString signature.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				const string __id = "writeString.(Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='writeUTF8String' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("writeUTF8String", "([BII)V", "GetWriteUTF8String_arrayBIIHandler")]
		public override unsafe void WriteUTF8String (byte[] p0, int p1, int p2)
		{
			// Copies the byte[] into Java as-is, with no managed-side encoding step, then copies
			// it back and releases it in finally.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				const string __id = "writeUTF8String.([BII)V";
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
