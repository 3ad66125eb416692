/*
 * Managed peer for Jackson core's Java SerializedString, Serializable like the Java class, with no
 * string operations surfaced here. A wrapper is made only from an existing Java reference, and its
 * class identity comes from the static _members descriptor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core.IO
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.core.io']/class[@name='SerializedString']"
	[Register ("com/fasterxml/jackson/core/io/SerializedString", DoNotGenerateAcw=true)]
	public class SerializedString : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Static descriptor that holds the JNI class handle and the managed type returned by the
		/// three overrides below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/io/SerializedString", typeof (SerializedString));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Same handle as class_ref; a subclass that does not override this reports
		/// SerializedString's Java class.
		/// </summary>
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
		/// Wraps a Java reference obtained elsewhere; transfer states whether this wrapper now owns
		/// it.
		/// </summary>
		protected SerializedString (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
