/*
 * Wraps a Java ParserBase object that has no managed subclass, forwarding each parser operation
 * over JNI through the shared static _members table. When a call returns a value, the returned
 * local reference is turned into a managed value and released. Strings and arrays are copied into
 * new .NET objects, while Java objects such as tokens and codecs come back as managed wrappers.
 * The invoker holds no parser state, so values such as Text, TextLength and TextOffset reflect
 * whatever the Java object holds at the moment of the call.
 */
namespace FasterXml.Jackson.Core.Base {

	/// <java-name>
	/// com/fasterxml/jackson/core/base/ParserBase
	/// </java-name>
	[global::Android.Runtime.Register ("com/fasterxml/jackson/core/base/ParserBase", DoNotGenerateAcw=true)]
	internal class ParserBaseInvoker : global::FasterXml.Jackson.Core.Base.ParserBase {

		/// <summary>
		/// Activation constructor that wraps an existing Java parser handle; transfer decides what
		/// happens to the incoming reference, so the caller must not release it again.
		/// </summary>
		public ParserBaseInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// A static table keyed to the Java ParserBase class and shared by all instances; it caches
		/// a method ID for each name-and-signature key.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/fasterxml/jackson/core/base/ParserBase", typeof (ParserBaseInvoker));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the registered managed peer type, which the base class compares with the runtime
		/// type when it chooses how to dispatch calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='_closeInput' and count(parameter)=0]"
		[global::Android.Runtime.Register ("_closeInput", "()V", "Get_closeInputHandler")]
		protected override unsafe void _closeInput ()
		{
			const string __id = "_closeInput.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='_finishString' and count(parameter)=0]"
		[global::Android.Runtime.Register ("_finishString", "()V", "Get_finishStringHandler")]
		protected override unsafe void _finishString ()
		{
			const string __id = "_finishString.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='loadMore' and count(parameter)=0]"
		[global::Android.Runtime.Register ("loadMore", "()Z", "GetLoadMoreHandler")]
		protected override unsafe bool LoadMore ()
		{
			const string __id = "loadMore.()Z";
			// "()Z" returns a JNI boolean, which arrives here as a bool with no reference to
			// release.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		public override unsafe string Text {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='getText' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				try {
					// GetString copies the Java string into a new .NET string, and
					// TransferLocalRef makes it delete the returned local reference afterwards.
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public override unsafe int TextLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='getTextLength' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTextLength", "()I", "GetGetTextLengthHandler")]
			get {
				const string __id = "getTextLength.()I";
				// "I" is a JNI int; returning it needs no conversion and no cleanup.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		public override unsafe int TextOffset {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='getTextOffset' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTextOffset", "()I", "GetGetTextOffsetHandler")]
			get {
				const string __id = "getTextOffset.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		public override unsafe global::FasterXml.Jackson.Core.ObjectCodec Codec {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='getCodec' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCodec", "()Lcom/fasterxml/jackson/core/ObjectCodec;", "GetGetCodecHandler")]
			get {
				const string __id = "getCodec.()Lcom/fasterxml/jackson/core/ObjectCodec;";
				try {
					// GetObject reuses a registered managed wrapper for the returned Java object,
					// or creates a new one. TransferLocalRef hands the local reference over, so
					// none is left behind.
					return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ObjectCodec> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='setCodec' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.ObjectCodec']]"
			[global::Android.Runtime.Register ("setCodec", "(Lcom/fasterxml/jackson/core/ObjectCodec;)V", "GetSetCodec_Lcom_fasterxml_jackson_core_ObjectCodec_Handler")]
			set {
				const string __id = "setCodec.(Lcom/fasterxml/jackson/core/ObjectCodec;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// Passing a null value sends Java null; otherwise the existing Java codec
					// handle is passed without copying.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='getBinaryValue' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.Base64Variant']]"
		[global::Android.Runtime.Register ("getBinaryValue", "(Lcom/fasterxml/jackson/core/Base64Variant;)[B", "GetGetBinaryValue_Lcom_fasterxml_jackson_core_Base64Variant_Handler")]
		public override unsafe byte[] GetBinaryValue (global::FasterXml.Jackson.Core.Base64Variant p0)
		{
			const string __id = "getBinaryValue.(Lcom/fasterxml/jackson/core/Base64Variant;)[B";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// GetArray copies the Java byte[] into a new managed byte[] and releases the local
				// reference, so changing the result does not affect the Java side.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='getNumberType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getNumberType", "()Lcom/fasterxml/jackson/core/JsonParser$NumberType;", "GetGetNumberTypeHandler")]
		public override unsafe global::FasterXml.Jackson.Core.JsonParser.NumberType GetNumberType ()
		{
			// The "$" in the signature marks NumberType as a nested class of JsonParser.
			const string __id = "getNumberType.()Lcom/fasterxml/jackson/core/JsonParser$NumberType;";
			try {
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser.NumberType> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='getTextCharacters' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getTextCharacters", "()[C", "GetGetTextCharactersHandler")]
		public override unsafe char[] GetTextCharacters ()
		{
			const string __id = "getTextCharacters.()[C";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Returns a copy of the whole Java char[]; in Jackson, the text occupies
				// TextLength chars starting at TextOffset. For example, with offset 4 and length 3
				// only chars 4 to 6 are the token's text.
				return (char[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (char));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='nextToken' and count(parameter)=0]"
		[global::Android.Runtime.Register ("nextToken", "()Lcom/fasterxml/jackson/core/JsonToken;", "GetNextTokenHandler")]
		public override unsafe global::FasterXml.Jackson.Core.JsonToken NextToken ()
		{
			const string __id = "nextToken.()Lcom/fasterxml/jackson/core/JsonToken;";
			try {
				// Each call moves the Java parser forward one token and wraps the returned
				// JsonToken, so repeated calls do not return the same token.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
