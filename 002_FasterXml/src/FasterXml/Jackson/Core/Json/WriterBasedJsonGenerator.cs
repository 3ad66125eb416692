/*
 * Exposes a Java JSON generator object to C# by forwarding every member through JNI, with no JSON
 * logic on the managed side. The shared _members table resolves each Java field or method from a
 * "name.descriptor" string and performs the call on the Java object behind this wrapper. Field
 * properties read and write the live Java fields on every access, so nothing is cached here.
 * Methods turn managed arguments into JNI values: strings and arrays become temporary local
 * references freed in finally blocks. Arrays are copied back after each call, and GC.KeepAlive
 * keeps wrapper arguments reachable until the Java call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core.Json
{
	/// <summary>
	/// Binds this type to the named Java class; DoNotGenerateAcw tells the Android build not to
	/// emit a Java callable wrapper, since the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/fasterxml/jackson/core/json/WriterBasedJsonGenerator", DoNotGenerateAcw=true)]
	public sealed class WriterBasedJsonGenerator : JsonGeneratorImpl {
		/// <summary>
		/// A C# const, so its value is fixed into any code that uses it; changing it here does not
		/// change the Java field it is registered against.
		/// </summary>
		[Register ("SHORT_WRITE")]
		const int ShortWrite = 32;

		/// <summary>
		/// Each read fetches the static char-array field through JNI and wraps the returned local
		/// reference; TransferLocalRef hands that reference to the wrapper, so the caller must not
		/// delete it.
		/// </summary>
		[Register ("HEX_CHARS")]
		static IList<char> HexChars {
			get {
				return global::Android.Runtime.JavaArray<char>.FromJniHandle (_members.StaticFields.GetObjectValue ("HEX_CHARS.[C").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads and writes the Java instance field directly; the getter wraps the returned local
		/// reference and takes ownership of it.
		/// </summary>
		[Register ("_currentEscape")]
		ISerializableString CurrentEscape {
			get {
				return global::Java.Lang.Object.GetObject<ISerializableString>(_members.InstanceFields.GetObjectValue("_currentEscape.Lcom/fasterxml/jackson/core/SerializableString;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The value becomes a temporary local reference just long enough for SetValue; the
			// Java field then keeps its own reference, so deleting the local one in finally is
			// required and loses nothing.
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_currentEscape.Lcom/fasterxml/jackson/core/SerializableString;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Getter and setter follow the same pattern as CurrentEscape, using the char-array
		/// descriptor "[C"; the setter converts the managed list into a Java char array before
		/// storing it.
		/// </summary>
		[Register ("_entityBuffer")]
		IList<char> EntityBuffer {
			get {
				return global::Android.Runtime.JavaArray<char>.FromJniHandle (_members.InstanceFields.GetObjectValue ("_entityBuffer.[C", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = global::Android.Runtime.JavaArray<char>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_entityBuffer.[C", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Same access pattern as EntityBuffer; each get is a fresh JNI field read, so two reads
		/// can see different arrays if Java code replaced the field in between.
		/// </summary>
		[Register ("_outputBuffer")]
		IList<char> OutputBuffer {
			get {
				return global::Android.Runtime.JavaArray<char>.FromJniHandle (_members.InstanceFields.GetObjectValue ("_outputBuffer.[C", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = global::Android.Runtime.JavaArray<char>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_outputBuffer.[C", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Int fields need no reference management: GetInt32Value and SetValue move the primitive
		/// directly, but each access is still a separate JNI call against the live Java field.
		/// </summary>
		[Register ("_outputEnd")]
		int OutputEnd {
			get {
				return _members.InstanceFields.GetInt32Value ("_outputEnd.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("_outputEnd.I", this, value);
			}
		}

		/// <summary>
		/// Same direct int field access as OutputEnd; a read followed by a write from C# is two
		/// separate JNI calls.
		/// </summary>
		[Register ("_outputHead")]
		int OutputHead {
			get {
				return _members.InstanceFields.GetInt32Value ("_outputHead.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("_outputHead.I", this, value);
			}
		}

		/// <summary>
		/// Same direct int field access as OutputEnd and OutputHead.
		/// </summary>
		[Register ("_outputTail")]
		int OutputTail {
			get {
				return _members.InstanceFields.GetInt32Value ("_outputTail.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("_outputTail.I", this, value);
			}
		}

		/// <summary>
		/// Exposes the Java Writer field; the getter returns a managed wrapper that owns the
		/// fetched local reference, and the setter stores the Writer's reference and then frees its
		/// temporary copy.
		/// </summary>
		[Register ("_writer")]
		Java.IO.Writer Writer {
			get {
				return global::Java.Lang.Object.GetObject<Java.IO.Writer>(_members.InstanceFields.GetObjectValue("_writer.Ljava/io/Writer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_writer.Ljava/io/Writer;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// One table per class, shared by all instances; every field and method lookup in this
		/// class goes through it by JNI name and descriptor, so a descriptor string that does not
		/// match the Java member fails at the call, not at compile time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/json/WriterBasedJsonGenerator", typeof (WriterBasedJsonGenerator));

		/// <summary>
		/// Gives other code in the assembly the JNI handle of the Java class itself, taken from the
		/// shared peer table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer tells the base whether to take over, copy
		/// or leave alone the reference it is given.
		/// </summary>
		internal WriterBasedJsonGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Creates a new Java generator from the four arguments; null reference arguments reach
		/// Java as null, and features is passed unchanged as a Java int.
		/// </summary>
		[Register (".ctor", "(Lcom/fasterxml/jackson/core/io/IOContext;ILcom/fasterxml/jackson/core/ObjectCodec;Ljava/io/Writer;)V", "")]
		public unsafe WriterBasedJsonGenerator (global::FasterXml.Jackson.Core.IO.IOContext ctxt, int features, global::FasterXml.Jackson.Core.ObjectCodec codec, global::Java.IO.Writer w) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when this wrapper already holds a Java object, so a second Java
			// instance is never created for it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Four stack-allocated JNI argument slots, one for each parameter of the Java
				// constructor descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (ctxt == null ? IntPtr.Zero : ((global::Java.Lang.Object) ctxt).Handle);
				__args [1] = new JniArgumentValue (features);
				__args [2] = new JniArgumentValue (codec == null ? IntPtr.Zero : ((global::Java.Lang.Object) codec).Handle);
				__args [3] = new JniArgumentValue (w == null ? IntPtr.Zero : ((global::Java.Lang.Object) w).Handle);
				// StartCreateInstance produces the new Java object, SetHandle binds it to this
				// wrapper and takes its local reference, and FinishCreateInstance completes
				// construction with the same arguments; the handle is bound first so the wrapper
				// already owns it when construction finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fasterxml/jackson/core/io/IOContext;ILcom/fasterxml/jackson/core/ObjectCodec;Ljava/io/Writer;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fasterxml/jackson/core/io/IOContext;ILcom/fasterxml/jackson/core/ObjectCodec;Ljava/io/Writer;)V", this, __args);
			} finally {
				// The raw handles in the argument slots are valid only while the managed wrappers
				// are alive; keeping them reachable until here stops a finalizer from releasing
				// them mid-call.
				GC.KeepAlive (ctxt);
				GC.KeepAlive (codec);
				GC.KeepAlive (w);
			}
		}

		/// <summary>
		/// Takes no arguments, so a null argument pointer is passed; the call dispatches on the
		/// Java object itself.
		/// </summary>
		[Register ("_flushBuffer", "()V", "")]
		unsafe void _flushBuffer ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("_flushBuffer.()V", this, null);
		}

		[Register ("_releaseBuffers", "()V", "")]
		protected override unsafe void _releaseBuffers ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("_releaseBuffers.()V", this, null);
		}

		/// <summary>
		/// The string is copied into a Java string local reference and deleted in finally, even
		/// when the Java call throws.
		/// </summary>
		[Register ("_verifyPrettyValueWrite", "(Ljava/lang/String;)V", "")]
		unsafe void _verifyPrettyValueWrite (string typeMsg)
		{
			IntPtr native_typeMsg = JNIEnv.NewString (typeMsg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_typeMsg);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("_verifyPrettyValueWrite.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_typeMsg);
			}
		}

		/// <summary>
		/// Same string marshalling as _verifyPrettyValueWrite; this override lets base-class code
		/// reach the Java implementation.
		/// </summary>
		[Register ("_verifyValueWrite", "(Ljava/lang/String;)V", "")]
		protected override unsafe void _verifyValueWrite (string typeMsg)
		{
			IntPtr native_typeMsg = JNIEnv.NewString (typeMsg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_typeMsg);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("_verifyValueWrite.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_typeMsg);
			}
		}

		/// <summary>
		/// The whole managed array is copied into a new Java array; inputPtr and inputEnd index
		/// that full copy, not a slice. For a 10-byte array with inputPtr 2 and inputEnd 7, all 10
		/// bytes cross, and Java is told to use positions 2 through 6.
		/// </summary>
		[Register ("_writeBinary", "(Lcom/fasterxml/jackson/core/Base64Variant;[BII)V", "")]
		unsafe void _writeBinary (global::FasterXml.Jackson.Core.Base64Variant b64variant, byte[] input, int inputPtr, int inputEnd)
		{
			IntPtr native_input = JNIEnv.NewArray (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (b64variant == null ? IntPtr.Zero : ((global::Java.Lang.Object) b64variant).Handle);
				__args [1] = new JniArgumentValue (native_input);
				__args [2] = new JniArgumentValue (inputPtr);
				__args [3] = new JniArgumentValue (inputEnd);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("_writeBinary.(Lcom/fasterxml/jackson/core/Base64Variant;[BII)V", this, __args);
			} finally {
				// Copies the Java array back so any change Java made is visible in the caller's
				// array; for a null input nothing was created, so there is nothing to copy or
				// free.
				if (input != null) {
					JNIEnv.CopyArray (native_input, input);
					JNIEnv.DeleteLocalRef (native_input);
				}
				GC.KeepAlive (b64variant);
				GC.KeepAlive (input);
			}
		}

		/// <summary>
		/// Reads from a managed Stream by exposing it to Java as an InputStream and returns Java's
		/// int result unchanged.
		/// </summary>
		[Register ("_writeBinary", "(Lcom/fasterxml/jackson/core/Base64Variant;Ljava/io/InputStream;[B)I", "")]
		unsafe int _writeBinary (global::FasterXml.Jackson.Core.Base64Variant b64variant, global::System.IO.Stream data, byte[] readBuffer)
		{
			// The adapter local reference is deleted in finally; readBuffer is copied back
			// afterwards, so bytes Java placed in it are visible to the caller.
			IntPtr native_data = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (data);
			IntPtr native_readBuffer = JNIEnv.NewArray (readBuffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (b64variant == null ? IntPtr.Zero : ((global::Java.Lang.Object) b64variant).Handle);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (native_readBuffer);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("_writeBinary.(Lcom/fasterxml/jackson/core/Base64Variant;Ljava/io/InputStream;[B)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
				if (readBuffer != null) {
					JNIEnv.CopyArray (native_readBuffer, readBuffer);
					JNIEnv.DeleteLocalRef (native_readBuffer);
				}
				GC.KeepAlive (b64variant);
				GC.KeepAlive (data);
				GC.KeepAlive (readBuffer);
			}
		}

		/// <summary>
		/// Same as the three-argument stream overload, with bytesLeft passed through as a Java int.
		/// </summary>
		[Register ("_writeBinary", "(Lcom/fasterxml/jackson/core/Base64Variant;Ljava/io/InputStream;[BI)I", "")]
		unsafe int _writeBinary (global::FasterXml.Jackson.Core.Base64Variant b64variant, global::System.IO.Stream data, byte[] readBuffer, int bytesLeft)
		{
			IntPtr native_data = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (data);
			IntPtr native_readBuffer = JNIEnv.NewArray (readBuffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (b64variant == null ? IntPtr.Zero : ((global::Java.Lang.Object) b64variant).Handle);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (native_readBuffer);
				__args [3] = new JniArgumentValue (bytesLeft);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("_writeBinary.(Lcom/fasterxml/jackson/core/Base64Variant;Ljava/io/InputStream;[BI)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
				if (readBuffer != null) {
					JNIEnv.CopyArray (native_readBuffer, readBuffer);
					JNIEnv.DeleteLocalRef (native_readBuffer);
				}
				GC.KeepAlive (b64variant);
				GC.KeepAlive (data);
				GC.KeepAlive (readBuffer);
			}
		}

		/// <summary>
		/// The name is cast to Java.Lang.Object to get its handle, so an implementation that is not
		/// a Java.Lang.Object throws InvalidCastException before any JNI call; null becomes a Java
		/// null.
		/// </summary>
		[Register ("_writeFieldName", "(Lcom/fasterxml/jackson/core/SerializableString;Z)V", "")]
		unsafe void _writeFieldName (global::FasterXml.Jackson.Core.ISerializableString name, bool commaBefore)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (name == null ? IntPtr.Zero : ((global::Java.Lang.Object) name).Handle);
				__args [1] = new JniArgumentValue (commaBefore);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("_writeFieldName.(Lcom/fasterxml/jackson/core/SerializableString;Z)V", this, __args);
			} finally {
				GC.KeepAlive (name);
			}
		}

		/// <summary>
		/// The string overload is told apart from the SerializableString one only by the JNI
		/// descriptor, which must match the Java parameter types exactly.
		/// </summary>
		[Register ("_writeFieldName", "(Ljava/lang/String;Z)V", "")]
		unsafe void _writeFieldName (string name, bool commaBefore)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (commaBefore);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("_writeFieldName.(Ljava/lang/String;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Same marshalling as the SerializableString _writeFieldName overload, calling the Java
		/// method registered as _writePPFieldName.
		/// </summary>
		[Register ("_writePPFieldName", "(Lcom/fasterxml/jackson/core/SerializableString;Z)V", "")]
		unsafe void _writePPFieldName (global::FasterXml.Jackson.Core.ISerializableString name, bool commaBefore)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (name == null ? IntPtr.Zero : ((global::Java.Lang.Object) name).Handle);
				__args [1] = new JniArgumentValue (commaBefore);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("_writePPFieldName.(Lcom/fasterxml/jackson/core/SerializableString;Z)V", this, __args);
			} finally {
				GC.KeepAlive (name);
			}
		}

		/// <summary>
		/// String form of _writePPFieldName; the name's local reference is freed in finally.
		/// </summary>
		[Register ("_writePPFieldName", "(Ljava/lang/String;Z)V", "")]
		unsafe void _writePPFieldName (string name, bool commaBefore)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (commaBefore);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("_writePPFieldName.(Ljava/lang/String;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// A public override, so callers holding the base generator type reach the Java flush
		/// through this forwarder.
		/// </summary>
		[Register ("flush", "()V", "")]
		public override unsafe void Flush ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("flush.()V", this, null);
		}

		/// <summary>
		/// As with _writeBinary, offset and len index the full copied array; the array is copied
		/// back afterwards even though the call only reads it.
		/// </summary>
		[Register ("writeBinary", "(Lcom/fasterxml/jackson/core/Base64Variant;[BII)V", "")]
		public override unsafe void WriteBinary (global::FasterXml.Jackson.Core.Base64Variant b64variant, byte[] data, int offset, int len)
		{
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (b64variant == null ? IntPtr.Zero : ((global::Java.Lang.Object) b64variant).Handle);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (offset);
				__args [3] = new JniArgumentValue (len);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeBinary.(Lcom/fasterxml/jackson/core/Base64Variant;[BII)V", this, __args);
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (b64variant);
				GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// The C# bool becomes a JNI boolean in the single argument slot.
		/// </summary>
		[Register ("writeBoolean", "(Z)V", "")]
		public override unsafe void WriteBoolean (bool state)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (state);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("writeBoolean.(Z)V", this, __args);
		}

		/// <summary>
		/// Forwards with no arguments; WriteEndObject and the two start methods below follow the
		/// same pattern.
		/// </summary>
		[Register ("writeEndArray", "()V", "")]
		public override unsafe void WriteEndArray ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("writeEndArray.()V", this, null);
		}

		[Register ("writeEndObject", "()V", "")]
		public override unsafe void WriteEndObject ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("writeEndObject.()V", this, null);
		}

		/// <summary>
		/// Forwards one field name as a temporary Java string that is freed whether or not the call
		/// succeeds.
		/// </summary>
		[Register ("writeFieldName", "(Ljava/lang/String;)V", "")]
		public override unsafe void WriteFieldName (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeFieldName.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("writeNull", "()V", "")]
		public override unsafe void WriteNull ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("writeNull.()V", this, null);
		}

		/// <summary>
		/// Each WriteNumber overload picks its Java target by descriptor; here D selects the double
		/// method, and the value is not converted on the way.
		/// </summary>
		[Register ("writeNumber", "(D)V", "")]
		public override unsafe void WriteNumber (double d)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (d);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("writeNumber.(D)V", this, __args);
		}

		/// <summary>
		/// F keeps the value a Java float rather than widening it to double, so the float overload
		/// on the Java side is the one called.
		/// </summary>
		[Register ("writeNumber", "(F)V", "")]
		public override unsafe void WriteNumber (float f)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (f);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("writeNumber.(F)V", this, __args);
		}

		[Register ("writeNumber", "(I)V", "")]
		public override unsafe void WriteNumber (int i)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (i);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("writeNumber.(I)V", this, __args);
		}

		/// <summary>
		/// The text is sent as a Java string without being parsed or checked on the managed side.
		/// </summary>
		[Register ("writeNumber", "(Ljava/lang/String;)V", "")]
		public override unsafe void WriteNumber (string encodedValue)
		{
			IntPtr native_encodedValue = JNIEnv.NewString (encodedValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_encodedValue);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeNumber.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_encodedValue);
			}
		}

		/// <summary>
		/// BigDecimal and BigInteger are already Java objects, so only their handle crosses and no
		/// copy is made; GC.KeepAlive protects that handle for the whole call.
		/// </summary>
		[Register ("writeNumber", "(Ljava/math/BigDecimal;)V", "")]
		public override unsafe void WriteNumber (global::Java.Math.BigDecimal value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeNumber.(Ljava/math/BigDecimal;)V", this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Same handle passing and lifetime rule as the BigDecimal overload.
		/// </summary>
		[Register ("writeNumber", "(Ljava/math/BigInteger;)V", "")]
		public override unsafe void WriteNumber (global::Java.Math.BigInteger value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeNumber.(Ljava/math/BigInteger;)V", this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// A C# long and a Java long are both 64-bit, so the value crosses unchanged.
		/// </summary>
		[Register ("writeNumber", "(J)V", "")]
		public override unsafe void WriteNumber (long l)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (l);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("writeNumber.(J)V", this, __args);
		}

		/// <summary>
		/// C# char and Java char are both 16-bit UTF-16 code units, so the value passes without
		/// conversion.
		/// </summary>
		[Register ("writeRaw", "(C)V", "")]
		public override unsafe void WriteRaw (char c)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (c);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("writeRaw.(C)V", this, __args);
		}

		/// <summary>
		/// The entire char array is copied to Java and back; offset and len index that full copy,
		/// so a large array costs two full copies even when len is small.
		/// </summary>
		[Register ("writeRaw", "([CII)V", "")]
		public override unsafe void WriteRaw (char[] text, int offset, int len)
		{
			IntPtr native_text = JNIEnv.NewArray (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (len);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeRaw.([CII)V", this, __args);
			} finally {
				if (text != null) {
					JNIEnv.CopyArray (native_text, text);
					JNIEnv.DeleteLocalRef (native_text);
				}
				GC.KeepAlive (text);
			}
		}

		/// <summary>
		/// The whole string is copied into a Java string for each call.
		/// </summary>
		[Register ("writeRaw", "(Ljava/lang/String;)V", "")]
		public override unsafe void WriteRaw (string text)
		{
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeRaw.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// start and len index the copied Java string; the entire string crosses JNI, not just the
		/// selected part.
		/// </summary>
		[Register ("writeRaw", "(Ljava/lang/String;II)V", "")]
		public override unsafe void WriteRaw (string text, int start, int len)
		{
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (start);
				__args [2] = new JniArgumentValue (len);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeRaw.(Ljava/lang/String;II)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// Copies the byte array in and back out; offset and length index the full array.
		/// </summary>
		[Register ("writeRawUTF8String", "([BII)V", "")]
		public override unsafe void WriteRawUTF8String (byte[] text, int offset, int length)
		{
			IntPtr native_text = JNIEnv.NewArray (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (length);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeRawUTF8String.([BII)V", this, __args);
			} finally {
				if (text != null) {
					JNIEnv.CopyArray (native_text, text);
					JNIEnv.DeleteLocalRef (native_text);
				}
				GC.KeepAlive (text);
			}
		}

		/// <summary>
		/// Forwards with no arguments.
		/// </summary>
		[Register ("writeStartArray", "()V", "")]
		public override unsafe void WriteStartArray ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("writeStartArray.()V", this, null);
		}

		[Register ("writeStartObject", "()V", "")]
		public override unsafe void WriteStartObject ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("writeStartObject.()V", this, null);
		}

		/// <summary>
		/// offset and len index the full copied array. With text of 10 chars, offset 2 and len 3,
		/// all 10 chars are copied to Java, which is told to use positions 2 through 4, and all 10
		/// are copied back afterwards.
		/// </summary>
		[Register ("writeString", "([CII)V", "")]
		public override unsafe void WriteString (char[] text, int offset, int len)
		{
			IntPtr native_text = JNIEnv.NewArray (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (len);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeString.([CII)V", this, __args);
			} finally {
				if (text != null) {
					JNIEnv.CopyArray (native_text, text);
					JNIEnv.DeleteLocalRef (native_text);
				}
				GC.KeepAlive (text);
			}
		}

		/// <summary>
		/// The string is marshalled exactly as in WriteRaw(string), but the call goes to the Java
		/// writeString method.
		/// </summary>
		[Register ("writeString", "(Ljava/lang/String;)V", "")]
		public override unsafe void WriteString (string text)
		{
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeString.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// Same array round trip as WriteRawUTF8String; the two methods differ only in the Java
		/// method their descriptors name.
		/// </summary>
		[Register ("writeUTF8String", "([BII)V", "")]
		public override unsafe void WriteUTF8String (byte[] text, int offset, int length)
		{
			IntPtr native_text = JNIEnv.NewArray (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (length);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeUTF8String.([BII)V", this, __args);
			} finally {
				if (text != null) {
					JNIEnv.CopyArray (native_text, text);
					JNIEnv.DeleteLocalRef (native_text);
				}
				GC.KeepAlive (text);
			}
		}
	}
}
