/*
 * Lets managed code call a Java object that implements the session-state observer interface, and
 * lets Java call into a managed implementation of it. Outbound, OnSessionInvalidated turns its
 * argument into a JNI handle and invokes the Java method by its name and signature. Inbound, the
 * static handler gives JNI a cached delegate to n_OnSessionInvalidated, which finds the managed
 * receiver and argument and forwards the call. Both directions use the same static members table.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Gigya.Android.Sdk.Session {
	/// <summary>
	/// DoNotGenerateAcw is set because the named Java type already exists, so no Java wrapper class
	/// is produced for this managed type.
	/// </summary>
	[Register ("com/gigya/android/sdk/session/SessionStateObserver", DoNotGenerateAcw=true)]
	internal class ISessionStateObserverInvoker : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver {
		/// <summary>
		/// Null until the handler is first requested; after that every request returns the same
		/// delegate, which also keeps it reachable while native code holds it.
		/// </summary>
		private static Delegate? cb_onSessionInvalidated_OnSessionInvalidated_Ljava_lang_Object__V;
#pragma warning disable 0169
		static nint java_class_ref {
			get {
				return _members_com_gigya_android_sdk_session_SessionStateObserver.JniPeerType.PeerReference.Handle;
			}
		}
#pragma warning restore 0169
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_gigya_android_sdk_session_SessionStateObserver; }
		}
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_gigya_android_sdk_session_SessionStateObserver.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_gigya_android_sdk_session_SessionStateObserver.ManagedPeerType; }
		}

		public ISessionStateObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// The cast to the marshal delegate type fixes the native shape JNI sees: environment,
		/// receiver, one object reference, void result.
		/// </summary>
		static Delegate GetOnSessionInvalidated_Ljava_lang_Object_Handler ()
		{
			if (cb_onSessionInvalidated_OnSessionInvalidated_Ljava_lang_Object__V == null)
				cb_onSessionInvalidated_OnSessionInvalidated_Ljava_lang_Object__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSessionInvalidated_Ljava_lang_Object_);
			return cb_onSessionInvalidated_OnSessionInvalidated_Ljava_lang_Object__V;
		}

		/// <summary>
		/// Java calls this with borrowed handles, so DoNotTransfer leaves both references owned by
		/// the caller.
		/// </summary>
		static void n_OnSessionInvalidated_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSessionInvalidated (p0);
		}

		public unsafe void OnSessionInvalidated (global::Java.Lang.Object? p0)
		{
			const string __id = "onSessionInvalidated.(Ljava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is passed as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((object?) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members_com_gigya_android_sdk_session_SessionStateObserver.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed argument, and so its handle, alive until the Java call
				// returns, even if the call throws.
				global::System.GC.KeepAlive (p0);
			}
		}

		static readonly JniPeerMembers _members_com_gigya_android_sdk_session_SessionStateObserver = new XAPeerMembers ("com/gigya/android/sdk/session/SessionStateObserver", typeof (ISessionStateObserverInvoker));
	}
}
