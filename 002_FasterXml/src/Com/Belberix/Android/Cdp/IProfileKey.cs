/*
 * Binds the nested Java type Profile$Key and wraps Java objects of that type so managed code can
 * read a key's name and value. The invoker checks the object's type on construction and keeps a
 * global reference to its concrete class. Name calls getName and returns a managed string; Value
 * calls getValue and returns a Java.Lang.Object peer, and both look up their method IDs lazily.
 * The n_ methods serve the reverse direction, letting Java read these values from a managed
 * implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belberix.Android.Cdp {
	public partial interface IProfileKey {
	}

	/// <summary>
	/// Uses the JNI binary name with a dollar sign for the nested class; the error text in Validate
	/// uses the dotted form.
	/// </summary>
	[global::Android.Runtime.Register ("com/belberix/android/cdp/Profile$Key", DoNotGenerateAcw=true)]
	internal class IProfileKeyInvoker : global::Java.Lang.Object, IProfileKey {

		/// <summary>
		/// Resolves the Profile$Key class that Validate checks wrapped objects against.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/belberix/android/cdp/Profile$Key", typeof (IProfileKeyInvoker));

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

		// We need to not-create the peer when we're just peeking at the value
		public static global::Com.Belberix.Android.Cdp.IProfileKey GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Belberix.Android.Cdp.IProfileKey> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects an object that is not a Profile$Key before the base constructor adopts its
			// handle.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.belberix.android.cdp.Profile.Key"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference and zeroes it, so a second Dispose does nothing
			// to it.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr class_ref;

		public IProfileKeyInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the object's class to a global reference so the lazy method lookups below
			// can use it on later calls.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			// Reverse route: reads Name from the managed implementation and returns it to Java as
			// a new string.
			return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Belberix.Android.Cdp.IProfileKey> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Name);
		}
#pragma warning restore 0169

		IntPtr id_getName;
		public unsafe string Name {
			get {
				// The method ID is looked up once per instance against the object's own class,
				// then reused.
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// GetString converts the returned local string reference and releases it.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getValue;
#pragma warning disable 0169
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValue);
			return cb_getValue;
		}

		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			// Returns Value to Java as a new local reference; the cast to IJavaObject always holds
			// because Value is typed Java.Lang.Object.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject) global::Java.Lang.Object.GetObject<global::Com.Belberix.Android.Cdp.IProfileKey> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Value);
		}
#pragma warning restore 0169

		IntPtr id_getValue;
		public unsafe global::Java.Lang.Object Value {
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()Ljava/lang/Object;");
				// The returned local reference is taken over by a Java.Lang.Object peer; a Java
				// null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getValue), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
