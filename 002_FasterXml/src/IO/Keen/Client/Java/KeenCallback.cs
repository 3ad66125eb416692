/*
 * Declares the managed form of a Java callback interface with a failure method that takes an
 * exception and a success method that takes no arguments. It also declares the invoker for Java
 * objects that implement the interface. The invoker validates the object against the interface
 * when it wraps it, keeps a global reference to the object's class, and looks up each method ID
 * once per instance before calling through JNI. The static callbacks route calls from Java into a
 * managed implementation of either method.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace IO.Keen.Client.Java {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.keen.client.java']/interface[@name='KeenCallback']"
	[Register ("io/keen/client/java/KeenCallback", "", "IO.Keen.Client.Java.IKeenCallbackInvoker")]
	public partial interface IKeenCallback : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.keen.client.java']/interface[@name='KeenCallback']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
		[Register ("onFailure", "(Ljava/lang/Exception;)V", "GetOnFailure_Ljava_lang_Exception_Handler:IO.Keen.Client.Java.IKeenCallbackInvoker, ZenvaVik.Android")]
		void OnFailure (global::Java.Lang.Exception? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.keen.client.java']/interface[@name='KeenCallback']/method[@name='onSuccess' and count(parameter)=0]"
		[Register ("onSuccess", "()V", "GetOnSuccessHandler:IO.Keen.Client.Java.IKeenCallbackInvoker, ZenvaVik.Android")]
		void OnSuccess ();

	}

	/// <summary>
	/// The interface's Register attribute names this invoker, so the runtime uses it to wrap Java
	/// callback objects that have no managed class.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1711:Identifiers should not have incorrect suffix")]
	[global::Android.Runtime.Register ("io/keen/client/java/KeenCallback", DoNotGenerateAcw=true)]
	internal class IKeenCallbackInvoker : global::Java.Lang.Object, IKeenCallback {

		/// <summary>
		/// The interface class. Validate uses it to check incoming handles. Method lookups use the
		/// instance class_ref instead.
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
			// The object's concrete class, which is also the class that GetMethodID searches for
			// both callback methods.
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Required to ensure interface instances with custom implementations handle the class override method properly.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/keen/client/java/KeenCallback", typeof (IKeenCallbackInvoker));

		public static new IKeenCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IKeenCallback> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose object does not implement the interface before the base
		/// constructor takes it. The exception message names the object's real class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.keen.client.java.KeenCallback"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference once and zeroes the field, so repeated disposal does
		/// not delete it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}




		IntPtr class_ref;

		public IKeenCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference, which is valid only during the current
			// JNI call. It is kept as a global reference so that later method lookups can use it,
			// and the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onFailure_Ljava_lang_Exception_;
#pragma warning disable 0169
		static Delegate GetOnFailure_Ljava_lang_Exception_Handler ()
		{
			if (cb_onFailure_Ljava_lang_Exception_ == null)
				cb_onFailure_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Ljava_lang_Exception_);
			return cb_onFailure_Ljava_lang_Exception_;
		}

		/// <summary>
		/// The exception is wrapped without taking ownership, since Java still holds the reference.
		/// A Java null arrives as a null p0.
		/// </summary>
		static void n_OnFailure_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Keen.Client.Java.IKeenCallback __this = global::Java.Lang.Object.GetObject<global::IO.Keen.Client.Java.IKeenCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Exception? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onFailure. It is looked up on the first call and then reused, and
		/// IntPtr.Zero means not looked up yet.
		/// </summary>
		IntPtr id_onFailure_Ljava_lang_Exception_;
		public unsafe void OnFailure (global::Java.Lang.Exception? p0)
		{
			if (id_onFailure_Ljava_lang_Exception_ == IntPtr.Zero)
				id_onFailure_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Ljava/lang/Exception;)V");
			JValue* __args = stackalloc JValue [1];
			// The exception is cast to Throwable to reach its Handle. A null exception is passed
			// to Java as null.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
			// The call goes to the Java object through its own class's method ID, so that object's
			// implementation of onFailure runs.
			JNIEnv.CallVoidMethod  (Handle, id_onFailure_Ljava_lang_Exception_, __args);
		}

		static Delegate cb_onSuccess;
#pragma warning disable 0169
		static Delegate GetOnSuccessHandler ()
		{
			if (cb_onSuccess == null)
				cb_onSuccess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSuccess);
			return cb_onSuccess;
		}

		/// <summary>
		/// Resolves the managed implementation for the Java object, without taking ownership, and
		/// calls its OnSuccess.
		/// </summary>
		static void n_OnSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::IO.Keen.Client.Java.IKeenCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnSuccess ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onSuccess, cached per instance after the first lookup. Since the method
		/// takes no arguments, no argument array is built.
		/// </summary>
		IntPtr id_onSuccess;
		public void OnSuccess ()
		{
			if (id_onSuccess == IntPtr.Zero)
				id_onSuccess = JNIEnv.GetMethodID (class_ref, "onSuccess", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onSuccess);
		}

	}

}
