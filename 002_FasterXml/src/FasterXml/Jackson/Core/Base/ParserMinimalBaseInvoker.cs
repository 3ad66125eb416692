/*
 * Lets managed code call into a Java object whose class extends the abstract Jackson
 * ParserMinimalBase, when no more specific managed type is known for it. Each override builds a
 * "name.signature" id, calls the matching InvokeAbstract*Method on the shared _members table and
 * converts the result to a managed value. Object and array results arrive as JNI local references
 * and are read with TransferLocalRef, which hands that reference to the conversion call for
 * release. Object arguments are passed by handle and kept alive until the call returns, and string
 * arguments are copied into temporary Java strings that are deleted afterwards.
 * DoNotGenerateAcw=true stops a Java callable wrapper class from being generated for this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core.Base
{
	// Register this type for com.fasterxml.jackson.core.base.ParserMinimalBase, jackson-core
	[global::Android.Runtime.Register("com/fasterxml/jackson/core/base/ParserMinimalBase", DoNotGenerateAcw=true)]
	internal class ParserMinimalBaseInvoker : global::FasterXml.Jackson.Core.Base.ParserMinimalBase {
		/// <summary>
		/// Reports the invoker type recorded in _members as the threshold type, keeping the base
		/// class consistent with the members table that performs every call below.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer states whether this
		/// wrapper takes over the given reference or must create its own.
		/// </summary>
		public ParserMinimalBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// One static table for all instances, bound to the Java class name; it resolves and caches
		/// method IDs from the "name.signature" strings used below.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fasterxml/jackson/core/base/ParserMinimalBase", typeof (ParserMinimalBaseInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// InvokeAbstractObjectMethod returns a local reference to a Java String; GetString copies
		/// it into a .NET string and, through TransferLocalRef, releases that reference.
		/// </summary>
		public override unsafe string CurrentName {
			[global::Android.Runtime.Register ("getCurrentName", "()Ljava/lang/String;", "GetGetCurrentNameHandler")]
			get {
				const string __id = "getCurrentName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Primitive results such as this boolean come back as values, so no JNI reference has to
		/// be released.
		/// </summary>
		public override unsafe bool HasTextCharacters {
			[global::Android.Runtime.Register ("hasTextCharacters", "()Z", "GetHasTextCharactersHandler")]
			get {
				const string __id = "hasTextCharacters.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		public override unsafe bool IsClosed {
			[global::Android.Runtime.Register ("isClosed", "()Z", "GetIsClosedHandler")]
			get {
				const string __id = "isClosed.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// GetObject returns a managed wrapper of the requested type for the returned handle,
		/// taking over the local reference.
		/// </summary>
		public override unsafe global::FasterXml.Jackson.Core.JsonStreamContext? ParsingContext {
			[global::Android.Runtime.Register ("getParsingContext", "()Lcom/fasterxml/jackson/core/JsonStreamContext;", "GetGetParsingContextHandler")]
			get {
				const string __id = "getParsingContext.()Lcom/fasterxml/jackson/core/JsonStreamContext;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonStreamContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe string Text {
			[global::Android.Runtime.Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public override unsafe int TextLength {
			[global::Android.Runtime.Register ("getTextLength", "()I", "GetGetTextLengthHandler")]
			get {
				const string __id = "getTextLength.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		public override unsafe int TextOffset {
			[global::Android.Runtime.Register ("getTextOffset", "()I", "GetGetTextOffsetHandler")]
			get {
				const string __id = "getTextOffset.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// The protected Java hook is dispatched through the same abstract-method path as the
		/// public members.
		/// </summary>
		[global::Android.Runtime.Register ("_handleEOF", "()V", "Get_handleEOFHandler")]
		protected override unsafe void _handleEOF ()
		{
			const string __id = "_handleEOF.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		public override unsafe global::Java.Math.BigInteger? BigIntegerValue {
			[global::Android.Runtime.Register ("getBigIntegerValue", "()Ljava/math/BigInteger;", "GetGetBigIntegerValueHandler")]
			get {
				const string __id = "getBigIntegerValue.()Ljava/math/BigInteger;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The getter wraps the returned codec object, and the setter passes a new codec's handle
		/// to setCodec.
		/// </summary>
		public override unsafe global::FasterXml.Jackson.Core.ObjectCodec? Codec {
			[global::Android.Runtime.Register ("getCodec", "()Lcom/fasterxml/jackson/core/ObjectCodec;", "GetGetCodecHandler")]
			get {
				const string __id = "getCodec.()Lcom/fasterxml/jackson/core/ObjectCodec;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ObjectCodec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCodec", "(Lcom/fasterxml/jackson/core/ObjectCodec;)V", "GetSetCodec_Lcom_fasterxml_jackson_core_ObjectCodec_Handler")]
			set {
				const string __id = "setCodec.(Lcom/fasterxml/jackson/core/ObjectCodec;)V";
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// The value is cast to Java.Lang.Object to reach its JNI Handle; a null value
					// is sent as IntPtr.Zero, which Java receives as null.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until setCodec returns, so the GC cannot collect the
					// managed peer and invalidate the raw handle while Java is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public override unsafe global::FasterXml.Jackson.Core.JsonLocation? CurrentLocation {
			[global::Android.Runtime.Register ("getCurrentLocation", "()Lcom/fasterxml/jackson/core/JsonLocation;", "GetGetCurrentLocationHandler")]
			get {
				const string __id = "getCurrentLocation.()Lcom/fasterxml/jackson/core/JsonLocation;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonLocation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::Java.Math.BigDecimal? DecimalValue {
			[global::Android.Runtime.Register ("getDecimalValue", "()Ljava/math/BigDecimal;", "GetGetDecimalValueHandler")]
			get {
				const string __id = "getDecimalValue.()Ljava/math/BigDecimal;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java double ("D") maps straight to a .NET double through the Double variant of the
		/// invoke call.
		/// </summary>
		public override unsafe double DoubleValue {
			[global::Android.Runtime.Register ("getDoubleValue", "()D", "GetGetDoubleValueHandler")]
			get {
				const string __id = "getDoubleValue.()D";
				return _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
			}
		}

		public override unsafe global::Java.Lang.Object? EmbeddedObject {
			[global::Android.Runtime.Register ("getEmbeddedObject", "()Ljava/lang/Object;", "GetGetEmbeddedObjectHandler")]
			get {
				const string __id = "getEmbeddedObject.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java float ("F") is a .NET Single, hence InvokeAbstractSingleMethod.
		/// </summary>
		public override unsafe float FloatValue {
			[global::Android.Runtime.Register ("getFloatValue", "()F", "GetGetFloatValueHandler")]
			get {
				const string __id = "getFloatValue.()F";
				return _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
			}
		}

		public override unsafe int IntValue {
			[global::Android.Runtime.Register ("getIntValue", "()I", "GetGetIntValueHandler")]
			get {
				const string __id = "getIntValue.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Java long ("J") is 64-bit, read through InvokeAbstractInt64Method.
		/// </summary>
		public override unsafe long LongValue {
			[global::Android.Runtime.Register ("getLongValue", "()J", "GetGetLongValueHandler")]
			get {
				const string __id = "getLongValue.()J";
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// The result can be any java.lang.Number subclass; the wrapper is typed only as Number.
		/// </summary>
		public override unsafe global::Java.Lang.Number? NumberValue {
			[global::Android.Runtime.Register ("getNumberValue", "()Ljava/lang/Number;", "GetGetNumberValueHandler")]
			get {
				const string __id = "getNumberValue.()Ljava/lang/Number;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::FasterXml.Jackson.Core.JsonLocation? TokenLocation {
			[global::Android.Runtime.Register ("getTokenLocation", "()Lcom/fasterxml/jackson/core/JsonLocation;", "GetGetTokenLocationHandler")]
			get {
				const string __id = "getTokenLocation.()Lcom/fasterxml/jackson/core/JsonLocation;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonLocation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Runs the Java close method on the underlying parser instance.
		/// </summary>
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public override unsafe void Close ()
		{
			const string __id = "close.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// A null p0 is passed as a null handle. GetArray copies the Java byte[] into a new managed
		/// array and releases the local reference; the Array result is then cast to byte[].
		/// </summary>
		[global::Android.Runtime.Register ("getBinaryValue", "(Lcom/fasterxml/jackson/core/Base64Variant;)[B", "GetGetBinaryValue_Lcom_fasterxml_jackson_core_Base64Variant_Handler")]
		public override unsafe byte[]? GetBinaryValue (global::FasterXml.Jackson.Core.Base64Variant? p0)
		{
			const string __id = "getBinaryValue.(Lcom/fasterxml/jackson/core/Base64Variant;)[B";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Same lifetime rule as the Codec setter: p0 must stay reachable until the Java
				// call finishes.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The Java enum NumberType is bound as a class, so the returned constant is wrapped like
		/// any other Java object.
		/// </summary>
		[global::Android.Runtime.Register ("getNumberType", "()Lcom/fasterxml/jackson/core/JsonParser$NumberType;", "GetGetNumberTypeHandler")]
		public override unsafe global::FasterXml.Jackson.Core.JsonParser.NumberType GetNumberType ()
		{
			const string __id = "getNumberType.()Lcom/fasterxml/jackson/core/JsonParser$NumberType;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser.NumberType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The Java char[] is copied into a managed array. Jackson's valid text lies from
		/// TextOffset for TextLength characters; for example, offset 4 and length 3 mean indices 4,
		/// 5 and 6.
		/// </summary>
		[global::Android.Runtime.Register ("getTextCharacters", "()[C", "GetGetTextCharactersHandler")]
		public override unsafe char[]? GetTextCharacters ()
		{
			const string __id = "getTextCharacters.()[C";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return (char[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (char));
		}

		/// <summary>
		/// Advances the Java parser and wraps the token it returns; under Jackson's contract, a
		/// null token marks the end of input.
		/// </summary>
		[global::Android.Runtime.Register ("nextToken", "()Lcom/fasterxml/jackson/core/JsonToken;", "GetNextTokenHandler")]
		public override unsafe global::FasterXml.Jackson.Core.JsonToken? NextToken ()
		{
			const string __id = "nextToken.()Lcom/fasterxml/jackson/core/JsonToken;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// NewString creates a Java string local reference for p0, and the finally block deletes it
		/// even if the Java call throws, so references do not build up across repeated calls.
		/// </summary>
		[global::Android.Runtime.Register ("overrideCurrentName", "(Ljava/lang/String;)V", "GetOverrideCurrentName_Ljava_lang_String_Handler")]
		public override unsafe void OverrideCurrentName (string? p0)
		{
			const string __id = "overrideCurrentName.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Wraps the Version object returned by the Java parser's version method.
		/// </summary>
		[global::Android.Runtime.Register ("version", "()Lcom/fasterxml/jackson/core/Version;", "GetVersionHandler")]
		public override unsafe global::FasterXml.Jackson.Core.Version? Version ()
		{
			const string __id = "version.()Lcom/fasterxml/jackson/core/Version;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Version> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
