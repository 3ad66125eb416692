/*
 * Wraps a Java DefaultIndenter and derives from the DefaultPrettyPrinter.NopIndenter wrapper. This
 * keeps the Java inheritance visible in .NET, so a DefaultIndenter can be passed where a
 * NopIndenter is expected. Only the handle plumbing is bound, and all behaviour stays in Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='DefaultIndenter']"
	[Register ("com/fasterxml/jackson/core/util/DefaultIndenter", DoNotGenerateAcw=true)]
	public class DefaultIndenter : global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.NopIndenter {
		/// <summary>
		/// Its own member table, so lookups use DefaultIndenter's Java class rather than the
		/// NopIndenter parent's.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/util/DefaultIndenter", typeof (DefaultIndenter));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold properties read from the same table, so they always name this class and
		/// its managed type together.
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

		protected DefaultIndenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
