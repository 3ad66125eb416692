/*
 * Exposes the Java enum JSON$Feature to .NET through JNI and keeps no managed state of its own
 * beyond one shared lookup table. Each static property reads one enum constant as a static field
 * of the Java class and wraps the returned reference as a Feature. The instance methods call the
 * like-named Java methods on that constant, and Defaults, ValueOf and Values call static Java
 * methods. Every member resolves through _members, so the class name and each member's
 * name-plus-signature string must match the loaded Java class exactly, or the lookup fails when
 * that member is first used.
 */
using System;
using Android.Runtime;
using Java.Interop;
using FasterXml.Jackson.Core;

namespace Com.Fasterxml.Jackson.JR.OB
{
	public partial class JSON {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON.Feature']"
	[global::Android.Runtime.Register("com/fasterxml/jackson/jr/ob/JSON$Feature", DoNotGenerateAcw=true)]
	public sealed class Feature : global::Java.Lang.Enum {
		/// <summary>
		/// Binds this type to the Java class by its JNI binary name, in which the dollar sign marks
		/// a nested class, and caches the field and method lookups that every member below relies
		/// on. Because the names are plain strings, a mismatch with the loaded class shows up only
		/// at run time, when the failing member is used, never at compile time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/jr/ob/JSON$Feature", typeof (Feature));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON.Feature']/field[@name='FAIL_ON_DUPLICATE_MAP_KEYS']"
		[Register ("FAIL_ON_DUPLICATE_MAP_KEYS")]
		public static global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature FailOnDuplicateMapKeys {
			get {
				// The identifier is the Java field name, a dot, then the field's JNI type
				// signature. Both halves must match the Java declaration for the static field read
				// to succeed. Every constant getter in this type uses this form with its own field
				// name.
				const string __id = "FAIL_ON_DUPLICATE_MAP_KEYS.Lcom/fasterxml/jackson/jr/ob/JSON$Feature;";
				// Reads the static field through JNI on each access; this code keeps no managed
				// copy of the constant between calls.
				var __ret = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference from the field read to the wrapper,
				// which then owns its release, so no DeleteLocalRef follows.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON.Feature']/field[@name='FAIL_ON_UNKNOWN_BEAN_PROPERTY']"
		[Register ("FAIL_ON_UNKNOWN_BEAN_PROPERTY")]
		public static global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature FailOnUnknownBeanProperty {
			get {
				// Same read-and-wrap steps as FailOnDuplicateMapKeys. Only the field name in the
				// identifier differs, and it must be the Java constant's exact upper-case name.
				const string __id = "FAIL_ON_UNKNOWN_BEAN_PROPERTY.Lcom/fasterxml/jackson/jr/ob/JSON$Feature;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON.Feature']/field[@name='FAIL_ON_UNKNOWN_TYPE_WRITE']"
		[Register ("FAIL_ON_UNKNOWN_TYPE_WRITE")]
		public static global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature FailOnUnknownTypeWrite {
			get {
				const string __id = "FAIL_ON_UNKNOWN_TYPE_WRITE.Lcom/fasterxml/jackson/jr/ob/JSON$Feature;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON.Feature']/field[@name='FLUSH_AFTER_WRITE_VALUE']"
		[Register ("FLUSH_AFTER_WRITE_VALUE")]
		public static global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature FlushAfterWriteValue {
			get {
				const string __id = "FLUSH_AFTER_WRITE_VALUE.Lcom/fasterxml/jackson/jr/ob/JSON$Feature;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON.Feature']/field[@name='FORCE_REFLECTION_ACCESS']"
		[Register ("FORCE_REFLECTION_ACCESS")]
		public static global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature ForceReflectionAccess {
			get {
				const string __id = "FORCE_REFLECTION_ACCESS.Lcom/fasterxml/jackson/jr/ob/JSON$Feature;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON.Feature']/field[@name='HANDLE_JAVA_BEANS']"
		[Register ("HANDLE_JAVA_BEANS")]
		public static global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature HandleJavaBeans {
			get {
				const string __id = "HANDLE_JAVA_BEANS.Lcom/fasterxml/jackson/jr/ob/JSON$Feature;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON.Feature']/field[@name='PRESERVE_FIELD_ORDERING']"
		[Register ("PRESERVE_FIELD_ORDERING")]
		public static global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature PreserveFieldOrdering {
			get {
				const string __id = "PRESERVE_FIELD_ORDERING.Lcom/fasterxml/jackson/jr/ob/JSON$Feature;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON.Feature']/field[@name='PRETTY_PRINT_OUTPUT']"
		[Register ("PRETTY_PRINT_OUTPUT")]
		public static global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature PrettyPrintOutput {
			get {
				const string __id = "PRETTY_PRINT_OUTPUT.Lcom/fasterxml/jackson/jr/ob/JSON$Feature;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON.Feature']/field[@name='READ_JSON_ARRAYS_AS_JAVA_ARRAYS']"
		[Register ("READ_JSON_ARRAYS_AS_JAVA_ARRAYS")]
		public static global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature ReadJsonArraysAsJavaArrays {
			get {
				const string __id = "READ_JSON_ARRAYS_AS_JAVA_ARRAYS.Lcom/fasterxml/jackson/jr/ob/JSON$Feature;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON.Feature']/field[@name='READ_ONLY']"
		[Register ("READ_ONLY")]
		public static global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature ReadOnly {
			get {
				const string __id = "READ_ONLY.Lcom/fasterxml/jackson/jr/ob/JSON$Feature;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON.Feature']/field[@name='USE_BIG_DECIMAL_FOR_FLOATS']"
		[Register ("USE_BIG_DECIMAL_FOR_FLOATS")]
		public static global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature UseBigDecimalForFloats {
			get {
				const string __id = "USE_BIG_DECIMAL_FOR_FLOATS.Lcom/fasterxml/jackson/jr/ob/JSON$Feature;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON.Feature']/field[@name='USE_DEFERRED_MAPS']"
		[Register ("USE_DEFERRED_MAPS")]
		public static global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature UseDeferredMaps {
			get {
				const string __id = "USE_DEFERRED_MAPS.Lcom/fasterxml/jackson/jr/ob/JSON$Feature;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON.Feature']/field[@name='USE_IS_GETTERS']"
		[Register ("USE_IS_GETTERS")]
		public static global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature UseIsGetters {
			get {
				const string __id = "USE_IS_GETTERS.Lcom/fasterxml/jackson/jr/ob/JSON$Feature;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON.Feature']/field[@name='USE_IS_SETTERS']"
		[Obsolete ("deprecated")]
		[Register ("USE_IS_SETTERS")]
		public static global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature UseIsSetters {
			// Marked obsolete on the C# side, so callers get a compiler warning, yet the getter
			// still reads the Java field exactly like the other constants.
			get {
				const string __id = "USE_IS_SETTERS.Lcom/fasterxml/jackson/jr/ob/JSON$Feature;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON.Feature']/field[@name='WRITE_ENUMS_USING_INDEX']"
		[Register ("WRITE_ENUMS_USING_INDEX")]
		public static global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature WriteEnumsUsingIndex {
			get {
				const string __id = "WRITE_ENUMS_USING_INDEX.Lcom/fasterxml/jackson/jr/ob/JSON$Feature;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON.Feature']/field[@name='WRITE_NULL_PROPERTIES']"
		[Register ("WRITE_NULL_PROPERTIES")]
		public static global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature WriteNullProperties {
			get {
				const string __id = "WRITE_NULL_PROPERTIES.Lcom/fasterxml/jackson/jr/ob/JSON$Feature;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON.Feature']/field[@name='WRITE_READONLY_BEAN_PROPERTIES']"
		[Register ("WRITE_READONLY_BEAN_PROPERTIES")]
		public static global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature WriteReadonlyBeanProperties {
			get {
				const string __id = "WRITE_READONLY_BEAN_PROPERTIES.Lcom/fasterxml/jackson/jr/ob/JSON$Feature;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Raw handle of the Java class as resolved by _members. The new modifier hides the
		/// inherited member of the same name, so code in this type gets the JSON$Feature class and
		/// not a base class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "CA1411:Use SafeHandles when interacting with native methods", Justification = "We're sticking to the traditional interop type in this release to minimize changes. Should be following up with a safe handle approach in a future release.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared table so runtime code acting on a Feature instance resolves
			// members against JSON$Feature and reuses its cached lookups.
			get {
				return _members;
			}
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "CA1411:Use SafeHandles when interacting with native methods", Justification = "We're sticking to the traditional interop type in this release to minimize changes. Should be following up with a safe handle approach in a future release.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report this binding's Java class and managed type
			// to the base wrapper. The base wrapper compares them with an instance's actual type
			// when it decides how calls are dispatched.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "CA1411:Use SafeHandles when interacting with native methods", Justification = "We're sticking to the traditional interop type in this release to minimize changes. Should be following up with a safe handle approach in a future release.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java constant that already exists; transfer says whether the wrapper takes over
		/// javaReference or only borrows it. The constructor is internal and the class is sealed,
		/// so code outside this assembly obtains Feature values only from the getters, ValueOf,
		/// Values, or references Java hands back.
		/// </summary>
		internal Feature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON.Feature']/method[@name='defaults' and count(parameter)=0]"
		[Register ("defaults", "()I", "")]
		public static unsafe int Defaults ()
		{
			// Method name, a dot, then its JNI signature: no parameters and an int result.
			const string __id = "defaults.()I";
			
			try {
				// A static call with no parameters, so null stands in for the argument array, and
				// the int comes back from Java unchanged.
				return _members.StaticMethods.InvokeInt32Method (__id, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON.Feature']/method[@name='enabledByDefault' and count(parameter)=0]"
		[Register ("enabledByDefault", "()Z", "")]
		public unsafe bool EnabledByDefault ()
		{
			const string __id = "enabledByDefault.()Z";
			
			try {
				// Non-virtual invocation runs JSON$Feature's own Java method on this constant. The
				// type is sealed, so there is no managed override for virtual dispatch to reach.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON.Feature']/method[@name='isDisabled' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isDisabled", "(I)Z", "")]
		public unsafe bool IsDisabled (int p0)
		{
			const string __id = "isDisabled.(I)Z";
			
			try {
				// One stack-allocated argument slot holds the int by value, so nothing has to be
				// released or kept alive once the call returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON.Feature']/method[@name='isEnabled' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isEnabled", "(I)Z", "")]
		public unsafe bool IsEnabled (int p0)
		{
			const string __id = "isEnabled.(I)Z";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Same marshalling as IsDisabled. The two take the same kind of int and differ
				// only in the Java method named, so any relation between their answers is decided
				// in Java.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON.Feature']/method[@name='mask' and count(parameter)=0]"
		[Register ("mask", "()I", "")]
		public unsafe int Mask ()
		{
			const string __id = "mask.()I";
			
			try {
				// Returns the int Java computes for this constant; this code neither derives nor
				// caches it.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON.Feature']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/fasterxml/jackson/jr/ob/JSON$Feature;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/fasterxml/jackson/jr/ob/JSON$Feature;";
			
			// Creates a Java string from p0 as a local reference. The finally block deletes it
			// whether the call returns or throws, so repeated calls do not accumulate local
			// references.
			var p0_local = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_local);
				// Java's enum valueOf matches the exact constant name, for example the text
				// FAIL_ON_DUPLICATE_MAP_KEYS, not the C# property name FailOnDuplicateMapKeys. A
				// name with no matching constant makes Java throw, and that exception surfaces
				// from this call.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is owned by the wrapper from here on.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_local);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON.Feature']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/fasterxml/jackson/jr/ob/JSON$Feature;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature[] Values ()
		{
			const string __id = "values.()[Lcom/fasterxml/jackson/jr/ob/JSON$Feature;";
			
			try {
				// Java's values returns a new array holding every constant in declaration order.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the elements into a new managed Feature array and takes
				// ownership of the Java array reference. Changing the returned array therefore
				// affects neither Java nor later calls.
				return (global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature));
			} finally {
			}
		}
	}
	}
}
