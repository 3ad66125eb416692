/*
 * Managed peer for Jackson jr's Java CollectionComposer, a subclass of SequenceComposer that adds
 * no members of its own here. Instances arise only from existing Java references via the protected
 * constructor, and _members supplies the JNI class lookup that all three overrides read.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.JR.OB.Comp
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='CollectionComposer']"
	[Register ("com/fasterxml/jackson/jr/ob/comp/CollectionComposer", DoNotGenerateAcw=true)]
	public class CollectionComposer : global::Com.Fasterxml.Jackson.JR.OB.Comp.SequenceComposer {
		/// <summary>
		/// Keyed to the same JNI class name as the Register attribute above; class_ref and
		/// ThresholdClass both read its class handle.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/jr/ob/comp/CollectionComposer", typeof (CollectionComposer));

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
		/// Wraps an existing Java object; transfer states whether this wrapper takes over the
		/// reference it is given or leaves it with the caller.
		/// </summary>
		protected CollectionComposer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
