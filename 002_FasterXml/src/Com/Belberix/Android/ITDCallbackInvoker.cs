/*
 * Wraps a Java object of the TDCallback interface so managed callers can invoke its onError and
 * onSuccess, and supplies the static entry points through which Java calls reach a managed
 * ITDCallback. The constructor first checks the handle's Java type, then keeps the object's
 * runtime class as a global reference that every method-ID lookup uses and Dispose releases.
 * Outbound calls look up and cache a JNI method ID per instance, marshal arguments into a stack
 * buffer and call the Java method. Inbound calls turn raw JNI handles back into managed objects
 * and forward them to the peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belberix.Android {

	[global::Android.Runtime.Register ("com/belberix/android/TDCallback", DoNotGenerateAcw=true)]
	internal class ITDCallbackInvoker : global::Java.Lang.Object, ITDCallback {

		/// <summary>
		/// Binds the Java type name to this invoker; Validate checks handles against the class
		/// handle read through java_class_ref.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/belberix/android/TDCallback", typeof (ITDCallbackInvoker));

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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle of the wrong Java type is rejected
		/// with InvalidCastException before any peer is bound to it; the message names the handle's
		/// actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.belberix.android.TDCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion keeps a second Dispose from deleting the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, which may be a subclass of
		/// TDCallback; both method IDs are looked up against it.
		/// </summary>
		IntPtr class_ref;

		public ITDCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that lapses when the current JNI frame ends,
			// so it is promoted to a global one and the local is freed at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances and built on first request by the handler getter below.
		/// </summary>
		static Delegate cb_onError_Ljava_lang_String_Ljava_lang_Exception_;
#pragma warning disable 0169
		static Delegate GetOnError_Ljava_lang_String_Ljava_lang_Exception_Handler ()
		{
			if (cb_onError_Ljava_lang_String_Ljava_lang_Exception_ == null)
				cb_onError_Ljava_lang_String_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnError_Ljava_lang_String_Ljava_lang_Exception_);
			return cb_onError_Ljava_lang_String_Ljava_lang_Exception_;
		}

		/// <summary>
		/// Entry point for Java-to-managed onError calls: resolves the managed ITDCallback for the
		/// Java receiver and converts the string and exception handles with DoNotTransfer, so the
		/// caller's references stay valid.
		/// </summary>
		static void n_OnError_Ljava_lang_String_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Belberix.Android.ITDCallback __this = global::Java.Lang.Object.GetObject<global::Com.Belberix.Android.ITDCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Exception? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first OnError call on this instance looks it up; the signature string has
		/// to match the Java method exactly for the lookup to find it.
		/// </summary>
		IntPtr id_onError_Ljava_lang_String_Ljava_lang_Exception_;
		public unsafe void OnError (string? p0, global::Java.Lang.Exception? p1)
		{
			if (id_onError_Ljava_lang_String_Ljava_lang_Exception_ == IntPtr.Zero)
				id_onError_Ljava_lang_String_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/String;Ljava/lang/Exception;)V");
			// NewString makes a local reference that this method owns and deletes after the call;
			// the exception's handle is passed as is because its peer p1 owns it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Two slots in the order of the Java signature, the string and then the exception,
			// with a null exception sent as a null reference.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onError_Ljava_lang_String_Ljava_lang_Exception_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onSuccess;
#pragma warning disable 0169
		static Delegate GetOnSuccessHandler ()
		{
			if (cb_onSuccess == null)
				cb_onSuccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSuccess);
			return cb_onSuccess;
		}

		/// <summary>
		/// Entry point for Java-to-managed onSuccess calls; it gets only the environment and the
		/// receiver, whose peer is looked up without taking ownership.
		/// </summary>
		static void n_OnSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belberix.Android.ITDCallback __this = global::Java.Lang.Object.GetObject<global::Com.Belberix.Android.ITDCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnSuccess ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onSuccess, cached per instance on the first call in the same way as the
		/// onError ID.
		/// </summary>
		IntPtr id_onSuccess;
		public unsafe void OnSuccess ()
		{
			if (id_onSuccess == IntPtr.Zero)
				id_onSuccess = JNIEnv.GetMethodID (class_ref, "onSuccess", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSuccess);
		}
	}
}
