/*
 * Exposes a Java enum to .NET through JNI. Each static property reads one named static field of
 * the Java class and wraps the returned handle as a managed peer. Each instance member calls a
 * Java method non-virtually on the current object and converts the JNI result into a .NET value.
 * Every member goes through the single shared _members table, which is bound to the Java class by
 * its JNI name and looks up fields and methods by "name.signature" strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core
{

	[global::Android.Runtime.Register ("com/fasterxml/jackson/core/JsonToken", DoNotGenerateAcw=true)]
	public sealed class JsonToken : global::Java.Lang.Enum {


		/// <summary>
		/// Gives the raw JNI class handle from the same peer type that ThresholdClass uses, so both
		/// always point at the same Java class; `new` hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The JNI class name here must match the Register attribute on the class, because every
		/// field and method string below is looked up against this one class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fasterxml/jackson/core/JsonToken", typeof (JsonToken));
		/// <summary>
		/// Returning the shared table makes the inherited Java.Lang.Object machinery look up
		/// members on this enum class, not on java.lang.Enum.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class, which is the same handle that class_ref gives, to the
		/// base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered with _members, here JsonToken, to the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference and is not called from user code; transfer tells the
		/// base class whether it takes over the incoming local reference.
		/// </summary>
		internal JsonToken (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every access reads the static field again. The lookup key joins the field name and its
		/// JNI type descriptor with a dot, and TransferLocalRef gives the returned local reference
		/// to the wrapper, so no reference is left to delete here.
		/// </summary>
		[global::Android.Runtime.Register ("END_ARRAY")]
		public static global::FasterXml.Jackson.Core.JsonToken EndArray {
			get {
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (_members.StaticFields.GetObjectValue ("END_ARRAY.Lcom/fasterxml/jackson/core/JsonToken;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as EndArray; only the field name in the key string changes.
		/// </summary>
		[global::Android.Runtime.Register ("END_OBJECT")]
		public static global::FasterXml.Jackson.Core.JsonToken EndObject {
			get {
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (_members.StaticFields.GetObjectValue ("END_OBJECT.Lcom/fasterxml/jackson/core/JsonToken;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FIELD_NAME")]
		public static global::FasterXml.Jackson.Core.JsonToken FieldName {
			get {
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (_members.StaticFields.GetObjectValue ("FIELD_NAME.Lcom/fasterxml/jackson/core/JsonToken;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as the other constants; a typo in the key string would fail only at
		/// runtime, when the field lookup fails.
		/// </summary>
		[global::Android.Runtime.Register ("NOT_AVAILABLE")]
		public static global::FasterXml.Jackson.Core.JsonToken NotAvailable {
			get {
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (_members.StaticFields.GetObjectValue ("NOT_AVAILABLE.Lcom/fasterxml/jackson/core/JsonToken;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("START_ARRAY")]
		public static global::FasterXml.Jackson.Core.JsonToken StartArray {
			get {
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (_members.StaticFields.GetObjectValue ("START_ARRAY.Lcom/fasterxml/jackson/core/JsonToken;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("START_OBJECT")]
		public static global::FasterXml.Jackson.Core.JsonToken StartObject {
			get {
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (_members.StaticFields.GetObjectValue ("START_OBJECT.Lcom/fasterxml/jackson/core/JsonToken;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same field-read pattern, with VALUE_EMBEDDED_OBJECT as the field name.
		/// </summary>
		[global::Android.Runtime.Register ("VALUE_EMBEDDED_OBJECT")]
		public static global::FasterXml.Jackson.Core.JsonToken ValueEmbeddedObject {
			get {
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (_members.StaticFields.GetObjectValue ("VALUE_EMBEDDED_OBJECT.Lcom/fasterxml/jackson/core/JsonToken;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("VALUE_FALSE")]
		public static global::FasterXml.Jackson.Core.JsonToken ValueFalse {
			get {
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (_members.StaticFields.GetObjectValue ("VALUE_FALSE.Lcom/fasterxml/jackson/core/JsonToken;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("VALUE_NULL")]
		public static global::FasterXml.Jackson.Core.JsonToken ValueNull {
			get {
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (_members.StaticFields.GetObjectValue ("VALUE_NULL.Lcom/fasterxml/jackson/core/JsonToken;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("VALUE_NUMBER_FLOAT")]
		public static global::FasterXml.Jackson.Core.JsonToken ValueNumberFloat {
			get {
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (_members.StaticFields.GetObjectValue ("VALUE_NUMBER_FLOAT.Lcom/fasterxml/jackson/core/JsonToken;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("VALUE_NUMBER_INT")]
		public static global::FasterXml.Jackson.Core.JsonToken ValueNumberInt {
			get {
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (_members.StaticFields.GetObjectValue ("VALUE_NUMBER_INT.Lcom/fasterxml/jackson/core/JsonToken;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("VALUE_STRING")]
		public static global::FasterXml.Jackson.Core.JsonToken ValueString {
			get {
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (_members.StaticFields.GetObjectValue ("VALUE_STRING.Lcom/fasterxml/jackson/core/JsonToken;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("VALUE_TRUE")]
		public static global::FasterXml.Jackson.Core.JsonToken ValueTrue {
			get {
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (_members.StaticFields.GetObjectValue ("VALUE_TRUE.Lcom/fasterxml/jackson/core/JsonToken;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The key joins the Java method name and its JNI signature "()[B". The call is
		/// non-virtual, so it always runs JsonToken's own asByteArray. The returned Java array
		/// handle is turned into a managed byte[] and its local reference is handed over by
		/// TransferLocalRef.
		/// </summary>
		[global::Android.Runtime.Register ("asByteArray", "()[B", "")]
		public unsafe byte[] AsByteArray ()
		{
			const string __id = "asByteArray.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Same call-and-convert path as AsByteArray, with the signature "()[C" and char as the
		/// element type.
		/// </summary>
		[global::Android.Runtime.Register ("asCharArray", "()[C", "")]
		public unsafe char[] AsCharArray ()
		{
			const string __id = "asCharArray.()[C";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return (char[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (char));
			} finally {
			}
		}

		/// <summary>
		/// JNIEnv.GetString turns the returned java.lang.String handle into a .NET string and takes
		/// ownership of the local reference.
		/// </summary>
		[global::Android.Runtime.Register ("asString", "()Ljava/lang/String;", "")]
		public unsafe string AsString ()
		{
			const string __id = "asString.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// A primitive int comes back by value, so there is no reference to release or convert.
		/// </summary>
		[global::Android.Runtime.Register ("id", "()I", "")]
		public unsafe int Id ()
		{
			const string __id = "id.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The Register attribute sits on the getter, not the property, because the getter is what
		/// maps to the Java method isBoolean. The JNI boolean result is returned unchanged.
		/// </summary>
		public unsafe bool IsBoolean {
			[global::Android.Runtime.Register ("isBoolean", "()Z", "")]
			get {
				const string __id = "isBoolean.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same boolean-getter pattern, calling isNumeric.
		/// </summary>
		public unsafe bool IsNumeric {
			[global::Android.Runtime.Register ("isNumeric", "()Z", "")]
			get {
				const string __id = "isNumeric.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same boolean-getter pattern, calling isScalarValue.
		/// </summary>
		public unsafe bool IsScalarValue {
			[global::Android.Runtime.Register ("isScalarValue", "()Z", "")]
			get {
				const string __id = "isScalarValue.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same boolean-getter pattern, calling isStructEnd.
		/// </summary>
		public unsafe bool IsStructEnd {
			[global::Android.Runtime.Register ("isStructEnd", "()Z", "")]
			get {
				const string __id = "isStructEnd.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same boolean-getter pattern, calling isStructStart.
		/// </summary>
		public unsafe bool IsStructStart {
			[global::Android.Runtime.Register ("isStructStart", "()Z", "")]
			get {
				const string __id = "isStructStart.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Static lookup by constant name. The managed string is first copied into a new Java
		/// string local reference, because JNI arguments must be Java objects.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/fasterxml/jackson/core/JsonToken;", "")]
		public static unsafe global::FasterXml.Jackson.Core.JsonToken ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/fasterxml/jackson/core/JsonToken;";
			var native_name = JNIEnv.NewString (name);
			try {
				// A single-slot argument array on the stack holds the one string parameter; its
				// length must match the one parameter in the "(Ljava/lang/String;)" signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether the call returns or throws, for example when Java's Enum.valueOf
				// rejects an unknown name, so the local reference to the argument string is always
				// freed.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Calls the Java static values() method, which returns an array of the enum constants. The
		/// array is turned into managed JsonToken wrappers with GetArray, and the array's local
		/// reference is handed over by TransferLocalRef.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lcom/fasterxml/jackson/core/JsonToken;", "")]
		public static unsafe global::FasterXml.Jackson.Core.JsonToken[] Values ()
		{
			const string __id = "values.()[Lcom/fasterxml/jackson/core/JsonToken;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::FasterXml.Jackson.Core.JsonToken[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::FasterXml.Jackson.Core.JsonToken));
			} finally {
			}
		}
	}
}
