/*
 * Binds the abstract Java class com/fasterxml/jackson/core/JsonGenerator, the writing side of
 * Jackson's streaming API. Callers open objects and arrays, write field names and values of many
 * types, then flush and close. Every write and configuration member is abstract, so the work is
 * done by the Java object behind the wrapper. Each Register attribute gives the Java name, JNI
 * signature and a connector name that, unlike the interface bindings, names no type. The nested
 * Feature type wraps the Java enum of options taken by Enable, Disable and IsEnabled, while
 * FeatureMask and SetFeatureMask work with an int instead.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonGenerator']"
	[Register ("com/fasterxml/jackson/core/JsonGenerator", DoNotGenerateAcw=true)]
	public abstract class JsonGenerator : global::Java.Lang.Object, global::FasterXml.Jackson.Core.IVersioned {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonGenerator.Feature']"
		[Register ("com/fasterxml/jackson/core/JsonGenerator$Feature", DoNotGenerateAcw=true)]
		public sealed class Feature : global::Java.Lang.Enum {
			/// <summary>
			/// Feature is sealed and its constructor is internal, so .NET code cannot add
			/// constants; instances only wrap enum values that exist on the Java side.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/JsonGenerator$Feature", typeof (Feature));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// ThresholdClass and ThresholdType let the Java.Lang.Object base compare an
				// object's runtime type with this binding type when it decides how to dispatch a
				// call.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Feature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// The outer and nested types each hold their own table. Their Java names differ only by
		/// the $Feature suffix, which is how JNI names a nested class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/JsonGenerator", typeof (JsonGenerator));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor is protected and takes a handle, and no constructor creates a new Java
		/// generator. Instances therefore come from wrapping references returned by Java.
		/// </summary>
		protected JsonGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public abstract global::FasterXml.Jackson.Core.ObjectCodec Codec {
			[Register ("getCodec", "()Lcom/fasterxml/jackson/core/ObjectCodec;", "GetGetCodecHandler")] get;
		}

		public abstract int FeatureMask {
			[Register ("getFeatureMask", "()I", "GetGetFeatureMaskHandler")] get;
		}

		public abstract bool IsClosed {
			[Register ("isClosed", "()Z", "GetIsClosedHandler")] get;
		}

		public abstract global::FasterXml.Jackson.Core.JsonStreamContext OutputContext {
			[Register ("getOutputContext", "()Lcom/fasterxml/jackson/core/JsonStreamContext;", "GetGetOutputContextHandler")] get;
		}

		[Register ("close", "()V", "GetCloseHandler")]
		public abstract void Close ();

		/// <summary>
		/// Enable and Disable return JsonGenerator, so configuration calls can be chained, as in
		/// Enable(a).Disable(b).
		/// </summary>
		[Register ("disable", "(Lcom/fasterxml/jackson/core/JsonGenerator$Feature;)Lcom/fasterxml/jackson/core/JsonGenerator;", "GetDisable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_Handler")]
		public abstract global::FasterXml.Jackson.Core.JsonGenerator Disable (global::FasterXml.Jackson.Core.JsonGenerator.Feature p0);

		[Register ("enable", "(Lcom/fasterxml/jackson/core/JsonGenerator$Feature;)Lcom/fasterxml/jackson/core/JsonGenerator;", "GetEnable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_Handler")]
		public abstract global::FasterXml.Jackson.Core.JsonGenerator Enable (global::FasterXml.Jackson.Core.JsonGenerator.Feature p0);

		[Register ("flush", "()V", "GetFlushHandler")]
		public abstract void Flush ();

		[Register ("isEnabled", "(Lcom/fasterxml/jackson/core/JsonGenerator$Feature;)Z", "GetIsEnabled_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_Handler")]
		public abstract bool IsEnabled (global::FasterXml.Jackson.Core.JsonGenerator.Feature p0);

		/// <summary>
		/// Codec only reads, so changing the codec goes through SetCodec, which also returns the
		/// generator.
		/// </summary>
		[Register ("setCodec", "(Lcom/fasterxml/jackson/core/ObjectCodec;)Lcom/fasterxml/jackson/core/JsonGenerator;", "GetSetCodec_Lcom_fasterxml_jackson_core_ObjectCodec_Handler")]
		public abstract global::FasterXml.Jackson.Core.JsonGenerator SetCodec (global::FasterXml.Jackson.Core.ObjectCodec p0);

		[Register ("setFeatureMask", "(I)Lcom/fasterxml/jackson/core/JsonGenerator;", "GetSetFeatureMask_IHandler")]
		public abstract global::FasterXml.Jackson.Core.JsonGenerator SetFeatureMask (int p0);

		[Register ("useDefaultPrettyPrinter", "()Lcom/fasterxml/jackson/core/JsonGenerator;", "GetUseDefaultPrettyPrinterHandler")]
		public abstract global::FasterXml.Jackson.Core.JsonGenerator UseDefaultPrettyPrinter ();

		/// <summary>
		/// Version satisfies IVersioned, keeping the interface member's Java name and signature but
		/// using a connector that names no type.
		/// </summary>
		[Register ("version", "()Lcom/fasterxml/jackson/core/Version;", "GetVersionHandler")]
		public abstract global::FasterXml.Jackson.Core.Version Version ();

		/// <summary>
		/// p2 and p3 are the two ints that follow the byte array, in the order the Java signature
		/// ([BII) lists them. The stream overload below takes one int instead and returns an int.
		/// </summary>
		[Register ("writeBinary", "(Lcom/fasterxml/jackson/core/Base64Variant;[BII)V", "GetWriteBinary_Lcom_fasterxml_jackson_core_Base64Variant_arrayBIIHandler")]
		public abstract void WriteBinary (global::FasterXml.Jackson.Core.Base64Variant p0, byte[] p1, int p2, int p3);

		[Register ("writeBinary", "(Lcom/fasterxml/jackson/core/Base64Variant;Ljava/io/InputStream;I)I", "GetWriteBinary_Lcom_fasterxml_jackson_core_Base64Variant_Ljava_io_InputStream_IHandler")]
		public abstract int WriteBinary (global::FasterXml.Jackson.Core.Base64Variant p0, global::System.IO.Stream p1, int p2);

		[Register ("writeBoolean", "(Z)V", "GetWriteBoolean_ZHandler")]
		public abstract void WriteBoolean (bool p0);

		/// <summary>
		/// JSON output is only well formed when each WriteStartArray or WriteStartObject is closed
		/// by the matching end call in nested order. For example: start object, field name, start
		/// array, end array, end object.
		/// </summary>
		[Register ("writeEndArray", "()V", "GetWriteEndArrayHandler")]
		public abstract void WriteEndArray ();

		[Register ("writeEndObject", "()V", "GetWriteEndObjectHandler")]
		public abstract void WriteEndObject ();

		/// <summary>
		/// One WriteFieldName overload takes a SerializableString through its interface binding and
		/// the other takes a plain string; their JNI signatures keep them apart.
		/// </summary>
		[Register ("writeFieldName", "(Lcom/fasterxml/jackson/core/SerializableString;)V", "GetWriteFieldName_Lcom_fasterxml_jackson_core_SerializableString_Handler")]
		public abstract void WriteFieldName (global::FasterXml.Jackson.Core.ISerializableString p0);

		[Register ("writeFieldName", "(Ljava/lang/String;)V", "GetWriteFieldName_Ljava_lang_String_Handler")]
		public abstract void WriteFieldName (string p0);

		[Register ("writeNull", "()V", "GetWriteNullHandler")]
		public abstract void WriteNull ();

		[Register ("writeNumber", "(D)V", "GetWriteNumber_DHandler")]
		public abstract void WriteNumber (double p0);

		[Register ("writeNumber", "(F)V", "GetWriteNumber_FHandler")]
		public abstract void WriteNumber (float p0);

		[Register ("writeNumber", "(I)V", "GetWriteNumber_IHandler")]
		public abstract void WriteNumber (int p0);

		/// <summary>
		/// This overload hands Java the number as a String rather than as a numeric value.
		/// </summary>
		[Register ("writeNumber", "(Ljava/lang/String;)V", "GetWriteNumber_Ljava_lang_String_Handler")]
		public abstract void WriteNumber (string p0);

		[Register ("writeNumber", "(Ljava/math/BigDecimal;)V", "GetWriteNumber_Ljava_math_BigDecimal_Handler")]
		public abstract void WriteNumber (global::Java.Math.BigDecimal p0);

		[Register ("writeNumber", "(Ljava/math/BigInteger;)V", "GetWriteNumber_Ljava_math_BigInteger_Handler")]
		public abstract void WriteNumber (global::Java.Math.BigInteger p0);

		[Register ("writeNumber", "(J)V", "GetWriteNumber_JHandler")]
		public abstract void WriteNumber (long p0);

		/// <summary>
		/// WriteObject takes a Java.Lang.Object, so a .NET value must already be a Java peer to be
		/// passed here.
		/// </summary>
		[Register ("writeObject", "(Ljava/lang/Object;)V", "GetWriteObject_Ljava_lang_Object_Handler")]
		public abstract void WriteObject (global::Java.Lang.Object p0);

		/// <summary>
		/// WriteRaw takes a single char, a char array, a whole string, or a string; the array and
		/// the second string form are each followed by two ints, as the signatures ([CII) and
		/// (Ljava/lang/String;II) show.
		/// </summary>
		[Register ("writeRaw", "(C)V", "GetWriteRaw_CHandler")]
		public abstract void WriteRaw (char p0);

		[Register ("writeRaw", "([CII)V", "GetWriteRaw_arrayCIIHandler")]
		public abstract void WriteRaw (char[] p0, int p1, int p2);

		[Register ("writeRaw", "(Ljava/lang/String;)V", "GetWriteRaw_Ljava_lang_String_Handler")]
		public abstract void WriteRaw (string p0);

		[Register ("writeRaw", "(Ljava/lang/String;II)V", "GetWriteRaw_Ljava_lang_String_IIHandler")]
		public abstract void WriteRaw (string p0, int p1, int p2);

		[Register ("writeRawUTF8String", "([BII)V", "GetWriteRawUTF8String_arrayBIIHandler")]
		public abstract void WriteRawUTF8String (byte[] p0, int p1, int p2);

		/// <summary>
		/// WriteRawValue repeats three of the WriteRaw argument shapes but maps to a separate Java
		/// method, writeRawValue.
		/// </summary>
		[Register ("writeRawValue", "([CII)V", "GetWriteRawValue_arrayCIIHandler")]
		public abstract void WriteRawValue (char[] p0, int p1, int p2);

		[Register ("writeRawValue", "(Ljava/lang/String;)V", "GetWriteRawValue_Ljava_lang_String_Handler")]
		public abstract void WriteRawValue (string p0);

		[Register ("writeRawValue", "(Ljava/lang/String;II)V", "GetWriteRawValue_Ljava_lang_String_IIHandler")]
		public abstract void WriteRawValue (string p0, int p1, int p2);

		[Register ("writeStartArray", "()V", "GetWriteStartArrayHandler")]
		public abstract void WriteStartArray ();

		[Register ("writeStartObject", "()V", "GetWriteStartObjectHandler")]
		public abstract void WriteStartObject ();

		/// <summary>
		/// WriteString accepts a char array with two ints, a SerializableString, or a plain string,
		/// each bound to its own Java overload.
		/// </summary>
		[Register ("writeString", "([CII)V", "GetWriteString_arrayCIIHandler")]
		public abstract void WriteString (char[] p0, int p1, int p2);

		[Register ("writeString", "(Lcom/fasterxml/jackson/core/SerializableString;)V", "GetWriteString_Lcom_fasterxml_jackson_core_SerializableString_Handler")]
		public abstract void WriteString (global::FasterXml.Jackson.Core.ISerializableString p0);

		[Register ("writeString", "(Ljava/lang/String;)V", "GetWriteString_Ljava_lang_String_Handler")]
		public abstract void WriteString (string p0);

		/// <summary>
		/// WriteTree accepts any ITreeNode, which links the generator to the tree interface.
		/// </summary>
		[Register ("writeTree", "(Lcom/fasterxml/jackson/core/TreeNode;)V", "GetWriteTree_Lcom_fasterxml_jackson_core_TreeNode_Handler")]
		public abstract void WriteTree (global::FasterXml.Jackson.Core.ITreeNode p0);

		/// <summary>
		/// WriteUTF8String and WriteRawUTF8String both take a byte array with two ints, so their
		/// input is bytes rather than UTF-16 chars.
		/// </summary>
		[Register ("writeUTF8String", "([BII)V", "GetWriteUTF8String_arrayBIIHandler")]
		public abstract void WriteUTF8String (byte[] p0, int p1, int p2);
	}
}
