/*
 * Wraps a Java JSON parser, one that reads characters from a Java Reader, so that .NET code can
 * use it. Each property, field and method is forwarded through JNI to the Java object this wrapper
 * holds. Calls from .NET go through the shared _members table, which resolves each Java member
 * from a "name.signature" string; results come back as local references that are turned into
 * managed values and then released. In the other direction, Java calls to overridable methods
 * reach managed overrides through cached static delegates, built by the handler methods named in
 * each Register attribute. A constructor must create the Java instance before any other member is
 * used, because every call needs the wrapped handle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core.Json {

	/// <summary>
	/// The parser's state lives in the Java object. The protected properties below therefore read
	/// and write Java fields on each access and keep no managed copy.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Java.Interop.GeneratedCodeCorrectness", "XI0101:Do not use internal warning message numbers")]
	[global::Android.Runtime.Register ("com/fasterxml/jackson/core/json/ReaderBasedJsonParser", DoNotGenerateAcw=true)]
	public class ReaderBasedJsonParser : global::FasterXml.Jackson.Core.Base.ParserBase {


		/// <summary>
		/// Holds the callback delegate for getCodec. It is created on the first request and reused
		/// after that, so repeated registrations get the same delegate.
		/// </summary>
		static Delegate cb_getCodec;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this method. The runtime calls it when binding
		/// native methods, so that a Java call to getCodec on a managed subclass instance is routed
		/// to n_GetCodec.
		/// </summary>
		static Delegate GetGetCodecHandler ()
		{
			if (cb_getCodec == null)
				cb_getCodec = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodec);
			return cb_getCodec;
		}

		/// <summary>
		/// Called from Java. It finds the managed wrapper for the Java this without taking
		/// ownership of the borrowed reference, reads Codec through virtual dispatch so a managed
		/// override runs, and returns a new local reference for Java to consume.
		/// </summary>
		static IntPtr n_GetCodec (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Codec);
		}

#pragma warning restore 0169

		/// <summary>
		/// Holds the callback delegate for setCodec. As with the getter, it is built lazily once
		/// and shared by all instances.
		/// </summary>
		static Delegate cb_setCodec_Lcom_fasterxml_jackson_core_ObjectCodec_;
#pragma warning disable 0169
		static Delegate GetSetCodec_Lcom_fasterxml_jackson_core_ObjectCodec_Handler ()
		{
			if (cb_setCodec_Lcom_fasterxml_jackson_core_ObjectCodec_ == null)
				cb_setCodec_Lcom_fasterxml_jackson_core_ObjectCodec_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCodec_Lcom_fasterxml_jackson_core_ObjectCodec_);
			return cb_setCodec_Lcom_fasterxml_jackson_core_ObjectCodec_;
		}

		/// <summary>
		/// The incoming this and codec references are borrowed for the call, so both lookups use
		/// DoNotTransfer. A zero codec handle gives a null p0, and that null is assigned as it is.
		/// </summary>
		static void n_SetCodec_Lcom_fasterxml_jackson_core_ObjectCodec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c)
		{
			global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.ObjectCodec p0 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ObjectCodec> (native_c, JniHandleOwnership.DoNotTransfer);
			__this.Codec = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// The getter makes a virtual Java call to getCodec and takes ownership of the returned
		/// local reference, which is released once the managed wrapper has been found or made.
		/// </summary>
		public override unsafe global::FasterXml.Jackson.Core.ObjectCodec Codec {
			[Register ("getCodec", "()Lcom/fasterxml/jackson/core/ObjectCodec;", "GetGetCodecHandler")]
			get {
				const string __id = "getCodec.()Lcom/fasterxml/jackson/core/ObjectCodec;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ObjectCodec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCodec", "(Lcom/fasterxml/jackson/core/ObjectCodec;)V", "GetSetCodec_Lcom_fasterxml_jackson_core_ObjectCodec_Handler")]
			set {
				const string __id = "setCodec.(Lcom/fasterxml/jackson/core/ObjectCodec;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive stops the managed codec, and with it the Java peer behind its
					// handle, from being collected before the Java call returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// This getter has an empty connector and calls Java non-virtually, so Java callers of
		/// getText never reach a managed override. The returned string is copied into a .NET
		/// string, and the local reference is freed.
		/// </summary>
		public override unsafe string Text {
			[Register ("getText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The int from Java getTextLength is returned directly. Primitive results carry no
		/// reference that needs releasing.
		/// </summary>
		public override unsafe int TextLength {
			[Register ("getTextLength", "()I", "")]
			get {
				const string __id = "getTextLength.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Like TextLength, this is a non-virtual call with no callback handler. The Java int
		/// result is passed through unchanged.
		/// </summary>
		public override unsafe int TextOffset {
			[Register ("getTextOffset", "()I", "")]
			get {
				const string __id = "getTextOffset.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Reads Java getValueAsString with no argument and copies the result into a .NET string. A
		/// Java null gives a null string.
		/// </summary>
		public override unsafe string ValueAsString {
			[Register ("getValueAsString", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getValueAsString.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A single table per class that caches Java method and field IDs, keyed by the
		/// "name.signature" strings used in this class. Every string must match the Java
		/// declaration exactly; otherwise the lookup fails when that member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/json/ReaderBasedJsonParser", typeof (ReaderBasedJsonParser));

		/// <summary>
		/// The handle of the Java class object, shared by all instances. The new modifier hides the
		/// base class member of the same name, so code in this class gets this parser's class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reads and writes the Java boolean field on every access, so a change made by Java code
		/// is seen at once from .NET and the reverse.
		/// </summary>
		[Register ("_bufferRecyclable")]
		protected bool BufferRecyclable {
			get { return _members.InstanceFields.GetBooleanValue ("_bufferRecyclable.Z", this); }
			set { _members.InstanceFields.SetValue ("_bufferRecyclable.Z", this, value); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Java.Interop.GeneratedCodeCorrectness", "XI0101:Do not use internal warning message numbers")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's table makes the member lookups done by the base machinery
			// resolve against this Java class and not the base one.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Java.Interop.GeneratedCodeCorrectness", "XI0101:Do not use internal warning message numbers")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports this class's Java class handle, paired with ThresholdType. The base
			// machinery uses the two to tell an instance of exactly this type from one of a
			// managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// This is the managed type that _members was created for, that is,
			// ReaderBasedJsonParser itself, whatever the runtime type of the instance.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses this constructor when a Java
		/// reference must appear as this type; transfer says whether the wrapper takes over the
		/// reference it is given.
		/// </summary>
		protected ReaderBasedJsonParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


#pragma warning disable 0109
        [Register (".ctor", "(Lcom/fasterxml/jackson/core/io/IOContext;ILjava/io/Reader;Lcom/fasterxml/jackson/core/ObjectCodec;Lcom/fasterxml/jackson/core/sym/CharsToNameCanonicalizer;)V", "")]
		public unsafe ReaderBasedJsonParser (global::FasterXml.Jackson.Core.IO.IOContext ctxt, int features, global::Java.IO.Reader r, global::FasterXml.Jackson.Core.ObjectCodec codec, global::FasterXml.Jackson.Core.Sym.CharsToNameCanonicalizer st) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached to this managed object.
			// Returning here keeps that peer and avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The five slots follow the order of the Java constructor signature. Null objects
				// become zero handles, which Java sees as null, and features is passed by value as
				// an int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((ctxt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctxt).Handle);
				__args [1] = new JniArgumentValue (features);
				__args [2] = new JniArgumentValue ((r == null) ? IntPtr.Zero : ((global::Java.Lang.Object) r).Handle);
				__args [3] = new JniArgumentValue ((codec == null) ? IntPtr.Zero : ((global::Java.Lang.Object) codec).Handle);
				__args [4] = new JniArgumentValue ((st == null) ? IntPtr.Zero : ((global::Java.Lang.Object) st).Handle);
				// Creation runs in two steps. StartCreateInstance allocates a Java object for
				// GetType(), so a managed subclass is matched with its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fasterxml/jackson/core/io/IOContext;ILjava/io/Reader;Lcom/fasterxml/jackson/core/ObjectCodec;Lcom/fasterxml/jackson/core/sym/CharsToNameCanonicalizer;)V", GetType (), __args);
				// The new local reference is bound to this wrapper before the Java constructor
				// runs, so the wrapper is already registered when FinishCreateInstance executes
				// it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fasterxml/jackson/core/io/IOContext;ILjava/io/Reader;Lcom/fasterxml/jackson/core/ObjectCodec;Lcom/fasterxml/jackson/core/sym/CharsToNameCanonicalizer;)V", this, __args);
			} finally {
				// The argument wrappers are kept alive until construction has finished, because
				// the argument slots hold only their raw handles.
				global::System.GC.KeepAlive (ctxt);
				global::System.GC.KeepAlive (r);
				global::System.GC.KeepAlive (codec);
				global::System.GC.KeepAlive (st);
			}
		}
#pragma warning restore 0109

		/// <summary>
		/// Each read fetches the static int array field from Java again and wraps it as a list.
		/// Ownership of the local reference passes to that wrapper.
		/// </summary>
		[Register ("_icLatin1")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1819:Properties should not return arrays", Justification = "Has to match Java API.")]
		protected static IList<int> IcLatin1 {
			get { return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.StaticFields.GetObjectValue ("_icLatin1.[I").Handle, JniHandleOwnership.TransferLocalRef); }
		}


#pragma warning disable 0109
        /// <summary>
        /// This overload also passes an existing character buffer, a start and end position, and a
        /// recyclable flag to the Java constructor. The construction steps match the five-argument
        /// overload.
        /// </summary>
        [Register (".ctor", "(Lcom/fasterxml/jackson/core/io/IOContext;ILjava/io/Reader;Lcom/fasterxml/jackson/core/ObjectCodec;Lcom/fasterxml/jackson/core/sym/CharsToNameCanonicalizer;[CIIZ)V", "")]
		public unsafe ReaderBasedJsonParser (global::FasterXml.Jackson.Core.IO.IOContext ctxt, int features, global::Java.IO.Reader r, global::FasterXml.Jackson.Core.ObjectCodec codec, global::FasterXml.Jackson.Core.Sym.CharsToNameCanonicalizer st, char[] inputBuffer, int start, int end, bool bufferRecyclable) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The managed buffer is copied into a new Java char array before the call. The array's
			// local reference is passed in slot 5.
			var native_inputBuffer = JNIEnv.NewArray (inputBuffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue ((ctxt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctxt).Handle);
				__args [1] = new JniArgumentValue (features);
				__args [2] = new JniArgumentValue ((r == null) ? IntPtr.Zero : ((global::Java.Lang.Object) r).Handle);
				__args [3] = new JniArgumentValue ((codec == null) ? IntPtr.Zero : ((global::Java.Lang.Object) codec).Handle);
				__args [4] = new JniArgumentValue ((st == null) ? IntPtr.Zero : ((global::Java.Lang.Object) st).Handle);
				__args [5] = new JniArgumentValue (native_inputBuffer);
				__args [6] = new JniArgumentValue (start);
				__args [7] = new JniArgumentValue (end);
				// The bool is sent as a JNI boolean. The Java constructor receives start and end
				// exactly as given.
				__args [8] = new JniArgumentValue (bufferRecyclable);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fasterxml/jackson/core/io/IOContext;ILjava/io/Reader;Lcom/fasterxml/jackson/core/ObjectCodec;Lcom/fasterxml/jackson/core/sym/CharsToNameCanonicalizer;[CIIZ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fasterxml/jackson/core/io/IOContext;ILjava/io/Reader;Lcom/fasterxml/jackson/core/ObjectCodec;Lcom/fasterxml/jackson/core/sym/CharsToNameCanonicalizer;[CIIZ)V", this, __args);
			} finally {
				// After construction, the Java array's contents are copied back into inputBuffer,
				// so anything the Java side wrote is visible to the caller, and then the local
				// reference is released. A null buffer skips both steps.
				if (inputBuffer != null) {
					JNIEnv.CopyArray (native_inputBuffer, inputBuffer);
					JNIEnv.DeleteLocalRef (native_inputBuffer);
				}
				global::System.GC.KeepAlive (ctxt);
				global::System.GC.KeepAlive (r);
				global::System.GC.KeepAlive (codec);
				global::System.GC.KeepAlive (st);
				global::System.GC.KeepAlive (inputBuffer);
			}
		}
#pragma warning restore 0109

		/// <summary>
		/// The getter reads the Java char array field on every access and wraps it as a list,
		/// taking over the local reference.
		/// </summary>
		[Register ("_inputBuffer")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1819:Properties should not return arrays", Justification = "Has to match Java API.")]
		protected IList<char> InputBuffer {
			get { return global::Android.Runtime.JavaArray<char>.FromJniHandle (_members.InstanceFields.GetObjectValue ("_inputBuffer.[C", this).Handle, JniHandleOwnership.TransferLocalRef); }
			// The setter builds a Java array from value and stores it in the field. The temporary
			// local reference is then deleted, because the Java field keeps its own reference to
			// the array.
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<char>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_inputBuffer.[C", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Backs the Java _objectCodec field directly. Unlike the Codec property, which calls the
		/// Java getter and setter, this property skips any logic those methods may contain.
		/// </summary>
		[Register ("_objectCodec")]
		protected ObjectCodec ObjectCodec {
			get { return global::Java.Lang.Object.GetObject<ObjectCodec> (_members.InstanceFields.GetObjectValue ("_objectCodec.Lcom/fasterxml/jackson/core/ObjectCodec;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The value is cast to IJavaObject so that its Java handle can be taken as a
				// temporary local reference. That reference is deleted in finally, even if setting
				// the field throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject) value);
				try {
					_members.InstanceFields.SetValue ("_objectCodec.Lcom/fasterxml/jackson/core/ObjectCodec;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Gets or sets the Java Reader that the parser reads from. Each get returns a wrapper
		/// found or made for the current field value.
		/// </summary>
		[Register ("_reader")]
		protected Java.IO.Reader Reader {
			get { return global::Java.Lang.Object.GetObject<Java.IO.Reader> (_members.InstanceFields.GetObjectValue ("_reader.Ljava/io/Reader;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// Only the Java field keeps the stored reader once the temporary local reference
				// is deleted. The managed Reader object is not retained by this wrapper.
				IntPtr native_value = JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject) value);
				try {
					_members.InstanceFields.SetValue ("_reader.Ljava/io/Reader;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// A plain int field, read and written through JNI on each access with no caching or
		/// conversion.
		/// </summary>
		[Register ("_hashSeed")]
		protected int HashSeed {
			get { return _members.InstanceFields.GetInt32Value ("_hashSeed.I", this); }
			set { _members.InstanceFields.SetValue ("_hashSeed.I", this, value); }
		}

		/// <summary>
		/// Gives access to the Java _symbols field holding the CharsToNameCanonicalizer, the same
		/// type that both constructors accept as their last object argument.
		/// </summary>
		[Register ("_symbols")]
		protected FasterXml.Jackson.Core.Sym.CharsToNameCanonicalizer Symbols {
			get { return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Sym.CharsToNameCanonicalizer> (_members.InstanceFields.GetObjectValue ("_symbols.Lcom/fasterxml/jackson/core/sym/CharsToNameCanonicalizer;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// Follows the same pattern as the other object fields: a temporary local reference
				// is created, stored in the Java field, and deleted in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject) value);
				try {
					_members.InstanceFields.SetValue ("_symbols.Lcom/fasterxml/jackson/core/sym/CharsToNameCanonicalizer;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The Java boolean field is read and written directly. Its value can change during any
		/// Java parsing call, so read it again after such calls and do not cache it.
		/// </summary>
		[Register ("_tokenIncomplete")]
		protected bool TokenIncomplete {
			get { return _members.InstanceFields.GetBooleanValue ("_tokenIncomplete.Z", this); }
			set { _members.InstanceFields.SetValue ("_tokenIncomplete.Z", this, value); }
		}

		/// <summary>
		/// Holds the callback delegate for _closeInput, created lazily once.
		/// </summary>
		static Delegate cb__closeInput;
#pragma warning disable 0169
		static Delegate Get_closeInputHandler ()
		{
			if (cb__closeInput == null)
				cb__closeInput = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n__closeInput);
			return cb__closeInput;
		}

		/// <summary>
		/// Called from Java. It runs the managed _closeInput, so a subclass override takes part in
		/// Java-driven close handling.
		/// </summary>
		static void n__closeInput (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this._closeInput ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Makes a virtual Java call, so the Java implementation or a Java-side override runs. A
		/// managed override that calls base ends up here.
		/// </summary>
		[Register ("_closeInput", "()V", "Get_closeInputHandler")]
		protected override unsafe void _closeInput ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("_closeInput.()V", this, null);
		}

		/// <summary>
		/// Holds the callback delegate for _decodeBase64, created on the first request.
		/// </summary>
		static Delegate cb__decodeBase64_Lcom_fasterxml_jackson_core_Base64Variant_;
#pragma warning disable 0169
		static Delegate Get_decodeBase64_Lcom_fasterxml_jackson_core_Base64Variant_Handler ()
		{
			if (cb__decodeBase64_Lcom_fasterxml_jackson_core_Base64Variant_ == null)
				cb__decodeBase64_Lcom_fasterxml_jackson_core_Base64Variant_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n__decodeBase64_Lcom_fasterxml_jackson_core_Base64Variant_);
			return cb__decodeBase64_Lcom_fasterxml_jackson_core_Base64Variant_;
		}

		/// <summary>
		/// The variant reference is borrowed. The byte array returned by the managed method is
		/// copied into a new Java array, whose local reference goes back to Java.
		/// </summary>
		static IntPtr n__decodeBase64_Lcom_fasterxml_jackson_core_Base64Variant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_b64variant)
		{
			global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.Base64Variant b64variant = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base64Variant> (native_b64variant, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this._decodeBase64 (b64variant));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the variant's handle, or zero for null. The returned Java byte array is copied
		/// into a new managed byte array, and its local reference is released.
		/// </summary>
		[Register ("_decodeBase64", "(Lcom/fasterxml/jackson/core/Base64Variant;)[B", "Get_decodeBase64_Lcom_fasterxml_jackson_core_Base64Variant_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1819:Properties should not return arrays", Justification = "Has to match Java API.")]
		protected unsafe virtual byte[] _decodeBase64 (global::FasterXml.Jackson.Core.Base64Variant p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("_decodeBase64.(Lcom/fasterxml/jackson/core/Base64Variant;)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Sealed and with no callback handler, so it always calls the Java implementation
		/// non-virtually, and Java callers never reach managed code through it.
		/// </summary>
		[Register ("_finishString", "()V", "")]
		protected override sealed unsafe void _finishString ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("_finishString.()V", this, null);
		}

		/// <summary>
		/// Holds the callback delegate for _finishString2. Unlike _finishString, this method can be
		/// overridden from .NET.
		/// </summary>
		static Delegate cb__finishString2;
#pragma warning disable 0169
		static Delegate Get_finishString2Handler ()
		{
			if (cb__finishString2 == null)
				cb__finishString2 = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n__finishString2);
			return cb__finishString2;
		}

		/// <summary>
		/// Called from Java. It forwards to the managed virtual _finishString2, so an override runs
		/// when Java code calls it.
		/// </summary>
		static void n__finishString2 (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this._finishString2 ();
		}
#pragma warning restore 0169

		/// <summary>
		/// A virtual Java call with no arguments and no result, so no references need cleanup.
		/// </summary>
		[Register ("_finishString2", "()V", "Get_finishString2Handler")]
		protected virtual unsafe void _finishString2 ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("_finishString2.()V", this, null);
		}

		/// <summary>
		/// This method has no callback handler and is not virtual, so it always runs the Java code.
		/// The token's handle, or zero for null, is passed, and the string result is copied out.
		/// </summary>
		[Register ("_getText2", "(Lcom/fasterxml/jackson/core/JsonToken;)Ljava/lang/String;", "")]
		protected unsafe string _getText2 (global::FasterXml.Jackson.Core.JsonToken p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("_getText2.(Lcom/fasterxml/jackson/core/JsonToken;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the callback delegate for _handleApos, created lazily once.
		/// </summary>
		static Delegate cb__handleApos;
#pragma warning disable 0169
		static Delegate Get_handleAposHandler ()
		{
			if (cb__handleApos == null)
				cb__handleApos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n__handleApos);
			return cb__handleApos;
		}

		/// <summary>
		/// Returns a new local reference to the token from the managed method, so that Java
		/// receives an object it owns.
		/// </summary>
		static IntPtr n__handleApos (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this._handleApos ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the JsonToken wrapper for the Java result. A null Java result gives a null
		/// token.
		/// </summary>
		[Register ("_handleApos", "()Lcom/fasterxml/jackson/core/JsonToken;", "Get_handleAposHandler")]
		protected virtual unsafe global::FasterXml.Jackson.Core.JsonToken _handleApos ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("_handleApos.()Lcom/fasterxml/jackson/core/JsonToken;", this, null);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the callback delegate for _handleInvalidNumberStart; its signature carries an int
		/// and a bool.
		/// </summary>
		static Delegate cb__handleInvalidNumberStart_IZ;
#pragma warning disable 0169
		static Delegate Get_handleInvalidNumberStart_IZHandler ()
		{
			if (cb__handleInvalidNumberStart_IZ == null)
				cb__handleInvalidNumberStart_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, IntPtr>) n__handleInvalidNumberStart_IZ);
			return cb__handleInvalidNumberStart_IZ;
		}

		/// <summary>
		/// The int and bool arrive as JNI primitives and are passed to the managed method
		/// unchanged.
		/// </summary>
		static IntPtr n__handleInvalidNumberStart_IZ (IntPtr jnienv, IntPtr native__this, int ch, bool negative)
		{
			global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this._handleInvalidNumberStart (ch, negative));
		}
#pragma warning restore 0169

		/// <summary>
		/// Both arguments are sent as JNI primitives, so the argument slots hold no references and
		/// only the result reference needs handling.
		/// </summary>
		[Register ("_handleInvalidNumberStart", "(IZ)Lcom/fasterxml/jackson/core/JsonToken;", "Get_handleInvalidNumberStart_IZHandler")]
		protected virtual unsafe global::FasterXml.Jackson.Core.JsonToken _handleInvalidNumberStart (int p0, bool p1)
		{
			const string __id = "_handleInvalidNumberStart.(IZ)Lcom/fasterxml/jackson/core/JsonToken;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the callback delegate for _handleOddName, created lazily once.
		/// </summary>
		static Delegate cb__handleOddName_I;
#pragma warning disable 0169
		static Delegate Get_handleOddName_IHandler ()
		{
			if (cb__handleOddName_I == null)
				cb__handleOddName_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n__handleOddName_I);
			return cb__handleOddName_I;
		}

		/// <summary>
		/// The managed string result is turned into a new Java string, and that local reference is
		/// returned to the Java caller.
		/// </summary>
		static IntPtr n__handleOddName_I (IntPtr jnienv, IntPtr native__this, int i)
		{
			global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this._handleOddName (i));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the int as a primitive and copies the Java string result into .NET. The local
		/// reference is released during the copy.
		/// </summary>
		[Register ("_handleOddName", "(I)Ljava/lang/String;", "Get_handleOddName_IHandler")]
		protected virtual unsafe string _handleOddName (int p0)
		{
			const string __id = "_handleOddName.(I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the callback delegate for _handleOddValue.
		/// </summary>
		static Delegate cb__handleOddValue_I;
#pragma warning disable 0169
		static Delegate Get_handleOddValue_IHandler ()
		{
			if (cb__handleOddValue_I == null)
				cb__handleOddValue_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n__handleOddValue_I);
			return cb__handleOddValue_I;
		}

		/// <summary>
		/// Like _handleOddName, except that the managed result is a JsonToken, returned as a new
		/// local reference.
		/// </summary>
		static IntPtr n__handleOddValue_I (IntPtr jnienv, IntPtr native__this, int i)
		{
			global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this._handleOddValue (i));
		}
#pragma warning restore 0169

		/// <summary>
		/// A virtual Java call, so a Java-side override is honoured. The token result is wrapped
		/// and its local reference is released.
		/// </summary>
		[Register ("_handleOddValue", "(I)Lcom/fasterxml/jackson/core/JsonToken;", "Get_handleOddValue_IHandler")]
		protected virtual unsafe global::FasterXml.Jackson.Core.JsonToken _handleOddValue (int p0)
		{
			const string __id = "_handleOddValue.(I)Lcom/fasterxml/jackson/core/JsonToken;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Has no callback handler and always runs Java code. The string is turned into a local
		/// Java string, which is freed in finally even if the Java call throws.
		/// </summary>
		[Register ("_matchToken", "(Ljava/lang/String;I)V", "")]
		protected unsafe void _matchToken (string p0, int p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("_matchToken.(Ljava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holds the callback delegate for _parseAposName.
		/// </summary>
		static Delegate cb__parseAposName;
#pragma warning disable 0169
		static Delegate Get_parseAposNameHandler ()
		{
			if (cb__parseAposName == null)
				cb__parseAposName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n__parseAposName);
			return cb__parseAposName;
		}

		/// <summary>
		/// The string returned by the managed override is copied into a new Java string for the
		/// Java caller.
		/// </summary>
		static IntPtr n__parseAposName (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this._parseAposName ());
		}
#pragma warning restore 0169

		/// <summary>
		/// A virtual Java call with no arguments. The string result is copied out, and its local
		/// reference is released.
		/// </summary>
		[Register ("_parseAposName", "()Ljava/lang/String;", "Get_parseAposNameHandler")]
		protected virtual unsafe string _parseAposName ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("_parseAposName.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Non-virtual with no handler, so Java-side name parsing always uses the Java
		/// implementation, whatever overrides exist in .NET.
		/// </summary>
		[Register ("_parseName", "()Ljava/lang/String;", "")]
		protected unsafe string _parseName ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("_parseName.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Runs the Java method directly and wraps the token it returns. A Java null gives null.
		/// </summary>
		[Register ("_parseNegNumber", "()Lcom/fasterxml/jackson/core/JsonToken;", "")]
		protected unsafe global::FasterXml.Jackson.Core.JsonToken _parseNegNumber ()
		{
			const string __id = "_parseNegNumber.()Lcom/fasterxml/jackson/core/JsonToken;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The int argument is sent as a primitive. Like _parseNegNumber, this call cannot be
		/// overridden from .NET.
		/// </summary>
		[Register ("_parsePosNumber", "(I)Lcom/fasterxml/jackson/core/JsonToken;", "")]
		protected unsafe global::FasterXml.Jackson.Core.JsonToken _parsePosNumber (int p0)
		{
			const string __id = "_parsePosNumber.(I)Lcom/fasterxml/jackson/core/JsonToken;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the callback delegate for _readBinary, whose signature carries a variant, an
		/// output stream and a byte buffer.
		/// </summary>
		static Delegate cb__readBinary_Lcom_fasterxml_jackson_core_Base64Variant_Ljava_io_OutputStream_arrayB;
#pragma warning disable 0169
		static Delegate Get_readBinary_Lcom_fasterxml_jackson_core_Base64Variant_Ljava_io_OutputStream_arrayBHandler ()
		{
			if (cb__readBinary_Lcom_fasterxml_jackson_core_Base64Variant_Ljava_io_OutputStream_arrayB == null)
				cb__readBinary_Lcom_fasterxml_jackson_core_Base64Variant_Ljava_io_OutputStream_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n__readBinary_Lcom_fasterxml_jackson_core_Base64Variant_Ljava_io_OutputStream_arrayB);
			return cb__readBinary_Lcom_fasterxml_jackson_core_Base64Variant_Ljava_io_OutputStream_arrayB;
		}

		/// <summary>
		/// Called from Java. The references to the variant and the stream are borrowed.
		/// </summary>
		static int n__readBinary_Lcom_fasterxml_jackson_core_Base64Variant_Ljava_io_OutputStream_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_b64variant, IntPtr native__out, IntPtr native_buffer)
		{
			global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.Base64Variant b64variant = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base64Variant> (native_b64variant, JniHandleOwnership.DoNotTransfer);
			// The Java OutputStream is wrapped as a .NET Stream, so managed code can write to it
			// directly.
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
			// The Java buffer's contents are copied into a new managed array before the call.
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this._readBinary (b64variant, p1, p2);
			// After the call, the managed buffer is copied back into the Java array, so bytes
			// written by a managed override reach the Java caller. A null buffer skips the copy.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_buffer);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the variant, the stream and the buffer to Java and returns Java's int result.
		/// </summary>
		[Register ("_readBinary", "(Lcom/fasterxml/jackson/core/Base64Variant;Ljava/io/OutputStream;[B)I", "Get_readBinary_Lcom_fasterxml_jackson_core_Base64Variant_Ljava_io_OutputStream_arrayBHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1819:Properties should not return arrays", Justification = "Has to match Java API.")]
		protected unsafe virtual int _readBinary (global::FasterXml.Jackson.Core.Base64Variant p0, global::System.IO.Stream p1, byte[] p2)
		{
			const string __id = "_readBinary.(Lcom/fasterxml/jackson/core/Base64Variant;Ljava/io/OutputStream;[B)I";
			// The .NET stream is adapted to a Java OutputStream, and the buffer is copied into a
			// new Java array. Both local references are released in finally.
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// The Java buffer is copied back into p2 so that data Java wrote into it is
				// visible to the caller. This happens in finally, so the copy runs even when the
				// call throws.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Holds the callback delegate for the one-string overload of _reportInvalidToken. Each
		/// overload needs its own delegate because Register tells them apart by JNI signature.
		/// </summary>
		static Delegate cb__reportInvalidToken_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate Get_reportInvalidToken_Ljava_lang_String_Handler ()
		{
			if (cb__reportInvalidToken_Ljava_lang_String_ == null)
				cb__reportInvalidToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n__reportInvalidToken_Ljava_lang_String_);
			return cb__reportInvalidToken_Ljava_lang_String_;
		}

		/// <summary>
		/// The string reference is borrowed, copied into a .NET string, and passed to the managed
		/// override.
		/// </summary>
		static void n__reportInvalidToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_matchedPart)
		{
			global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_matchedPart, JniHandleOwnership.DoNotTransfer);
			__this._reportInvalidToken (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// A virtual Java call. The argument string is created as a local reference and deleted in
		/// finally, whether the Java call returns or throws.
		/// </summary>
		[Register ("_reportInvalidToken", "(Ljava/lang/String;)V", "Get_reportInvalidToken_Ljava_lang_String_Handler")]
		protected virtual unsafe void _reportInvalidToken (string p0)
		{
			const string __id = "_reportInvalidToken.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holds the callback delegate for the two-string overload of _reportInvalidToken.
		/// </summary>
		static Delegate cb__reportInvalidToken_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate Get_reportInvalidToken_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb__reportInvalidToken_Ljava_lang_String_Ljava_lang_String_ == null)
				cb__reportInvalidToken_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n__reportInvalidToken_Ljava_lang_String_Ljava_lang_String_);
			return cb__reportInvalidToken_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both borrowed strings are copied into .NET strings in argument order before the managed
		/// overload is called.
		/// </summary>
		static void n__reportInvalidToken_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_matchedPart, IntPtr native_msg)
		{
			global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_matchedPart, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			__this._reportInvalidToken (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Creates two local Java strings and frees both in finally, so neither reference leaks
		/// when the Java method throws.
		/// </summary>
		[Register ("_reportInvalidToken", "(Ljava/lang/String;Ljava/lang/String;)V", "Get_reportInvalidToken_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected virtual unsafe void _reportInvalidToken (string p0, string p1)
		{
			const string __id = "_reportInvalidToken.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Non-virtual with no callback handler. The try block has no finally actions, so any
		/// exception from Java passes straight to the caller.
		/// </summary>
		[Register ("_skipCR", "()V", "")]
		protected unsafe void _skipCR ()
		{
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("_skipCR.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Always runs the Java implementation. No arguments or results cross the boundary.
		/// </summary>
		[Register ("_skipString", "()V", "")]
		protected unsafe void _skipString ()
		{
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("_skipString.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the callback delegate for getBinaryValue.
		/// </summary>
		static Delegate cb_getBinaryValue_Lcom_fasterxml_jackson_core_Base64Variant_;
#pragma warning disable 0169
		static Delegate GetGetBinaryValue_Lcom_fasterxml_jackson_core_Base64Variant_Handler ()
		{
			if (cb_getBinaryValue_Lcom_fasterxml_jackson_core_Base64Variant_ == null)
				cb_getBinaryValue_Lcom_fasterxml_jackson_core_Base64Variant_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBinaryValue_Lcom_fasterxml_jackson_core_Base64Variant_);
			return cb_getBinaryValue_Lcom_fasterxml_jackson_core_Base64Variant_;
		}

		/// <summary>
		/// The managed result is copied into a new Java byte array, and its local reference is
		/// returned to Java.
		/// </summary>
		static IntPtr n_GetBinaryValue_Lcom_fasterxml_jackson_core_Base64Variant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_b64variant)
		{
			global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.Base64Variant b64variant = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base64Variant> (native_b64variant, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetBinaryValue (b64variant));
		}
#pragma warning restore 0169

		/// <summary>
		/// A virtual call, so Java dispatch applies. The Java byte array is copied into a managed
		/// array and released.
		/// </summary>
		[Register ("getBinaryValue", "(Lcom/fasterxml/jackson/core/Base64Variant;)[B", "GetGetBinaryValue_Lcom_fasterxml_jackson_core_Base64Variant_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1819:Properties should not return arrays", Justification = "Has to match Java API.")]
		public override unsafe byte[] GetBinaryValue (global::FasterXml.Jackson.Core.Base64Variant p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBinaryValue.(Lcom/fasterxml/jackson/core/Base64Variant;)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Sealed and non-virtual. The Java char array is copied into a new managed array, and the
		/// local reference is released.
		/// </summary>
		[Register ("getTextCharacters", "()[C", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1819:Properties should not return arrays", Justification = "Has to match Java API.")]
		public sealed override unsafe char[] GetTextCharacters ()
		{
			return (char[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTextCharacters.()[C", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (char));
		}

		/// <summary>
		/// Holds the callback delegate for getNextChar.
		/// </summary>
		static Delegate cb_getNextChar_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetNextChar_Ljava_lang_String_Handler ()
		{
			if (cb_getNextChar_Ljava_lang_String_ == null)
				cb_getNextChar_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, char>) n_GetNextChar_Ljava_lang_String_);
			return cb_getNextChar_Ljava_lang_String_;
		}

		/// <summary>
		/// The message string is borrowed and copied. The char from the managed method goes back to
		/// Java as a JNI primitive.
		/// </summary>
		static char n_GetNextChar_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eofMsg)
		{
			global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_eofMsg, JniHandleOwnership.DoNotTransfer);
			return __this.GetNextChar (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The string argument is freed in finally. The char result comes back directly, with no
		/// conversion or reference to release.
		/// </summary>
		[Register ("getNextChar", "(Ljava/lang/String;)C", "GetGetNextChar_Ljava_lang_String_Handler")]
		protected virtual unsafe char GetNextChar (string p0)
		{
			const string __id = "getNextChar.(Ljava/lang/String;)C";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualCharMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Sealed with no callback handler. The argument is passed as a local Java string, freed in
		/// finally, and the Java string result is copied into .NET.
		/// </summary>
		[Register ("getValueAsString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public sealed override unsafe string GetValueAsString (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getValueAsString.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holds the callback delegate for loadMore.
		/// </summary>
		static Delegate cb_loadMore;
#pragma warning disable 0169
		static Delegate GetLoadMoreHandler ()
		{
			if (cb_loadMore == null)
				cb_loadMore = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_LoadMore);
			return cb_loadMore;
		}

		/// <summary>
		/// Called from Java. It returns the managed LoadMore result as a JNI boolean.
		/// </summary>
		static bool n_LoadMore (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.ReaderBasedJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LoadMore ();
		}
#pragma warning restore 0169

		/// <summary>
		/// A virtual Java call that returns a JNI boolean directly.
		/// </summary>
		[Register ("loadMore", "()Z", "GetLoadMoreHandler")]
		protected override unsafe bool LoadMore ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("loadMore.()Z", this, null);
		}

		/// <summary>
		/// Sealed and non-virtual. The result is a Java Boolean object, not a .NET bool, and a Java
		/// null gives null.
		/// </summary>
		[Register ("nextBooleanValue", "()Ljava/lang/Boolean;", "")]
		public sealed override unsafe global::Java.Lang.Boolean NextBooleanValue ()
		{
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("nextBooleanValue.()Ljava/lang/Boolean;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Sealed and non-virtual. The long and int arguments and results pass as JNI primitives.
		/// </summary>
		[Register ("nextIntValue", "(I)I", "")]
		public sealed override unsafe int NextIntValue (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("nextIntValue.(I)I", this, __args);
		}

		/// <summary>
		/// Sealed and non-virtual; the long argument and result pass as JNI primitives.
		/// </summary>
		[Register ("nextLongValue", "(J)J", "")]
		public sealed override unsafe long NextLongValue (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeNonvirtualInt64Method ("nextLongValue.(J)J", this, __args);
		}

		/// <summary>
		/// Advances through Java in one non-virtual call and copies the resulting string. A Java
		/// null gives null.
		/// </summary>
		[Register ("nextTextValue", "()Ljava/lang/String;", "")]
		public sealed override unsafe string NextTextValue ()
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("nextTextValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Sealed and non-virtual, so token reading always runs the Java implementation. The
		/// returned token's local reference is transferred to the wrapper, and null stays null.
		/// </summary>
		[Register ("nextToken", "()Lcom/fasterxml/jackson/core/JsonToken;", "")]
		public sealed override unsafe global::FasterXml.Jackson.Core.JsonToken NextToken ()
		{
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("nextToken.()Lcom/fasterxml/jackson/core/JsonToken;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
