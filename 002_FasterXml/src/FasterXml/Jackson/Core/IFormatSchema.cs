using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fasterxml.jackson.core']/interface[@name='FormatSchema']"
	[Register ("com/fasterxml/jackson/core/FormatSchema")]
	public partial interface IFormatSchema : IJavaObject, IJavaPeerable {
	}
}
