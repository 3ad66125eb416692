/*
 * Lets managed code call an abstract Java JSON parser object through its JNI handle. Each override
 * forwards to the same-named Java method through the shared static _members table. That table
 * looks up each Java method by a "name.signature" id string and invokes it on this object. Object
 * arguments are passed as raw handles, and the managed peer is kept alive until the call returns.
 * String arguments become temporary Java strings that are deleted afterwards. Returned references
 * are adopted with TransferLocalRef, so the JNI local reference does not outlive the call. The
 * class holds no state of its own besides _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core
{
    /// <java-name>
    /// com/fasterxml/jackson/core/JsonParser
    /// </java-name>
    [global::Android.Runtime.Register("com/fasterxml/jackson/core/JsonParser", DoNotGenerateAcw=true)]
    internal unsafe class JsonParserInvoker : global::FasterXml.Jackson.Core.JsonParser {
        /// <summary>
        /// One table shared by every instance. It resolves and caches Java method ids from the
        /// "name.signature" strings used below. The typeof argument records this managed class as
        /// the peer type, which ThresholdType reports back.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/JsonParser", typeof (JsonParserInvoker));

        /// <summary>
        /// The transfer value tells the base class what to do with handle: take over a local
        /// reference, keep a global one, or make its own copy. Nothing else is set up here, because
        /// every member goes through the static _members.
        /// </summary>
        public JsonParserInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// Hidden from the debugger and from IntelliSense. It hands the base class this class's
        /// member table, so calls the base makes resolve against the Java JsonParser class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            // Yields JsonParserInvoker itself, because that is the type passed to the
            // XAPeerMembers constructor above.
            get { return _members.ManagedPeerType; }
        }

        public override global::Java.Math.BigInteger BigIntegerValue {
            // The Java call returns a local reference. GetObject wraps it in a managed BigInteger
            // and, with TransferLocalRef, takes ownership so the local reference is released
            // rather than leaked. A Java null comes back as null.
            [global::Android.Runtime.Register ("getBigIntegerValue", "()Ljava/math/BigInteger;", "GetGetBigIntegerValueHandler")]
            get { return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getBigIntegerValue.()Ljava/math/BigInteger;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        public override unsafe global::FasterXml.Jackson.Core.ObjectCodec Codec {
            [global::Android.Runtime.Register ("getCodec", "()Lcom/fasterxml/jackson/core/ObjectCodec;", "GetGetCodecHandler")]
            get { return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ObjectCodec> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getCodec.()Lcom/fasterxml/jackson/core/ObjectCodec;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            // The setter passes the codec's handle as the single argument of setCodec.
            [global::Android.Runtime.Register ("setCodec", "(Lcom/fasterxml/jackson/core/ObjectCodec;)V", "GetSetCodec_Lcom_fasterxml_jackson_core_ObjectCodec_Handler")]
            set {
                const string __id = "setCodec.(Lcom/fasterxml/jackson/core/ObjectCodec;)V";
                try {
                    // There is one argument, so a single stack slot is enough. It lives only for
                    // this call, which is fine because the Java side receives the handle value,
                    // not the slot.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null codec is sent as IntPtr.Zero, which the Java side sees as null.
                    // Otherwise the cast to Java.Lang.Object exposes the underlying JNI handle.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the managed codec reachable until the JNI call has finished. Otherwise
                    // it could be collected mid-call and its Java reference released while Java
                    // still uses the handle.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        public override global::FasterXml.Jackson.Core.JsonLocation CurrentLocation {
            [global::Android.Runtime.Register ("getCurrentLocation", "()Lcom/fasterxml/jackson/core/JsonLocation;", "GetGetCurrentLocationHandler")]
            get { return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonLocation> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getCurrentLocation.()Lcom/fasterxml/jackson/core/JsonLocation;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// CurrentName, Text and GetValueAsString use JNIEnv.GetString instead of GetObject.
        /// </summary>
        public override string CurrentName {
            [global::Android.Runtime.Register ("getCurrentName", "()Ljava/lang/String;", "GetGetCurrentNameHandler")]
            get { return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getCurrentName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// The same wrap-and-adopt pattern as BigIntegerValue, here for a token object. It is null
        /// when the Java parser has no current token.
        /// </summary>
        public override global::FasterXml.Jackson.Core.JsonToken CurrentToken {
            [global::Android.Runtime.Register ("getCurrentToken", "()Lcom/fasterxml/jackson/core/JsonToken;", "GetGetCurrentTokenHandler")]
            get { return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getCurrentToken.()Lcom/fasterxml/jackson/core/JsonToken;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        public override int CurrentTokenId {
            [global::Android.Runtime.Register ("getCurrentTokenId", "()I", "GetGetCurrentTokenIdHandler")]
            get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getCurrentTokenId.()I", this, null); }
        }

        public override global::Java.Math.BigDecimal DecimalValue {
            [global::Android.Runtime.Register ("getDecimalValue", "()Ljava/math/BigDecimal;", "GetGetDecimalValueHandler")]
            get { return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getDecimalValue.()Ljava/math/BigDecimal;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        public override double DoubleValue {
            [global::Android.Runtime.Register ("getDoubleValue", "()D", "GetGetDoubleValueHandler")]
            get { return _members.InstanceMethods.InvokeAbstractDoubleMethod ("getDoubleValue.()D", this, null); }
        }

        public override global::Java.Lang.Object EmbeddedObject {
            [global::Android.Runtime.Register ("getEmbeddedObject", "()Ljava/lang/Object;", "GetGetEmbeddedObjectHandler")]
            get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getEmbeddedObject.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        public override float FloatValue {
            [global::Android.Runtime.Register ("getFloatValue", "()F", "GetGetFloatValueHandler")]
            get { return _members.InstanceMethods.InvokeAbstractSingleMethod ("getFloatValue.()F", this, null); }
        }

        /// <summary>
        /// Boolean queries (HasCurrentToken, HasTextCharacters, IsClosed) use the Boolean invoke
        /// and need no reference handling.
        /// </summary>
        public override bool HasCurrentToken {
            [global::Android.Runtime.Register ("hasCurrentToken", "()Z", "GetHasCurrentTokenHandler")]
            get { return _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasCurrentToken.()Z", this, null); }
        }

        public override bool HasTextCharacters {
            [global::Android.Runtime.Register ("hasTextCharacters", "()Z", "GetHasTextCharactersHandler")]
            get { return _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasTextCharacters.()Z", this, null); }
        }

        public override int IntValue {
            [global::Android.Runtime.Register ("getIntValue", "()I", "GetGetIntValueHandler")]
            get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getIntValue.()I", this, null); }
        }

        public override bool IsClosed {
            [global::Android.Runtime.Register ("isClosed", "()Z", "GetIsClosedHandler")]
            get { return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isClosed.()Z", this, null); }
        }

        public override global::FasterXml.Jackson.Core.JsonToken LastClearedToken {
            [global::Android.Runtime.Register ("getLastClearedToken", "()Lcom/fasterxml/jackson/core/JsonToken;", "GetGetLastClearedTokenHandler")]
            get { return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getLastClearedToken.()Lcom/fasterxml/jackson/core/JsonToken;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        public override long LongValue {
            [global::Android.Runtime.Register ("getLongValue", "()J", "GetGetLongValueHandler")]
            get { return _members.InstanceMethods.InvokeAbstractInt64Method ("getLongValue.()J", this, null); }
        }

        /// <summary>
        /// The result is wrapped as a Java.Lang.Number. Its concrete Java class is not inspected
        /// here.
        /// </summary>
        public override global::Java.Lang.Number NumberValue {
            [global::Android.Runtime.Register ("getNumberValue", "()Ljava/lang/Number;", "GetGetNumberValueHandler")]
            get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getNumberValue.()Ljava/lang/Number;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        public override global::FasterXml.Jackson.Core.JsonStreamContext ParsingContext {
            [global::Android.Runtime.Register ("getParsingContext", "()Lcom/fasterxml/jackson/core/JsonStreamContext;", "GetGetParsingContextHandler")]
            get { return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonStreamContext> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getParsingContext.()Lcom/fasterxml/jackson/core/JsonStreamContext;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        public override string Text {
            [global::Android.Runtime.Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
            get { return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// TextLength and TextOffset are read from Java separately from GetTextCharacters. Each is
        /// its own JNI call, so the three values come from whatever state the Java parser is in at
        /// each call.
        /// </summary>
        public override int TextLength {
            [global::Android.Runtime.Register ("getTextLength", "()I", "GetGetTextLengthHandler")]
            get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getTextLength.()I", this, null); }
        }

        public override int TextOffset {
            [global::Android.Runtime.Register ("getTextOffset", "()I", "GetGetTextOffsetHandler")]
            get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getTextOffset.()I", this, null); }
        }

        public override global::FasterXml.Jackson.Core.JsonLocation TokenLocation {
            [global::Android.Runtime.Register ("getTokenLocation", "()Lcom/fasterxml/jackson/core/JsonLocation;", "GetGetTokenLocationHandler")]
            get { return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonLocation> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getTokenLocation.()Lcom/fasterxml/jackson/core/JsonLocation;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// With no parameters, null is passed as the argument pointer, the same as in the other
        /// parameterless calls below.
        /// </summary>
        [global::Android.Runtime.Register ("clearCurrentToken", "()V", "GetClearCurrentTokenHandler")]
        public override void ClearCurrentToken ()
        {
            const string __id = "clearCurrentToken.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Forwards close to the Java parser. Releasing this managed wrapper's handle is not part
        /// of this method.
        /// </summary>
        [global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
        public override void Close ()
        {
            const string __id = "close.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        [global::Android.Runtime.Register ("getBinaryValue", "(Lcom/fasterxml/jackson/core/Base64Variant;)[B", "GetGetBinaryValue_Lcom_fasterxml_jackson_core_Base64Variant_Handler")]
        public override unsafe byte[] GetBinaryValue (global::FasterXml.Jackson.Core.Base64Variant p0)
        {
            // The id must match the Java method's name and JNI signature exactly, or the lookup in
            // _members cannot find it.
            const string __id = "getBinaryValue.(Lcom/fasterxml/jackson/core/Base64Variant;)[B";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // As in the Codec setter, a null variant becomes a JNI null handle.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // GetArray turns the returned Java byte[] into a managed array and releases the
                // local reference. A Java null gives back null.
                return (byte[]) (Array) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // Holds p0 until the Java call completes, for the same reason as in the Codec
                // setter.
                global::System.GC.KeepAlive (p0);
            }
        }

        [global::Android.Runtime.Register ("getNumberType", "()Lcom/fasterxml/jackson/core/JsonParser$NumberType;", "GetGetNumberTypeHandler")]
        public override global::FasterXml.Jackson.Core.JsonParser.NumberType GetNumberType ()
        {
            const string __id = "getNumberType.()Lcom/fasterxml/jackson/core/JsonParser$NumberType;";
            // NumberType is a nested Java type, written with $ in the JNI signature. The result is
            // wrapped like the other object returns.
            return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser.NumberType> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("getTextCharacters", "()[C", "GetGetTextCharactersHandler")]
        public override char[] GetTextCharacters ()
        {
            const string __id = "getTextCharacters.()[C";
            // The call returns a Java char[], which is converted on the next line.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            // Converts the Java char[] into a managed char[] and takes the local reference, so it
            // is released here.
            return (char[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (char));
        }

        [global::Android.Runtime.Register ("getValueAsString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetValueAsString_Ljava_lang_String_Handler")]
        public override unsafe string GetValueAsString (string p0)
        {
            const string __id = "getValueAsString.(Ljava/lang/String;)Ljava/lang/String;";
            // Makes a Java string as a JNI local reference, which must be freed by hand. The
            // finally block below deletes it.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // The returned Java string is converted and its local reference released. The
                // argument string is freed separately in finally.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs even if the Java call throws, so repeated calls cannot pile up local
                // references in the current JNI frame.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        [global::Android.Runtime.Register ("hasToken", "(Lcom/fasterxml/jackson/core/JsonToken;)Z", "GetHasToken_Lcom_fasterxml_jackson_core_JsonToken_Handler")]
        public override unsafe bool HasToken (global::FasterXml.Jackson.Core.JsonToken p0)
        {
            const string __id = "hasToken.(Lcom/fasterxml/jackson/core/JsonToken;)Z";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The token's handle is passed, or a JNI null if p0 is null.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        [global::Android.Runtime.Register ("hasTokenId", "(I)Z", "GetHasTokenId_IHandler")]
        public override unsafe bool HasTokenId (int p0)
        {
            const string __id = "hasTokenId.(I)Z";
            // An int argument carries no reference, so unlike the object overloads there is no
            // try/finally or KeepAlive.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
        }

        [global::Android.Runtime.Register ("nextToken", "()Lcom/fasterxml/jackson/core/JsonToken;", "GetNextTokenHandler")]
        public override global::FasterXml.Jackson.Core.JsonToken NextToken ()
        {
            const string __id = "nextToken.()Lcom/fasterxml/jackson/core/JsonToken;";
            // Each call advances the Java parser's position, so calls to this method must be made
            // in order. The returned token is wrapped like CurrentToken and is null when Java
            // returns null.
            return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("nextValue", "()Lcom/fasterxml/jackson/core/JsonToken;", "GetNextValueHandler")]
        public override global::FasterXml.Jackson.Core.JsonToken NextValue ()
        {
            const string __id = "nextValue.()Lcom/fasterxml/jackson/core/JsonToken;";
            // Like NextToken, this moves the Java parser forward. The result is adopted through
            // TransferLocalRef.
            return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("overrideCurrentName", "(Ljava/lang/String;)V", "GetOverrideCurrentName_Ljava_lang_String_Handler")]
        public override unsafe void OverrideCurrentName (string p0)
        {
            const string __id = "overrideCurrentName.(Ljava/lang/String;)V";
            // Same lifetime handling as GetValueAsString: a temporary Java string is created and
            // then deleted in finally.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // The Java method returns void, so nothing needs wrapping. Only the argument
                // reference must be freed.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        [global::Android.Runtime.Register ("skipChildren", "()Lcom/fasterxml/jackson/core/JsonParser;", "GetSkipChildrenHandler")]
        public override global::FasterXml.Jackson.Core.JsonParser SkipChildren ()
        {
            const string __id = "skipChildren.()Lcom/fasterxml/jackson/core/JsonParser;";
            // Returns a JsonParser wrapper around whatever object the Java method hands back,
            // adopted through TransferLocalRef.
            return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("version", "()Lcom/fasterxml/jackson/core/Version;", "GetVersionHandler")]
        public override global::FasterXml.Jackson.Core.Version Version ()
        {
            const string __id = "version.()Lcom/fasterxml/jackson/core/Version;";
            // The Java call returns an object reference, which GetObject wraps as a Version and
            // takes ownership of.
            return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Version> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

    }
}
