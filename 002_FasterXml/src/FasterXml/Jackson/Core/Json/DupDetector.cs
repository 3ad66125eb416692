/*
 * Wraps the Java class com/fasterxml/jackson/core/json/DupDetector with only the plumbing a peer
 * needs: a member table keyed to the Java class, the class handle, and the threshold overrides. No
 * Java methods of the class are exposed. DoNotGenerateAcw=true means no Android callable wrapper
 * is produced for the type, since the Java class already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core.Json
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='DupDetector']"
	[Register ("com/fasterxml/jackson/core/json/DupDetector", DoNotGenerateAcw=true)]
	public class DupDetector : global::Java.Lang.Object {
		/// <summary>
		/// Each type has one shared table. Its Java class name must match the Register name above,
		/// or lookups resolve against the wrong class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/json/DupDetector", typeof (DupDetector));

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
		/// The runtime uses this constructor to wrap an existing Java reference, and transfer says
		/// whether the wrapper takes over that reference. No constructor here creates a new Java
		/// object.
		/// </summary>
		protected DupDetector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
