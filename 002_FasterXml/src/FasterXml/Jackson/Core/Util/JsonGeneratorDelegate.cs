/*
 * Exposes a Java JsonGeneratorDelegate to .NET by overriding the JsonGenerator wrapper's members,
 * each of which forwards to the Java method of the same name through the shared member table.
 * Every call follows the same path: build a name-plus-signature key, marshal the arguments into a
 * stack-allocated JNI argument block, invoke the method virtually on the Java object, then wrap
 * any returned reference. Strings and arrays are copied into temporary Java local references that
 * are released in finally blocks, and managed wrappers passed as arguments are kept alive until
 * the call returns. No generator state lives in .NET beyond the handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonGeneratorDelegate']"
	[Register ("com/fasterxml/jackson/core/util/JsonGeneratorDelegate", DoNotGenerateAcw=true)]
	public class JsonGeneratorDelegate : global::FasterXml.Jackson.Core.JsonGenerator {
		/// <summary>
		/// Keyed to the delegate's Java class. The InstanceMethods cache under this table resolves
		/// and stores each method ID the first time its __id is used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/util/JsonGeneratorDelegate", typeof (JsonGeneratorDelegate));

		/// <summary>
		/// The new modifier hides JsonGenerator's class_ref, so code reading it through this type
		/// gets the delegate's Java class rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns this type's table, so base-class code that asks for members looks them up on the
		/// delegate class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle for this binding level, read from the delegate's table rather than
		/// the JsonGenerator parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with that class; both values come from the same table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when it wraps a Java delegate returned from a call. It takes the
		/// handle according to transfer.
		/// </summary>
		protected JsonGeneratorDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Reads getCodec on the Java side. GetObject wraps the returned local reference and,
		/// because of TransferLocalRef, takes ownership of it, so nothing is left to delete here.
		/// </summary>
		public override unsafe global::FasterXml.Jackson.Core.ObjectCodec Codec {
			[global::Android.Runtime.Register ("getCodec", "()Lcom/fasterxml/jackson/core/ObjectCodec;", "GetGetCodecHandler")]
			get {
				// The __id string joins the Java method name and its JNI signature. It is the key
				// the member table resolves the method by, so it must match the Java declaration
				// exactly.
				const string __id = "getCodec.()Lcom/fasterxml/jackson/core/ObjectCodec;";
				// The call returns a JNI object reference; only its raw Handle is passed on for
				// wrapping.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ObjectCodec> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// An int comes back directly from JNI and needs no wrapping or reference cleanup.
		/// </summary>
		public override unsafe int FeatureMask {
			[global::Android.Runtime.Register ("getFeatureMask", "()I", "GetGetFeatureMaskHandler")]
			get {
				const string __id = "getFeatureMask.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Forwards to isClosed; the JNI boolean maps straight onto bool.
		/// </summary>
		public override unsafe bool IsClosed {
			[global::Android.Runtime.Register ("isClosed", "()Z", "GetIsClosedHandler")]
			get {
				const string __id = "isClosed.()Z";
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Same pattern as Codec: the Java context object is wrapped, and its local reference is
		/// handed to the wrapper.
		/// </summary>
		public override unsafe global::FasterXml.Jackson.Core.JsonStreamContext OutputContext {
			[global::Android.Runtime.Register ("getOutputContext", "()Lcom/fasterxml/jackson/core/JsonStreamContext;", "GetGetOutputContextHandler")]
			get {
				const string __id = "getOutputContext.()Lcom/fasterxml/jackson/core/JsonStreamContext;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonStreamContext> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Void, argument-free calls like this one skip the stackalloc block and need only the
		/// method key.
		/// </summary>
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public override unsafe void Close ()
		{
			const string __id = "close.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Returns the JsonGenerator object the Java method returns, wrapped for .NET. A null Java
		/// result wraps to null.
		/// </summary>
		[global::Android.Runtime.Register ("disable", "(Lcom/fasterxml/jackson/core/JsonGenerator$Feature;)Lcom/fasterxml/jackson/core/JsonGenerator;", "GetDisable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_Handler")]
		public override unsafe global::FasterXml.Jackson.Core.JsonGenerator Disable (global::FasterXml.Jackson.Core.JsonGenerator.Feature p0)
		{
			const string __id = "disable.(Lcom/fasterxml/jackson/core/JsonGenerator$Feature;)Lcom/fasterxml/jackson/core/JsonGenerator;";
			// The try exists only so the finally can keep p0 alive. There is no local reference to
			// free, because the argument's own handle is passed.
			try {
				// stackalloc puts the one-entry JNI argument block on the stack, which is why the
				// method is marked unsafe. The block is freed on return.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null Feature becomes a null Java reference; otherwise the argument's existing
				// handle is passed with no copy made.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so this
				// method needs no DeleteLocalRef.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// GC.KeepAlive stops the collector from finalizing p0, and so releasing its
				// handle, while Java is still using that handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Mirrors Disable apart from the Java method it names.
		/// </summary>
		[global::Android.Runtime.Register ("enable", "(Lcom/fasterxml/jackson/core/JsonGenerator$Feature;)Lcom/fasterxml/jackson/core/JsonGenerator;", "GetEnable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_Handler")]
		public override unsafe global::FasterXml.Jackson.Core.JsonGenerator Enable (global::FasterXml.Jackson.Core.JsonGenerator.Feature p0)
		{
			const string __id = "enable.(Lcom/fasterxml/jackson/core/JsonGenerator$Feature;)Lcom/fasterxml/jackson/core/JsonGenerator;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("flush", "()V", "GetFlushHandler")]
		public override unsafe void Flush ()
		{
			const string __id = "flush.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Returns the Java boolean directly; only the Feature argument needs keeping alive.
		/// </summary>
		[global::Android.Runtime.Register ("isEnabled", "(Lcom/fasterxml/jackson/core/JsonGenerator$Feature;)Z", "GetIsEnabled_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_Handler")]
		public override unsafe bool IsEnabled (global::FasterXml.Jackson.Core.JsonGenerator.Feature p0)
		{
			const string __id = "isEnabled.(Lcom/fasterxml/jackson/core/JsonGenerator$Feature;)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Passes the codec's handle, or a null reference when p0 is null, and wraps the generator
		/// that Java returns.
		/// </summary>
		[global::Android.Runtime.Register ("setCodec", "(Lcom/fasterxml/jackson/core/ObjectCodec;)Lcom/fasterxml/jackson/core/JsonGenerator;", "GetSetCodec_Lcom_fasterxml_jackson_core_ObjectCodec_Handler")]
		public override unsafe global::FasterXml.Jackson.Core.JsonGenerator SetCodec (global::FasterXml.Jackson.Core.ObjectCodec p0)
		{
			const string __id = "setCodec.(Lcom/fasterxml/jackson/core/ObjectCodec;)Lcom/fasterxml/jackson/core/JsonGenerator;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// An int argument needs no try/finally, because there is no reference to free and no
		/// wrapper to keep alive.
		/// </summary>
		[global::Android.Runtime.Register ("setFeatureMask", "(I)Lcom/fasterxml/jackson/core/JsonGenerator;", "GetSetFeatureMask_IHandler")]
		public override unsafe global::FasterXml.Jackson.Core.JsonGenerator SetFeatureMask (int p0)
		{
			const string __id = "setFeatureMask.(I)Lcom/fasterxml/jackson/core/JsonGenerator;";
			// A lone int argument still needs a JNI argument block, but no reference bookkeeping.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Takes no arguments and returns the generator from Java, wrapped the same way as
		/// Disable's result.
		/// </summary>
		[global::Android.Runtime.Register ("useDefaultPrettyPrinter", "()Lcom/fasterxml/jackson/core/JsonGenerator;", "GetUseDefaultPrettyPrinterHandler")]
		public override unsafe global::FasterXml.Jackson.Core.JsonGenerator UseDefaultPrettyPrinter ()
		{
			const string __id = "useDefaultPrettyPrinter.()Lcom/fasterxml/jackson/core/JsonGenerator;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Wraps the Java Version object that version returns.
		/// </summary>
		[global::Android.Runtime.Register ("version", "()Lcom/fasterxml/jackson/core/Version;", "GetVersionHandler")]
		public override unsafe global::FasterXml.Jackson.Core.Version Version ()
		{
			const string __id = "version.()Lcom/fasterxml/jackson/core/Version;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Version> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Marshals four values in Java parameter order: the Base64Variant handle, a Java copy of
		/// the byte array, then p2 and p3 unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("writeBinary", "(Lcom/fasterxml/jackson/core/Base64Variant;[BII)V", "GetWriteBinary_Lcom_fasterxml_jackson_core_Base64Variant_arrayBIIHandler")]
		public override unsafe void WriteBinary (global::FasterXml.Jackson.Core.Base64Variant p0, byte[] p1, int p2, int p3)
		{
			const string __id = "writeBinary.(Lcom/fasterxml/jackson/core/Base64Variant;[BII)V";
			// NewArray copies the managed bytes into a new Java array before the call. The Java
			// method sees that copy, not p1 itself.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// After the call, CopyArray writes the Java array back into p1, so any change made
				// on the Java side reaches the caller; the local reference is then deleted. A null
				// p1 skips both steps.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				// Both the variant wrapper and the array are kept alive until after the copy-back.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Returns the int that the Java method reports.
		/// </summary>
		[global::Android.Runtime.Register ("writeBinary", "(Lcom/fasterxml/jackson/core/Base64Variant;Ljava/io/InputStream;I)I", "GetWriteBinary_Lcom_fasterxml_jackson_core_Base64Variant_Ljava_io_InputStream_IHandler")]
		public override unsafe int WriteBinary (global::FasterXml.Jackson.Core.Base64Variant p0, global::System.IO.Stream p1, int p2)
		{
			const string __id = "writeBinary.(Lcom/fasterxml/jackson/core/Base64Variant;Ljava/io/InputStream;I)I";
			// InputStreamAdapter exposes the .NET Stream to Java as an InputStream local
			// reference, so Java reads from p1 during the call.
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				// The int result is read before the finally runs, so cleanup cannot affect it.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Unlike the array overloads, this delete is unconditional and nothing is copied
				// back, because Java reads from the stream rather than filling a copy.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Value-type arguments such as this bool go into the block as they are and need no
		/// cleanup.
		/// </summary>
		[global::Android.Runtime.Register ("writeBoolean", "(Z)V", "GetWriteBoolean_ZHandler")]
		public override unsafe void WriteBoolean (bool p0)
		{
			const string __id = "writeBoolean.(Z)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Forwards with no arguments. Whatever output state the call changes lives in the Java
		/// object, not in this wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("writeEndArray", "()V", "GetWriteEndArrayHandler")]
		public override unsafe void WriteEndArray ()
		{
			const string __id = "writeEndArray.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("writeEndObject", "()V", "GetWriteEndObjectHandler")]
		public override unsafe void WriteEndObject ()
		{
			const string __id = "writeEndObject.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The interface is cast to Java.Lang.Object to reach a handle. An ISerializableString
		/// implementation that is not a Java.Lang.Object makes the cast throw InvalidCastException.
		/// </summary>
		[global::Android.Runtime.Register ("writeFieldName", "(Lcom/fasterxml/jackson/core/SerializableString;)V", "GetWriteFieldName_Lcom_fasterxml_jackson_core_SerializableString_Handler")]
		public override unsafe void WriteFieldName (global::FasterXml.Jackson.Core.ISerializableString p0)
		{
			const string __id = "writeFieldName.(Lcom/fasterxml/jackson/core/SerializableString;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// NewString makes a Java string from p0 for the call. The finally deletes that local
		/// reference even if the Java method throws.
		/// </summary>
		[global::Android.Runtime.Register ("writeFieldName", "(Ljava/lang/String;)V", "GetWriteFieldName_Ljava_lang_String_Handler")]
		public override unsafe void WriteFieldName (string p0)
		{
			const string __id = "writeFieldName.(Ljava/lang/String;)V";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("writeNull", "()V", "GetWriteNullHandler")]
		public override unsafe void WriteNull ()
		{
			// Writing null takes no argument, so no block is allocated.
			const string __id = "writeNull.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("writeNumber", "(D)V", "GetWriteNumber_DHandler")]
		public override unsafe void WriteNumber (double p0)
		{
			const string __id = "writeNumber.(D)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The float is sent as a JNI float, not widened to double.
		/// </summary>
		[global::Android.Runtime.Register ("writeNumber", "(F)V", "GetWriteNumber_FHandler")]
		public override unsafe void WriteNumber (float p0)
		{
			const string __id = "writeNumber.(F)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The int goes across as a 32-bit JNI int.
		/// </summary>
		[global::Android.Runtime.Register ("writeNumber", "(I)V", "GetWriteNumber_IHandler")]
		public override unsafe void WriteNumber (int p0)
		{
			const string __id = "writeNumber.(I)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Sends the number as text: the string is converted to a Java string and its local
		/// reference freed afterwards. No parsing happens on the .NET side.
		/// </summary>
		[global::Android.Runtime.Register ("writeNumber", "(Ljava/lang/String;)V", "GetWriteNumber_Ljava_lang_String_Handler")]
		public override unsafe void WriteNumber (string p0)
		{
			const string __id = "writeNumber.(Ljava/lang/String;)V";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Java.Math.BigDecimal is already a Java peer, so its handle goes across directly without
		/// conversion.
		/// </summary>
		[global::Android.Runtime.Register ("writeNumber", "(Ljava/math/BigDecimal;)V", "GetWriteNumber_Ljava_math_BigDecimal_Handler")]
		public override unsafe void WriteNumber (global::Java.Math.BigDecimal p0)
		{
			const string __id = "writeNumber.(Ljava/math/BigDecimal;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Same marshalling as the BigDecimal overload, under the BigInteger signature.
		/// </summary>
		[global::Android.Runtime.Register ("writeNumber", "(Ljava/math/BigInteger;)V", "GetWriteNumber_Ljava_math_BigInteger_Handler")]
		public override unsafe void WriteNumber (global::Java.Math.BigInteger p0)
		{
			const string __id = "writeNumber.(Ljava/math/BigInteger;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The long is sent as a 64-bit JNI long, so no value is truncated on the way.
		/// </summary>
		[global::Android.Runtime.Register ("writeNumber", "(J)V", "GetWriteNumber_JHandler")]
		public override unsafe void WriteNumber (long p0)
		{
			const string __id = "writeNumber.(J)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// p0 is typed Java.Lang.Object, so its Handle is used without a cast. Only Java objects
		/// can be written through this path.
		/// </summary>
		[global::Android.Runtime.Register ("writeObject", "(Ljava/lang/Object;)V", "GetWriteObject_Ljava_lang_Object_Handler")]
		public override unsafe void WriteObject (global::Java.Lang.Object p0)
		{
			const string __id = "writeObject.(Ljava/lang/Object;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Kept alive so its handle stays valid until Java returns.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The char travels as a 16-bit JNI char.
		/// </summary>
		[global::Android.Runtime.Register ("writeRaw", "(C)V", "GetWriteRaw_CHandler")]
		public override unsafe void WriteRaw (char p0)
		{
			const string __id = "writeRaw.(C)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Works like WriteBinary's array form: p0 is copied into a Java char array, p1 and p2 pass
		/// through, and the array is copied back into p0 afterwards when p0 is not null.
		/// </summary>
		[global::Android.Runtime.Register ("writeRaw", "([CII)V", "GetWriteRaw_arrayCIIHandler")]
		public override unsafe void WriteRaw (char[] p0, int p1, int p2)
		{
			const string __id = "writeRaw.([CII)V";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The copy-back happens even if the Java method throws, because it sits in
				// finally.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The string is copied into a Java string for the call, and its local reference is deleted
		/// in finally. No managed wrapper needs keeping alive.
		/// </summary>
		[global::Android.Runtime.Register ("writeRaw", "(Ljava/lang/String;)V", "GetWriteRaw_Ljava_lang_String_Handler")]
		public override unsafe void WriteRaw (string p0)
		{
			const string __id = "writeRaw.(Ljava/lang/String;)V";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// p1 and p2 are passed unchanged alongside the Java string; the managed side checks no
		/// range.
		/// </summary>
		[global::Android.Runtime.Register ("writeRaw", "(Ljava/lang/String;II)V", "GetWriteRaw_Ljava_lang_String_IIHandler")]
		public override unsafe void WriteRaw (string p0, int p1, int p2)
		{
			const string __id = "writeRaw.(Ljava/lang/String;II)V";
			// The Java string is built before the try, so the finally always has a reference to
			// delete.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Copies the byte array into Java and back again around the call, exactly as
		/// WriteUTF8String does.
		/// </summary>
		[global::Android.Runtime.Register ("writeRawUTF8String", "([BII)V", "GetWriteRawUTF8String_arrayBIIHandler")]
		public override unsafe void WriteRawUTF8String (byte[] p0, int p1, int p2)
		{
			const string __id = "writeRawUTF8String.([BII)V";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Char-array form. Because of the copy-back after the call, p0 ends up holding the Java
		/// array's contents even if Java left them unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("writeRawValue", "([CII)V", "GetWriteRawValue_arrayCIIHandler")]
		public override unsafe void WriteRawValue (char[] p0, int p1, int p2)
		{
			const string __id = "writeRawValue.([CII)V";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// String form of writeRawValue; the Java string exists only for the duration of the call.
		/// </summary>
		[global::Android.Runtime.Register ("writeRawValue", "(Ljava/lang/String;)V", "GetWriteRawValue_Ljava_lang_String_Handler")]
		public override unsafe void WriteRawValue (string p0)
		{
			const string __id = "writeRawValue.(Ljava/lang/String;)V";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// As above, plus two ints passed through unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("writeRawValue", "(Ljava/lang/String;II)V", "GetWriteRawValue_Ljava_lang_String_IIHandler")]
		public override unsafe void WriteRawValue (string p0, int p1, int p2)
		{
			const string __id = "writeRawValue.(Ljava/lang/String;II)V";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Argument-free forwarders like this one involve no marshalling and no cleanup.
		/// </summary>
		[global::Android.Runtime.Register ("writeStartArray", "()V", "GetWriteStartArrayHandler")]
		public override unsafe void WriteStartArray ()
		{
			const string __id = "writeStartArray.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("writeStartObject", "()V", "GetWriteStartObjectHandler")]
		public override unsafe void WriteStartObject ()
		{
			const string __id = "writeStartObject.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Builds the three-entry argument block in Java parameter order: the Java char array, then
		/// p1, then p2.
		/// </summary>
		[global::Android.Runtime.Register ("writeString", "([CII)V", "GetWriteString_arrayCIIHandler")]
		public override unsafe void WriteString (char[] p0, int p1, int p2)
		{
			const string __id = "writeString.([CII)V";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The null check guards both CopyArray and DeleteLocalRef, so with a null p0
				// neither step runs.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Same cast requirement as the ISerializableString overload of WriteFieldName.
		/// </summary>
		[global::Android.Runtime.Register ("writeString", "(Lcom/fasterxml/jackson/core/SerializableString;)V", "GetWriteString_Lcom_fasterxml_jackson_core_SerializableString_Handler")]
		public override unsafe void WriteString (global::FasterXml.Jackson.Core.ISerializableString p0)
		{
			const string __id = "writeString.(Lcom/fasterxml/jackson/core/SerializableString;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null p0 reaches Java as a null reference, and the Java method decides how to
				// handle it.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Converts p0 to a Java string, invokes writeString, and deletes the temporary reference
		/// whether or not the call throws.
		/// </summary>
		[global::Android.Runtime.Register ("writeString", "(Ljava/lang/String;)V", "GetWriteString_Ljava_lang_String_Handler")]
		public override unsafe void WriteString (string p0)
		{
			const string __id = "writeString.(Ljava/lang/String;)V";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// ITreeNode is cast to Java.Lang.Object for its handle, so the tree node must be a
		/// Java-backed object.
		/// </summary>
		[global::Android.Runtime.Register ("writeTree", "(Lcom/fasterxml/jackson/core/TreeNode;)V", "GetWriteTree_Lcom_fasterxml_jackson_core_TreeNode_Handler")]
		public override unsafe void WriteTree (global::FasterXml.Jackson.Core.ITreeNode p0)
		{
			const string __id = "writeTree.(Lcom/fasterxml/jackson/core/TreeNode;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Copies p0 into a new Java byte array and passes p1 and p2 unchanged. When p0 is not
		/// null, it then copies the Java array back into p0 and frees it.
		/// </summary>
		[global::Android.Runtime.Register ("writeUTF8String", "([BII)V", "GetWriteUTF8String_arrayBIIHandler")]
		public override unsafe void WriteUTF8String (byte[] p0, int p1, int p2)
		{
			const string __id = "writeUTF8String.([BII)V";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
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
