/*
 * Wraps a Java com/fasterxml/jackson/core/sym/NameN object and calls into it over JNI. Construct
 * is a static factory that sends a string, a hash and an int array with its length to Java, then
 * wraps the NameN the Java side returns. The equals overloads take one, two or three int quads, or
 * an int array with a length. Each one forwards its arguments to the Java method of the same
 * signature through the static _members table and returns its boolean. Apart from Construct,
 * instances only come from existing Java references through the internal constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace FasterXml.Jackson.Core.Sym {
	/// <summary>
	/// Maps this sealed type to the Java class com/fasterxml/jackson/core/sym/NameN.
	/// </summary>
	[Register ("com/fasterxml/jackson/core/sym/NameN", DoNotGenerateAcw=true)]
	public sealed class NameN : global::FasterXml.Jackson.Core.Sym.Name {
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
		/// Wraps an existing Java reference without creating a Java object.
		/// </summary>
		internal NameN (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <summary>
		/// Member table for NameN; both the static factory and the instance overloads resolve
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fasterxml/jackson/core/sym/NameN", typeof (NameN));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='NameN']/method[@name='construct' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int[]'] and parameter[4][@type='int']]"
		[Register ("construct", "(Ljava/lang/String;I[II)Lcom/fasterxml/jackson/core/sym/NameN;", "")]
		public static unsafe global::FasterXml.Jackson.Core.Sym.NameN Construct (string name, int hash, int[] q, int qlen)
		{
		
			const string __id = "construct.(Ljava/lang/String;I[II)Lcom/fasterxml/jackson/core/sym/NameN;";
			// name is turned into a new Java string, and q into a new Java int array, before the
			// call.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_q = JNIEnv.NewArray (q);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				// hash and qlen are passed unchanged; no check of qlen against q's length happens
				// in this method.
				__args [1] = new JniArgumentValue (hash);
				__args [2] = new JniArgumentValue (native_q);
				__args [3] = new JniArgumentValue (qlen);
				// Static call, so no instance is needed; the returned NameN reference is wrapped,
				// and the wrapper takes over the local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Sym.NameN> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string's local reference is always released. The array is copied back into q
				// and released only when q was non-null.
				JNIEnv.DeleteLocalRef (native_name);
				if (q != null) {
					JNIEnv.CopyArray (native_q, q);
					JNIEnv.DeleteLocalRef (native_q);
				}
				// Only q is kept alive explicitly, because name has already been copied into a
				// Java string.
				GC.KeepAlive (q);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='NameN']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("equals", "(I)Z", "")]
		public override unsafe bool Equals (int quad)
		{
		
			const string __id = "equals.(I)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (quad);
			// Dispatched virtually on the Java object, with the single quad as the only argument.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='NameN']/method[@name='equals' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("equals", "(II)Z", "")]
		public override unsafe bool Equals (int quad1, int quad2)
		{
		
			const string __id = "equals.(II)Z";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (quad1);
			__args [1] = new JniArgumentValue (quad2);
			// Two quads go across in order, and Java's boolean is returned unchanged.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='NameN']/method[@name='equals' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("equals", "(III)Z", "")]
		public override unsafe bool Equals (int quad1, int quad2, int quad3)
		{
		
			const string __id = "equals.(III)Z";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (quad1);
			__args [1] = new JniArgumentValue (quad2);
			__args [2] = new JniArgumentValue (quad3);
			// Three quads are passed in slots 0 to 2, in parameter order.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='NameN']/method[@name='equals' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='int']]"
		[Register ("equals", "([II)Z", "")]
		public override unsafe bool Equals (int[] quads, int len)
		{
		
			const string __id = "equals.([II)Z";
			// Java receives a copy of quads in a new int[], along with len unchanged.
			IntPtr native_quads = JNIEnv.NewArray (quads);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_quads);
				__args [1] = new JniArgumentValue (len);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				// A non-null quads gets the Java array's contents copied back and its local
				// reference freed; a null one skips both.
				if (quads != null) {
					JNIEnv.CopyArray (native_quads, quads);
					JNIEnv.DeleteLocalRef (native_quads);
				}
				// Holds quads reachable until the call and the copy-back have finished.
				GC.KeepAlive (quads);
			}
		}

	}
}
