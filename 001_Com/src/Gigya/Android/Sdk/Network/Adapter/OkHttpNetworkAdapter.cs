/*
 * Wraps a Java network adapter class so managed code can create it and call it through JNI,
 * passing each managed argument as its Java handle. Every member resolves through the shared
 * _members table, which is keyed by the Java class name and caches class and method lookups. The
 * constructor must attach a Java instance before any instance method is called, because each call
 * dispatches on this object's handle. The queue, send and cancel calls are dispatched virtually to
 * the Java object. The nested Companion wraps a second Java class and queries availability through
 * a nonvirtual call.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Network.Adapter {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='OkHttpNetworkAdapter']"
	[global::Android.Runtime.Register ("com/gigya/android/sdk/network/adapter/OkHttpNetworkAdapter", DoNotGenerateAcw=true)]
	public sealed class OkHttpNetworkAdapter : global::Com.Gigya.Android.Sdk.Network.Adapter.NetworkProvider {
		/// <summary>
		/// Per-class JNI lookup table. The class name must match the Java class exactly or lookups
		/// fail at runtime, and every member below reads its class handle and method IDs from this
		/// table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/gigya/android/sdk/network/adapter/OkHttpNetworkAdapter", typeof (OkHttpNetworkAdapter));

		/// <summary>
		/// Raw JNI class handle for the Java class, read from the lookup table rather than resolved
		/// again on each use.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the Java.Lang.Object base this class's lookup table, so members resolved through
		/// the base use this Java class instead of NetworkProvider's.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Not available in Xamarin.Android")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Unable to remove without extensive testing")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same class handle as class_ref, so the base type sees this exact Java class
		/// rather than the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass by giving the managed type recorded in the lookup table, here
		/// OkHttpNetworkAdapter.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor is protected in cases where the class is abstract.
		internal OkHttpNetworkAdapter (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
		    : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='OkHttpNetworkAdapter']/constructor[@name='OkHttpNetworkAdapter' and count(parameter)=1 and parameter[1][@type='com.gigya.android.sdk.api.IApiRequestFactory']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/gigya/android/sdk/api/IApiRequestFactory;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Not available in Xamarin.Android")]
		public unsafe OkHttpNetworkAdapter (global::Com.Gigya.Android.Sdk.Api.IApiRequestFactory p0) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// An attached handle means a Java object already backs this wrapper, so a second one
			// is not created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// One JNI argument slot on the stack, matching the single parameter in the
				// constructor signature; it lives only for this call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null factory is sent as a zero handle, which Java receives as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Starts creating the Java object for this constructor signature and for the
				// runtime type of this wrapper, so a managed subclass is accounted for.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/gigya/android/sdk/api/IApiRequestFactory;)V", ((object) this).GetType (), __args);
				// Takes over the returned local reference as this wrapper's handle. It must be set
				// before FinishCreateInstance, which works on this peer.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/gigya/android/sdk/api/IApiRequestFactory;)V", this, __args);
			} finally {
				// Keeps the factory wrapper reachable until the JNI calls return, because only its
				// raw handle was copied into the argument slot.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Static query on the Java class itself. It needs no instance, so it works before any
		/// adapter is constructed.
		/// </summary>
		public static unsafe bool IsAvailable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='OkHttpNetworkAdapter']/method[@name='isAvailable' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isAvailable", "()Z", "")]
			get {
				// Lookup key in the form name.signature, where ()Z means no arguments and a
				// boolean result.
				const string __id = "isAvailable.()Z";
			
				try {
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='OkHttpNetworkAdapter']/method[@name='addToQueue' and count(parameter)=2 and parameter[1][@type='com.gigya.android.sdk.api.GigyaApiRequest'] and parameter[2][@type='com.gigya.android.sdk.network.adapter.IRestAdapterCallback']]"
		[global::Android.Runtime.Register ("addToQueue", "(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Not available in Xamarin.Android")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Required for JNI Export interface method")]
		public unsafe override void AddToQueue (global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest request, global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback networkCallbacks)
		{
			// The signature must list both parameter types exactly as Java declares them, or the
			// method lookup fails at runtime.
			const string __id = "addToQueue.(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null request or callback is passed as a zero handle, which is Java null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((request == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((networkCallbacks == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) networkCallbacks).Handle);
				// Virtual dispatch on the Java object, so the addToQueue implementation of this
				// instance's Java class runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay reachable until the call returns; without this their handles
				// could be released while Java is still reading them.
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (networkCallbacks);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='OkHttpNetworkAdapter']/method[@name='addToQueueUnsigned' and count(parameter)=2 and parameter[1][@type='com.gigya.android.sdk.api.GigyaApiRequest'] and parameter[2][@type='com.gigya.android.sdk.network.adapter.IRestAdapterCallback']]"
		[global::Android.Runtime.Register ("addToQueueUnsigned", "(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Not available in Xamarin.Android")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Required for JNI Export interface method")]
		public unsafe override void AddToQueueUnsigned (global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest request, global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback networkCallbacks)
		{
			// Same argument layout as AddToQueue. Only the Java method name differs, so the two
			// cannot share a lookup key.
			const string __id = "addToQueueUnsigned.(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((request == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((networkCallbacks == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) networkCallbacks).Handle);
				// Dispatched virtually like AddToQueue, with the request and callback handles in
				// the same order.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (networkCallbacks);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='OkHttpNetworkAdapter']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("cancel", "(Ljava/lang/String;)V", "")]
		public unsafe override void Cancel (string? tag)
		{
			// The method takes one Java String, so the managed tag must be turned into a Java
			// string before the call.
			const string __id = "cancel.(Ljava/lang/String;)V";
			// Creates a Java string local reference from the tag. This method owns that reference
			// and must free it.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				// Virtual dispatch to cancel on the Java object, passing the converted tag.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Frees the local reference even if the call throws, so repeated cancels do not
				// pile up local references.
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='OkHttpNetworkAdapter']/method[@name='sendBlocking' and count(parameter)=2 and parameter[1][@type='com.gigya.android.sdk.api.GigyaApiRequest'] and parameter[2][@type='com.gigya.android.sdk.network.adapter.IRestAdapterCallback']]"
		[global::Android.Runtime.Register ("sendBlocking", "(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Not available in Xamarin.Android")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Required for JNI Export interface method")]
		public unsafe override void SendBlocking (global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest request, global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback networkCallbacks)
		{
			// Same parameter list as the queue methods; only the Java method name selects this
			// call.
			const string __id = "sendBlocking.(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((request == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((networkCallbacks == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) networkCallbacks).Handle);
				// The JNI call returns only when the Java method does, so the calling thread waits
				// for it.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps both wrappers reachable until the call returns, as in the queue methods.
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (networkCallbacks);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='OkHttpNetworkAdapter.Companion']"
		[global::Android.Runtime.Register ("com/gigya/android/sdk/network/adapter/OkHttpNetworkAdapter$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Separate lookup table for the nested Java class; it shares no lookups with the outer
			/// table.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/gigya/android/sdk/network/adapter/OkHttpNetworkAdapter$Companion", typeof (Companion));

			/// <summary>
			/// JNI class handle of the nested Java class, read from its own table.
			/// </summary>
			internal new static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Not available in Xamarin.Android")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Unable to remove without extensive testing")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// This constructor is protected in cases where the class is abstract.
			internal Companion (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			    : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Instance property, unlike the outer static IsAvailable. It needs a Companion
			/// instance, and that can come only from an existing Java handle because the sole
			/// constructor is internal.
			/// </summary>
			public unsafe bool IsAvailable {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='OkHttpNetworkAdapter.Companion']/method[@name='isAvailable' and count(parameter)=0]"
				[global::Android.Runtime.Register ("isAvailable", "()Z", "")]
				get {
					const string __id = "isAvailable.()Z";
				
					try {
						// Nonvirtual call, so this class's own isAvailable runs even if a subclass
						// overrides it; there are no arguments, so null is passed.
						var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

		}
	}
}
