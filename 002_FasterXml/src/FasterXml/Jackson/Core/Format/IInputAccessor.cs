/*
 * Declares the managed face of Jackson core's Java InputAccessor, a byte source that is read one
 * byte at a time and rewound with Reset, and binds it to Java methods through
 * IInputAccessorInvoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core.Format
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fasterxml.jackson.core.format']/interface[@name='InputAccessor']"
	[Register ("com/fasterxml/jackson/core/format/InputAccessor", "", "FasterXml.Jackson.Core.Format.IInputAccessorInvoker")]
	public partial interface IInputAccessor : IJavaObject, IJavaPeerable {
		bool HasMoreBytes {
			[Register ("hasMoreBytes", "()Z", "GetHasMoreBytesHandler:FasterXml.Jackson.Core.Format.IInputAccessorInvoker, ZenvaVik.Android")] get;
		}

		/// <summary>
		/// Java's byte is signed, so values arrive as sbyte in the range -128 to 127.
		/// </summary>
		[Register ("nextByte", "()B", "GetNextByteHandler:FasterXml.Jackson.Core.Format.IInputAccessorInvoker, ZenvaVik.Android")]
		sbyte NextByte ();

		[Register ("reset", "()V", "GetResetHandler:FasterXml.Jackson.Core.Format.IInputAccessorInvoker, ZenvaVik.Android")]
		void Reset ();
	}
}
