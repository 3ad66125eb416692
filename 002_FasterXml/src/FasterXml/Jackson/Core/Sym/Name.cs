/*
 * Binds the abstract Java Name class as an abstract .NET class with four Equals overloads: one,
 * two or three ints, or an int array plus an int. A managed subclass must implement all four. The
 * Register attributes name the connectors that route Java calls of equals into those overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core.Sym
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='Name']"
	[Register ("com/fasterxml/jackson/core/sym/Name", DoNotGenerateAcw=true)]
	public abstract class Name : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/sym/Name", typeof (Name));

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

		protected Name (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Maps to Java equals with signature (I)Z. GetEquals_IHandler is the connector name the
		/// runtime looks up when Java invokes this method on a managed subclass.
		/// </summary>
		[Register ("equals", "(I)Z", "GetEquals_IHandler")]
		public abstract bool Equals (int p0);

		/// <summary>
		/// These overloads sit beside object.Equals(object) rather than overriding it, because
		/// their parameter lists differ.
		/// </summary>
		[Register ("equals", "(II)Z", "GetEquals_IIHandler")]
		public abstract bool Equals (int p0, int p1);

		[Register ("equals", "(III)Z", "GetEquals_IIIHandler")]
		public abstract bool Equals (int p0, int p1, int p2);

		/// <summary>
		/// The array form: p0 marshals as a Java int array and p1 as a plain int.
		/// </summary>
		[Register ("equals", "([II)Z", "GetEquals_arrayIIHandler")]
		public abstract bool Equals (int[] p0, int p1);
	}
}
