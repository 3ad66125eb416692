/*
 * Binds the Java callback through which a user-segment fetch reports back, either OnSuccess with a
 * list of profiles or OnError with an exception. Managed code implements or receives the
 * interface; IFetchUserSegmentsCallbackInvoker wraps a Java object that implements it. The invoker
 * checks the object's type on construction, holds a global reference to its concrete class, and
 * caches one method ID per callback method on first use. Public methods forward managed calls to
 * Java, while each static handler and n_ method forwards a Java call to a managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belberix.Android.Cdp {
	public partial interface IFetchUserSegmentsCallback {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belberix.android.cdp']/interface[@name='FetchUserSegmentsCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
		[global::Android.Runtime.Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler:Com.Belberix.Android.Cdp.IFetchUserSegmentsCallbackInvoker, ZenvaVik.Android")]
		unsafe void OnError(global::Java.Lang.Exception p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belberix.android.cdp']/interface[@name='FetchUserSegmentsCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.belberix.android.cdp.Profile&gt;']]"
		[global::Android.Runtime.Register ("onSuccess", "(Ljava/util/List;)V", "GetOnSuccess_Ljava_util_List_Handler:Com.Belberix.Android.Cdp.IFetchUserSegmentsCallbackInvoker, ZenvaVik.Android")]
		unsafe void OnSuccess(global::System.Collections.Generic.IList<global::Com.Belberix.Android.Cdp.IProfile> p0);
	}

	/// <summary>
	/// DoNotGenerateAcw: no Java class is produced for this type; it only wraps existing Java
	/// callback objects.
	/// </summary>
	[global::Android.Runtime.Register ("com/belberix/android/cdp/FetchUserSegmentsCallback", DoNotGenerateAcw=true)]
	internal class IFetchUserSegmentsCallbackInvoker : global::Java.Lang.Object, IFetchUserSegmentsCallback {

		/// <summary>
		/// Resolves the interface's Java class, which Validate uses for its type check.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/belberix/android/cdp/FetchUserSegmentsCallback", typeof (IFetchUserSegmentsCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the wrapped object's concrete class, held by the instance field set in the
			// constructor.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// We need to not-create the peer when we're just peeking at the value
		public static global::Com.Belberix.Android.Cdp.IFetchUserSegmentsCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			// Hands off to the runtime's peer lookup with the callback interface type; transfer
			// decides whether the handle is consumed.
			return global::Java.Lang.Object.GetObject<global::Com.Belberix.Android.Cdp.IFetchUserSegmentsCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor adopts the handle, so a Java object that is not a
			// FetchUserSegmentsCallback never gets a wrapper and an InvalidCastException names its
			// real class.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.belberix.android.cdp.FetchUserSegmentsCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference; zeroing it makes a repeated Dispose skip the
			// delete.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned from construction until
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		public IFetchUserSegmentsCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so later calls can use it,
			// then the local reference is freed.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onError_Ljava_lang_Exception_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate Java invokes for onError.
		/// </summary>
		static Delegate GetOnError_Ljava_lang_Exception_Handler ()
		{
			if (cb_onError_Ljava_lang_Exception_ == null)
				cb_onError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_Exception_);
			return cb_onError_Ljava_lang_Exception_;
		}

		/// <summary>
		/// Java-to-managed route for onError: the target and the exception are wrapped without
		/// taking their references before the managed OnError runs.
		/// </summary>
		static void n_OnError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Belberix.Android.Cdp.IFetchUserSegmentsCallback __this = global::Java.Lang.Object.GetObject<global::Com.Belberix.Android.Cdp.IFetchUserSegmentsCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance, because it is resolved against this object's own class.
		/// </summary>
		IntPtr id_onError_Ljava_lang_Exception_;
		public unsafe void OnError (global::Java.Lang.Exception p0)
		{
			if (id_onError_Ljava_lang_Exception_ == IntPtr.Zero)
				id_onError_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Exception;)V");
			JValue* __args = stackalloc JValue [1];
			// The exception goes to Java as its handle through the Throwable cast, or as null when
			// none is given.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onError_Ljava_lang_Exception_, __args);
		}

		static Delegate cb_onSuccess_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate Java invokes for onSuccess.
		/// </summary>
		static Delegate GetOnSuccess_Ljava_util_List_Handler ()
		{
			if (cb_onSuccess_Ljava_util_List_ == null)
				cb_onSuccess_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSuccess_Ljava_util_List_);
			return cb_onSuccess_Ljava_util_List_;
		}

		static void n_OnSuccess_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Belberix.Android.Cdp.IFetchUserSegmentsCallback __this = global::Java.Lang.Object.GetObject<global::Com.Belberix.Android.Cdp.IFetchUserSegmentsCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The incoming Java list is wrapped as a managed list of IProfile, with the Java
			// caller keeping ownership of its reference.
			global::System.Collections.Generic.IList<global::Com.Belberix.Android.Cdp.IProfile> p0 = global::Android.Runtime.JavaList<global::Com.Belberix.Android.Cdp.IProfile>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached on first call, like the onError ID above.
		/// </summary>
		IntPtr id_onSuccess_Ljava_util_List_;
		public unsafe void OnSuccess (global::System.Collections.Generic.IList<global::Com.Belberix.Android.Cdp.IProfile> p0)
		{
			if (id_onSuccess_Ljava_util_List_ == IntPtr.Zero)
				id_onSuccess_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Ljava/util/List;)V");
			// The managed list becomes a Java list behind a local reference that lives only for
			// this call and is deleted after it.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Belberix.Android.Cdp.IProfile>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSuccess_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
