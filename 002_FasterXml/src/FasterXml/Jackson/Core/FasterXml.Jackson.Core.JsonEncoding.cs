/*
 * Exposes a Java enum to .NET through JNI bindings. Static properties read the enum's Java static
 * constants, and instance members call Java methods on the wrapped object. Every member goes
 * through the shared _members table, which looks up fields and methods by "name.signature" keys
 * that must match the Java side exactly. Java local references that come back are handed to
 * GetObject, GetArray or GetString with TransferLocalRef, so those helpers take ownership of them.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonEncoding']"
	[global::Android.Runtime.Register ("com/fasterxml/jackson/core/JsonEncoding", DoNotGenerateAcw=true)]
	public sealed partial class JsonEncoding : global::Java.Lang.Enum {
		/// <summary>
		/// Binds the Java class name to this managed type. Every field and method access below
		/// resolves through it, using keys such as "bits.()I".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/JsonEncoding", typeof (JsonEncoding));

		internal static new IntPtr class_ref {
			get {
				// Raw JNI class handle for the Java class; `new` hides the class_ref inherited
				// from the Enum base.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object this type's member table, so its lookups resolve
			// against this Java class rather than java.lang.Enum.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override System.Type ThresholdType {
			// Reports this managed type to the base, paired with ThresholdClass below.
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Same handle as class_ref, exposed to the base class through the override.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer tells the base whether to take over or copy
		/// the handle it receives.
		/// </summary>
		internal JsonEncoding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonEncoding']/field[@name='UTF8']"
		[Register ("UTF8")]
		public static global::FasterXml.Jackson.Core.JsonEncoding Utf8 {
			get {
				// The key joins the Java field name with its JNI type descriptor. Each get
				// performs a new JNI read, and GetObject wraps the returned local reference and
				// takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonEncoding> (_members.StaticFields.GetObjectValue ("UTF8.Lcom/fasterxml/jackson/core/JsonEncoding;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonEncoding']/field[@name='UTF16_BE']"
		[Register ("UTF16_BE")]
		public static global::FasterXml.Jackson.Core.JsonEncoding Utf16Be {
			get {
				// Follows the same pattern as Utf8; only the field key differs.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonEncoding> (_members.StaticFields.GetObjectValue ("UTF16_BE.Lcom/fasterxml/jackson/core/JsonEncoding;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonEncoding']/field[@name='UTF16_LE']"
		[Register ("UTF16_LE")]
		public static global::FasterXml.Jackson.Core.JsonEncoding Utf16Le {
			get {
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonEncoding> (_members.StaticFields.GetObjectValue ("UTF16_LE.Lcom/fasterxml/jackson/core/JsonEncoding;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonEncoding']/field[@name='UTF32_BE']"
		[Register ("UTF32_BE")]
		public static global::FasterXml.Jackson.Core.JsonEncoding Utf32Be {
			get {
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonEncoding> (_members.StaticFields.GetObjectValue ("UTF32_BE.Lcom/fasterxml/jackson/core/JsonEncoding;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonEncoding']/field[@name='UTF32_LE']"
		[Register ("UTF32_LE")]
		public static global::FasterXml.Jackson.Core.JsonEncoding Utf32Le {
			get {
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonEncoding> (_members.StaticFields.GetObjectValue ("UTF32_LE.Lcom/fasterxml/jackson/core/JsonEncoding;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonEncoding']/field[@name='_bigEndian']"
		[Register ("_bigEndian")]
		bool BigEndian {
			// Reads the Java boolean field directly ("Z" is the JNI boolean descriptor) without
			// calling any Java method. The property is private, so only this class can use it.
			get { return _members.InstanceFields.GetBooleanValue ("_bigEndian.Z", this); }
			// Writes the Java field directly through JNI, so no Java-side logic runs on
			// assignment.
			set { _members.InstanceFields.SetValue ("_bigEndian.Z", this, value); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonEncoding']/method[@name='bits' and count(parameter)=0]"
		[Register ("bits", "()I", "")]
		public unsafe int Bits ()
		{
			// Calls Java bits() with no arguments (a null argument pointer) and returns the Java
			// int as is.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("bits.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonEncoding']/method[@name='isBigEndian' and count(parameter)=0]"
		public unsafe bool IsBigEndian {
			[Register ("isBigEndian", "()Z", "")]
			get {
				// Calls Java isBigEndian() and returns the result; it does not go through the
				// private BigEndian field accessor.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isBigEndian.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonEncoding']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/fasterxml/jackson/core/JsonEncoding;", "")]
		public static unsafe global::FasterXml.Jackson.Core.JsonEncoding ValueOf (string name)
		{
			// Creates a Java string local reference from name; the finally block frees it whether
			// or not the call throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One stack-allocated argument slot holds the string reference, so no heap
				// allocation is needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf throws IllegalArgumentException when name matches no constant,
				// and that exception comes back through this call.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/fasterxml/jackson/core/JsonEncoding;", __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonEncoding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local reference keeps repeated calls from piling up JNI local
				// references.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonEncoding']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/fasterxml/jackson/core/JsonEncoding;", "")]
		public static unsafe global::FasterXml.Jackson.Core.JsonEncoding[] Values ()
		{
			// Java values() returns a new array. GetArray turns it into a managed array of
			// wrappers and takes ownership of the array reference.
			return (FasterXml.Jackson.Core.JsonEncoding[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/fasterxml/jackson/core/JsonEncoding;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (FasterXml.Jackson.Core.JsonEncoding));
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonEncoding']/method[@name='getJavaName' and count(parameter)=0]"
		public unsafe string JavaName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonEncoding']/method[@name='getJavaName' and count(parameter)=0]"
			[Register ("getJavaName", "()Ljava/lang/String;", "")]
			get {
				// Calls getJavaName() and converts the returned Java string to a .NET string,
				// releasing the local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getJavaName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
