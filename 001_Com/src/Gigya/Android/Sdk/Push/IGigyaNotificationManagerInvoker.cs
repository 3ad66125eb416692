/*
 * Lets managed code call a Java object that implements the notification-manager interface, and
 * lets Java call back into a managed implementation of it. Each public method turns its arguments
 * into JNI values and invokes the Java method named by its signature string through the shared
 * static member table. It then releases the local references it created, in a finally block. Each
 * static n_ method works the other way: it wraps the incoming JNI handles as managed objects and
 * forwards them to the interface method. The Get...Handler methods build the delegate for an n_
 * method on first request and return the cached one after that.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Push {
	/// <summary>
	/// Wraps a Java object that implements IGigyaNotificationManager so managed code can call it
	/// through the interface. No Android callable wrapper is generated, since the implementation
	/// lives on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("com/gigya/android/sdk/push/IGigyaNotificationManager", DoNotGenerateAcw=true)]
	internal class IGigyaNotificationManagerInvoker : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.Push.IGigyaNotificationManager {
		/// <summary>
		/// Same handle as ThresholdClass: the Java interface class held by the shared member table.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_gigya_android_sdk_push_IGigyaNotificationManager.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Points the base class's method lookups at this interface's member table rather than one
		/// of its own.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_gigya_android_sdk_push_IGigyaNotificationManager; }
		}

		/// <summary>
		/// Both threshold members read the same member table, so every instance reports the
		/// interface class and this invoker type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_gigya_android_sdk_push_IGigyaNotificationManager.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_gigya_android_sdk_push_IGigyaNotificationManager.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over the
		/// handle or leaves it with the caller.
		/// </summary>
		public IGigyaNotificationManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}


		/// <summary>
		/// Stays null until its handler is first requested, then holds the delegate for reuse.
		/// </summary>
		static Delegate? cb_createNotificationChannelIfNeeded_CreateNotificationChannelIfNeeded_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetCreateNotificationChannelIfNeeded_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Built only on the first request; the static field keeps a reference to the delegate
			// from then on.
			if (cb_createNotificationChannelIfNeeded_CreateNotificationChannelIfNeeded_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String__V == null)
				cb_createNotificationChannelIfNeeded_CreateNotificationChannelIfNeeded_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_CreateNotificationChannelIfNeeded_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_createNotificationChannelIfNeeded_CreateNotificationChannelIfNeeded_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String__V;
		}

		/// <summary>
		/// Entry point for Java calling a managed implementation. Every handle is read with
		/// DoNotTransfer, so the references stay owned by the Java caller and are not deleted here.
		/// </summary>
		static void n_CreateNotificationChannelIfNeeded_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Gigya.Android.Sdk.Push.IGigyaNotificationManager __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Push.IGigyaNotificationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving marks only quiet the compiler: a null Context or string from Java
			// reaches the implementation as null.
			__this.CreateNotificationChannelIfNeeded (p0!, p1!, p2!, p3!);
		}
#pragma warning restore 0169

		public unsafe void CreateNotificationChannelIfNeeded (global::Android.Content.Context? p0, string? p1, string? p2, string? p3)
		{
			// Method name plus JNI signature; the member table resolves the method ID from this
			// string, so it must match the Java declaration exactly.
			const string __id = "createNotificationChannelIfNeeded.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			// Each string becomes a new local reference that this method owns and must delete in
			// the finally block.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Four slots, filled in the signature's order: the Context, then the three
				// strings.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null Context is sent as a Java null. Otherwise the wrapper's own handle is
				// used, so no new reference is made for it. The explicit cast throws
				// InvalidCastException if the object does not derive from Java.Lang.Object.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				_members_com_gigya_android_sdk_push_IGigyaNotificationManager.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Runs even when the Java call throws, so the three string references are always
				// released.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				// Keeps the Context wrapper reachable until the call returns, so its handle cannot
				// be released while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_getDeviceInfo_GetDeviceInfo_Ljava_lang_String__Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDeviceInfo_Ljava_lang_String_Handler ()
		{
			if (cb_getDeviceInfo_GetDeviceInfo_Ljava_lang_String__Ljava_lang_String_ == null)
				cb_getDeviceInfo_GetDeviceInfo_Ljava_lang_String__Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDeviceInfo_Ljava_lang_String_);
			return cb_getDeviceInfo_GetDeviceInfo_Ljava_lang_String__Ljava_lang_String_;
		}

		static IntPtr n_GetDeviceInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Gigya.Android.Sdk.Push.IGigyaNotificationManager __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Push.IGigyaNotificationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Java receives a new local reference to the managed result string.
			return JNIEnv.NewString (__this.GetDeviceInfo (p0));
		}
#pragma warning restore 0169

		public unsafe string GetDeviceInfo (string? p0)
		{
			const string __id = "getDeviceInfo.(Ljava/lang/String;)Ljava/lang/String;";
			// Owned by this method and deleted in the finally block, whether or not the call
			// succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members_com_gigya_android_sdk_push_IGigyaNotificationManager.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef lets GetString take over and release the returned reference. A
				// null Java result still comes back as null despite the non-nullable return type.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_notifyWith_NotifyWith_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetNotifyWith_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_notifyWith_NotifyWith_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String__V == null)
				cb_notifyWith_NotifyWith_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_NotifyWith_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_notifyWith_NotifyWith_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String__V;
		}

		/// <summary>
		/// Same unwrapping as the channel entry point, forwarded to NotifyWith instead.
		/// </summary>
		static void n_NotifyWith_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Gigya.Android.Sdk.Push.IGigyaNotificationManager __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Push.IGigyaNotificationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.NotifyWith (p0!, p1!, p2!, p3!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Marshals exactly like CreateNotificationChannelIfNeeded: three owned string references,
		/// the Context passed by its existing handle, cleanup in finally. Only the target Java
		/// method differs.
		/// </summary>
		public unsafe void NotifyWith (global::Android.Content.Context? p0, string? p1, string? p2, string? p3)
		{
			const string __id = "notifyWith.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				_members_com_gigya_android_sdk_push_IGigyaNotificationManager.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// One table for the interface, shared by every invoker instance. It holds the Java class
		/// and the method IDs looked up from the signature strings.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members_com_gigya_android_sdk_push_IGigyaNotificationManager = new XAPeerMembers ("com/gigya/android/sdk/push/IGigyaNotificationManager", typeof (IGigyaNotificationManagerInvoker));

	}
}
