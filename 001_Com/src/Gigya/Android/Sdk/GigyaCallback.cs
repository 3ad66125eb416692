// Binding of the Java type com.gigya.android.sdk.GigyaCallback, written as the binding generator would (it was missing from the binding).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk {

	[global::Android.Runtime.Register ("com/gigya/android/sdk/GigyaCallback", DoNotGenerateAcw=true)]
	public abstract partial class GigyaCallback : global::Java.Lang.Object {
		/// <summary>
		/// Looks up the Java class by JNI name and caches its member IDs; the constructor below
		/// creates instances through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/GigyaCallback", typeof (GigyaCallback));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this type's table, so the base class and the constructor resolve members on
			// this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Java class handle from _members, paired with ThresholdType so the runtime can tell
			// this binding type apart from a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered with _members, the counterpart of ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java callback that already exists; transfer says whether this peer takes over
		/// the reference.
		/// </summary>
		protected GigyaCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds this constructor to the Java no-argument constructor, so managed code can create
		/// Java-side callbacks.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe GigyaCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of a constructor that takes nothing and returns void.
			const string __id = "()V";
			// A non-zero Handle means Java created the object and this is its managed peer.
			if (Handle != IntPtr.Zero)
				return;
			// GetType() makes a managed subclass create its own Java callable wrapper, so Java's
			// onSuccess/onError calls reach the managed overrides.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Adopts the local reference to the newly allocated Java object as this peer's handle;
			// TransferLocalRef keeps a lasting reference and releases the local one.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor only after the handle is set, so any call from Java during
			// construction already finds this managed peer.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Caches the delegate that Java's onError is routed through, so it is built only once.
		/// </summary>
		static Delegate? cb_onError_OnError_Lcom_gigya_android_sdk_network_GigyaError__V;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the onError Register attribute, so the runtime calls it when
		/// binding the native method; the first call builds the delegate and later calls reuse it.
		/// </summary>
		static Delegate GetOnError_Lcom_gigya_android_sdk_network_GigyaError_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the marshal method so that managed exceptions
			// are handled at the JNI boundary rather than escaping into Java.
			if (cb_onError_OnError_Lcom_gigya_android_sdk_network_GigyaError__V == null)
				cb_onError_OnError_Lcom_gigya_android_sdk_network_GigyaError__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnError_Lcom_gigya_android_sdk_network_GigyaError_));
			return cb_onError_OnError_Lcom_gigya_android_sdk_network_GigyaError__V;
		}

		/// <summary>
		/// Entry point Java reaches for onError, given the JNI environment, the Java object and the
		/// error argument as raw handles.
		/// </summary>
		static void n_OnError_Lcom_gigya_android_sdk_network_GigyaError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed peer of the Java receiver; DoNotTransfer because the references
			// belong to the JNI call and are freed when it returns.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null error handle gives null here, so overrides of OnError must accept a null
			// error.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.GigyaError> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed override, which in a subclass is the user's handler.
			__this.OnError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The third value names the connector method above, which links Java's onError to
		/// n_OnError.
		/// </summary>
		[Register ("onError", "(Lcom/gigya/android/sdk/network/GigyaError;)V", "GetOnError_Lcom_gigya_android_sdk_network_GigyaError_Handler")]
		public abstract void OnError (global::Com.Gigya.Android.Sdk.Network.GigyaError? p0);

		/// <summary>
		/// Caches the delegate for Java's onSuccess so it is built on first use only.
		/// </summary>
		static Delegate? cb_onSuccess_OnSuccess_Ljava_lang_Object__V;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the onSuccess Register attribute; the runtime calls it to get the
		/// delegate that backs the native method.
		/// </summary>
		static Delegate GetOnSuccess_Ljava_lang_Object_Handler ()
		{
			// Builds the delegate once, and wraps it so managed exceptions are caught at the JNI
			// boundary.
			if (cb_onSuccess_OnSuccess_Ljava_lang_Object__V == null)
				cb_onSuccess_OnSuccess_Ljava_lang_Object__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnSuccess_Ljava_lang_Object_));
			return cb_onSuccess_OnSuccess_Ljava_lang_Object__V;
		}

		/// <summary>
		/// Java calls this for onSuccess with the JNI environment, the receiver and the result as
		/// raw handles.
		/// </summary>
		static void n_OnSuccess_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed peer of the Java receiver without taking ownership of the borrowed
			// reference.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java signature takes java.lang.Object, so the result arrives untyped and may be
			// null; an override has to convert it to the type it expects.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed override.
			__this.OnSuccess (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Links this abstract method to Java's onSuccess through the connector named above.
		/// </summary>
		[Register ("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler")]
		public abstract void OnSuccess (global::Java.Lang.Object? p0);
	}

	[global::Android.Runtime.Register ("com/gigya/android/sdk/GigyaCallback", DoNotGenerateAcw=true)]
	internal partial class GigyaCallbackInvoker : GigyaCallback {
		/// <summary>
		/// Member table for the invoker, still bound to the Java GigyaCallback class but keyed to
		/// the invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/GigyaCallback", typeof (GigyaCallbackInvoker));

		/// <summary>
		/// Wraps a Java GigyaCallback that has no managed peer, so it can be used through the
		/// abstract managed type.
		/// </summary>
		public GigyaCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns the invoker's own table, so the calls below resolve against the Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The invoker type taken from its _members table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("onError", "(Lcom/gigya/android/sdk/network/GigyaError;)V", "GetOnError_Lcom_gigya_android_sdk_network_GigyaError_Handler")]
		public override unsafe void OnError (global::Com.Gigya.Android.Sdk.Network.GigyaError? p0)
		{
			// Method name and JNI signature of onError, which takes a GigyaError and returns void.
			const string __id = "onError.(Lcom/gigya/android/sdk/network/GigyaError;)V";
			// One argument slot on the stack; no heap allocation is needed for a single call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null error is passed to Java as a null reference.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calls onError with virtual dispatch, so the Java object's own implementation runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps p0 and its handle alive until the Java call has returned, since only the raw
			// handle was passed.
			global::System.GC.KeepAlive (p0);
		}

		[Register ("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler")]
		public override unsafe void OnSuccess (global::Java.Lang.Object? p0)
		{
			// Method name and JNI signature of onSuccess, which takes a java.lang.Object and
			// returns void.
			const string __id = "onSuccess.(Ljava/lang/Object;)V";
			// One stack slot for the single argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null result reaches Java as a null reference.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			// Virtual call, so the Java object's implementation of onSuccess runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Prevents p0 from being collected while Java still uses its raw handle.
			global::System.GC.KeepAlive (p0);
		}
	}
}
