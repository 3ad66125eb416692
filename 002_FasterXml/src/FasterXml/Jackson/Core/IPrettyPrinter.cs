/*
 * Declares the managed face of Jackson core's Java PrettyPrinter, where each hook receives the
 * JsonGenerator doing the writing, so an implementation acts through that generator. Each Register
 * entry binds a member to its Java name, its JNI signature and a handler getter in
 * IPrettyPrinterInvoker. That invoker type is what wraps Java-side printers and carries Java calls
 * into managed implementations.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fasterxml.jackson.core']/interface[@name='PrettyPrinter']"
	[Register ("com/fasterxml/jackson/core/PrettyPrinter", "", "FasterXml.Jackson.Core.IPrettyPrinterInvoker")]
	public partial interface IPrettyPrinter : IJavaObject, IJavaPeerable {
		/// <summary>
		/// Each hook's JNI signature starts with a JsonGenerator argument, and the trailing V means
		/// there is no return value.
		/// </summary>
		[Register ("beforeArrayValues", "(Lcom/fasterxml/jackson/core/JsonGenerator;)V", "GetBeforeArrayValues_Lcom_fasterxml_jackson_core_JsonGenerator_Handler:FasterXml.Jackson.Core.IPrettyPrinterInvoker, ZenvaVik.Android")]
		void BeforeArrayValues (global::FasterXml.Jackson.Core.JsonGenerator p0);

		[Register ("beforeObjectEntries", "(Lcom/fasterxml/jackson/core/JsonGenerator;)V", "GetBeforeObjectEntries_Lcom_fasterxml_jackson_core_JsonGenerator_Handler:FasterXml.Jackson.Core.IPrettyPrinterInvoker, ZenvaVik.Android")]
		void BeforeObjectEntries (global::FasterXml.Jackson.Core.JsonGenerator p0);

		/// <summary>
		/// The registered name has to equal the Java method name exactly, because the Java method
		/// is found by this name together with the signature.
		/// </summary>
		[Register ("writeArrayValueSeparator", "(Lcom/fasterxml/jackson/core/JsonGenerator;)V", "GetWriteArrayValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_Handler:FasterXml.Jackson.Core.IPrettyPrinterInvoker, ZenvaVik.Android")]
		void WriteArrayValueSeparator (global::FasterXml.Jackson.Core.JsonGenerator p0);

		/// <summary>
		/// The signature (Lcom/fasterxml/jackson/core/JsonGenerator;I)V adds a Java int, which maps
		/// to a 32-bit C# int. Its handler getter name gets an extra I, as writeEndObject's does.
		/// </summary>
		[Register ("writeEndArray", "(Lcom/fasterxml/jackson/core/JsonGenerator;I)V", "GetWriteEndArray_Lcom_fasterxml_jackson_core_JsonGenerator_IHandler:FasterXml.Jackson.Core.IPrettyPrinterInvoker, ZenvaVik.Android")]
		void WriteEndArray (global::FasterXml.Jackson.Core.JsonGenerator p0, int p1);

		[Register ("writeEndObject", "(Lcom/fasterxml/jackson/core/JsonGenerator;I)V", "GetWriteEndObject_Lcom_fasterxml_jackson_core_JsonGenerator_IHandler:FasterXml.Jackson.Core.IPrettyPrinterInvoker, ZenvaVik.Android")]
		void WriteEndObject (global::FasterXml.Jackson.Core.JsonGenerator p0, int p1);

		[Register ("writeObjectEntrySeparator", "(Lcom/fasterxml/jackson/core/JsonGenerator;)V", "GetWriteObjectEntrySeparator_Lcom_fasterxml_jackson_core_JsonGenerator_Handler:FasterXml.Jackson.Core.IPrettyPrinterInvoker, ZenvaVik.Android")]
		void WriteObjectEntrySeparator (global::FasterXml.Jackson.Core.JsonGenerator p0);

		[Register ("writeObjectFieldValueSeparator", "(Lcom/fasterxml/jackson/core/JsonGenerator;)V", "GetWriteObjectFieldValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_Handler:FasterXml.Jackson.Core.IPrettyPrinterInvoker, ZenvaVik.Android")]
		void WriteObjectFieldValueSeparator (global::FasterXml.Jackson.Core.JsonGenerator p0);

		/// <summary>
		/// The text after the colon names the invoker type and the assembly in which this hook's
		/// handler getter is looked up.
		/// </summary>
		[Register ("writeRootValueSeparator", "(Lcom/fasterxml/jackson/core/JsonGenerator;)V", "GetWriteRootValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_Handler:FasterXml.Jackson.Core.IPrettyPrinterInvoker, ZenvaVik.Android")]
		void WriteRootValueSeparator (global::FasterXml.Jackson.Core.JsonGenerator p0);

		[Register ("writeStartArray", "(Lcom/fasterxml/jackson/core/JsonGenerator;)V", "GetWriteStartArray_Lcom_fasterxml_jackson_core_JsonGenerator_Handler:FasterXml.Jackson.Core.IPrettyPrinterInvoker, ZenvaVik.Android")]
		void WriteStartArray (global::FasterXml.Jackson.Core.JsonGenerator p0);

		[Register ("writeStartObject", "(Lcom/fasterxml/jackson/core/JsonGenerator;)V", "GetWriteStartObject_Lcom_fasterxml_jackson_core_JsonGenerator_Handler:FasterXml.Jackson.Core.IPrettyPrinterInvoker, ZenvaVik.Android")]
		void WriteStartObject (global::FasterXml.Jackson.Core.JsonGenerator p0);
	}
}
