/*
 * Wraps a Java com/fasterxml/jackson/core/sym/Name2 object, so managed code can call its four
 * equals overloads: one, two or three int quads, or an int array with a length. Each overload
 * packs its arguments into a JNI argument block and calls the Java method with the matching
 * signature through the static _members table, returning the Java boolean unchanged. Instances
 * only come from existing Java references, through the internal constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace FasterXml.Jackson.Core.Sym {
	/// <summary>
	/// Binds this sealed managed type to the Java class com/fasterxml/jackson/core/sym/Name2.
	/// </summary>
	[Register ("com/fasterxml/jackson/core/sym/Name2", DoNotGenerateAcw=true)]
	public sealed class Name2 : global::FasterXml.Jackson.Core.Sym.Name {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor; it wraps a Java reference that already exists and never creates a
		/// Java object.
		/// </summary>
		internal Name2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <summary>
		/// Member table for Name2 alone, so these overloads resolve against Name2 rather than its
		/// base class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fasterxml/jackson/core/sym/Name2", typeof (Name2));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='Name2']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("equals", "(I)Z", "")]
		public override unsafe bool Equals (int quad)
		{
		
			// "(I)Z" picks the one-int overload among the four equals methods on the Java side.
			const string __id = "equals.(I)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (quad);
			// Virtual dispatch on the Java object; the boolean is returned as Java produced it.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='Name2']/method[@name='equals' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("equals", "(II)Z", "")]
		public override unsafe bool Equals (int quad1, int quad2)
		{
		
			const string __id = "equals.(II)Z";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (quad1);
			// Quad order is kept: quad1 fills slot 0 and quad2 fills slot 1.
			__args [1] = new JniArgumentValue (quad2);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='Name2']/method[@name='equals' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("equals", "(III)Z", "")]
		public override unsafe bool Equals (int quad1, int quad2, int q3)
		{
		
			const string __id = "equals.(III)Z";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (quad1);
			__args [1] = new JniArgumentValue (quad2);
			// The third value is passed as q3, unchanged, in slot 2.
			__args [2] = new JniArgumentValue (q3);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='Name2']/method[@name='equals' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='int']]"
		[Register ("equals", "([II)Z", "")]
		public override unsafe bool Equals (int[] quads, int qlen)
		{
		
			const string __id = "equals.([II)Z";
			// The int[] is copied into a new Java array, so Java compares a copy.
			IntPtr native_quads = JNIEnv.NewArray (quads);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_quads);
				__args [1] = new JniArgumentValue (qlen);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				// Copy-back and release happen only when quads was non-null; CopyArray writes the
				// Java array's contents back into quads.
				if (quads != null) {
					JNIEnv.CopyArray (native_quads, quads);
					JNIEnv.DeleteLocalRef (native_quads);
				}
				// Keeps quads reachable until the JNI call and the copy-back are done.
				GC.KeepAlive (quads);
			}
		}

	}
}
