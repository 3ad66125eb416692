/*
 * Exposes a Java exception type to managed code as a subclass of Java.Lang.Exception, so a Java
 * instance of it can be caught and read in C#. One static peer-members table, keyed by the JNI
 * class path, supplies the class handle and the instance methods that both property getters call.
 * Each getter forwards to the Java method of the same name, while the paired handler and n_ method
 * let Java calls reach a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belberix.Android.Cdp
{
	[Register ("com/belberix/android/cdp/CDPAPIException", DoNotGenerateAcw=true)]
	public class CDPAPIException : global::Java.Lang.Exception {
		/// <summary>
		/// Built once per class and read by every member below, so the class path string must match
		/// the Java class exactly or every lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belberix/android/cdp/CDPAPIException", typeof (CDPAPIException));

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the reference it is given.
		/// </summary>
		protected CDPAPIException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getError;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate on first request and caches it in a static field, so
		/// later requests reuse it and it stays reachable.
		/// </summary>
		static Delegate GetGetErrorHandler ()
		{
			if (cb_getError == null)
				cb_getError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetError);
			return cb_getError;
		}

		/// <summary>
		/// Java-to-managed route: finds the managed peer without taking its reference, reads Error,
		/// and returns it to Java as a new string.
		/// </summary>
		static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Belberix.Android.Cdp.CDPAPIException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Error);
		}
#pragma warning restore 0169

		public virtual unsafe string Error {
			[Register ("getError", "()Ljava/lang/String;", "GetGetErrorHandler")]
			get {
				const string __id = "getError.()Ljava/lang/String;";
				// Virtual dispatch, so a Java override of getError is honoured; the local
				// reference returned is taken over and released by GetString.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getStatus;
#pragma warning disable 0169
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatus);
			return cb_getStatus;
		}

		static int n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Belberix.Android.Cdp.CDPAPIException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Status;
		}
#pragma warning restore 0169

		public virtual unsafe int Status {
			[Register ("getStatus", "()I", "GetGetStatusHandler")]
			get {
				const string __id = "getStatus.()I";
				// The int comes back by value, so no reference needs converting or freeing.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

	}
}
