/*
 * Wraps a Java ByteQuadsCanonicalizer as a sealed .NET class with no callable members, so it can
 * only be held and handed back to Java. The constructor is internal, so other assemblies cannot
 * build an instance directly; wrappers come from the runtime wrapping Java results.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core.Sym
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='ByteQuadsCanonicalizer']"
	[Register ("com/fasterxml/jackson/core/sym/ByteQuadsCanonicalizer", DoNotGenerateAcw=true)]
	public sealed class ByteQuadsCanonicalizer : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/sym/ByteQuadsCanonicalizer", typeof (ByteQuadsCanonicalizer));

		/// <summary>
		/// Gives the Java class handle without needing an instance. It reads the same cached peer
		/// type as ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base type which Java class this binding level stands for.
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
		/// The constructor is internal and the class is sealed, so no subclass or other assembly
		/// can create a wrapper directly.
		/// </summary>
		internal ByteQuadsCanonicalizer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
