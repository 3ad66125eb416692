/*
 * Binds the Java interface com/fasterxml/jackson/core/Versioned, whose single method returns a
 * Version. Both JsonGenerator and JsonParser implement it, each with an abstract Version method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fasterxml.jackson.core']/interface[@name='Versioned']"
	[Register ("com/fasterxml/jackson/core/Versioned", "", "FasterXml.Jackson.Core.IVersionedInvoker")]
	public partial interface IVersioned : IJavaObject, IJavaPeerable {
		[Register ("version", "()Lcom/fasterxml/jackson/core/Version;", "GetVersionHandler:FasterXml.Jackson.Core.IVersionedInvoker, ZenvaVik.Android")]
		global::FasterXml.Jackson.Core.Version Version ();
	}
}
