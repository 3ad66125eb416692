/*
 * Declares the managed face of a Java client interface, plus an invoker through which managed code
 * calls any Java object that implements it. ICDPClientInvoker checks the wrapped object's type
 * while the base constructor runs, then keeps a global reference to that object's concrete Java
 * class. FetchUserSegments uses that class to look up and cache its method ID once, then calls the
 * Java method with temporary Java collections built from the managed arguments. The Register
 * attribute on the interface method names the invoker as the home of the handler that carries
 * calls the other way, from Java into a managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belberix.Android.Cdp {
	public partial interface ICDPClient {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belberix.android.cdp']/interface[@name='CDPClient']/method[@name='fetchUserSegments' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='com.belberix.android.cdp.FetchUserSegmentsCallback']]"
		[global::Android.Runtime.Register ("fetchUserSegments", "(Ljava/util/List;Ljava/util/Map;Lcom/belberix/android/cdp/FetchUserSegmentsCallback;)V", "GetFetchUserSegments_Ljava_util_List_Ljava_util_Map_Lcom_belberix_android_cdp_FetchUserSegmentsCallback_Handler:Com.Belberix.Android.Cdp.ICDPClientInvoker, ZenvaVik.Android")]
		unsafe void FetchUserSegments(global::System.Collections.Generic.IList<string> p0, global::System.Collections.Generic.IDictionary<string, string> p1, global::Com.Belberix.Android.Cdp.IFetchUserSegmentsCallback p2);
	}

	/// <summary>
	/// DoNotGenerateAcw means no Java class is produced for this type; it only wraps Java objects
	/// that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/belberix/android/cdp/CDPClient", DoNotGenerateAcw=true)]
	internal class ICDPClientInvoker : global::Java.Lang.Object, ICDPClient {

		/// <summary>
		/// Resolves the interface's own Java class, which only Validate uses; method lookups use
		/// the per-instance class_ref instead.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/belberix/android/cdp/CDPClient", typeof (ICDPClientInvoker));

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
			// Returns the per-instance global reference to the wrapped object's concrete class,
			// not the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// We need to not-create the peer when we're just peeking at the value
		public static global::Com.Belberix.Android.Cdp.ICDPClient GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			// Defers to the runtime's peer lookup with the interface type; transfer decides
			// whether the handle passed in is consumed.
			return global::Java.Lang.Object.GetObject<global::Com.Belberix.Android.Cdp.ICDPClient> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base-constructor call, before any field is set, and rejects an
			// object that does not implement the interface, naming its actual class in the
			// InvalidCastException.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.belberix.android.cdp.CDPClient"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference taken in the constructor; zeroing it afterwards
			// makes a second Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance from
		/// construction until Dispose.
		/// </summary>
		IntPtr class_ref;

		public ICDPClientInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one so it
			// outlives the current JNI frame and then released.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_fetchUserSegments_Ljava_util_List_Ljava_util_Map_Lcom_belberix_android_cdp_FetchUserSegmentsCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Java-callable delegate once and caches it in the static field above.
		/// </summary>
		static Delegate GetFetchUserSegments_Ljava_util_List_Ljava_util_Map_Lcom_belberix_android_cdp_FetchUserSegmentsCallback_Handler ()
		{
			if (cb_fetchUserSegments_Ljava_util_List_Ljava_util_Map_Lcom_belberix_android_cdp_FetchUserSegmentsCallback_ == null)
				cb_fetchUserSegments_Ljava_util_List_Ljava_util_Map_Lcom_belberix_android_cdp_FetchUserSegmentsCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchUserSegments_Ljava_util_List_Ljava_util_Map_Lcom_belberix_android_cdp_FetchUserSegmentsCallback_);
			return cb_fetchUserSegments_Ljava_util_List_Ljava_util_Map_Lcom_belberix_android_cdp_FetchUserSegmentsCallback_;
		}

		/// <summary>
		/// Java-to-managed route: the target and the three arguments are wrapped without taking
		/// their references, then the managed implementation is called.
		/// </summary>
		static void n_FetchUserSegments_Ljava_util_List_Ljava_util_Map_Lcom_belberix_android_cdp_FetchUserSegmentsCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Belberix.Android.Cdp.ICDPClient __this = global::Java.Lang.Object.GetObject<global::Com.Belberix.Android.Cdp.ICDPClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Belberix.Android.Cdp.IFetchUserSegmentsCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Belberix.Android.Cdp.IFetchUserSegmentsCallback> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.FetchUserSegments (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance on first call; it is looked up on this object's own class,
		/// so it is not shared between instances.
		/// </summary>
		IntPtr id_fetchUserSegments_Ljava_util_List_Ljava_util_Map_Lcom_belberix_android_cdp_FetchUserSegmentsCallback_;
		public unsafe void FetchUserSegments (global::System.Collections.Generic.IList<string> p0, global::System.Collections.Generic.IDictionary<string, string> p1, global::Com.Belberix.Android.Cdp.IFetchUserSegmentsCallback p2)
		{
			if (id_fetchUserSegments_Ljava_util_List_Ljava_util_Map_Lcom_belberix_android_cdp_FetchUserSegmentsCallback_ == IntPtr.Zero)
				id_fetchUserSegments_Ljava_util_List_Ljava_util_Map_Lcom_belberix_android_cdp_FetchUserSegmentsCallback_ = JNIEnv.GetMethodID (class_ref, "fetchUserSegments", "(Ljava/util/List;Ljava/util/Map;Lcom/belberix/android/cdp/FetchUserSegmentsCallback;)V");
			// Both collections become Java local references that live only for this call and are
			// deleted after it; the callback is passed by its handle, or as null.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// Calls straight through JNI with the cached ID instead of going through the
			// peer-members table.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_fetchUserSegments_Ljava_util_List_Ljava_util_Map_Lcom_belberix_android_cdp_FetchUserSegmentsCallback_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
