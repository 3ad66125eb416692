/*
 * Exposes the Java class com.fasterxml.jackson.core.base.ParserMinimalBase to .NET as an abstract
 * JsonParser subclass, with each member forwarding through JNI to the Java implementation. Calls
 * from .NET build a JniArgumentValue array, invoke the Java member through the shared _members
 * table, wrap any returned reference and release temporary local references in finally blocks. For
 * each overridable member, a static Get…Handler method lazily creates and caches a delegate to a
 * static n_… callback. Java then calls that callback, which wraps the raw handles and calls the
 * managed virtual member, so a .NET subclass override runs when Java code invokes the method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core.Base {
	/// <summary>
	/// Binds this abstract class to its Java counterpart. DoNotGenerateAcw tells the build not to
	/// emit a Java callable wrapper for this type, because the Java class already exists. Managed
	/// subclasses get their own wrapper, and Java reaches their overrides through the n_… callbacks
	/// below.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/fasterxml/jackson/core/base/ParserMinimalBase", DoNotGenerateAcw=true)]
	public abstract class ParserMinimalBase : global::FasterXml.Jackson.Core.JsonParser {
		/// <summary>
		/// Each constant is the code point of the character its name gives, registered under the
		/// Java field name so the two sides match. They are compile-time ints, so comparing them
		/// against a character read as an int needs no JNI call.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("INT_BACKSLASH")]
		protected const  int IntBackslash = (int) 92;
		[global::Android.Runtime.RegisterAttribute ("INT_COLON")]
		protected const  int IntColon = (int) 58;
		[global::Android.Runtime.RegisterAttribute ("INT_COMMA")]
		protected const  int IntComma = (int) 44;
		[global::Android.Runtime.RegisterAttribute ("INT_CR")]
		protected const  int IntCr = (int) 13;
		/// <summary>
		/// INT_e and INT_E differ only in case in Java, so their .NET names must differ in some
		/// other way: INTE is lowercase 'e' (101) and IntE is uppercase 'E' (69). Swapping them
		/// would break any exponent check that tests only one case.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("INT_e")]
		protected const  int INTE = (int) 101;
		[global::Android.Runtime.RegisterAttribute ("INT_E")]
		protected const  int IntE = (int) 69;
		[global::Android.Runtime.RegisterAttribute ("INT_HASH")]
		protected const  int IntHash = (int) 35;
		[global::Android.Runtime.RegisterAttribute ("INT_LBRACKET")]
		protected const  int IntLbracket = (int) 91;
		[global::Android.Runtime.RegisterAttribute ("INT_LCURLY")]
		protected const  int IntLcurly = (int) 123;
		[global::Android.Runtime.RegisterAttribute ("INT_LF")]
		protected const  int IntLf = (int) 10;
		[global::Android.Runtime.RegisterAttribute ("INT_PERIOD")]
		protected const  int IntPeriod = (int) 46;
		[global::Android.Runtime.RegisterAttribute ("INT_QUOTE")]
		protected const  int IntQuote = (int) 34;
		[global::Android.Runtime.RegisterAttribute ("INT_RBRACKET")]
		protected const  int IntRbracket = (int) 93;
		[global::Android.Runtime.RegisterAttribute ("INT_RCURLY")]
		protected const  int IntRcurly = (int) 125;
		[global::Android.Runtime.RegisterAttribute ("INT_SLASH")]
		protected const  int IntSlash = (int) 47;
		[global::Android.Runtime.RegisterAttribute ("INT_SPACE")]
		protected const  int IntSpace = (int) 32;
		[global::Android.Runtime.RegisterAttribute ("INT_TAB")]
		protected const  int IntTab = (int) 9;

		/// <summary>
		/// Static helper that turns a Java byte array into a Java String and hands the result back
		/// as a .NET string. It makes a full round trip: it copies the bytes to Java, calls the
		/// method and converts the returned reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("_ascii", "([B)Ljava/lang/String;", "")]
		protected static unsafe string _ascii (byte[] b)
		{
			const string __id = "_ascii.([B)Ljava/lang/String;";
			// NewArray copies the managed bytes into a new Java array and returns a local
			// reference. The Java method reads that copy, not the managed array.
			IntPtr native_b = JNIEnv.NewArray (b);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_b);
				// Static methods are looked up by the name-and-signature key in __id. No instance
				// is passed, so no virtual dispatch happens.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef gives the returned local reference to GetString, which releases
				// it after copying the characters into a .NET string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This block runs even if the Java call throws, so the local reference is always
				// released. The copy-back step moves any bytes Java changed into the caller's
				// managed array.
				if (b != null) {
					JNIEnv.CopyArray (native_b, b);
					JNIEnv.DeleteLocalRef (native_b);
				}
				// Keeps the managed array reachable until the JNI work is done, so it cannot be
				// collected while its contents are still being copied.
				GC.KeepAlive (b);
			}
		}

		/// <summary>
		/// Reverse of _ascii: sends a .NET string to Java and returns the Java byte array as a
		/// managed byte[].
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("_asciiBytes", "(Ljava/lang/String;)[B", "")]
		protected static unsafe byte[] _asciiBytes (string str)
		{
			const string __id = "_asciiBytes.(Ljava/lang/String;)[B";
			// NewString creates a Java string as a local reference. It is deleted in the finally
			// block below whether or not the call succeeds.
			IntPtr native_str = JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetArray copies the Java array into a new managed byte[]. With TransferLocalRef
				// it also takes ownership of the returned reference and releases it.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_str);
			}
		}

		/// <summary>
		/// Builds a JsonParseException from a message and an optional cause, and returns it without
		/// throwing. The caller decides whether to throw. The call is nonvirtual because this
		/// member is not overridable, so the Java base implementation always runs.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("_constructError", "(Ljava/lang/String;Ljava/lang/Throwable;)Lcom/fasterxml/jackson/core/JsonParseException;", "")]
		protected unsafe global::FasterXml.Jackson.Core.JsonParseException _constructError (string msg, global::Java.Lang.Throwable t)
		{
			const string __id = "_constructError.(Ljava/lang/String;Ljava/lang/Throwable;)Lcom/fasterxml/jackson/core/JsonParseException;";
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_msg);
				// A null cause is passed to Java as a zero handle, which Java receives as a null
				// Throwable.
				__args [1] = new JniArgumentValue (t == null ? IntPtr.Zero : t.Handle);
				// InvokeNonvirtualObjectMethod calls exactly ParserMinimalBase's Java method, even
				// when this object is a subclass.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParseException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
				// Keeps the cause's peer alive so its handle, already placed in __args, stays
				// valid for the whole call.
				GC.KeepAlive (t);
			}
		}

		/// <summary>
		/// Caches the delegate that Java uses to reach _decodeBase64 on a managed subclass. It
		/// starts null and is filled on the first request.
		/// </summary>
		static Delegate cb__decodeBase64_Ljava_lang_String_Lcom_fasterxml_jackson_core_util_ByteArrayBuilder_Lcom_fasterxml_jackson_core_Base64Variant_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the RegisterAttribute on _decodeBase64. The runtime calls it
		/// when registering a subclass's native methods, and it creates the marshalling delegate on
		/// first use and then reuses it.
		/// </summary>
		static Delegate Get_decodeBase64_Ljava_lang_String_Lcom_fasterxml_jackson_core_util_ByteArrayBuilder_Lcom_fasterxml_jackson_core_Base64Variant_Handler ()
		{
			if (cb__decodeBase64_Ljava_lang_String_Lcom_fasterxml_jackson_core_util_ByteArrayBuilder_Lcom_fasterxml_jackson_core_Base64Variant_ == null)
				cb__decodeBase64_Ljava_lang_String_Lcom_fasterxml_jackson_core_util_ByteArrayBuilder_Lcom_fasterxml_jackson_core_Base64Variant_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n__decodeBase64_Ljava_lang_String_Lcom_fasterxml_jackson_core_util_ByteArrayBuilder_Lcom_fasterxml_jackson_core_Base64Variant_);
			return cb__decodeBase64_Ljava_lang_String_Lcom_fasterxml_jackson_core_util_ByteArrayBuilder_Lcom_fasterxml_jackson_core_Base64Variant_;
		}

		/// <summary>
		/// Entry point when Java calls _decodeBase64 on an object whose class is a managed
		/// subclass. The raw handles arrive here and are turned back into managed objects.
		/// </summary>
		static void n__decodeBase64_Ljava_lang_String_Lcom_fasterxml_jackson_core_util_ByteArrayBuilder_Lcom_fasterxml_jackson_core_Base64Variant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_str, IntPtr native_builder, IntPtr native_b64variant)
		{
			// DoNotTransfer leaves ownership of these references with Java, because JNI frees
			// callback argument references itself when the callback returns.
			global::FasterXml.Jackson.Core.Base.ParserMinimalBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserMinimalBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string str = JNIEnv.GetString (native_str, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.Util.ByteArrayBuilder builder = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.ByteArrayBuilder> (native_builder, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.Base64Variant b64variant = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base64Variant> (native_b64variant, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual member, so a subclass override runs. Without an override, the base
			// version below calls back into the Java implementation.
			__this._decodeBase64 (str, builder, b64variant);
		}
#pragma warning restore 0169

		/// <summary>
		/// The third attribute argument names the connector method that lets Java calls reach a
		/// managed override.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("_decodeBase64", "(Ljava/lang/String;Lcom/fasterxml/jackson/core/util/ByteArrayBuilder;Lcom/fasterxml/jackson/core/Base64Variant;)V", "Get_decodeBase64_Ljava_lang_String_Lcom_fasterxml_jackson_core_util_ByteArrayBuilder_Lcom_fasterxml_jackson_core_Base64Variant_Handler")]
		protected virtual unsafe void _decodeBase64 (string str, global::FasterXml.Jackson.Core.Util.ByteArrayBuilder builder, global::FasterXml.Jackson.Core.Base64Variant b64variant)
		{
			const string __id = "_decodeBase64.(Ljava/lang/String;Lcom/fasterxml/jackson/core/util/ByteArrayBuilder;Lcom/fasterxml/jackson/core/Base64Variant;)V";
			IntPtr native_str = JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_str);
				__args [1] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [2] = new JniArgumentValue ((object) b64variant == null ? IntPtr.Zero : ((global::Java.Lang.Object) b64variant).Handle);
				// Calls the Java method virtually. When the runtime type is a managed subclass,
				// Java.Interop calls ParserMinimalBase's implementation nonvirtually instead, so
				// base calls from an override do not loop back into that override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_str);
				// Both peers must stay alive until the call returns, because only their raw
				// handles were placed in __args.
				GC.KeepAlive (builder);
				GC.KeepAlive (b64variant);
			}
		}

		/// <summary>
		/// Static and takes only an int, so no local references are created and no finally block is
		/// needed. It returns the Java-produced description of the character as a .NET string.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("_getCharDesc", "(I)Ljava/lang/String;", "")]
		protected static unsafe string _getCharDesc (int ch)
		{
			const string __id = "_getCharDesc.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (ch);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the abstract _handleEOF callback, filled by the handler below on
		/// first use.
		/// </summary>
		static Delegate cb__handleEOF;
#pragma warning disable 0169
		static Delegate Get_handleEOFHandler ()
		{
			if (cb__handleEOF == null)
				cb__handleEOF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n__handleEOF);
			return cb__handleEOF;
		}

		/// <summary>
		/// Only path by which Java reaches _handleEOF. It has no managed body here, so every call
		/// lands in a subclass override.
		/// </summary>
		static void n__handleEOF (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserMinimalBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserMinimalBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this._handleEOF ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract with no JNI forwarding: a concrete managed subclass must implement it, and Java
		/// calls to it arrive through n__handleEOF.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("_handleEOF", "()V", "Get_handleEOFHandler")]
		protected abstract void _handleEOF ();

		static Delegate cb__handleUnrecognizedCharacterEscape_C;
#pragma warning disable 0169
		static Delegate Get_handleUnrecognizedCharacterEscape_CHandler ()
		{
			if (cb__handleUnrecognizedCharacterEscape_C == null)
				cb__handleUnrecognizedCharacterEscape_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPC_C) n__handleUnrecognizedCharacterEscape_C);
			return cb__handleUnrecognizedCharacterEscape_C;
		}

		/// <summary>
		/// The char crosses JNI by value in both directions, so this callback needs no handle
		/// conversion beyond the receiver.
		/// </summary>
		static char n__handleUnrecognizedCharacterEscape_C (IntPtr jnienv, IntPtr native__this, char ch)
		{
			global::FasterXml.Jackson.Core.Base.ParserMinimalBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserMinimalBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this._handleUnrecognizedCharacterEscape (ch);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the character Java produces for an escape it does not recognize. Overriding it
		/// changes what Java's parsing code receives, because the registered callback routes there.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("_handleUnrecognizedCharacterEscape", "(C)C", "Get_handleUnrecognizedCharacterEscape_CHandler")]
		protected virtual unsafe char _handleUnrecognizedCharacterEscape (char ch)
		{
			const string __id = "_handleUnrecognizedCharacterEscape.(C)C";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (ch);
			// The char result comes back as a primitive, so no reference needs releasing.
			return _members.InstanceMethods.InvokeVirtualCharMethod (__id, this, __args);
		}

		static Delegate cb__hasTextualNull_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate Get_hasTextualNull_Ljava_lang_String_Handler ()
		{
			if (cb__hasTextualNull_Ljava_lang_String_ == null)
				cb__hasTextualNull_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n__hasTextualNull_Ljava_lang_String_);
			return cb__hasTextualNull_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument is copied into a .NET string before the override is called, so
		/// the override never sees the raw handle.
		/// </summary>
		static bool n__hasTextualNull_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::FasterXml.Jackson.Core.Base.ParserMinimalBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserMinimalBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			return __this._hasTextualNull (value);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reports whether the given text counts as a textual null. Overrides are reached from Java
		/// through the callback above, and the base version asks Java.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("_hasTextualNull", "(Ljava/lang/String;)Z", "Get_hasTextualNull_Ljava_lang_String_Handler")]
		protected virtual unsafe bool _hasTextualNull (string value)
		{
			const string __id = "_hasTextualNull.(Ljava/lang/String;)Z";
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Nonvirtual and without a connector, so a subclass cannot override it from .NET. The Java
		/// base method always runs for this call.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("_reportError", "(Ljava/lang/String;)V", "")]
		protected unsafe void _reportError (string msg)
		{
			const string __id = "_reportError.(Ljava/lang/String;)V";
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_msg);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		/// <summary>
		/// Delegate cache for the parameterless _reportInvalidEOF overload. The overload with a
		/// message has its own cache, so the two never share a delegate.
		/// </summary>
		static Delegate cb__reportInvalidEOF;
#pragma warning disable 0169
		static Delegate Get_reportInvalidEOFHandler ()
		{
			if (cb__reportInvalidEOF == null)
				cb__reportInvalidEOF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n__reportInvalidEOF);
			return cb__reportInvalidEOF;
		}

		static void n__reportInvalidEOF (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserMinimalBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserMinimalBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this._reportInvalidEOF ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overload without a message. Its registration shares the Java name with the next overload
		/// but has a different JNI signature, which is how the runtime tells them apart.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("_reportInvalidEOF", "()V", "Get_reportInvalidEOFHandler")]
		protected virtual unsafe void _reportInvalidEOF ()
		{
			const string __id = "_reportInvalidEOF.()V";
			// A null argument pointer is passed because the Java method takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb__reportInvalidEOF_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate Get_reportInvalidEOF_Ljava_lang_String_Handler ()
		{
			if (cb__reportInvalidEOF_Ljava_lang_String_ == null)
				cb__reportInvalidEOF_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n__reportInvalidEOF_Ljava_lang_String_);
			return cb__reportInvalidEOF_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for the message overload. The string is copied into managed memory before the
		/// override sees it.
		/// </summary>
		static void n__reportInvalidEOF_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg)
		{
			global::FasterXml.Jackson.Core.Base.ParserMinimalBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserMinimalBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			__this._reportInvalidEOF (msg);
		}
#pragma warning restore 0169

		/// <summary>
		/// Message-taking overload of _reportInvalidEOF. It is also virtual, so either overload can
		/// be overridden separately.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("_reportInvalidEOF", "(Ljava/lang/String;)V", "Get_reportInvalidEOF_Ljava_lang_String_Handler")]
		protected virtual unsafe void _reportInvalidEOF (string msg)
		{
			const string __id = "_reportInvalidEOF.(Ljava/lang/String;)V";
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_msg);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		static Delegate cb__reportInvalidEOFInValue;
#pragma warning disable 0169
		static Delegate Get_reportInvalidEOFInValueHandler ()
		{
			if (cb__reportInvalidEOFInValue == null)
				cb__reportInvalidEOFInValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n__reportInvalidEOFInValue);
			return cb__reportInvalidEOFInValue;
		}

		static void n__reportInvalidEOFInValue (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserMinimalBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserMinimalBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this._reportInvalidEOFInValue ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Parameterless hook for end of input in the middle of a value. It is registered with its
		/// own connector so a managed override replaces the Java behaviour for Java callers too.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("_reportInvalidEOFInValue", "()V", "Get_reportInvalidEOFInValueHandler")]
		protected virtual unsafe void _reportInvalidEOFInValue ()
		{
			const string __id = "_reportInvalidEOFInValue.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb__reportMissingRootWS_I;
#pragma warning disable 0169
		static Delegate Get_reportMissingRootWS_IHandler ()
		{
			if (cb__reportMissingRootWS_I == null)
				cb__reportMissingRootWS_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n__reportMissingRootWS_I);
			return cb__reportMissingRootWS_I;
		}

		/// <summary>
		/// The int character code arrives by value, so only the receiver needs wrapping.
		/// </summary>
		static void n__reportMissingRootWS_I (IntPtr jnienv, IntPtr native__this, int ch)
		{
			global::FasterXml.Jackson.Core.Base.ParserMinimalBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserMinimalBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this._reportMissingRootWS (ch);
		}
#pragma warning restore 0169

		/// <summary>
		/// Receives the offending character as an int and forwards it to Java unchanged. No local
		/// references are created.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("_reportMissingRootWS", "(I)V", "Get_reportMissingRootWS_IHandler")]
		protected virtual unsafe void _reportMissingRootWS (int ch)
		{
			const string __id = "_reportMissingRootWS.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (ch);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb__reportUnexpectedChar_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate Get_reportUnexpectedChar_ILjava_lang_String_Handler ()
		{
			if (cb__reportUnexpectedChar_ILjava_lang_String_ == null)
				cb__reportUnexpectedChar_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n__reportUnexpectedChar_ILjava_lang_String_);
			return cb__reportUnexpectedChar_ILjava_lang_String_;
		}

		/// <summary>
		/// Receives a character code plus a Java string comment. The comment is copied to .NET
		/// before the override runs.
		/// </summary>
		static void n__reportUnexpectedChar_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int ch, IntPtr native_comment)
		{
			global::FasterXml.Jackson.Core.Base.ParserMinimalBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserMinimalBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string comment = JNIEnv.GetString (native_comment, JniHandleOwnership.DoNotTransfer);
			__this._reportUnexpectedChar (ch, comment);
		}
#pragma warning restore 0169

		/// <summary>
		/// Two-argument report: the int goes by value and the comment as a temporary Java string
		/// that is deleted afterwards.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("_reportUnexpectedChar", "(ILjava/lang/String;)V", "Get_reportUnexpectedChar_ILjava_lang_String_Handler")]
		protected virtual unsafe void _reportUnexpectedChar (int ch, string comment)
		{
			const string __id = "_reportUnexpectedChar.(ILjava/lang/String;)V";
			IntPtr native_comment = JNIEnv.NewString (comment);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (ch);
				__args [1] = new JniArgumentValue (native_comment);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_comment);
			}
		}

		/// <summary>
		/// Nonvirtual with a null argument array, so it always runs the Java base implementation
		/// and cannot be overridden from .NET.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("_throwInternal", "()V", "")]
		protected unsafe void _throwInternal ()
		{
			const string __id = "_throwInternal.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		static Delegate cb__throwInvalidSpace_I;
#pragma warning disable 0169
		static Delegate Get_throwInvalidSpace_IHandler ()
		{
			if (cb__throwInvalidSpace_I == null)
				cb__throwInvalidSpace_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n__throwInvalidSpace_I);
			return cb__throwInvalidSpace_I;
		}

		/// <summary>
		/// Java passes the character as an int named i, and the callback forwards it untouched.
		/// </summary>
		static void n__throwInvalidSpace_I (IntPtr jnienv, IntPtr native__this, int i)
		{
			global::FasterXml.Jackson.Core.Base.ParserMinimalBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserMinimalBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this._throwInvalidSpace (i);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual and registered with a connector, so subclasses can replace it for both .NET and
		/// Java callers.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("_throwInvalidSpace", "(I)V", "Get_throwInvalidSpace_IHandler")]
		protected virtual unsafe void _throwInvalidSpace (int i)
		{
			const string __id = "_throwInvalidSpace.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (i);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb__throwUnquotedSpace_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate Get_throwUnquotedSpace_ILjava_lang_String_Handler ()
		{
			if (cb__throwUnquotedSpace_ILjava_lang_String_ == null)
				cb__throwUnquotedSpace_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n__throwUnquotedSpace_ILjava_lang_String_);
			return cb__throwUnquotedSpace_ILjava_lang_String_;
		}

		/// <summary>
		/// Carries a character code and a context description. The description is copied into a
		/// .NET string before the call.
		/// </summary>
		static void n__throwUnquotedSpace_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int i, IntPtr native_ctxtDesc)
		{
			global::FasterXml.Jackson.Core.Base.ParserMinimalBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserMinimalBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string ctxtDesc = JNIEnv.GetString (native_ctxtDesc, JniHandleOwnership.DoNotTransfer);
			__this._throwUnquotedSpace (i, ctxtDesc);
		}
#pragma warning restore 0169

		/// <summary>
		/// The int is passed by value. The context string is a temporary local reference released
		/// in finally, even if Java throws.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("_throwUnquotedSpace", "(ILjava/lang/String;)V", "Get_throwUnquotedSpace_ILjava_lang_String_Handler")]
		protected virtual unsafe void _throwUnquotedSpace (int i, string ctxtDesc)
		{
			const string __id = "_throwUnquotedSpace.(ILjava/lang/String;)V";
			IntPtr native_ctxtDesc = JNIEnv.NewString (ctxtDesc);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (i);
				__args [1] = new JniArgumentValue (native_ctxtDesc);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_ctxtDesc);
			}
		}

		/// <summary>
		/// Like _constructError, but returns nothing and is nonvirtual. A null Throwable goes to
		/// Java as a zero handle.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("_wrapError", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		protected unsafe void _wrapError (string msg, global::Java.Lang.Throwable t)
		{
			const string __id = "_wrapError.(Ljava/lang/String;Ljava/lang/Throwable;)V";
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_msg);
				__args [1] = new JniArgumentValue (t == null ? IntPtr.Zero : t.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
				GC.KeepAlive (t);
			}
		}

		/// <summary>
		/// Cache for the delegate behind the CurrentToken getter. The property getter carries the
		/// registration, so the cached delegate is tied to getCurrentToken.
		/// </summary>
		static Delegate cb_getCurrentToken;
#pragma warning disable 0169
		static Delegate GetGetCurrentTokenHandler ()
		{
			if (cb_getCurrentToken == null)
				cb_getCurrentToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentToken);
			return cb_getCurrentToken;
		}

		/// <summary>
		/// Returns an object to Java: ToLocalJniHandle makes a new local reference to the token's
		/// Java peer, which JNI manages once the callback returns.
		/// </summary>
		static IntPtr n_GetCurrentToken (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserMinimalBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserMinimalBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentToken);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides JsonParser's property by reading Java's getCurrentToken. Each read makes a JNI
		/// call and wraps the returned token.
		/// </summary>
		public override unsafe global::FasterXml.Jackson.Core.JsonToken CurrentToken {
			[global::Android.Runtime.RegisterAttribute ("getCurrentToken", "()Lcom/fasterxml/jackson/core/JsonToken;", "GetGetCurrentTokenHandler")]
			get {
				const string __id = "getCurrentToken.()Lcom/fasterxml/jackson/core/JsonToken;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetObject take over the returned local reference, either
				// wrapping it in a managed peer or releasing it.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCurrentTokenId;
#pragma warning disable 0169
		static Delegate GetGetCurrentTokenIdHandler ()
		{
			if (cb_getCurrentTokenId == null)
				cb_getCurrentTokenId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCurrentTokenId);
			return cb_getCurrentTokenId;
		}

		/// <summary>
		/// The int id passes back to Java by value, so no reference handling is needed.
		/// </summary>
		static int n_GetCurrentTokenId (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserMinimalBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserMinimalBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentTokenId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Numeric form of the current token, read from Java on every access with no caching on the
		/// .NET side.
		/// </summary>
		public override unsafe int CurrentTokenId {
			[global::Android.Runtime.RegisterAttribute ("getCurrentTokenId", "()I", "GetGetCurrentTokenIdHandler")]
			get {
				const string __id = "getCurrentTokenId.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getLastClearedToken;
#pragma warning disable 0169
		static Delegate GetGetLastClearedTokenHandler ()
		{
			if (cb_getLastClearedToken == null)
				cb_getLastClearedToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastClearedToken);
			return cb_getLastClearedToken;
		}

		static IntPtr n_GetLastClearedToken (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserMinimalBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserMinimalBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern as CurrentToken: the token's peer is returned to Java as a fresh local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.LastClearedToken);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads Java's getLastClearedToken. The Java object decides what value it reports once
		/// ClearCurrentToken has run.
		/// </summary>
		public override unsafe global::FasterXml.Jackson.Core.JsonToken LastClearedToken {
			[global::Android.Runtime.RegisterAttribute ("getLastClearedToken", "()Lcom/fasterxml/jackson/core/JsonToken;", "GetGetLastClearedTokenHandler")]
			get {
				const string __id = "getLastClearedToken.()Lcom/fasterxml/jackson/core/JsonToken;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Abstract here, so each concrete subclass must provide it. The registration still names
		/// the Java getter so Java callers reach the override.
		/// </summary>
		public abstract override int TextLength {
			[global::Android.Runtime.RegisterAttribute ("getTextLength", "()I", "GetGetTextLengthHandler")]
			get;
		}

		/// <summary>
		/// Also left abstract; as with TextLength, the override is what Java calls through the
		/// registered getter.
		/// </summary>
		public abstract override int TextOffset {
			[global::Android.Runtime.RegisterAttribute ("getTextOffset", "()I", "GetGetTextOffsetHandler")]
			get;
		}

		static Delegate cb_clearCurrentToken;
#pragma warning disable 0169
		static Delegate GetClearCurrentTokenHandler ()
		{
			if (cb_clearCurrentToken == null)
				cb_clearCurrentToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearCurrentToken);
			return cb_clearCurrentToken;
		}

		static void n_ClearCurrentToken (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserMinimalBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserMinimalBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearCurrentToken ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual void call to Java's clearCurrentToken. It changes state held by the Java object,
		/// not by any .NET field.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("clearCurrentToken", "()V", "GetClearCurrentTokenHandler")]
		public override unsafe void ClearCurrentToken ()
		{
			const string __id = "clearCurrentToken.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_getValueAsString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetValueAsString_Ljava_lang_String_Handler ()
		{
			if (cb_getValueAsString_Ljava_lang_String_ == null)
				cb_getValueAsString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetValueAsString_Ljava_lang_String_);
			return cb_getValueAsString_Ljava_lang_String_;
		}

		static IntPtr n_GetValueAsString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_defaultValue)
		{
			global::FasterXml.Jackson.Core.Base.ParserMinimalBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserMinimalBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string defaultValue = JNIEnv.GetString (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			// The returned .NET string is converted to a new Java string local reference, which
			// Java receives as the callback's result.
			return JNIEnv.NewString (__this.GetValueAsString (defaultValue));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the default value to Java and returns the Java result as a .NET string. The
		/// temporary default-value string is deleted in finally.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getValueAsString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetValueAsString_Ljava_lang_String_Handler")]
		public override unsafe string GetValueAsString (string defaultValue)
		{
			const string __id = "getValueAsString.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_defaultValue = JNIEnv.NewString (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_defaultValue);
			}
		}

		static Delegate cb_hasCurrentToken;
#pragma warning disable 0169
		static Delegate GetHasCurrentTokenHandler ()
		{
			if (cb_hasCurrentToken == null)
				cb_hasCurrentToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasCurrentToken);
			return cb_hasCurrentToken;
		}

		static bool n_HasCurrentToken (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserMinimalBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserMinimalBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasCurrentToken;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads hasCurrentToken from Java each time. The boolean comes back as a primitive.
		/// </summary>
		public override unsafe bool HasCurrentToken {
			[global::Android.Runtime.RegisterAttribute ("hasCurrentToken", "()Z", "GetHasCurrentTokenHandler")]
			get {
				const string __id = "hasCurrentToken.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate cb_hasToken_Lcom_fasterxml_jackson_core_JsonToken_;
#pragma warning disable 0169
		static Delegate GetHasToken_Lcom_fasterxml_jackson_core_JsonToken_Handler ()
		{
			if (cb_hasToken_Lcom_fasterxml_jackson_core_JsonToken_ == null)
				cb_hasToken_Lcom_fasterxml_jackson_core_JsonToken_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_HasToken_Lcom_fasterxml_jackson_core_JsonToken_);
			return cb_hasToken_Lcom_fasterxml_jackson_core_JsonToken_;
		}

		static bool n_HasToken_Lcom_fasterxml_jackson_core_JsonToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_t)
		{
			global::FasterXml.Jackson.Core.Base.ParserMinimalBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserMinimalBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The token handle is wrapped without taking ownership, because Java frees callback
			// arguments itself.
			global::FasterXml.Jackson.Core.JsonToken t = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (native_t, JniHandleOwnership.DoNotTransfer);
			return __this.HasToken (t);
		}
#pragma warning restore 0169

		/// <summary>
		/// No local reference is created, because the token's existing handle is passed directly,
		/// so the finally block only keeps the token alive.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("hasToken", "(Lcom/fasterxml/jackson/core/JsonToken;)Z", "GetHasToken_Lcom_fasterxml_jackson_core_JsonToken_Handler")]
		public override unsafe bool HasToken (global::FasterXml.Jackson.Core.JsonToken t)
		{
			const string __id = "hasToken.(Lcom/fasterxml/jackson/core/JsonToken;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null token goes to Java as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((object) t == null ? IntPtr.Zero : ((global::Java.Lang.Object) t).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (t);
			}
		}

		static Delegate cb_hasTokenId_I;
#pragma warning disable 0169
		static Delegate GetHasTokenId_IHandler ()
		{
			if (cb_hasTokenId_I == null)
				cb_hasTokenId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_HasTokenId_I);
			return cb_hasTokenId_I;
		}

		static bool n_HasTokenId_I (IntPtr jnienv, IntPtr native__this, int id)
		{
			global::FasterXml.Jackson.Core.Base.ParserMinimalBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserMinimalBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasTokenId (id);
		}
#pragma warning restore 0169

		/// <summary>
		/// Compares the current token against a numeric id on the Java side. The int travels by
		/// value.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("hasTokenId", "(I)Z", "GetHasTokenId_IHandler")]
		public override unsafe bool HasTokenId (int id)
		{
			const string __id = "hasTokenId.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (id);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		static Delegate cb_nextValue;
#pragma warning disable 0169
		static Delegate GetNextValueHandler ()
		{
			if (cb_nextValue == null)
				cb_nextValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_NextValue);
			return cb_nextValue;
		}

		static IntPtr n_NextValue (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserMinimalBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserMinimalBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NextValue ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Advances the Java parser and wraps the token it returns. Each call moves the Java
		/// parser's position.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("nextValue", "()Lcom/fasterxml/jackson/core/JsonToken;", "GetNextValueHandler")]
		public override unsafe global::FasterXml.Jackson.Core.JsonToken NextValue ()
		{
			const string __id = "nextValue.()Lcom/fasterxml/jackson/core/JsonToken;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_skipChildren;
#pragma warning disable 0169
		static Delegate GetSkipChildrenHandler ()
		{
			if (cb_skipChildren == null)
				cb_skipChildren = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SkipChildren);
			return cb_skipChildren;
		}

		static IntPtr n_SkipChildren (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserMinimalBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserMinimalBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SkipChildren ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Lets Java skip the current structure, then wraps the parser reference Java returns into
		/// a managed JsonParser peer.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("skipChildren", "()Lcom/fasterxml/jackson/core/JsonParser;", "GetSkipChildrenHandler")]
		public override unsafe global::FasterXml.Jackson.Core.JsonParser SkipChildren ()
		{
			const string __id = "skipChildren.()Lcom/fasterxml/jackson/core/JsonParser;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Hides the base class's class_ref so this type's JNI class handle comes from its own
		/// member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Holds the JNI class and member lookup for this type, keyed by the Java class name. Every
		/// field, method and constructor call in this class resolves its __id string through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/base/ParserMinimalBase", typeof (ParserMinimalBase));
		/// <summary>
		/// Exposes the member table to the interop runtime and hides it from debuggers and
		/// IntelliSense.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the Java class handle the runtime uses to choose between virtual and nonvirtual
		/// dispatch for members declared here.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. When the object's runtime type differs from it,
		/// the object is a subclass instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists: it wraps the given handle, and transfer controls
		/// whether the wrapper takes ownership of the reference.
		/// </summary>
		protected ParserMinimalBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object for a new managed instance through the Java no-argument
		/// constructor.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		protected unsafe ParserMinimalBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java side created this peer first. Creating a second
			// Java object would split the peer pair, so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type lets a managed subclass get an instance of its own Java
			// class, so overrides registered there are reachable.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle must be attached before FinishCreateInstance, which runs the Java
			// constructor on that object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Same creation steps as the default constructor, but it passes the features int to the
		/// Java (I)V constructor.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(I)V", "")]
		protected unsafe ParserMinimalBase (int features) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (features);
			// The same argument array is used to start and finish creation, so the Java
			// constructor sees the features value.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Reads and writes the Java field _currToken directly, with no getter call. Writes bypass
		/// any logic in Java methods.
		/// </summary>
		[global::Android.Runtime.Register ("_currToken")]
		protected global::FasterXml.Jackson.Core.JsonToken CurrToken {
			get {
				const string __id = "_currToken.Lcom/fasterxml/jackson/core/JsonToken;";
				// Each read fetches the field as a new local reference and wraps it, so the result
				// reflects the field's value at the moment of the read.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "_currToken.Lcom/fasterxml/jackson/core/JsonToken;";
				// The setter makes a temporary local reference to the new value, stores it in the
				// field and deletes the temporary in finally. The field keeps its own reference to
				// the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value); try {	_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

	}
}
