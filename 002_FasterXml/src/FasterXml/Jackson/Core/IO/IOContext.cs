/*
 * Managed peer for Jackson core's Java IOContext, with no members of its own exposed, so managed
 * code only carries instances between Java calls. Its overrides tie the peer to the IOContext Java
 * class through the static _members descriptor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core.IO
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.core.io']/class[@name='IOContext']"
	[Register ("com/fasterxml/jackson/core/io/IOContext", DoNotGenerateAcw=true)]
	public class IOContext : global::Java.Lang.Object {
		/// <summary>
		/// Created once per type and shared by every IOContext wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/io/IOContext", typeof (IOContext));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle for this Java type, the same one class_ref yields; a subclass that does not
		/// override it reports IOContext's class.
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
		/// Wraps an existing Java reference under the given ownership mode.
		/// </summary>
		protected IOContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
