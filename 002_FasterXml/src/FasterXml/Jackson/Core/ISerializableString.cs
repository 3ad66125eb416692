/*
 * Declares the .NET view of the Java interface com/fasterxml/jackson/core/SerializableString, so
 * .NET code can call a Java implementation and Java can call a .NET implementation. Each member's
 * Register attribute carries three things: the Java method name, its JNI signature, and a
 * connector naming a handler on ISerializableStringInvoker. The runtime uses these to route calls
 * between the two sides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fasterxml.jackson.core']/interface[@name='SerializableString']"
	[Register ("com/fasterxml/jackson/core/SerializableString", "", "FasterXml.Jackson.Core.ISerializableStringInvoker")]
	public partial interface ISerializableString : IJavaObject, IJavaPeerable {
		/// <summary>
		/// The getter maps to the Java method getValue. The signature ()Ljava/lang/String; means a
		/// Java String comes back, and it appears here as a .NET string.
		/// </summary>
		string Value {
			[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler:FasterXml.Jackson.Core.ISerializableStringInvoker, ZenvaVik.Android")] get;
		}

		[Register ("appendQuoted", "([CI)I", "GetAppendQuoted_arrayCIHandler:FasterXml.Jackson.Core.ISerializableStringInvoker, ZenvaVik.Android")]
		int AppendQuoted (char[] p0, int p1);

		/// <summary>
		/// The UTF-8 variants take a byte array ([B) instead of the char array, so the buffer holds
		/// encoded bytes rather than UTF-16 chars.
		/// </summary>
		[Register ("appendQuotedUTF8", "([BI)I", "GetAppendQuotedUTF8_arrayBIHandler:FasterXml.Jackson.Core.ISerializableStringInvoker, ZenvaVik.Android")]
		int AppendQuotedUTF8 (byte[] p0, int p1);

		[Register ("appendUnquoted", "([CI)I", "GetAppendUnquoted_arrayCIHandler:FasterXml.Jackson.Core.ISerializableStringInvoker, ZenvaVik.Android")]
		int AppendUnquoted (char[] p0, int p1);

		[Register ("appendUnquotedUTF8", "([BI)I", "GetAppendUnquotedUTF8_arrayBIHandler:FasterXml.Jackson.Core.ISerializableStringInvoker, ZenvaVik.Android")]
		int AppendUnquotedUTF8 (byte[] p0, int p1);

		[Register ("asQuotedChars", "()[C", "GetAsQuotedCharsHandler:FasterXml.Jackson.Core.ISerializableStringInvoker, ZenvaVik.Android")]
		char[] AsQuotedChars ();

		[Register ("asQuotedUTF8", "()[B", "GetAsQuotedUTF8Handler:FasterXml.Jackson.Core.ISerializableStringInvoker, ZenvaVik.Android")]
		byte[] AsQuotedUTF8 ();

		[Register ("asUnquotedUTF8", "()[B", "GetAsUnquotedUTF8Handler:FasterXml.Jackson.Core.ISerializableStringInvoker, ZenvaVik.Android")]
		byte[] AsUnquotedUTF8 ();

		[Register ("charLength", "()I", "GetCharLengthHandler:FasterXml.Jackson.Core.ISerializableStringInvoker, ZenvaVik.Android")]
		int CharLength ();

		/// <summary>
		/// The ByteBuffer overloads take a java.nio buffer directly, with no separate array or int
		/// argument.
		/// </summary>
		[Register ("putQuotedUTF8", "(Ljava/nio/ByteBuffer;)I", "GetPutQuotedUTF8_Ljava_nio_ByteBuffer_Handler:FasterXml.Jackson.Core.ISerializableStringInvoker, ZenvaVik.Android")]
		int PutQuotedUTF8 (global::Java.Nio.ByteBuffer p0);

		[Register ("putUnquotedUTF8", "(Ljava/nio/ByteBuffer;)I", "GetPutUnquotedUTF8_Ljava_nio_ByteBuffer_Handler:FasterXml.Jackson.Core.ISerializableStringInvoker, ZenvaVik.Android")]
		int PutUnquotedUTF8 (global::Java.Nio.ByteBuffer p0);

		/// <summary>
		/// The JNI signature shows that Java receives a java.io.OutputStream, so the .NET Stream
		/// passed here is presented to Java as that type.
		/// </summary>
		[Register ("writeQuotedUTF8", "(Ljava/io/OutputStream;)I", "GetWriteQuotedUTF8_Ljava_io_OutputStream_Handler:FasterXml.Jackson.Core.ISerializableStringInvoker, ZenvaVik.Android")]
		int WriteQuotedUTF8 (global::System.IO.Stream p0);

		[Register ("writeUnquotedUTF8", "(Ljava/io/OutputStream;)I", "GetWriteUnquotedUTF8_Ljava_io_OutputStream_Handler:FasterXml.Jackson.Core.ISerializableStringInvoker, ZenvaVik.Android")]
		int WriteUnquotedUTF8 (global::System.IO.Stream p0);
	}
}
