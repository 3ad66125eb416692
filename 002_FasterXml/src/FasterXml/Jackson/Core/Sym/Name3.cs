/*
 * Wraps a Java com/fasterxml/jackson/core/sym/Name3 object and forwards its four equals overloads
 * across JNI. The overloads take one, two or three int quads, or an int array with a length. Each
 * overload builds a JNI argument block from its parameters and invokes the Java method of the same
 * signature through the static _members table, returning its boolean result. Objects of this type
 * are obtained only by wrapping an existing Java reference with the internal constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace FasterXml.Jackson.Core.Sym {
	/// <summary>
	/// Ties this sealed type to the Java class com/fasterxml/jackson/core/sym/Name3.
	/// </summary>
	[Register ("com/fasterxml/jackson/core/sym/Name3", DoNotGenerateAcw=true)]
	public sealed class Name3 : global::FasterXml.Jackson.Core.Sym.Name {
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
		/// Wraps an existing Java reference; no Java constructor is called.
		/// </summary>
		internal Name3 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <summary>
		/// Member table scoped to Name3, used by every overload below.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fasterxml/jackson/core/sym/Name3", typeof (Name3));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='Name3']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("equals", "(I)Z", "")]
		public override unsafe bool Equals (int quad)
		{
		
			// Name plus JNI signature selects the equals(int) overload on the Java side.
			const string __id = "equals.(I)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (quad);
			// Dispatched virtually on the Java object, returning the Java boolean as is.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='Name3']/method[@name='equals' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("equals", "(II)Z", "")]
		public override unsafe bool Equals (int quad1, int quad2)
		{
		
			const string __id = "equals.(II)Z";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (quad1);
			__args [1] = new JniArgumentValue (quad2);
			// Same pattern as the one-int overload, with the two values placed in argument order.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='Name3']/method[@name='equals' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("equals", "(III)Z", "")]
		public override unsafe bool Equals (int quad1, int quad2, int quad3)
		{
		
			const string __id = "equals.(III)Z";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (quad1);
			__args [1] = new JniArgumentValue (quad2);
			__args [2] = new JniArgumentValue (quad3);
			// All three quads are passed unchanged, in order, in slots 0 to 2.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='Name3']/method[@name='equals' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='int']]"
		[Register ("equals", "([II)Z", "")]
		public override unsafe bool Equals (int[] quads, int qlen)
		{
		
			const string __id = "equals.([II)Z";
			// The managed array is copied into a new Java int[], and that copy is what Java
			// compares.
			IntPtr native_quads = JNIEnv.NewArray (quads);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_quads);
				__args [1] = new JniArgumentValue (qlen);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				// With a non-null quads, the Java array is copied back into it and its local
				// reference freed; a null array skips both steps.
				if (quads != null) {
					JNIEnv.CopyArray (native_quads, quads);
					JNIEnv.DeleteLocalRef (native_quads);
				}
				// Prevents quads from being collected before the call and the copy-back complete.
				GC.KeepAlive (quads);
			}
		}

	}
}
