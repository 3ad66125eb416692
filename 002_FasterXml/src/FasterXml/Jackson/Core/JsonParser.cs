/*
 * Binds the abstract Java class com/fasterxml/jackson/core/JsonParser, the reading side of
 * Jackson's streaming API. A caller advances with NextToken or NextValue and reads the current
 * token's name, text or number through the properties. Most members are abstract and resolved
 * through the Java object. ValueAsString, NextBooleanValue, NextIntValue, NextLongValue and
 * NextTextValue have bodies that call Java directly through the shared _members table, finding
 * each method by a name-plus-signature key. The nested Feature and NumberType types wrap Java
 * enums.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonParser']"
	[Register ("com/fasterxml/jackson/core/JsonParser", DoNotGenerateAcw=true)]
	public abstract class JsonParser : global::Java.Lang.Object, global::FasterXml.Jackson.Core.IVersioned {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonParser.Feature']"
		[Register ("com/fasterxml/jackson/core/JsonParser$Feature", DoNotGenerateAcw=true)]
		public sealed class Feature : global::Java.Lang.Enum {
			/// <summary>
			/// Like the generator's Feature, this type is sealed and has an internal constructor,
			/// so only constants from the Java side are ever wrapped.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/JsonParser$Feature", typeof (Feature));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Feature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonParser.NumberType']"
		[Register ("com/fasterxml/jackson/core/JsonParser$NumberType", DoNotGenerateAcw=true)]
		public sealed class NumberType : global::Java.Lang.Enum {
			/// <summary>
			/// NumberType is returned both by GetNumberType here and by ITreeNode.NumberType, so
			/// one enum binding serves both the parser and the tree.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/JsonParser$NumberType", typeof (NumberType));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal NumberType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// The method-backed members below use this table's InstanceMethods to find and invoke Java
		/// methods, so its class name must remain the Java JsonParser class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/JsonParser", typeof (JsonParser));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// As with the generator, instances only come from wrapping Java references.
		/// </summary>
		protected JsonParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual unsafe string ValueAsString {
			[Register ("getValueAsString", "()Ljava/lang/String;", "GetGetValueAsStringHandler")]
			get {
				// The key joins the Java name and JNI signature with a dot. getValueAsString
				// exists both with and without a String argument, and this key selects the
				// no-argument form.
				const string __id = "getValueAsString.()Ljava/lang/String;";
				// InvokeVirtualObjectMethod makes a virtual Java call, so a Java subclass override
				// of getValueAsString is the one that runs. Passing null for the arguments matches
				// the empty parameter list.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a .NET string, and TransferLocalRef hands
				// it the local reference to release, so no JNI local reference is left behind on
				// each call.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("nextBooleanValue", "()Ljava/lang/Boolean;", "GetNextBooleanValueHandler")]
		public virtual unsafe global::Java.Lang.Boolean NextBooleanValue ()
		{
			const string __id = "nextBooleanValue.()Ljava/lang/Boolean;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetObject wraps the returned reference as Java.Lang.Boolean, not a .NET bool,
			// because the Java return type is the boxed Boolean.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("nextIntValue", "(I)I", "GetNextIntValue_IHandler")]
		public virtual unsafe int NextIntValue (int p0)
		{
			const string __id = "nextIntValue.(I)I";
			// stackalloc reserves one JniArgumentValue on the stack, matching the single int in
			// (I)I. This is why the method is unsafe; the buffer is released automatically when
			// the method returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The int result comes back as a primitive through InvokeVirtualInt32Method, so there
			// is no reference to release.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		[Register ("nextLongValue", "(J)J", "GetNextLongValue_JHandler")]
		public virtual unsafe long NextLongValue (long p0)
		{
			const string __id = "nextLongValue.(J)J";
			// Same shape as NextIntValue, but J is the JNI code for long, so both the argument and
			// the 64-bit invoke use long.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
		}

		[Register ("nextTextValue", "()Ljava/lang/String;", "GetNextTextValueHandler")]
		public virtual unsafe string NextTextValue ()
		{
			const string __id = "nextTextValue.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// As in ValueAsString, the Java string is converted and its local reference released
			// in a single step.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		public abstract global::Java.Math.BigInteger BigIntegerValue {
			[Register ("getBigIntegerValue", "()Ljava/math/BigInteger;", "GetGetBigIntegerValueHandler")] get;
		}

		public abstract global::FasterXml.Jackson.Core.ObjectCodec Codec {
			[Register ("getCodec", "()Lcom/fasterxml/jackson/core/ObjectCodec;", "GetGetCodecHandler")] get;
			// Codec is the only abstract property here with both accessors, registered to getCodec
			// and setCodec, so a subclass must override both.
			[Register ("setCodec", "(Lcom/fasterxml/jackson/core/ObjectCodec;)V", "GetSetCodec_Lcom_fasterxml_jackson_core_ObjectCodec_Handler")] set;
		}

		public abstract global::FasterXml.Jackson.Core.JsonLocation CurrentLocation {
			[Register ("getCurrentLocation", "()Lcom/fasterxml/jackson/core/JsonLocation;", "GetGetCurrentLocationHandler")] get;
		}

		public abstract string CurrentName {
			[Register ("getCurrentName", "()Ljava/lang/String;", "GetGetCurrentNameHandler")] get;
		}

		public abstract global::FasterXml.Jackson.Core.JsonToken CurrentToken {
			[Register ("getCurrentToken", "()Lcom/fasterxml/jackson/core/JsonToken;", "GetGetCurrentTokenHandler")] get;
		}

		public abstract int CurrentTokenId {
			[Register ("getCurrentTokenId", "()I", "GetGetCurrentTokenIdHandler")] get;
		}

		public abstract global::Java.Math.BigDecimal DecimalValue {
			[Register ("getDecimalValue", "()Ljava/math/BigDecimal;", "GetGetDecimalValueHandler")] get;
		}

		public abstract double DoubleValue {
			[Register ("getDoubleValue", "()D", "GetGetDoubleValueHandler")] get;
		}

		public abstract global::Java.Lang.Object EmbeddedObject {
			[Register ("getEmbeddedObject", "()Ljava/lang/Object;", "GetGetEmbeddedObjectHandler")] get;
		}

		public abstract float FloatValue {
			[Register ("getFloatValue", "()F", "GetGetFloatValueHandler")] get;
		}

		public abstract bool HasCurrentToken {
			[Register ("hasCurrentToken", "()Z", "GetHasCurrentTokenHandler")] get;
		}

		public abstract bool HasTextCharacters {
			[Register ("hasTextCharacters", "()Z", "GetHasTextCharactersHandler")] get;
		}

		public abstract int IntValue {
			[Register ("getIntValue", "()I", "GetGetIntValueHandler")] get;
		}

		public abstract bool IsClosed {
			[Register ("isClosed", "()Z", "GetIsClosedHandler")] get;
		}

		public abstract global::FasterXml.Jackson.Core.JsonToken LastClearedToken {
			[Register ("getLastClearedToken", "()Lcom/fasterxml/jackson/core/JsonToken;", "GetGetLastClearedTokenHandler")] get;
		}

		public abstract long LongValue {
			[Register ("getLongValue", "()J", "GetGetLongValueHandler")] get;
		}

		public abstract global::Java.Lang.Number NumberValue {
			[Register ("getNumberValue", "()Ljava/lang/Number;", "GetGetNumberValueHandler")] get;
		}

		public abstract global::FasterXml.Jackson.Core.JsonStreamContext ParsingContext {
			[Register ("getParsingContext", "()Lcom/fasterxml/jackson/core/JsonStreamContext;", "GetGetParsingContextHandler")] get;
		}

		public abstract string Text {
			[Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")] get;
		}

		public abstract int TextLength {
			[Register ("getTextLength", "()I", "GetGetTextLengthHandler")] get;
		}

		public abstract int TextOffset {
			[Register ("getTextOffset", "()I", "GetGetTextOffsetHandler")] get;
		}

		public abstract global::FasterXml.Jackson.Core.JsonLocation TokenLocation {
			[Register ("getTokenLocation", "()Lcom/fasterxml/jackson/core/JsonLocation;", "GetGetTokenLocationHandler")] get;
		}

		[Register ("clearCurrentToken", "()V", "GetClearCurrentTokenHandler")]
		public abstract void ClearCurrentToken ();

		[Register ("close", "()V", "GetCloseHandler")]
		public abstract void Close ();

		[Register ("getBinaryValue", "(Lcom/fasterxml/jackson/core/Base64Variant;)[B", "GetGetBinaryValue_Lcom_fasterxml_jackson_core_Base64Variant_Handler")]
		public abstract byte[] GetBinaryValue (global::FasterXml.Jackson.Core.Base64Variant p0);

		[Register ("getNumberType", "()Lcom/fasterxml/jackson/core/JsonParser$NumberType;", "GetGetNumberTypeHandler")]
		public abstract global::FasterXml.Jackson.Core.JsonParser.NumberType GetNumberType ();

		[Register ("getTextCharacters", "()[C", "GetGetTextCharactersHandler")]
		public abstract char[] GetTextCharacters ();

		/// <summary>
		/// This abstract overload shares the Java name getValueAsString with the ValueAsString
		/// property but takes a String, so it is a separate Java method with its own connector.
		/// </summary>
		[Register ("getValueAsString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetValueAsString_Ljava_lang_String_Handler")]
		public abstract string GetValueAsString (string p0);

		[Register ("hasToken", "(Lcom/fasterxml/jackson/core/JsonToken;)Z", "GetHasToken_Lcom_fasterxml_jackson_core_JsonToken_Handler")]
		public abstract bool HasToken (global::FasterXml.Jackson.Core.JsonToken p0);

		[Register ("hasTokenId", "(I)Z", "GetHasTokenId_IHandler")]
		public abstract bool HasTokenId (int p0);

		[Register ("nextToken", "()Lcom/fasterxml/jackson/core/JsonToken;", "GetNextTokenHandler")]
		public abstract global::FasterXml.Jackson.Core.JsonToken NextToken ();

		[Register ("nextValue", "()Lcom/fasterxml/jackson/core/JsonToken;", "GetNextValueHandler")]
		public abstract global::FasterXml.Jackson.Core.JsonToken NextValue ();

		[Register ("overrideCurrentName", "(Ljava/lang/String;)V", "GetOverrideCurrentName_Ljava_lang_String_Handler")]
		public abstract void OverrideCurrentName (string p0);

		/// <summary>
		/// SkipChildren returns a JsonParser, which allows chained calls such as
		/// parser.SkipChildren().NextToken().
		/// </summary>
		[Register ("skipChildren", "()Lcom/fasterxml/jackson/core/JsonParser;", "GetSkipChildrenHandler")]
		public abstract global::FasterXml.Jackson.Core.JsonParser SkipChildren ();

		/// <summary>
		/// Version fulfils IVersioned with the same Java name and signature as the interface
		/// member.
		/// </summary>
		[Register ("version", "()Lcom/fasterxml/jackson/core/Version;", "GetVersionHandler")]
		public abstract global::FasterXml.Jackson.Core.Version Version ();
	}
}
