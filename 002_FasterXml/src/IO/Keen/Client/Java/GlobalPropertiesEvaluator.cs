/*
 * Declares the managed form of a Java interface whose one method takes a string and returns a
 * string-keyed map of Java objects. It also declares the invoker that lets managed code call a
 * Java object implementing that interface. The invoker checks the object against the interface
 * when it wraps it, holds a global reference to the object's class, looks up the method ID on the
 * first call, and converts the string argument and the map result across JNI. The static callback
 * works in the other direction, letting Java call a managed implementation.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace IO.Keen.Client.Java {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.keen.client.java']/interface[@name='GlobalPropertiesEvaluator']"
	[Register ("io/keen/client/java/GlobalPropertiesEvaluator", "", "IO.Keen.Client.Java.IGlobalPropertiesEvaluatorInvoker")]
	public partial interface IGlobalPropertiesEvaluator : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.keen.client.java']/interface[@name='GlobalPropertiesEvaluator']/method[@name='getGlobalProperties' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getGlobalProperties", "(Ljava/lang/String;)Ljava/util/Map;", "GetGetGlobalProperties_Ljava_lang_String_Handler:IO.Keen.Client.Java.IGlobalPropertiesEvaluatorInvoker, ZenvaVik.Android")]
		global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> GetGlobalProperties (string? p0);

	}

	/// <summary>
	/// The Register attribute on the interface names this invoker, and the runtime uses it to wrap
	/// Java objects that implement the interface but have no managed class of their own.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1711:Identifiers should not have incorrect suffix")]
	[global::Android.Runtime.Register ("io/keen/client/java/GlobalPropertiesEvaluator", DoNotGenerateAcw=true)]
	internal class IGlobalPropertiesEvaluatorInvoker : global::Java.Lang.Object, IGlobalPropertiesEvaluator {

		/// <summary>
		/// Reference to the interface class itself. Only Validate uses it. The instance field
		/// class_ref below holds the object's concrete class instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Required to ensure interface instances with custom implementations handle the class override method properly.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Required to ensure interface instances with custom implementations handle the class override method properly.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the wrapped object's own class, not the interface, because that class is the
			// one the method IDs are looked up on.
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Required to ensure interface instances with custom implementations handle the class override method properly.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/keen/client/java/GlobalPropertiesEvaluator", typeof (IGlobalPropertiesEvaluatorInvoker));

		public static new IGlobalPropertiesEvaluator? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGlobalPropertiesEvaluator> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor accepts the handle. An object that does not implement
		/// the interface is rejected with an InvalidCastException that names its actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.keen.client.java.GlobalPropertiesEvaluator"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only while it is set. Zeroing the field afterwards
		/// means a second Dispose does not delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}




		IntPtr class_ref;

		public IGlobalPropertiesEvaluatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid during the current JNI
			// call. It is promoted to a global reference so it can be kept in the field, and then
			// the local copy is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getGlobalProperties_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetGlobalProperties_Ljava_lang_String_Handler ()
		{
			if (cb_getGlobalProperties_Ljava_lang_String_ == null)
				cb_getGlobalProperties_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGlobalProperties_Ljava_lang_String_);
			return cb_getGlobalProperties_Ljava_lang_String_;
		}

		/// <summary>
		/// A Java null string arrives as a null p0 and is passed to the managed implementation
		/// unchanged.
		/// </summary>
		static IntPtr n_GetGlobalProperties_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Keen.Client.Java.IGlobalPropertiesEvaluator __this = global::Java.Lang.Object.GetObject<global::IO.Keen.Client.Java.IGlobalPropertiesEvaluator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.GetGlobalProperties (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID, looked up on the first call and cached for this instance. IntPtr.Zero means
		/// it has not been looked up yet.
		/// </summary>
		IntPtr id_getGlobalProperties_Ljava_lang_String_;
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> GetGlobalProperties (string? p0)
		{
			if (id_getGlobalProperties_Ljava_lang_String_ == IntPtr.Zero)
				id_getGlobalProperties_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getGlobalProperties", "(Ljava/lang/String;)Ljava/util/Map;");
			// The argument string exists only for this call. The map result is wrapped with
			// TransferLocalRef, and then the argument's local reference is deleted.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getGlobalProperties_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm!;
		}

	}

}
