/*
 * Maps the Java Instantiatable interface to .NET. Implementers must also be Java peers and must
 * supply CreateInstance, which returns a Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core.Util
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/interface[@name='Instantiatable']"
	[Register ("com/fasterxml/jackson/core/util/Instantiatable")]
	public partial interface IInstantiatable : IJavaObject, IJavaPeerable {
		[Register ("createInstance", "()Ljava/lang/Object;", "")]
		global::Java.Lang.Object CreateInstance ();
	}
}
