/*
 * Bridges a Java remote-message handler and managed code in both directions. HandleRemoteMessage
 * converts a managed string dictionary into a Java map reference for the call and deletes that
 * reference afterwards. SetPushCustomizer passes the existing handle of a customizer wrapper
 * without making a new reference. The static n_ methods wrap the handles Java passes in, leaving
 * them owned by Java, and forward them to a managed implementation. Their delegates are made once
 * by the Get...Handler methods and then reused.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Push {
	/// <summary>
	/// Binds this invoker to the Java interface name; no Android callable wrapper is created for
	/// it.
	/// </summary>
	[global::Android.Runtime.Register ("com/gigya/android/sdk/push/IRemoteMessageHandler", DoNotGenerateAcw=true)]
	internal class IRemoteMessageHandlerInvoker : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.Push.IRemoteMessageHandler {
		static IntPtr java_class_ref {
			get { return _members_com_gigya_android_sdk_push_IRemoteMessageHandler.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_gigya_android_sdk_push_IRemoteMessageHandler; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_gigya_android_sdk_push_IRemoteMessageHandler.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_gigya_android_sdk_push_IRemoteMessageHandler.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of the handle.
		/// </summary>
		public IRemoteMessageHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}


		/// <summary>
		/// Stays null until its handler is first requested, then holds the delegate for reuse.
		/// </summary>
		static Delegate? cb_handleRemoteMessage_HandleRemoteMessage_Ljava_util_HashMap__V;
#pragma warning disable 0169
		static Delegate GetHandleRemoteMessage_Ljava_util_HashMap_Handler ()
		{
			if (cb_handleRemoteMessage_HandleRemoteMessage_Ljava_util_HashMap__V == null)
				cb_handleRemoteMessage_HandleRemoteMessage_Ljava_util_HashMap__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HandleRemoteMessage_Ljava_util_HashMap_);
			return cb_handleRemoteMessage_HandleRemoteMessage_Ljava_util_HashMap__V;
		}

		static void n_HandleRemoteMessage_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Gigya.Android.Sdk.Push.IRemoteMessageHandler __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Push.IRemoteMessageHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java map as a string-to-string dictionary. DoNotTransfer leaves
			// the map reference owned by the Java caller.
			IDictionary<string, string>? p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// A null map from Java still reaches the implementation as null; the null-forgiving
			// marks only quiet the compiler.
			__this.HandleRemoteMessage (p0!);
		}
#pragma warning restore 0169

		public unsafe void HandleRemoteMessage (global::System.Collections.Generic.IDictionary<string, string>? p0)
		{
			// The Java signature takes a HashMap specifically, so the converted map reference must
			// be acceptable to Java as one.
			const string __id = "handleRemoteMessage.(Ljava/util/HashMap;)V";
			// Produces a local reference owned by this method, which the finally block deletes.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members_com_gigya_android_sdk_push_IRemoteMessageHandler.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, so the map reference is always released.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed dictionary reachable until the Java call has returned.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_setPushCustomizer_SetPushCustomizer_Lcom_gigya_android_sdk_push_IGigyaPushCustomizer__V;
#pragma warning disable 0169
		static Delegate GetSetPushCustomizer_Lcom_gigya_android_sdk_push_IGigyaPushCustomizer_Handler ()
		{
			if (cb_setPushCustomizer_SetPushCustomizer_Lcom_gigya_android_sdk_push_IGigyaPushCustomizer__V == null)
				cb_setPushCustomizer_SetPushCustomizer_Lcom_gigya_android_sdk_push_IGigyaPushCustomizer__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPushCustomizer_Lcom_gigya_android_sdk_push_IGigyaPushCustomizer_);
			return cb_setPushCustomizer_SetPushCustomizer_Lcom_gigya_android_sdk_push_IGigyaPushCustomizer__V;
		}

		static void n_SetPushCustomizer_Lcom_gigya_android_sdk_push_IGigyaPushCustomizer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Gigya.Android.Sdk.Push.IRemoteMessageHandler __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Push.IRemoteMessageHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the managed wrapper for the customizer Java passed in without taking over
			// its reference.
			global::Com.Gigya.Android.Sdk.Push.IGigyaPushCustomizer? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Push.IGigyaPushCustomizer> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPushCustomizer (p0!);
		}
#pragma warning restore 0169

		public unsafe void SetPushCustomizer (global::Com.Gigya.Android.Sdk.Push.IGigyaPushCustomizer? p0)
		{
			const string __id = "setPushCustomizer.(Lcom/gigya/android/sdk/push/IGigyaPushCustomizer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Uses the wrapper's own handle, so no reference needs deleting afterwards; a null
				// customizer becomes a Java null. The cast throws InvalidCastException for an
				// implementation that does not derive from Java.Lang.Object.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0)?.Handle ?? IntPtr.Zero);
				_members_com_gigya_android_sdk_push_IRemoteMessageHandler.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the customizer wrapper alive so its handle stays valid for the whole call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// One table for the interface, shared by all instances. It resolves the Java class and
		/// both method IDs from the signature strings.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members_com_gigya_android_sdk_push_IRemoteMessageHandler = new XAPeerMembers ("com/gigya/android/sdk/push/IRemoteMessageHandler", typeof (IRemoteMessageHandlerInvoker));

	}
}
