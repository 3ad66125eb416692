/*
 * Exposes a Java JSON parser object, of the Java class
 * com/fasterxml/jackson/core/json/UTF8StreamJsonParser, to managed code by forwarding each member
 * to that Java object through JNI. Managed calls go through the shared _members table: methods are
 * invoked by "name.descriptor" ids, and fields are read and written by "name.type" ids. Calls from
 * Java come back into managed overrides through static n_ callbacks, and the Get…Handler method
 * named in each Register attribute hands out each callback as a cached delegate. Object, string
 * and array arguments become JNI local references that are freed in finally blocks, and
 * GC.KeepAlive keeps the managed wrappers alive until the JNI call returns.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace FasterXml.Jackson.Core.Json {
	/// <summary>
	/// DoNotGenerateAcw=true means no Android callable wrapper is produced for this type, because
	/// the Java class named in the attribute already exists. Instances wrap a Java object through
	/// the handle held by ParserBase.
	/// </summary>
	[global::Android.Runtime.Register ("com/fasterxml/jackson/core/json/UTF8StreamJsonParser", DoNotGenerateAcw=true)]
	public class UTF8StreamJsonParser : global::FasterXml.Jackson.Core.Base.ParserBase {
		/// <summary>
		/// Holds the delegate for getCodec once it is built, so the handler below builds it only on
		/// its first call.
		/// </summary>
		static Delegate cb_getCodec;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the Codec getter, which is how the runtime finds this
		/// method when it binds getCodec to managed code. The first call wraps n_GetCodec and
		/// stores it in cb_getCodec; later calls return the stored delegate.
		/// </summary>
		static Delegate GetGetCodecHandler ()
		{
			if (cb_getCodec == null)
				cb_getCodec = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCodec);
			return cb_getCodec;
		}

		/// <summary>
		/// Runs when Java calls getCodec on the peer of a managed subclass. DoNotTransfer is used
		/// because the JNI caller still owns native__this. The managed Codec is then turned into a
		/// new local reference, which Java takes over as the return value.
		/// </summary>
		static IntPtr n_GetCodec (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Codec);
		}
#pragma warning restore 0169

		static Delegate cb_setCodec_Lcom_fasterxml_jackson_core_ObjectCodec_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as GetGetCodecHandler. The _JniMarshal_PPL_V cast reads as two
		/// pointers (env, this), one object argument, and a void return.
		/// </summary>
		static Delegate GetSetCodec_Lcom_fasterxml_jackson_core_ObjectCodec_Handler ()
		{
			if (cb_setCodec_Lcom_fasterxml_jackson_core_ObjectCodec_ == null)
				cb_setCodec_Lcom_fasterxml_jackson_core_ObjectCodec_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCodec_Lcom_fasterxml_jackson_core_ObjectCodec_);
			return cb_setCodec_Lcom_fasterxml_jackson_core_ObjectCodec_;
		}

		/// <summary>
		/// Both the receiver and the incoming codec are looked up with DoNotTransfer because the
		/// references belong to the Java frame. A null native_c produces a null codec, which is
		/// then assigned to Codec as it is.
		/// </summary>
		static void n_SetCodec_Lcom_fasterxml_jackson_core_ObjectCodec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c)
		{
			global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var c = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ObjectCodec>(native_c, JniHandleOwnership.DoNotTransfer);
			__this.Codec = c;
		}
#pragma warning restore 0169

		static Delegate cb_getText;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getText callback delegate on first use and then reuses it, so every
		/// registration shares one delegate instance.
		/// </summary>
		static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetText);
			return cb_getText;
		}

		/// <summary>
		/// JNIEnv.NewString turns the managed Text into a Java string local reference. That
		/// reference is the return value handed back to the Java caller.
		/// </summary>
		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Text);
		}
#pragma warning restore 0169

		static Delegate cb_getTextLength;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PP_I shape means env and this pointers in, and an int out, which matches
		/// getTextLength's "()I" descriptor.
		/// </summary>
		static Delegate GetGetTextLengthHandler ()
		{
			if (cb_getTextLength == null)
				cb_getTextLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTextLength);
			return cb_getTextLength;
		}

		/// <summary>
		/// Passes the managed TextLength straight back to Java. A primitive int needs no reference
		/// handling.
		/// </summary>
		static int n_GetTextLength (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TextLength;
		}
#pragma warning restore 0169

		static Delegate cb_getTextOffset;
#pragma warning disable 0169
		static Delegate GetGetTextOffsetHandler ()
		{
			if (cb_getTextOffset == null)
				cb_getTextOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTextOffset);
			return cb_getTextOffset;
		}

		/// <summary>
		/// Mirrors n_GetTextLength for getTextOffset. Any exception thrown by the managed property
		/// goes through the JNINativeWrapper delegate built in the handler above.
		/// </summary>
		static int n_GetTextOffset (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TextOffset;
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor lists nine parameters in this order: IOContext, int, InputStream,
		/// ObjectCodec, ByteQuadsCanonicalizer, byte[], int, int and boolean. The __args entries
		/// below must follow exactly that order and those types.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/fasterxml/jackson/core/io/IOContext;ILjava/io/InputStream;Lcom/fasterxml/jackson/core/ObjectCodec;Lcom/fasterxml/jackson/core/sym/ByteQuadsCanonicalizer;[BIIZ)V", "")]
		public unsafe UTF8StreamJsonParser (global::FasterXml.Jackson.Core.IO.IOContext ctxt, int features, global::System.IO.Stream @in, global::FasterXml.Jackson.Core.ObjectCodec codec, global::FasterXml.Jackson.Core.Sym.ByteQuadsCanonicalizer sym, byte[] inputBuffer, int start, int end, bool bufferRecyclable)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when this object is being built around an existing Java
			// instance. In that case, creating a second Java object would replace the one already
			// bound, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// JniPeerMembers uses this exact constructor descriptor to look up the Java
			// constructor. If it differs from the Java signature by even one character, the lookup
			// fails.
			const string __id = "(Lcom/fasterxml/jackson/core/io/IOContext;ILjava/io/InputStream;Lcom/fasterxml/jackson/core/ObjectCodec;Lcom/fasterxml/jackson/core/sym/ByteQuadsCanonicalizer;[BIIZ)V";
			// Wraps the managed stream so that Java reads see an InputStream. The local reference
			// is released in the finally block, once the Java constructor has received it.
			IntPtr native_in = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@in);
			// Builds a Java byte array from inputBuffer to pass across. This is the array the Java
			// parser gets, not the managed array itself.
			IntPtr native_inputBuffer = JNIEnv.NewArray (inputBuffer);
			try {
				// Nine slots, one per parameter in the descriptor. stackalloc keeps them on the
				// stack only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				// A null ctxt is passed as a null Java reference (IntPtr.Zero) instead of
				// throwing. codec and sym at indexes 3 and 4 are handled the same way.
				__args [0] = new JniArgumentValue (ctxt == null ? IntPtr.Zero : ((global::Java.Lang.Object) ctxt).Handle);
				__args [1] = new JniArgumentValue (features);
				__args [2] = new JniArgumentValue (native_in);
				__args [3] = new JniArgumentValue (codec == null ? IntPtr.Zero : ((global::Java.Lang.Object) codec).Handle);
				__args [4] = new JniArgumentValue (sym == null ? IntPtr.Zero : ((global::Java.Lang.Object) sym).Handle);
				__args [5] = new JniArgumentValue (native_inputBuffer);
				__args [6] = new JniArgumentValue (start);
				__args [7] = new JniArgumentValue (end);
				__args [8] = new JniArgumentValue (bufferRecyclable);
				// GetType() is passed so that a managed subclass can get a Java object of its own
				// registered Java type, not necessarily this base class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// TransferLocalRef hands the new local reference to this object, which takes over
				// its lifetime. The handle must be set before FinishCreateInstance so that the
				// Java constructor can reach this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the instance created above, using the same
				// descriptor and arguments.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Releases the stream wrapper's local reference whether construction succeeded or
				// threw.
				JNIEnv.DeleteLocalRef (native_in);
				// The copy back is skipped when inputBuffer is null. Otherwise it writes the Java
				// array's contents at this moment into inputBuffer, so writes made during
				// construction show up there.
				if (inputBuffer != null) {
					JNIEnv.CopyArray (native_inputBuffer, inputBuffer);
					JNIEnv.DeleteLocalRef (native_inputBuffer);
				}
				// Keeps each managed argument reachable until this point. Without this, the
				// collector could finalize a wrapper whose handle was still being used by the JNI
				// call.
				GC.KeepAlive (ctxt);
				GC.KeepAlive (@in);
				GC.KeepAlive (codec);
				GC.KeepAlive (sym);
				GC.KeepAlive (inputBuffer);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Hides the base class_ref so that it returns the JNI class handle of this Java class
		/// rather than ParserBase's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used when a managed wrapper is created for a Java object that already exists. transfer
		/// decides whether this object takes ownership of javaReference.
		/// </summary>
		protected UTF8StreamJsonParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared, per-type table of JNI class, method and field lookups. Every member call below
		/// resolves its __id through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/fasterxml/jackson/core/json/UTF8StreamJsonParser", typeof (UTF8StreamJsonParser));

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
		/// Reads and writes go through Java's getCodec and setCodec by virtual dispatch, so a
		/// Java-side override of either method takes part.
		/// </summary>
		public override unsafe global::FasterXml.Jackson.Core.ObjectCodec Codec {
			[global::Android.Runtime.Register ("getCodec", "()Lcom/fasterxml/jackson/core/ObjectCodec;", "GetGetCodecHandler")]
			get {
				const string __id = "getCodec.()Lcom/fasterxml/jackson/core/ObjectCodec;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetObject take over and release the returned local
				// reference. A null result gives null.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ObjectCodec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCodec", "(Lcom/fasterxml/jackson/core/ObjectCodec;)V", "GetSetCodec_Lcom_fasterxml_jackson_core_ObjectCodec_Handler")]
			set {
				const string __id = "setCodec.(Lcom/fasterxml/jackson/core/ObjectCodec;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning null passes a null Java reference to setCodec. Whatever check is
					// made then depends on the Java method.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Getter only. Each read calls Java getText, so two reads can return different strings if
		/// the Java parser has moved on in between.
		/// </summary>
		public override unsafe string Text {
			[global::Android.Runtime.Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string to a managed string and frees the local
				// reference. A null Java string comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads getTextLength through Java each time. Nothing is cached on the managed side.
		/// </summary>
		public override unsafe int TextLength {
			[global::Android.Runtime.Register ("getTextLength", "()I", "GetGetTextLengthHandler")]
			get {
				const string __id = "getTextLength.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Same pattern as TextLength, for getTextOffset.
		/// </summary>
		public override unsafe int TextOffset {
			[global::Android.Runtime.Register ("getTextOffset", "()I", "GetGetTextOffsetHandler")]
			get {
				const string __id = "getTextOffset.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb__closeInput;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the callback for _closeInput. The cast reads as env and this
		/// pointers in, and a void return.
		/// </summary>
		static Delegate Get_closeInputHandler ()
		{
			if (cb__closeInput == null)
				cb__closeInput = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n__closeInput);
			return cb__closeInput;
		}

		/// <summary>
		/// Lets Java's call to _closeInput reach a managed override. The receiver is looked up
		/// without taking ownership.
		/// </summary>
		static void n__closeInput (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)._closeInput ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The connector names Get_closeInputHandler, so managed subclasses can override it and
		/// Java calls will reach their version.
		/// </summary>
		[global::Android.Runtime.Register ("_closeInput", "()V", "Get_closeInputHandler")]
		protected override unsafe void _closeInput ()
		{
			const string __id = "_closeInput.()V";
			// Virtual dispatch: the most-derived Java implementation runs.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The empty connector string and the nonvirtual call below mean no managed override is
		/// wired to Java here. Calls always run this Java class's own _decodeBase64.
		/// </summary>
		[global::Android.Runtime.Register ("_decodeBase64", "(Lcom/fasterxml/jackson/core/Base64Variant;)[B", "")]
		protected unsafe byte[] _decodeBase64 (global::FasterXml.Jackson.Core.Base64Variant b64variant)
		{
			const string __id = "_decodeBase64.(Lcom/fasterxml/jackson/core/Base64Variant;)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (b64variant == null ? IntPtr.Zero : ((global::Java.Lang.Object) b64variant).Handle);
				// Nonvirtual invocation skips any Java subclass override and runs the method as
				// defined in this Java class.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Turns the returned Java byte[] into a managed byte array and frees the local
				// reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				GC.KeepAlive (b64variant);
			}
		}

		static Delegate cb__decodeCharForError_I;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for _decodeCharForError(int). _JniMarshal_PPI_I means one int
		/// argument and an int result.
		/// </summary>
		static Delegate Get_decodeCharForError_IHandler ()
		{
			if (cb__decodeCharForError_I == null)
				cb__decodeCharForError_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n__decodeCharForError_I);
			return cb__decodeCharForError_I;
		}

		static int n__decodeCharForError_I (IntPtr jnienv, IntPtr native__this, int firstByte)
		{
			// Passes firstByte unchanged to the managed override and returns its int to Java.
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)._decodeCharForError (firstByte);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable from managed code. Overriding it changes what Java gets back when Java
		/// itself calls _decodeCharForError on this object.
		/// </summary>
		[global::Android.Runtime.Register ("_decodeCharForError", "(I)I", "Get_decodeCharForError_IHandler")]
		protected virtual unsafe int _decodeCharForError (int firstByte)
		{
			const string __id = "_decodeCharForError.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (firstByte);
			// Virtual Java call with the single int argument built in __args.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate cb__finishAndReturnString;
#pragma warning disable 0169
		static Delegate Get_finishAndReturnStringHandler ()
		{
			// Lazily builds and caches the callback that lets Java reach a managed
			// _finishAndReturnString.
			if (cb__finishAndReturnString == null)
				cb__finishAndReturnString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n__finishAndReturnString);
			return cb__finishAndReturnString;
		}

		static IntPtr n__finishAndReturnString (IntPtr jnienv, IntPtr native__this)
		{
			// The managed string becomes a new Java string local reference, which Java receives as
			// the return value.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)._finishAndReturnString ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected and virtual: a managed override supplies the string that Java receives when it
		/// calls this method through the callback.
		/// </summary>
		[global::Android.Runtime.Register ("_finishAndReturnString", "()Ljava/lang/String;", "Get_finishAndReturnStringHandler")]
		protected virtual unsafe string _finishAndReturnString ()
		{
			const string __id = "_finishAndReturnString.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb__finishString;
#pragma warning disable 0169
		static Delegate Get_finishStringHandler ()
		{
			// Lazily builds and caches the callback delegate for _finishString, a void method with
			// no arguments.
			if (cb__finishString == null)
				cb__finishString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n__finishString);
			return cb__finishString;
		}

		static void n__finishString (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards Java's call to _finishString on this peer to the managed implementation.
			global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)._finishString ();
		}
#pragma warning restore 0169

		/// <summary>
		/// An override of ParserBase's _finishString. Managed code calling it reaches the Java
		/// implementation through virtual dispatch.
		/// </summary>
		[global::Android.Runtime.Register ("_finishString", "()V", "Get_finishStringHandler")]
		protected override unsafe void _finishString ()
		{
			const string __id = "_finishString.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Registered without a connector, so Java never calls a managed version of _getText2. The
		/// JsonToken argument may be null, in which case a null reference is passed.
		/// </summary>
		[global::Android.Runtime.Register ("_getText2", "(Lcom/fasterxml/jackson/core/JsonToken;)Ljava/lang/String;", "")]
		protected unsafe string _getText2 (global::FasterXml.Jackson.Core.JsonToken t)
		{
			const string __id = "_getText2.(Lcom/fasterxml/jackson/core/JsonToken;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (t == null ? IntPtr.Zero : ((global::Java.Lang.Object) t).Handle);
				// Nonvirtual, so this Java class's own _getText2 runs even on subclass instances.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the token wrapper alive while its handle is in __args.
				GC.KeepAlive (t);
			}
		}

		static Delegate cb__handleApos;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the callback for _handleApos, which returns a JsonToken object.
		/// </summary>
		static Delegate Get_handleAposHandler ()
		{
			if (cb__handleApos == null)
				cb__handleApos = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n__handleApos);
			return cb__handleApos;
		}

		static IntPtr n__handleApos (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle returns a new local reference for the managed JsonToken, or a null
			// reference when the override returns null.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)._handleApos ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable. The JsonToken it returns is a wrapper around the Java token object that
		/// Java returned.
		/// </summary>
		[global::Android.Runtime.Register ("_handleApos", "()Lcom/fasterxml/jackson/core/JsonToken;", "Get_handleAposHandler")]
		protected virtual unsafe global::FasterXml.Jackson.Core.JsonToken _handleApos ()
		{
			const string __id = "_handleApos.()Lcom/fasterxml/jackson/core/JsonToken;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb__handleInvalidNumberStart_IZ;
#pragma warning disable 0169
		static Delegate Get_handleInvalidNumberStart_IZHandler ()
		{
			if (cb__handleInvalidNumberStart_IZ == null)
				cb__handleInvalidNumberStart_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_L) n__handleInvalidNumberStart_IZ);
			return cb__handleInvalidNumberStart_IZ;
		}

		static IntPtr n__handleInvalidNumberStart_IZ (IntPtr jnienv, IntPtr native__this, int ch, bool neg)
		{
			// ch and neg arrive as a Java int and boolean and are passed on unchanged. The token
			// returned is handed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)._handleInvalidNumberStart (ch, neg));
		}
#pragma warning restore 0169

		/// <summary>
		/// Two arguments, so __args has two slots. Slot 0 holds the int ch and slot 1 holds the
		/// boolean neg, matching "(IZ)".
		/// </summary>
		[global::Android.Runtime.Register ("_handleInvalidNumberStart", "(IZ)Lcom/fasterxml/jackson/core/JsonToken;", "Get_handleInvalidNumberStart_IZHandler")]
		protected virtual unsafe global::FasterXml.Jackson.Core.JsonToken _handleInvalidNumberStart (int ch, bool neg)
		{
			const string __id = "_handleInvalidNumberStart.(IZ)Lcom/fasterxml/jackson/core/JsonToken;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (ch);
			__args [1] = new JniArgumentValue (neg);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb__handleOddName_I;
#pragma warning disable 0169
		static Delegate Get_handleOddName_IHandler ()
		{
			if (cb__handleOddName_I == null)
				cb__handleOddName_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n__handleOddName_I);
			return cb__handleOddName_I;
		}

		static IntPtr n__handleOddName_I (IntPtr jnienv, IntPtr native__this, int ch)
		{
			// The managed name string is converted into a Java string for the caller. A null
			// managed result becomes a null Java reference.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)._handleOddName (ch));
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable hook: the name string Java receives comes from this method when a managed
		/// subclass overrides it.
		/// </summary>
		[global::Android.Runtime.Register ("_handleOddName", "(I)Ljava/lang/String;", "Get_handleOddName_IHandler")]
		protected virtual unsafe string _handleOddName (int ch)
		{
			const string __id = "_handleOddName.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (ch);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb__handleUnexpectedValue_I;
#pragma warning disable 0169
		static Delegate Get_handleUnexpectedValue_IHandler ()
		{
			if (cb__handleUnexpectedValue_I == null)
				cb__handleUnexpectedValue_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n__handleUnexpectedValue_I);
			return cb__handleUnexpectedValue_I;
		}

		static IntPtr n__handleUnexpectedValue_I (IntPtr jnienv, IntPtr native__this, int c)
		{
			// Forwards the int c to the managed override and wraps the token it returns for Java.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)._handleUnexpectedValue (c));
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual both ways: managed overrides are reached from Java, and managed callers reach
		/// the most-derived Java version.
		/// </summary>
		[global::Android.Runtime.Register ("_handleUnexpectedValue", "(I)Lcom/fasterxml/jackson/core/JsonToken;", "Get_handleUnexpectedValue_IHandler")]
		protected virtual unsafe global::FasterXml.Jackson.Core.JsonToken _handleUnexpectedValue (int c)
		{
			const string __id = "_handleUnexpectedValue.(I)Lcom/fasterxml/jackson/core/JsonToken;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (c);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// No connector: always runs the Java implementation, and its boolean result is returned as
		/// it is.
		/// </summary>
		[global::Android.Runtime.Register ("_loadToHaveAtLeast", "(I)Z", "")]
		protected unsafe bool _loadToHaveAtLeast (int minAvailable)
		{
			const string __id = "_loadToHaveAtLeast.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (minAvailable);
			// Nonvirtual boolean call with minAvailable as the only argument.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// Not overridable from managed code. The Java side receives matchStr as a Java string and
		/// i as an int.
		/// </summary>
		[global::Android.Runtime.Register ("_matchToken", "(Ljava/lang/String;I)V", "")]
		protected unsafe void _matchToken (string matchStr, int i)
		{
			const string __id = "_matchToken.(Ljava/lang/String;I)V";
			// The Java string is created before the try block, so it is freed in finally even if
			// the call throws. A null matchStr produces a null reference.
			IntPtr native_matchStr = JNIEnv.NewString (matchStr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_matchStr);
				__args [1] = new JniArgumentValue (i);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the temporary string reference so repeated calls do not pile up local
				// references in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_matchStr);
			}
		}

		static Delegate cb__parseAposName;
#pragma warning disable 0169
		static Delegate Get_parseAposNameHandler ()
		{
			// Lazily builds and caches the callback for _parseAposName, which takes no arguments
			// and returns a string.
			if (cb__parseAposName == null)
				cb__parseAposName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n__parseAposName);
			return cb__parseAposName;
		}

		static IntPtr n__parseAposName (IntPtr jnienv, IntPtr native__this)
		{
			// Hands the string from the managed override back to Java as a new Java string.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)._parseAposName ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable, and the string result is converted back to managed code with the local
		/// reference released.
		/// </summary>
		[global::Android.Runtime.Register ("_parseAposName", "()Ljava/lang/String;", "Get_parseAposNameHandler")]
		protected virtual unsafe string _parseAposName ()
		{
			const string __id = "_parseAposName.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Nonvirtual and not overridable. The int i is passed through unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("_parseName", "(I)Ljava/lang/String;", "")]
		protected unsafe string _parseName (int i)
		{
			const string __id = "_parseName.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (i);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb__parseNegNumber;
#pragma warning disable 0169
		static Delegate Get_parseNegNumberHandler ()
		{
			// Lazily builds and caches the callback for _parseNegNumber, which takes no arguments
			// and returns a JsonToken.
			if (cb__parseNegNumber == null)
				cb__parseNegNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n__parseNegNumber);
			return cb__parseNegNumber;
		}

		static IntPtr n__parseNegNumber (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the token from the managed override as a new local reference for Java to
			// return.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)._parseNegNumber ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual call into Java. The returned token is wrapped with TransferLocalRef, so the
		/// wrapper takes over the reference.
		/// </summary>
		[global::Android.Runtime.Register ("_parseNegNumber", "()Lcom/fasterxml/jackson/core/JsonToken;", "Get_parseNegNumberHandler")]
		protected virtual unsafe global::FasterXml.Jackson.Core.JsonToken _parseNegNumber ()
		{
			const string __id = "_parseNegNumber.()Lcom/fasterxml/jackson/core/JsonToken;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb__parsePosNumber_I;
#pragma warning disable 0169
		static Delegate Get_parsePosNumber_IHandler ()
		{
			// Lazily builds and caches the callback for _parsePosNumber(int), which returns a
			// JsonToken.
			if (cb__parsePosNumber_I == null)
				cb__parsePosNumber_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n__parsePosNumber_I);
			return cb__parsePosNumber_I;
		}

		static IntPtr n__parsePosNumber_I (IntPtr jnienv, IntPtr native__this, int c)
		{
			// Forwards c to the managed override and returns its token to Java.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)._parsePosNumber (c));
		}
#pragma warning restore 0169

		/// <summary>
		/// Same shape as _parseNegNumber, with one int argument in __args.
		/// </summary>
		[global::Android.Runtime.Register ("_parsePosNumber", "(I)Lcom/fasterxml/jackson/core/JsonToken;", "Get_parsePosNumber_IHandler")]
		protected virtual unsafe global::FasterXml.Jackson.Core.JsonToken _parsePosNumber (int c)
		{
			const string __id = "_parsePosNumber.(I)Lcom/fasterxml/jackson/core/JsonToken;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (c);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb__readBinary_Lcom_fasterxml_jackson_core_Base64Variant_Ljava_io_OutputStream_arrayB;
#pragma warning disable 0169
		static Delegate Get_readBinary_Lcom_fasterxml_jackson_core_Base64Variant_Ljava_io_OutputStream_arrayBHandler ()
		{
			if (cb__readBinary_Lcom_fasterxml_jackson_core_Base64Variant_Ljava_io_OutputStream_arrayB == null)
				cb__readBinary_Lcom_fasterxml_jackson_core_Base64Variant_Ljava_io_OutputStream_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n__readBinary_Lcom_fasterxml_jackson_core_Base64Variant_Ljava_io_OutputStream_arrayB);
			return cb__readBinary_Lcom_fasterxml_jackson_core_Base64Variant_Ljava_io_OutputStream_arrayB;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides _readBinary. Each incoming reference
		/// is wrapped without taking ownership.
		/// </summary>
		static int n__readBinary_Lcom_fasterxml_jackson_core_Base64Variant_Ljava_io_OutputStream_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_b64variant, IntPtr native__out, IntPtr native_buffer)
		{
			global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var b64variant = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base64Variant>(native_b64variant, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java OutputStream so that the managed override can write to it as a
			// System.IO.Stream.
			var @out = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
			// Builds a managed byte array from the Java array, so the override works on a managed
			// array and not on Java memory.
			byte[] buffer = (byte[]) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this._readBinary (b64variant, @out, buffer);
			// Writes the override made into the managed buffer are copied back into the Java array
			// here. Without this, Java would never see what was filled in. It is skipped when the
			// Java buffer was null.
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable. The int returned comes straight from Java's _readBinary.
		/// </summary>
		[global::Android.Runtime.Register ("_readBinary", "(Lcom/fasterxml/jackson/core/Base64Variant;Ljava/io/OutputStream;[B)I", "Get_readBinary_Lcom_fasterxml_jackson_core_Base64Variant_Ljava_io_OutputStream_arrayBHandler")]
		protected virtual unsafe int _readBinary (global::FasterXml.Jackson.Core.Base64Variant b64variant, global::System.IO.Stream @out, byte[] buffer)
		{
			const string __id = "_readBinary.(Lcom/fasterxml/jackson/core/Base64Variant;Ljava/io/OutputStream;[B)I";
			// Adapts the managed stream to a Java OutputStream for the duration of the call. It is
			// released in finally.
			IntPtr native_out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			// The Java method receives a Java array built from buffer, not the managed buffer
			// itself.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (b64variant == null ? IntPtr.Zero : ((global::Java.Lang.Object) b64variant).Handle);
				__args [1] = new JniArgumentValue (native_out);
				__args [2] = new JniArgumentValue (native_buffer);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_out);
				// After the call, the Java array's contents are copied back into buffer so that
				// the caller sees what Java wrote. A null buffer skips both the copy and the
				// release.
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				GC.KeepAlive (b64variant);
				GC.KeepAlive (@out);
				GC.KeepAlive (buffer);
			}
		}

		static Delegate cb__reportInvalidChar_I;
#pragma warning disable 0169
		static Delegate Get_reportInvalidChar_IHandler ()
		{
			// Lazily builds and caches the callback for _reportInvalidChar(int), a void method.
			if (cb__reportInvalidChar_I == null)
				cb__reportInvalidChar_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n__reportInvalidChar_I);
			return cb__reportInvalidChar_I;
		}

		static void n__reportInvalidChar_I (IntPtr jnienv, IntPtr native__this, int c)
		{
			// Forwards the int c to the managed override. The method returns nothing.
			global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)._reportInvalidChar (c);
		}
#pragma warning restore 0169

		/// <summary>
		/// Void virtual call: this wrapper adds no return value or check of its own, and whatever
		/// the Java method does or throws passes through.
		/// </summary>
		[global::Android.Runtime.Register ("_reportInvalidChar", "(I)V", "Get_reportInvalidChar_IHandler")]
		protected virtual unsafe void _reportInvalidChar (int c)
		{
			const string __id = "_reportInvalidChar.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (c);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb__reportInvalidInitial_I;
#pragma warning disable 0169
		static Delegate Get_reportInvalidInitial_IHandler ()
		{
			if (cb__reportInvalidInitial_I == null)
				cb__reportInvalidInitial_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n__reportInvalidInitial_I);
			return cb__reportInvalidInitial_I;
		}

		static void n__reportInvalidInitial_I (IntPtr jnienv, IntPtr native__this, int mask)
		{
			global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)._reportInvalidInitial (mask);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes mask to Java as a plain int. No range is enforced on the managed side.
		/// </summary>
		[global::Android.Runtime.Register ("_reportInvalidInitial", "(I)V", "Get_reportInvalidInitial_IHandler")]
		protected virtual unsafe void _reportInvalidInitial (int mask)
		{
			const string __id = "_reportInvalidInitial.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mask);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb__reportInvalidOther_I;
#pragma warning disable 0169
		static Delegate Get_reportInvalidOther_IHandler ()
		{
			if (cb__reportInvalidOther_I == null)
				cb__reportInvalidOther_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n__reportInvalidOther_I);
			return cb__reportInvalidOther_I;
		}

		static void n__reportInvalidOther_I (IntPtr jnienv, IntPtr native__this, int mask)
		{
			global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)._reportInvalidOther (mask);
		}
#pragma warning restore 0169

		/// <summary>
		/// One-int overload. The separate "(II)V" overload below has its own id and its own
		/// callback delegate.
		/// </summary>
		[global::Android.Runtime.Register ("_reportInvalidOther", "(I)V", "Get_reportInvalidOther_IHandler")]
		protected virtual unsafe void _reportInvalidOther (int mask)
		{
			const string __id = "_reportInvalidOther.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mask);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb__reportInvalidOther_II;
#pragma warning disable 0169
		static Delegate Get_reportInvalidOther_IIHandler ()
		{
			if (cb__reportInvalidOther_II == null)
				cb__reportInvalidOther_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n__reportInvalidOther_II);
			return cb__reportInvalidOther_II;
		}

		static void n__reportInvalidOther_II (IntPtr jnienv, IntPtr native__this, int mask, int ptr)
		{
			// Forwards both mask and ptr to the managed two-argument overload.
			global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)._reportInvalidOther (mask, ptr);
		}
#pragma warning restore 0169

		/// <summary>
		/// The ids differ only in descriptor ("(I)V" versus "(II)V"), which is how the two Java
		/// overloads are told apart.
		/// </summary>
		[global::Android.Runtime.Register ("_reportInvalidOther", "(II)V", "Get_reportInvalidOther_IIHandler")]
		protected virtual unsafe void _reportInvalidOther (int mask, int ptr)
		{
			const string __id = "_reportInvalidOther.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (mask);
			__args [1] = new JniArgumentValue (ptr);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb__reportInvalidToken_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate Get_reportInvalidToken_Ljava_lang_String_Handler ()
		{
			if (cb__reportInvalidToken_Ljava_lang_String_ == null)
				cb__reportInvalidToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n__reportInvalidToken_Ljava_lang_String_);
			return cb__reportInvalidToken_Ljava_lang_String_;
		}

		static void n__reportInvalidToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_matchedPart)
		{
			global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without freeing the caller's reference.
			var matchedPart = JNIEnv.GetString (native_matchedPart, JniHandleOwnership.DoNotTransfer);
			__this._reportInvalidToken (matchedPart);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable. matchedPart is sent to Java as a temporary Java string.
		/// </summary>
		[global::Android.Runtime.Register ("_reportInvalidToken", "(Ljava/lang/String;)V", "Get_reportInvalidToken_Ljava_lang_String_Handler")]
		protected virtual unsafe void _reportInvalidToken (string matchedPart)
		{
			const string __id = "_reportInvalidToken.(Ljava/lang/String;)V";
			// Created before the try block so that finally always frees it. A null matchedPart
			// becomes a null reference.
			IntPtr native_matchedPart = JNIEnv.NewString (matchedPart);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_matchedPart);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_matchedPart);
			}
		}

		static Delegate cb__reportInvalidToken_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate Get_reportInvalidToken_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb__reportInvalidToken_Ljava_lang_String_Ljava_lang_String_ == null)
				cb__reportInvalidToken_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n__reportInvalidToken_Ljava_lang_String_Ljava_lang_String_);
			return cb__reportInvalidToken_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings to managed strings before calling the two-string overload.
		/// </summary>
		static void n__reportInvalidToken_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_matchedPart, IntPtr native_msg)
		{
			global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var matchedPart = JNIEnv.GetString (native_matchedPart, JniHandleOwnership.DoNotTransfer);
			var msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			__this._reportInvalidToken (matchedPart, msg);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("_reportInvalidToken", "(Ljava/lang/String;Ljava/lang/String;)V", "Get_reportInvalidToken_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected virtual unsafe void _reportInvalidToken (string matchedPart, string msg)
		{
			const string __id = "_reportInvalidToken.(Ljava/lang/String;Ljava/lang/String;)V";
			// Both strings are created before the try block and freed in finally. If the call
			// throws, the two local references are still released.
			IntPtr native_matchedPart = JNIEnv.NewString (matchedPart);
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_matchedPart);
				__args [1] = new JniArgumentValue (native_msg);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_matchedPart);
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		/// <summary>
		/// No connector and a nonvirtual call: this always runs the Java class's own _skipCR.
		/// </summary>
		[global::Android.Runtime.Register ("_skipCR", "()V", "")]
		protected unsafe void _skipCR ()
		{
			const string __id = "_skipCR.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		static Delegate cb__skipString;
#pragma warning disable 0169
		static Delegate Get_skipStringHandler ()
		{
			if (cb__skipString == null)
				cb__skipString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n__skipString);
			return cb__skipString;
		}

		static void n__skipString (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)._skipString ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable. Java's calls to _skipString on a managed subclass reach the override
		/// through n__skipString.
		/// </summary>
		[global::Android.Runtime.Register ("_skipString", "()V", "Get_skipStringHandler")]
		protected virtual unsafe void _skipString ()
		{
			const string __id = "_skipString.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_getBinaryValue_Lcom_fasterxml_jackson_core_Base64Variant_;
#pragma warning disable 0169
		static Delegate GetGetBinaryValue_Lcom_fasterxml_jackson_core_Base64Variant_Handler ()
		{
			if (cb_getBinaryValue_Lcom_fasterxml_jackson_core_Base64Variant_ == null)
				cb_getBinaryValue_Lcom_fasterxml_jackson_core_Base64Variant_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetBinaryValue_Lcom_fasterxml_jackson_core_Base64Variant_);
			return cb_getBinaryValue_Lcom_fasterxml_jackson_core_Base64Variant_;
		}

		static IntPtr n_GetBinaryValue_Lcom_fasterxml_jackson_core_Base64Variant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_b64variant)
		{
			global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var b64variant = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base64Variant>(native_b64variant, JniHandleOwnership.DoNotTransfer);
			// Turns the managed byte array returned by GetBinaryValue into a new Java array for
			// the caller.
			return JNIEnv.NewArray (__this.GetBinaryValue (b64variant));
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base member. The Java byte[] result is copied into a new managed array,
		/// and a null variant passes a null reference.
		/// </summary>
		[global::Android.Runtime.Register ("getBinaryValue", "(Lcom/fasterxml/jackson/core/Base64Variant;)[B", "GetGetBinaryValue_Lcom_fasterxml_jackson_core_Base64Variant_Handler")]
		public override unsafe byte[] GetBinaryValue (global::FasterXml.Jackson.Core.Base64Variant b64variant)
		{
			const string __id = "getBinaryValue.(Lcom/fasterxml/jackson/core/Base64Variant;)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (b64variant == null ? IntPtr.Zero : ((global::Java.Lang.Object) b64variant).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				GC.KeepAlive (b64variant);
			}
		}

		static Delegate cb_getTextCharacters;
#pragma warning disable 0169
		static Delegate GetGetTextCharactersHandler ()
		{
			if (cb_getTextCharacters == null)
				cb_getTextCharacters = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTextCharacters);
			return cb_getTextCharacters;
		}

		static IntPtr n_GetTextCharacters (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed char array from the override into a Java char[] for the caller.
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetTextCharacters ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Each call returns a managed char[] built from the Java array Java returns. Edits to the
		/// managed array go nowhere unless copied back by some other means.
		/// </summary>
		[global::Android.Runtime.Register ("getTextCharacters", "()[C", "GetGetTextCharactersHandler")]
		public override unsafe char[] GetTextCharacters ()
		{
			const string __id = "getTextCharacters.()[C";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (char[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (char));
		}

		/// <summary>
		/// A static call with no instance, resolved through _members.StaticMethods. arr and more
		/// are passed to Java unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("growArrayBy", "([II)[I", "")]
		public static unsafe int[] GrowArrayBy (int[] arr, int more)
		{
			const string __id = "growArrayBy.([II)[I";
			// Builds a Java int array from arr. The result is a separate Java array that is
			// converted back into a new managed int[].
			IntPtr native_arr = JNIEnv.NewArray (arr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_arr);
				__args [1] = new JniArgumentValue (more);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				// arr gets the Java input array's contents copied back after the call. The
				// returned array is a different object from arr.
				if (arr != null) {
					JNIEnv.CopyArray (native_arr, arr);
					JNIEnv.DeleteLocalRef (native_arr);
				}
				GC.KeepAlive (arr);
			}
		}

		/// <summary>
		/// Sealed, and invoked nonvirtually, so managed subclasses cannot replace it and Java runs
		/// its own loadMore.
		/// </summary>
		[global::Android.Runtime.Register ("loadMore", "()Z", "")]
		protected sealed override unsafe bool LoadMore ()
		{
			const string __id = "loadMore.()Z";
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		static Delegate cb_nextToken;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the callback for nextToken, the main token-advancing call.
		/// </summary>
		static Delegate GetNextTokenHandler ()
		{
			if (cb_nextToken == null)
				cb_nextToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_NextToken);
			return cb_nextToken;
		}

		static IntPtr n_NextToken (IntPtr jnienv, IntPtr native__this)
		{
			// Lets Java's nextToken calls on a managed subclass reach the managed override. The
			// returned token is wrapped for Java.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NextToken ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Each call advances the Java parser to its next token and returns a wrapper for that
		/// token. A null from Java gives null.
		/// </summary>
		[global::Android.Runtime.Register ("nextToken", "()Lcom/fasterxml/jackson/core/JsonToken;", "GetNextTokenHandler")]
		public override unsafe global::FasterXml.Jackson.Core.JsonToken NextToken ()
		{
			const string __id = "nextToken.()Lcom/fasterxml/jackson/core/JsonToken;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Not overridable. The five arguments follow the "([IIIII)" descriptor: the int array
		/// first, then four ints.
		/// </summary>
		[global::Android.Runtime.Register ("parseEscapedName", "([IIIII)Ljava/lang/String;", "")]
		protected unsafe string ParseEscapedName (int[] quads, int qlen, int currQuad, int ch, int currQuadBytes)
		{
			const string __id = "parseEscapedName.([IIIII)Ljava/lang/String;";
			// The quads array is sent as a Java int array. It is copied back into quads in
			// finally, so changes Java makes to it show up in the caller's array.
			IntPtr native_quads = JNIEnv.NewArray (quads);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_quads);
				__args [1] = new JniArgumentValue (qlen);
				__args [2] = new JniArgumentValue (currQuad);
				__args [3] = new JniArgumentValue (ch);
				__args [4] = new JniArgumentValue (currQuadBytes);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// A null quads skips both the copy back and the release.
				if (quads != null) {
					JNIEnv.CopyArray (native_quads, quads);
					JNIEnv.DeleteLocalRef (native_quads);
				}
				GC.KeepAlive (quads);
			}
		}

		/// <summary>
		/// Three ints, matching "(III)", in the order q, q2, q3. Nonvirtual, so the Java class's
		/// own parseLongName runs.
		/// </summary>
		[global::Android.Runtime.Register ("parseLongName", "(III)Ljava/lang/String;", "")]
		protected unsafe string ParseLongName (int q, int q2, int q3)
		{
			const string __id = "parseLongName.(III)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (q);
			__args [1] = new JniArgumentValue (q2);
			__args [2] = new JniArgumentValue (q3);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// One int, q2. This always runs this Java class's own parseMediumName.
		/// </summary>
		[global::Android.Runtime.Register ("parseMediumName", "(I)Ljava/lang/String;", "")]
		protected unsafe string ParseMediumName (int q2)
		{
			const string __id = "parseMediumName.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (q2);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Argument order is q3 then q2, which is the reverse of the names' numbering. Slot 0 must
		/// stay q3 to match the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("parseMediumName2", "(II)Ljava/lang/String;", "")]
		protected unsafe string ParseMediumName2 (int q3, int q2)
		{
			const string __id = "parseMediumName2.(II)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (q3);
			__args [1] = new JniArgumentValue (q2);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_slowParseName;
#pragma warning disable 0169
		static Delegate GetSlowParseNameHandler ()
		{
			// Lazily builds and caches the callback for slowParseName, which takes no arguments
			// and returns a string.
			if (cb_slowParseName == null)
				cb_slowParseName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SlowParseName);
			return cb_slowParseName;
		}

		static IntPtr n_SlowParseName (IntPtr jnienv, IntPtr native__this)
		{
			// Hands the managed override's string to Java as a new Java string.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.UTF8StreamJsonParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SlowParseName ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable. Managed callers reach the most-derived Java slowParseName, and Java callers
		/// reach a managed override.
		/// </summary>
		[global::Android.Runtime.Register ("slowParseName", "()Ljava/lang/String;", "GetSlowParseNameHandler")]
		protected virtual unsafe string SlowParseName ()
		{
			const string __id = "slowParseName.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Reads and writes the Java field _bufferRecyclable directly. No getter or setter method
		/// is involved, and no other code runs.
		/// </summary>
		[global::Android.Runtime.Register ("_bufferRecyclable")]
		protected bool BufferRecyclable {
			get {
				// "_bufferRecyclable.Z" names the field and its JNI type, where Z means boolean.
				return _members.InstanceFields.GetBooleanValue ("_bufferRecyclable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("_bufferRecyclable.Z", this, value);
			}
		}

		/// <summary>
		/// Read-only view of the static Java int[] field _icLatin1. No instance is needed.
		/// </summary>
		[global::Android.Runtime.Register ("_icLatin1")]
		protected static global::System.Collections.Generic.IList<int> IcLatin1 {
			get {
				// Wraps the Java array returned by the field read as an IList<int>, using
				// TransferLocalRef so the wrapper owns that reference.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.StaticFields.GetObjectValue ("_icLatin1.[I").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads and writes the Java parser's _inputBuffer field. Each read returns a fresh
		/// IList&lt;byte&gt; wrapper around the Java array.
		/// </summary>
		[global::Android.Runtime.Register ("_inputBuffer")]
		protected global::System.Collections.Generic.IList<byte> InputBuffer {
			get {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("_inputBuffer.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the managed list to a Java byte array reference before storing it in
				// the field.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_inputBuffer.[B", this, new JniObjectReference (native_value));
				} finally {
					// Only the local reference is freed. The field keeps its own reference to the
					// array, so the array stays reachable from the parser.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Getter and setter for the Java _inputStream field, converting between System.IO.Stream
		/// and java.io.InputStream.
		/// </summary>
		[global::Android.Runtime.Register ("_inputStream")]
		protected global::System.IO.Stream InputStream {
			get {
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (_members.InstanceFields.GetObjectValue ("_inputStream.Ljava/io/InputStream;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_inputStream.Ljava/io/InputStream;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct access to the Java _objectCodec field, which bypasses getCodec and setCodec and
		/// any override of them.
		/// </summary>
		[global::Android.Runtime.Register ("_objectCodec")]
		protected global::FasterXml.Jackson.Core.ObjectCodec ObjectCodec {
			get {
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ObjectCodec>(_members.InstanceFields.GetObjectValue ("_objectCodec.Lcom/fasterxml/jackson/core/ObjectCodec;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_objectCodec.Lcom/fasterxml/jackson/core/ObjectCodec;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Reads and writes the Java int[] field _quadBuffer. The setter stores a Java array built
		/// from the given list.
		/// </summary>
		[global::Android.Runtime.Register ("_quadBuffer")]
		protected global::System.Collections.Generic.IList<int> QuadBuffer {
			get {
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("_quadBuffer.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_quadBuffer.[I", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Direct access to the parser's ByteQuadsCanonicalizer field, with no method call in
		/// between.
		/// </summary>
		[global::Android.Runtime.Register ("_symbols")]
		protected global::FasterXml.Jackson.Core.Sym.ByteQuadsCanonicalizer Symbols {
			get {
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Sym.ByteQuadsCanonicalizer>(_members.InstanceFields.GetObjectValue ("_symbols.Lcom/fasterxml/jackson/core/sym/ByteQuadsCanonicalizer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_symbols.Lcom/fasterxml/jackson/core/sym/ByteQuadsCanonicalizer;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Reads and writes the Java boolean field _tokenIncomplete. The value is whatever the Java
		/// object holds at that moment.
		/// </summary>
		[global::Android.Runtime.Register ("_tokenIncomplete")]
		protected bool TokenIncomplete {
			get {
				return _members.InstanceFields.GetBooleanValue ("_tokenIncomplete.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("_tokenIncomplete.Z", this, value);
			}
		}
		
	}
}
