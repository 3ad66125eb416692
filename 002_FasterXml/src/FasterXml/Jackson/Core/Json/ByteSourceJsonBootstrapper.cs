/*
 * Exposes a Java object of class com/fasterxml/jackson/core/json/ByteSourceJsonBootstrapper to
 * .NET code through JNI. Each property, constructor and method converts its arguments into JNI
 * values or handles and calls the Java member found through the shared static _members table. Any
 * reference the call returns is wrapped as a managed object. The private properties read and write
 * the Java object's fields by name and JNI type signature, so they always see the Java side's
 * current values rather than a managed copy. A constructor must have created or bound a Java
 * handle before any instance member is used. HasJSONFormat is static and needs no instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace FasterXml.Jackson.Core.Json {
	/// <summary>
	/// Register maps this managed type to the named Java class, so Java references of that class
	/// can be wrapped as instances of it.
	/// </summary>
	[Register ("com/fasterxml/jackson/core/json/ByteSourceJsonBootstrapper", DoNotGenerateAcw=true)]
	public sealed class ByteSourceJsonBootstrapper : global::Java.Lang.Object {

		[Register ("_bigEndian")]
		bool BigEndian {
			get {
				// Reads the Java field _bigEndian on every access; the ".Z" suffix is the JNI type
				// code for boolean and must match the field's declared type for the lookup to
				// succeed.
				return _members.InstanceFields.GetBooleanValue ("_bigEndian.Z", this);
			}
			set {
				// Writes straight into the Java object; nothing is cached on the managed side, so
				// the next get sees this value.
				_members.InstanceFields.SetValue ("_bigEndian.Z", this, value);
			}
		}

		[Register ("_bytesPerChar")]
		int BytesPerChar {
			get {
				// ".I" selects a Java int field; the value is fetched from the Java object each
				// time.
				return _members.InstanceFields.GetInt32Value ("_bytesPerChar.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("_bytesPerChar.I", this, value);
			}
		}

		[Register ("_context")]
		global::FasterXml.Jackson.Core.IO.IOContext Context {
			get {
				// GetObjectValue yields a new local reference, and TransferLocalRef hands it to
				// the wrapper returned by GetObject, so the caller has no reference to release.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IO.IOContext> (_members.InstanceFields.GetObjectValue ("_context.Lcom/fasterxml/jackson/core/io/IOContext;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local handle only has to live through SetValue; the finally deletes it even
				// if SetValue throws, so repeated sets do not pile up local references.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_context.Lcom/fasterxml/jackson/core/io/IOContext;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("_in")]
		global::System.IO.Stream In {
			get {
				// The Java InputStream held in the field is wrapped by InputStreamInvoker as a
				// .NET Stream, so reads on the result go to the Java stream.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (_members.InstanceFields.GetObjectValue ("_in.Ljava/io/InputStream;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// InputStreamAdapter turns the .NET Stream into a Java InputStream reference
				// before the field is set to it.
				IntPtr native_value = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_in.Ljava/io/InputStream;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("_inputBuffer")]
		global::System.Collections.Generic.IList<byte> InputBuffer {
			get {
				// "[B" selects a Java byte-array field; the array is wrapped as JavaArray<byte>
				// and returned through the IList<byte> interface.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("_inputBuffer.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The list is converted into a Java byte array handle, and the field is then
				// pointed at that array.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_inputBuffer.[B", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("_inputProcessed")]
		int InputProcessed {
			get {
				// Same live int field access as BytesPerChar, on the field _inputProcessed.
				return _members.InstanceFields.GetInt32Value ("_inputProcessed.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("_inputProcessed.I", this, value);
			}
		}
		/// <summary>
		/// JNI class reference of the bound Java class, taken from the shared _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class this type's member table, so field and method lookups resolve
			// against this Java class.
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
		/// Wraps an existing Java reference without running a Java constructor; transfer states
		/// whether the wrapper takes over that reference.
		/// </summary>
		internal ByteSourceJsonBootstrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <summary>
		/// Shared by all instances and members; it is keyed by the Java class's JNI name, and every
		/// field and method string in this class is resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fasterxml/jackson/core/json/ByteSourceJsonBootstrapper", typeof (ByteSourceJsonBootstrapper));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='ByteSourceJsonBootstrapper']/constructor[@name='ByteSourceJsonBootstrapper' and count(parameter)=4 and parameter[1][@type='com.fasterxml.jackson.core.io.IOContext'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Lcom/fasterxml/jackson/core/io/IOContext;[BII)V", "")]
		public unsafe ByteSourceJsonBootstrapper (global::FasterXml.Jackson.Core.IO.IOContext ctxt, byte[] inputBuffer, int inputStart, int inputLen) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this wrapper is already bound to a Java object, so the
			// constructor returns rather than create a second one.
			if (Handle != IntPtr.Zero)
				return;

			// NewArray copies the managed bytes into a new Java byte[], and the Java constructor
			// receives that copy, not the managed array.
			IntPtr native_inputBuffer = JNIEnv.NewArray (inputBuffer);
			try {
				var __args = stackalloc JniArgumentValue [4];
				// A null ctxt reaches Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((ctxt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctxt).Handle);
				__args [1] = new JniArgumentValue (native_inputBuffer);
				// inputStart and inputLen are passed through unchanged; no range check against
				// inputBuffer's length happens in this method.
				__args [2] = new JniArgumentValue (inputStart);
				__args [3] = new JniArgumentValue (inputLen);
				// StartCreateInstance creates the Java object for this signature, and SetHandle
				// then binds it to this wrapper, taking over the local reference. The handle has
				// to be in place before FinishCreateInstance, which receives this.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fasterxml/jackson/core/io/IOContext;[BII)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fasterxml/jackson/core/io/IOContext;[BII)V", this, __args);
			} finally {
				// Only a non-null inputBuffer has a Java copy to sync and release. CopyArray
				// writes the Java array back into inputBuffer once, so later changes on the Java
				// side are not mirrored.
				if (inputBuffer != null) {
					JNIEnv.CopyArray (native_inputBuffer, inputBuffer);
					JNIEnv.DeleteLocalRef (native_inputBuffer);
				}
				// Only raw handles went to Java, so ctxt and inputBuffer are kept reachable here
				// until construction has finished.
				global::System.GC.KeepAlive (ctxt);
				global::System.GC.KeepAlive (inputBuffer);
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='ByteSourceJsonBootstrapper']/constructor[@name='ByteSourceJsonBootstrapper' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.core.io.IOContext'] and parameter[2][@type='java.io.InputStream']]"
		[Register (".ctor", "(Lcom/fasterxml/jackson/core/io/IOContext;Ljava/io/InputStream;)V", "")]
		public unsafe ByteSourceJsonBootstrapper (global::FasterXml.Jackson.Core.IO.IOContext ctxt, global::System.IO.Stream @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// InputStreamAdapter exposes the .NET Stream to Java as an InputStream; its local
			// reference is deleted in the finally once construction is over.
			IntPtr native_in = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@in);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((ctxt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctxt).Handle);
				__args [1] = new JniArgumentValue (native_in);
				// Same two-step creation as the byte-array constructor, using the (IOContext,
				// InputStream) signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fasterxml/jackson/core/io/IOContext;Ljava/io/InputStream;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fasterxml/jackson/core/io/IOContext;Ljava/io/InputStream;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_in);
				global::System.GC.KeepAlive (ctxt);
				global::System.GC.KeepAlive (@in);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='ByteSourceJsonBootstrapper']/method[@name='constructParser' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='com.fasterxml.jackson.core.ObjectCodec'] and parameter[3][@type='com.fasterxml.jackson.core.sym.ByteQuadsCanonicalizer'] and parameter[4][@type='com.fasterxml.jackson.core.sym.CharsToNameCanonicalizer'] and parameter[5][@type='int']]"
		[Register ("constructParser", "(ILcom/fasterxml/jackson/core/ObjectCodec;Lcom/fasterxml/jackson/core/sym/ByteQuadsCanonicalizer;Lcom/fasterxml/jackson/core/sym/CharsToNameCanonicalizer;I)Lcom/fasterxml/jackson/core/JsonParser;", "")]
		public unsafe global::FasterXml.Jackson.Core.JsonParser ConstructParser (int parserFeatures, global::FasterXml.Jackson.Core.ObjectCodec codec, global::FasterXml.Jackson.Core.Sym.ByteQuadsCanonicalizer rootByteSymbols, global::FasterXml.Jackson.Core.Sym.CharsToNameCanonicalizer rootCharSymbols, int factoryFeatures)
		{
			try {
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (parserFeatures);
				// A null codec or a null symbol table becomes a Java null; the two int feature
				// masks go across as plain ints.
				__args [1] = new JniArgumentValue ((codec == null) ? IntPtr.Zero : ((global::Java.Lang.Object) codec).Handle);
				__args [2] = new JniArgumentValue ((rootByteSymbols == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootByteSymbols).Handle);
				__args [3] = new JniArgumentValue ((rootCharSymbols == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootCharSymbols).Handle);
				__args [4] = new JniArgumentValue (factoryFeatures);
				// InvokeAbstractObjectMethod dispatches virtually on the Java object, finding the
				// method by the full name-plus-signature string.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("constructParser.(ILcom/fasterxml/jackson/core/ObjectCodec;Lcom/fasterxml/jackson/core/sym/ByteQuadsCanonicalizer;Lcom/fasterxml/jackson/core/sym/CharsToNameCanonicalizer;I)Lcom/fasterxml/jackson/core/JsonParser;", this, __args);
				// The returned JsonParser reference is wrapped, and the wrapper takes ownership of
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the three managed wrappers alive until the call returns; the int arguments
				// need no such guard.
				global::System.GC.KeepAlive (codec);
				global::System.GC.KeepAlive (rootByteSymbols);
				global::System.GC.KeepAlive (rootCharSymbols);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='ByteSourceJsonBootstrapper']/method[@name='constructReader' and count(parameter)=0]"
		[Register ("constructReader", "()Ljava/io/Reader;", "")]
		public unsafe global::Java.IO.Reader ConstructReader ()
		{
			const string __id = "constructReader.()Ljava/io/Reader;";
			// There are no arguments, so null stands in for the argument block.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The java.io.Reader result is wrapped as Java.IO.Reader; a zero handle gives null.
			return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='ByteSourceJsonBootstrapper']/method[@name='detectEncoding' and count(parameter)=0]"
		[Register ("detectEncoding", "()Lcom/fasterxml/jackson/core/JsonEncoding;", "")]
		public unsafe global::FasterXml.Jackson.Core.JsonEncoding DetectEncoding ()
		{
			const string __id = "detectEncoding.()Lcom/fasterxml/jackson/core/JsonEncoding;";
			// Takes no arguments, like ConstructReader; the Java result is wrapped as a
			// JsonEncoding object.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonEncoding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='ByteSourceJsonBootstrapper']/method[@name='ensureLoaded' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("ensureLoaded", "(I)Z", "")]
		unsafe bool EnsureLoaded (int minimum)
		{
			const string __id = "ensureLoaded.(I)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (minimum);
			// Private; minimum goes to Java as an int, and the Java boolean comes back unchanged.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='ByteSourceJsonBootstrapper']/method[@name='hasJSONFormat' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.format.InputAccessor']]"
		[Register ("hasJSONFormat", "(Lcom/fasterxml/jackson/core/format/InputAccessor;)Lcom/fasterxml/jackson/core/format/MatchStrength;", "")]
		public static unsafe global::FasterXml.Jackson.Core.Format.MatchStrength HasJSONFormat (global::FasterXml.Jackson.Core.Format.IInputAccessor acc)
		{
			// Static, so the call goes through StaticMethods without any instance. acc must derive
			// from Java.Lang.Object, because the cast below throws InvalidCastException otherwise.
			// A null acc is sent as a Java null.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((acc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) acc).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("hasJSONFormat.(Lcom/fasterxml/jackson/core/format/InputAccessor;)Lcom/fasterxml/jackson/core/format/MatchStrength;", __args);
				// Wraps the Java MatchStrength result, taking ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.MatchStrength> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (acc);
			}
		}

	}
}
