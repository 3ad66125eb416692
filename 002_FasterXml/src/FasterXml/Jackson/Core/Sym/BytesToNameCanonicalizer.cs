/*
 * Exposes a Java class from the com.fasterxml.jackson.core.sym package to managed code through
 * JNI; every property and method here keeps no managed state and only forwards to the Java object
 * or class named in _members. Field properties read and write Java instance fields through a
 * "name.descriptor" key, and methods call Java methods through a "name.(parameters)return" key, so
 * each string must match the Java declaration exactly or the lookup fails at run time. Arguments
 * go into stack-allocated JniArgumentValue buffers, strings and arrays become local JNI references
 * that are released in finally blocks, and returned Java objects are wrapped with TransferLocalRef
 * so the wrapper takes over the local reference. The only constructor takes an existing JNI
 * handle, so managed instances come from CreateRoot, MakeChild or other calls that return a Java
 * object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core.Sym
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']"
	[global::System.Obsolete("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register("com/fasterxml/jackson/core/sym/BytesToNameCanonicalizer", DoNotGenerateAcw=true)]
	public sealed class BytesToNameCanonicalizer : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class name and the managed type for this wrapper; every field access,
		/// method call, class_ref and the Threshold properties below go through it, and it resolves
		/// the JNI field and method IDs from the key strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/sym/BytesToNameCanonicalizer", typeof (BytesToNameCanonicalizer));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/field[@name='_collCount']"
		[Register ("_collCount")]
		int CollCount {
			// The key is the Java field name, a dot, then the JNI type descriptor: "_collCount.I"
			// selects the int field _collCount, and a descriptor that differs from the Java
			// declaration makes the field lookup fail.
			get {
				return _members.InstanceFields.GetInt32Value ("_collCount.I", this);
			}
			set {
				// Writes straight into the Java object's field; no value is cached on the managed
				// side, so the next get, and any Java code reading the field, sees the new value.
				_members.InstanceFields.SetValue ("_collCount.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/field[@name='_collEnd']"
		[Register ("_collEnd")]
		int CollEnd {
			get {
				return _members.InstanceFields.GetInt32Value ("_collEnd.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("_collEnd.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/field[@name='_count']"
		[Register ("_count")]
		int Count {
			get {
				return _members.InstanceFields.GetInt32Value ("_count.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("_count.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/field[@name='_failOnDoS']"
		[Register ("_failOnDoS")]
		bool FailOnDoS {
			get {
				// Z is the JNI descriptor for boolean, so this reads the Java boolean field
				// through GetBooleanValue rather than as an int.
				return _members.InstanceFields.GetBooleanValue ("_failOnDoS.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("_failOnDoS.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/field[@name='_hash']"
		[Register ("_hash")]
		global::System.Collections.Generic.IList<int> Hash {
			get {
				// A leading [ marks an array type in JNI descriptors, so "[I" means the field
				// holds a Java int array.
				const string __id = "_hash.[I";
				
				// Reads the field as a JNI object reference; the array wrapper built on the next
				// line takes over that local reference because of TransferLocalRef.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "_hash.[I";
				// Turns the managed list into a local JNI reference to a Java int array that can
				// be stored in the field.
				IntPtr __dest = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					// Once set, the Java field holds its own reference to the array, so deleting
					// the local reference afterwards doesn't clear the field.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					// Runs even when SetValue throws, so each set leaves no local reference behind
					// in the JNI local reference table, which has limited room.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/field[@name='_hashMask']"
		[Register ("_hashMask")]
		int HashMask {
			get {
				// Int field read through the shared members, keyed by "_hashMask.I".
				return _members.InstanceFields.GetInt32Value ("_hashMask.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("_hashMask.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/field[@name='_intern']"
		[Register ("_intern")]
		bool Intern {
			get {
				// Boolean field, hence the Z descriptor and GetBooleanValue.
				return _members.InstanceFields.GetBooleanValue ("_intern.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("_intern.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/field[@name='_longestCollisionList']"
		[Register ("_longestCollisionList")]
		int LongestCollisionList {
			get {
				return _members.InstanceFields.GetInt32Value ("_longestCollisionList.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("_longestCollisionList.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/field[@name='_mainNames']"
		[Register ("_mainNames")]
		global::System.Collections.Generic.IList<global::FasterXml.Jackson.Core.Sym.Name> MainNames {
			get {
				// For object arrays the descriptor is [ followed by L, the slash-separated class
				// name and a semicolon, so this field is a Java array of
				// com.fasterxml.jackson.core.sym.Name.
				const string __id = "_mainNames.[Lcom/fasterxml/jackson/core/sym/Name;";
				
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Wraps the Java array as an IList of Name wrappers, taking over the local
				// reference obtained on the line before.
				return global::Android.Runtime.JavaArray<global::FasterXml.Jackson.Core.Sym.Name>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "_mainNames.[Lcom/fasterxml/jackson/core/sym/Name;";
				// Same set pattern as Hash: build a local reference, store it in the field, then
				// release the local reference in finally.
				IntPtr __dest = global::Android.Runtime.JavaArray<global::FasterXml.Jackson.Core.Sym.Name>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/field[@name='_overflows']"
		[Register ("_overflows")]
		global::Java.Util.BitSet Overflows {
			get {
				// An L...; descriptor names a single object field, here of type java.util.BitSet.
				const string __id = "_overflows.Ljava/util/BitSet;";
				
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObject finds or creates the managed wrapper for the Java object and, with
				// TransferLocalRef, takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.BitSet> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "_overflows.Ljava/util/BitSet;";
				// Makes a new local reference to the Java object behind value so it can be passed
				// to SetValue; it is released in finally.
				IntPtr __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/field[@name='_parent']"
		[Register ("_parent")]
		global::FasterXml.Jackson.Core.Sym.BytesToNameCanonicalizer Parent {
			get {
				// The field's type is this same Java class, so the getter returns another
				// BytesToNameCanonicalizer wrapper for whatever object Java stored there.
				const string __id = "_parent.Lcom/fasterxml/jackson/core/sym/BytesToNameCanonicalizer;";
				
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Wrapped the same way as any other object field, taking over the local reference.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Sym.BytesToNameCanonicalizer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "_parent.Lcom/fasterxml/jackson/core/sym/BytesToNameCanonicalizer;";
				IntPtr __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/field[@name='_tableInfo']"
		[Register ("_tableInfo")]
		global::Java.Util.Concurrent.Atomic.AtomicReference TableInfo {
			get {
				// The AtomicReference wrapper here is untyped, so callers have to cast whatever
				// they read out of it.
				const string __id = "_tableInfo.Ljava/util/concurrent/atomic/AtomicReference;";
				
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.Atomic.AtomicReference> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "_tableInfo.Ljava/util/concurrent/atomic/AtomicReference;";
				// Same reference handling as the other object-field setters: create the local
				// reference, store it, delete it in finally.
				IntPtr __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class taken from _members, for code that needs a jclass; new hides
		/// the inherited member with the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's own _members lets the base Java.Lang.Object machinery resolve
			// fields and methods on this Java class instead of on java.lang.Object.
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				// ThresholdClass and ThresholdType tell the base class which Java class and
				// managed type this wrapper stands for; both come from _members, so they can't
				// disagree.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				// Managed side of the pair described above, also taken from _members.
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when an existing Java object of this class has to be wrapped, for example by
		/// GetObject in CreateRoot or MakeChild; transfer tells the base constructor what to do
		/// with javaReference, such as taking over a local reference.
		/// </summary>
		internal BytesToNameCanonicalizer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static unsafe global::FasterXml.Jackson.Core.Sym.Name EmptyName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/method[@name='getEmptyName' and count(parameter)=0]"
			[Register ("getEmptyName", "()Lcom/fasterxml/jackson/core/sym/Name;", "")]
			get {
				// Static call with no arguments, so no instance and a null argument buffer are
				// passed; the returned Name object is wrapped and its local reference taken over.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Sym.Name> (_members.StaticMethods.InvokeObjectMethod ("getEmptyName.()Lcom/fasterxml/jackson/core/sym/Name;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/method[@name='addName' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("addName", "(Ljava/lang/String;II)Lcom/fasterxml/jackson/core/sym/Name;", "")]
		public unsafe global::FasterXml.Jackson.Core.Sym.Name AddName (string name, int q1, int q2)
		{
			// NewString makes a Java string from name as a local reference; the finally block
			// deletes it whether the call returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// stackalloc keeps the argument buffer off the heap; the order of its entries must
				// follow the Java signature, string first and then the two ints.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (q1);
				__args [2] = new JniArgumentValue (q2);
				// Calls the Java method on this object's peer, with the overload picked by the
				// "(Ljava/lang/String;II)" part of the key.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("addName.(Ljava/lang/String;II)Lcom/fasterxml/jackson/core/sym/Name;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Sym.Name> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/method[@name='addName' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int[]'] and parameter[3][@type='int']]"
		[Register ("addName", "(Ljava/lang/String;[II)Lcom/fasterxml/jackson/core/sym/Name;", "")]
		public unsafe global::FasterXml.Jackson.Core.Sym.Name AddName (string name, int[] q, int qlen)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			// The managed int array becomes a Java array through a local reference so Java can
			// read it.
			IntPtr native_q = JNIEnv.NewArray (q);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_q);
				__args [2] = new JniArgumentValue (qlen);
				// This key differs from the other AddName only in "[I" for the second parameter,
				// which is enough to select the Java overload taking an int array.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("addName.(Ljava/lang/String;[II)Lcom/fasterxml/jackson/core/sym/Name;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Sym.Name> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				// Copy-back and release run only when q was given, since only then does native_q
				// refer to an array made from q; copying back lets the caller's q see any change
				// Java made to the array.
				if (q != null) {
					JNIEnv.CopyArray (native_q, q);
					JNIEnv.DeleteLocalRef (native_q);
				}
				
				// Keeps q reachable until the call and the copy-back have finished, so it isn't
				// collected while Java still works on its contents.
				GC.KeepAlive (q);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/method[@name='bucketCount' and count(parameter)=0"
		[Register ("bucketCount", "()I", "")]
		public unsafe int BucketCount ()
		{
			// No parameters, so the argument buffer is null; the Java int result is returned
			// directly with no wrapping.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("bucketCount.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/method[@name='calcHash' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("calcHash", "(I)I", "")]
		public unsafe int CalcHash (int q1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (q1);
			// The overload is chosen by the JNI signature in the key: "(I)I", "(II)I", "(III)I"
			// and "([II)I" are four distinct Java methods sharing one name.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("calcHash.(I)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/method[@name='calcHash' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("calcHash", "(II)I", "")]
		public unsafe int CalcHash (int q1, int q2)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (q1);
			__args [1] = new JniArgumentValue (q2);
			// Two int arguments packed in the order of the "(II)I" signature.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("calcHash.(II)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/method[@name='calcHash' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("calcHash", "(III)I", "")]
		public unsafe int CalcHash (int q1, int q2, int q3)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (q1);
			__args [1] = new JniArgumentValue (q2);
			__args [2] = new JniArgumentValue (q3);
			// Three int arguments, matching "(III)I".
			return _members.InstanceMethods.InvokeAbstractInt32Method ("calcHash.(III)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/method[@name='calcHash' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='int']]"
		[Register ("calcHash", "([II)I", "")]
		public unsafe int CalcHash (int[] q, int qlen)
		{
			// Array version: q travels as a Java array and qlen as a separate int; nothing here
			// checks qlen against q.Length.
			IntPtr native_q = JNIEnv.NewArray (q);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_q);
				__args [1] = new JniArgumentValue (qlen);
				// The return happens inside try, so the finally block still copies q back and
				// releases native_q after the result is read.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("calcHash.([II)I", this, __args);
			} finally {
				if (q != null) {
					JNIEnv.CopyArray (native_q, q);
					JNIEnv.DeleteLocalRef (native_q);
				}
				
				GC.KeepAlive (q);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/method[@name='calcQuads' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("calcQuads", "([B)[I", "")]
		static unsafe int[] CalcQuads (byte[] wordBytes)
		{
			// Private and static: the byte array becomes a Java byte array through a local
			// reference for the duration of the call.
			IntPtr native_wordBytes = JNIEnv.NewArray (wordBytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_wordBytes);
				// Static call, so no instance is passed; the key "([B)[I" takes a byte array and
				// returns an int array.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("calcQuads.([B)[I", __args);
				// GetArray turns the returned Java int array into a managed int[] of the requested
				// element type and, with TransferLocalRef, releases the returned local reference.
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				// Same copy-back rule as the instance methods: runs only when wordBytes was given,
				// so any change Java made reaches the caller's array.
				if (wordBytes != null) {
					JNIEnv.CopyArray (native_wordBytes, wordBytes);
					JNIEnv.DeleteLocalRef (native_wordBytes);
				}
				
				GC.KeepAlive (wordBytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/method[@name='collisionCount' and count(parameter)=0"
		[Register ("collisionCount", "()I", "")]
		public unsafe int CollisionCount ()
		{
			// Plain int-returning call with no arguments.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("collisionCount.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/method[@name='createRoot' and count(parameter)=0"
		[Register ("createRoot", "()Lcom/fasterxml/jackson/core/sym/BytesToNameCanonicalizer;", "")]
		public static unsafe global::FasterXml.Jackson.Core.Sym.BytesToNameCanonicalizer CreateRoot ()
		{
			// Static entry point for getting an instance from Java, since no public constructor
			// exists; the returned Java object is wrapped through the internal constructor.
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Sym.BytesToNameCanonicalizer> (_members.StaticMethods.InvokeObjectMethod ("createRoot.()Lcom/fasterxml/jackson/core/sym/BytesToNameCanonicalizer;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/method[@name='createRoot' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("createRoot", "(I)Lcom/fasterxml/jackson/core/sym/BytesToNameCanonicalizer;", "")]
		static unsafe global::FasterXml.Jackson.Core.Sym.BytesToNameCanonicalizer CreateRoot (int seed)
		{
			// Private overload taking a seed as its one int argument; it otherwise matches the
			// public CreateRoot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (seed);
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Sym.BytesToNameCanonicalizer> (_members.StaticMethods.InvokeObjectMethod ("createRoot.(I)Lcom/fasterxml/jackson/core/sym/BytesToNameCanonicalizer;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/method[@name='findName' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("findName", "(I)Lcom/fasterxml/jackson/core/sym/Name;", "")]
		public unsafe global::FasterXml.Jackson.Core.Sym.Name FindName (int q1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (q1);
			// Single-int lookup; the Java result is wrapped as Name, and wrapping takes over its
			// local reference.
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Sym.Name> (_members.InstanceMethods.InvokeAbstractObjectMethod ("findName.(I)Lcom/fasterxml/jackson/core/sym/Name;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/method[@name='findName' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("findName", "(II)Lcom/fasterxml/jackson/core/sym/Name;", "")]
		public unsafe global::FasterXml.Jackson.Core.Sym.Name FindName (int q1, int q2)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (q1);
			__args [1] = new JniArgumentValue (q2);
			// Two-int overload selected by "(II)" in the key.
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Sym.Name> (_members.InstanceMethods.InvokeAbstractObjectMethod ("findName.(II)Lcom/fasterxml/jackson/core/sym/Name;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/method[@name='findName' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("findName", "(III)Lcom/fasterxml/jackson/core/sym/Name;", "")]
		public unsafe global::FasterXml.Jackson.Core.Sym.Name FindName (int q1, int q2, int q3)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (q1);
			__args [1] = new JniArgumentValue (q2);
			__args [2] = new JniArgumentValue (q3);
			// Three-int overload selected by "(III)" in the key.
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Sym.Name> (_members.InstanceMethods.InvokeAbstractObjectMethod ("findName.(III)Lcom/fasterxml/jackson/core/sym/Name;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/method[@name='findName' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='int']]"
		[Register ("findName", "([II)Lcom/fasterxml/jackson/core/sym/Name;", "")]
		public unsafe global::FasterXml.Jackson.Core.Sym.Name FindName (int[] q, int qlen)
		{
			// Array overload: q is passed as a Java array, with the same copy-back and KeepAlive
			// handling as CalcHash(int[], int).
			IntPtr native_q = JNIEnv.NewArray (q);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_q);
				__args [1] = new JniArgumentValue (qlen);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("findName.([II)Lcom/fasterxml/jackson/core/sym/Name;", this, __args);
				// Wrapping happens before finally runs, so the result is ready before native_q is
				// released.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Sym.Name> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (q != null) {
					JNIEnv.CopyArray (native_q, q);
					JNIEnv.DeleteLocalRef (native_q);
				}
				
				GC.KeepAlive (q);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/method[@name='hashSeed' and count(parameter)=0"
		[Register ("hashSeed", "()I", "")]
		public unsafe int HashSeed ()
		{
			// Returns the Java int result as is.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("hashSeed.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/method[@name='makeChild' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Obsolete ("deprecated")]
		[Register ("makeChild", "(ZZ)Lcom/fasterxml/jackson/core/sym/BytesToNameCanonicalizer;", "")]
		public unsafe global::FasterXml.Jackson.Core.Sym.BytesToNameCanonicalizer MakeChild (bool canonicalize, bool intern)
		{
			// Both booleans go to Java as JNI booleans, matching the "(ZZ)" signature; this
			// overload is marked deprecated, so callers get an obsolete warning.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (canonicalize);
			__args [1] = new JniArgumentValue (intern);
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Sym.BytesToNameCanonicalizer> (_members.InstanceMethods.InvokeAbstractObjectMethod ("makeChild.(ZZ)Lcom/fasterxml/jackson/core/sym/BytesToNameCanonicalizer;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/method[@name='makeChild' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("makeChild", "(I)Lcom/fasterxml/jackson/core/sym/BytesToNameCanonicalizer;", "")]
		public unsafe global::FasterXml.Jackson.Core.Sym.BytesToNameCanonicalizer MakeChild (int flags)
		{
			// The "(I)" key selects the single-int overload; the returned Java object gets its own
			// managed wrapper, which can differ from this one.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flags);
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Sym.BytesToNameCanonicalizer> (_members.InstanceMethods.InvokeAbstractObjectMethod ("makeChild.(I)Lcom/fasterxml/jackson/core/sym/BytesToNameCanonicalizer;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/method[@name='maxCollisionLength' and count(parameter)=0"
		[Register ("maxCollisionLength", "()I", "")]
		public unsafe int MaxCollisionLength ()
		{
			// Int-returning call with no arguments, same shape as Size and BucketCount.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("maxCollisionLength.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/method[@name='maybeDirty' and count(parameter)=0"
		[Register ("maybeDirty", "()Z", "")]
		public unsafe bool MaybeDirty ()
		{
			// Boolean result read through InvokeAbstractBooleanMethod to match the Z return
			// descriptor.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("maybeDirty.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/method[@name='release' and count(parameter)=0"
		[Register ("release", "()V", "")]
		public unsafe void Release ()
		{
			// Void call with no arguments, so nothing is returned or wrapped.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("release.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/method[@name='reportTooManyCollisions' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("reportTooManyCollisions", "(I)V", "")]
		unsafe void ReportTooManyCollisions (int maxLen)
		{
			// Private; passes maxLen as the single int the "(I)V" signature expects.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (maxLen);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("reportTooManyCollisions.(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.sym']/class[@name='BytesToNameCanonicalizer']/method[@name='size' and count(parameter)=0"
		[Register ("size", "()I", "")]
		public unsafe int Size ()
		{
			// Int-returning call with no arguments, forwarded to the Java size method.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("size.()I", this, null);
		}
	}
}
