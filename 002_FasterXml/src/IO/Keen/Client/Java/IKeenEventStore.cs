using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Keen.Client.Java
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.keen.client.java']/interface[@name='KeenEventStore']"
	[Register ("io/keen/client/java/KeenEventStore")]
	public partial interface IKeenEventStore : IJavaObject, IJavaPeerable {
	}
}
