/*
 * Wraps the Java network provider class and its three nested Java classes as managed peers, so
 * .NET code can build and call them through JNI. Calls from .NET pack their arguments into a
 * stack-allocated JniArgumentValue array, in the order the JNI signature lists them, and invoke
 * the Java method by a "name.signature" key through each class's static _members table. Calls from
 * Java go the other way. Each Register attribute names a Get…Handler method that lazily builds and
 * caches a delegate to a static n_* callback, and that callback resolves the managed peer and
 * calls its virtual member, so a managed override runs. The only state shared across instances is
 * each class's _members and those cached delegates. Every public constructor first checks Handle,
 * so a peer that already wraps a Java object never creates a second one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Network.Adapter
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='HttpNetworkProvider']"
	[global::Android.Runtime.Register ("com/gigya/android/sdk/network/adapter/HttpNetworkProvider", DoNotGenerateAcw=true)]
	public class HttpNetworkProvider : global::Com.Gigya.Android.Sdk.Network.Adapter.NetworkProvider {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='HttpNetworkProvider.AsyncResult']"
		[global::Android.Runtime.Register ("com/gigya/android/sdk/network/adapter/HttpNetworkProvider$AsyncResult", DoNotGenerateAcw=true)]
		public class AsyncResult : global::Java.Lang.Object {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='HttpNetworkProvider.AsyncResult']/method[@name='getCode' and count(parameter)=0]"
			public virtual unsafe int Code {
				// Ties this getter to Java getCode with signature ()I, which returns a Java int.
				// It also names GetGetCodeHandler as the connector the runtime uses when Java
				// calls getCode on a managed subclass.
				[Register ("getCode", "()I", "GetGetCodeHandler")]
				get {
					// Passes null because getCode takes no arguments. The Java int comes back
					// unchanged, so the value of Code is whatever the Java object holds.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getCode.()I", this, null);
				}
			}

			/// <summary>
			/// Per-class JNI metadata keyed by the Java class name. It is static and readonly, so
			/// every AsyncResult instance shares one table of resolved method and constructor IDs,
			/// and every invoke in this class looks up its target through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/network/adapter/HttpNetworkProvider$AsyncResult", typeof (global::Com.Gigya.Android.Sdk.Network.Adapter.HttpNetworkProvider.AsyncResult));

			/// <summary>
			/// Hides the inherited class_ref with this class's own JNI class handle, which comes
			/// from the same _members table used for method calls.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			
			/// <summary>
			/// Activation constructor, used when a Java object already exists and needs a managed
			/// wrapper. The transfer value says whether the wrapper takes over the passed reference
			/// or leaves it with the caller.
			/// </summary>
			protected AsyncResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returning this class's _members makes base Java.Lang.Object operations resolve
				// members against AsyncResult's Java class and not the base class.
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Uses the same class handle as class_ref, so the runtime measures this class and
				// its managed subclasses against one Java class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// The managed type registered with _members. The runtime compares it with an
				// instance's actual type to tell this class apart from a managed subclass.
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='HttpNetworkProvider.AsyncResult']/constructor[@name='HttpNetworkProvider.AsyncResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
			[Register (".ctor", "(ILjava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe AsyncResult (int p0, string? p1, string? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means a Java object is already attached, for example when a
				// derived constructor or activation has set it. Creating another object here would
				// orphan the first.
				if (Handle != IntPtr.Zero)
					return;

				// Each string becomes a Java string local reference before the call. These
				// references must outlive the constructor call and be deleted afterwards, which
				// the finally block does.
				global::System.IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				global::System.IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
				try {
					// Three slots match (ILjava/lang/String;Ljava/lang/String;)V in order: the
					// int, then the two string handles. Reordering the slots would pass values to
					// the wrong Java parameters.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue (native_p2);
					// Passing this.GetType() and not a fixed type lets a managed subclass get a
					// Java object of its own matching class. This step allocates the object, and
					// FinishCreateInstance runs the Java constructor afterwards.
					var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
					// The wrapper takes over the returned local reference, so the Java object is
					// tied to this instance before its Java constructor runs.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the same argument array. It must come after
					// SetHandle so that any call from Java back into managed code during
					// construction finds this peer.
					_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;Ljava/lang/String;)V", this, __args);
				} finally {
					// In finally, so both string references are released even when creation
					// throws. The Java object keeps its own references to the strings it stores.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
			}

			/// <summary>
			/// Cached delegate for Java-to-managed getCode calls. It is built on first request and
			/// reused, so JNI registration does not allocate a new delegate each time.
			/// </summary>
			static Delegate? cb_getCode_GetCode_I;
			static Delegate GetGetCodeHandler ()
			{
				// The check is not locked. Two threads asking at once can each build a delegate,
				// and the last write wins; both wrap the same n_GetCode.
				if (cb_getCode_GetCode_I == null)
					cb_getCode_GetCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCode);
				return cb_getCode_GetCode_I;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
			static int n_GetCode (nint jnienv, nint native__this)
			{
				// DoNotTransfer because the JNI caller owns native__this for the length of the
				// call. The wrapper only looks up, or creates, the managed peer for that handle.
				global::Com.Gigya.Android.Sdk.Network.Adapter.HttpNetworkProvider.AsyncResult __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.HttpNetworkProvider.AsyncResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Reads the virtual Code property, so a managed subclass that overrides Code
				// answers the Java caller.
				return __this.Code;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='HttpNetworkProvider.ExecutorAsyncTask']"
		[global::Android.Runtime.Register ("com/gigya/android/sdk/network/adapter/HttpNetworkProvider$ExecutorAsyncTask", DoNotGenerateAcw=true)]
		public class ExecutorAsyncTask : global::Java.Lang.Object {


			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='HttpNetworkProvider.ExecutorAsyncTask']/constructor[@name='HttpNetworkProvider.ExecutorAsyncTask' and count(parameter)=1 and parameter[1][@type='com.gigya.android.sdk.network.adapter.IRestAdapterCallback']]"
			[Register (".ctor", "(Lcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V", "")]
			public unsafe ExecutorAsyncTask (global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the other constructors: skip Java object creation when a handle
				// already exists.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The callback is passed as a Java object reference, so it must be a
					// Java-backed peer. Its handle goes into the single slot of the
					// (IRestAdapterCallback)V signature.
					__args [0] = new JniArgumentValue (p0);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V", this, __args);
				} finally {
					// Keeps the managed callback wrapper reachable until the JNI call is done.
					// Otherwise it could be collected, and its handle released, while Java is
					// still reading the argument.
					global::System.GC.KeepAlive (p0);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='HttpNetworkProvider.ExecutorAsyncTask']/method[@name='execute' and count(parameter)=1 and parameter[1][@type='com.gigya.android.sdk.api.GigyaApiHttpRequest']]"
			[Register ("execute", "(Lcom/gigya/android/sdk/api/GigyaApiHttpRequest;)V", "GetExecute_Lcom_gigya_android_sdk_api_GigyaApiHttpRequest_Handler")]
			public virtual unsafe void Execute (global::Com.Gigya.Android.Sdk.Api.GigyaApiHttpRequest p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Dispatches to Java execute with the request as the only argument. The Java
					// implementation decides when and where the request runs; this method only
					// forwards the call.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("execute.(Lcom/gigya/android/sdk/api/GigyaApiHttpRequest;)V", this, __args);
				} finally {
					// Keeps the request wrapper alive through the JNI call, for the same reason as
					// in the constructor.
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Cache for the delegate Java uses to reach a managed override of execute.
			/// </summary>
			static Delegate? cb_execute_Execute_Lcom_gigya_android_sdk_api_GigyaApiHttpRequest__V;
			static Delegate GetExecute_Lcom_gigya_android_sdk_api_GigyaApiHttpRequest_Handler ()
			{
				// Built on first use without a lock, so concurrent first calls may each build a
				// delegate.
				if (cb_execute_Execute_Lcom_gigya_android_sdk_api_GigyaApiHttpRequest__V == null)
					cb_execute_Execute_Lcom_gigya_android_sdk_api_GigyaApiHttpRequest__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Execute_Lcom_gigya_android_sdk_api_GigyaApiHttpRequest_);
				return cb_execute_Execute_Lcom_gigya_android_sdk_api_GigyaApiHttpRequest__V;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
			static void n_Execute_Lcom_gigya_android_sdk_api_GigyaApiHttpRequest_ (nint jnienv, nint native__this, nint native_p0)
			{
				// Resolves the managed ExecutorAsyncTask for the Java receiver without taking
				// ownership of the JNI reference.
				global::Com.Gigya.Android.Sdk.Network.Adapter.HttpNetworkProvider.ExecutorAsyncTask __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.HttpNetworkProvider.ExecutorAsyncTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the Java request argument as a managed GigyaApiRequest. The JNI caller
				// keeps ownership of native_p0.
				global::Com.Gigya.Android.Sdk.Api.GigyaApiHttpRequest? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiHttpRequest> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Calls the virtual Execute, so a managed override handles Java's call.
				__this.Execute (p0);
			}

			/// <summary>
			/// Separate metadata table for the nested ExecutorAsyncTask Java class. Its method IDs
			/// are resolved against that class and not the outer one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/network/adapter/HttpNetworkProvider$ExecutorAsyncTask", typeof (global::Com.Gigya.Android.Sdk.Network.Adapter.HttpNetworkProvider.ExecutorAsyncTask));

			/// <summary>
			/// JNI class handle for ExecutorAsyncTask, read from its own _members.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			
			/// <summary>
			/// Activation constructor used to wrap an existing Java ExecutorAsyncTask object.
			/// </summary>
			protected ExecutorAsyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Points base-class operations at ExecutorAsyncTask's metadata.
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Class handle the runtime uses as the boundary between this class and any managed
				// subclass.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed type paired with the Java class in _members.
				get { return _members.ManagedPeerType; }
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='HttpNetworkProvider.HttpTask']"
		[global::Android.Runtime.Register ("com/gigya/android/sdk/network/adapter/HttpNetworkProvider$HttpTask", DoNotGenerateAcw=true)]
		public class HttpTask : global::Java.Lang.Object {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='HttpNetworkProvider.HttpTask']/method[@name='getRequest' and count(parameter)=0]"
			public virtual unsafe global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? Request {
				// Maps the getter to Java getRequest, which returns a GigyaApiRequest reference.
				[Register ("getRequest", "()Lcom/gigya/android/sdk/api/GigyaApiRequest;", "GetGetRequestHandler")]
				get {
					// The invoke returns a local reference. TransferLocalRef lets GetObject take
					// it over, so it is not leaked, and yields the matching managed wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRequest.()Lcom/gigya/android/sdk/api/GigyaApiRequest;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Maps the setter to Java setRequest. The Java object stores the request, and this
				// wrapper keeps no managed copy.
				[Register ("setRequest", "(Lcom/gigya/android/sdk/api/GigyaApiRequest;)V", "GetSetRequest_Lcom_gigya_android_sdk_api_GigyaApiRequest_Handler")] set {
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// The request handle fills the one slot of the (GigyaApiRequest)V
						// signature.
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeVirtualVoidMethod ("setRequest.(Lcom/gigya/android/sdk/api/GigyaApiRequest;)V", this, __args);
					} finally {
						// Keeps the request wrapper alive until setRequest returns, so its handle
						// stays valid during the call.
						global::System.GC.KeepAlive (value);
					}
				}
			}

			/// <summary>
			/// Cached delegate through which Java's getRequest reaches a managed override of the
			/// Request getter.
			/// </summary>
			static Delegate? cb_getRequest_GetRequest_Lcom_gigya_android_sdk_api_GigyaApiRequest_;
			static Delegate GetGetRequestHandler ()
			{
				// Lazily built on first request and then reused for every registration.
				if (cb_getRequest_GetRequest_Lcom_gigya_android_sdk_api_GigyaApiRequest_ == null)
					cb_getRequest_GetRequest_Lcom_gigya_android_sdk_api_GigyaApiRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRequest);
				return cb_getRequest_GetRequest_Lcom_gigya_android_sdk_api_GigyaApiRequest_;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
			static nint n_GetRequest (nint jnienv, nint native__this)
			{
				// Finds the managed HttpTask for the Java receiver. The JNI caller owns the
				// reference.
				global::Com.Gigya.Android.Sdk.Network.Adapter.HttpNetworkProvider.HttpTask __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.HttpNetworkProvider.HttpTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Reads the virtual Request getter and turns the result into a new local JNI
				// reference, which becomes the Java method's return value.
				return JNIEnv.ToLocalJniHandle (__this.Request);
			}

			/// <summary>
			/// Cached delegate for Java calls to setRequest that must reach a managed override of
			/// the setter.
			/// </summary>
			static Delegate? cb_setRequest_SetRequest_Lcom_gigya_android_sdk_api_GigyaApiRequest__V;
			static Delegate GetSetRequest_Lcom_gigya_android_sdk_api_GigyaApiRequest_Handler ()
			{
				// Built on first use. An unsynchronised race only means a redundant delegate is
				// built.
				if (cb_setRequest_SetRequest_Lcom_gigya_android_sdk_api_GigyaApiRequest__V == null)
					cb_setRequest_SetRequest_Lcom_gigya_android_sdk_api_GigyaApiRequest__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRequest_Lcom_gigya_android_sdk_api_GigyaApiRequest_);
				return cb_setRequest_SetRequest_Lcom_gigya_android_sdk_api_GigyaApiRequest__V;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
			static void n_SetRequest_Lcom_gigya_android_sdk_api_GigyaApiRequest_ (nint jnienv, nint native__this, nint native_p0)
			{
				// Resolves the managed receiver without taking ownership of its handle.
				global::Com.Gigya.Android.Sdk.Network.Adapter.HttpNetworkProvider.HttpTask __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.HttpNetworkProvider.HttpTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the incoming Java request handle. The JNI caller still owns native_p0.
				global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Assigns through the virtual Request setter, so a managed override sees the new
				// value.
				__this.Request = p0;
			}


			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='HttpNetworkProvider.HttpTask']/constructor[@name='HttpNetworkProvider.HttpTask' and count(parameter)=3 and parameter[1][@type='com.gigya.android.sdk.api.IApiRequestFactory'] and parameter[2][@type='com.gigya.android.sdk.network.adapter.HttpNetworkProvider.ExecutorAsyncTask'] and parameter[3][@type='com.gigya.android.sdk.api.GigyaApiRequest']]"
			[Register (".ctor", "(Lcom/gigya/android/sdk/api/IApiRequestFactory;Lcom/gigya/android/sdk/network/adapter/HttpNetworkProvider$ExecutorAsyncTask;Lcom/gigya/android/sdk/api/GigyaApiRequest;)V", "")]
			public unsafe HttpTask (global::Com.Gigya.Android.Sdk.Api.IApiRequestFactory p0, global::Com.Gigya.Android.Sdk.Network.Adapter.HttpNetworkProvider.ExecutorAsyncTask? p1, global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already attached to this instance.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Three slots in signature order: request factory, executor task, request. The
					// executor task is the nested type above, so an HttpTask can only be built
					// from an ExecutorAsyncTask peer.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					// Uses the runtime type so a managed subclass of HttpTask gets a matching Java
					// object.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/gigya/android/sdk/api/IApiRequestFactory;Lcom/gigya/android/sdk/network/adapter/HttpNetworkProvider$ExecutorAsyncTask;Lcom/gigya/android/sdk/api/GigyaApiRequest;)V", this.GetType (), __args);
					// The wrapper takes over the new object's local reference before the Java
					// constructor runs.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java three-argument constructor after the peer is registered.
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/gigya/android/sdk/api/IApiRequestFactory;Lcom/gigya/android/sdk/network/adapter/HttpNetworkProvider$ExecutorAsyncTask;Lcom/gigya/android/sdk/api/GigyaApiRequest;)V", this, __args);
				} finally {
					// All three wrappers are kept alive until both creation steps are done, so
					// none of their handles is released while Java reads them.
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
					global::System.GC.KeepAlive (p2);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='HttpNetworkProvider.HttpTask']/method[@name='run' and count(parameter)=0]"
			[Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// No arguments, so null is passed. Java's run decides how the stored request is
				// carried out.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}

			/// <summary>
			/// Cached delegate through which Java's run reaches a managed override.
			/// </summary>
			static Delegate? cb_run_Run_V;
			static Delegate GetRunHandler ()
			{
				// Lazily created; later requests return the same delegate.
				if (cb_run_Run_V == null)
					cb_run_Run_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Run);
				return cb_run_Run_V;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
			static void n_Run (nint jnienv, nint native__this)
			{
				// Looks up the managed HttpTask for the Java receiver without taking ownership.
				global::Com.Gigya.Android.Sdk.Network.Adapter.HttpNetworkProvider.HttpTask __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.HttpNetworkProvider.HttpTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Calls the virtual Run, so a managed subclass's override handles Java's call.
				__this.Run ();
			}

			/// <summary>
			/// HttpTask's own metadata table, separate from those of the outer and sibling classes.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/network/adapter/HttpNetworkProvider$HttpTask", typeof (global::Com.Gigya.Android.Sdk.Network.Adapter.HttpNetworkProvider.HttpTask));

			/// <summary>
			/// JNI class handle for HttpTask.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			
			/// <summary>
			/// Activation constructor used to wrap an existing Java HttpTask object.
			/// </summary>
			protected HttpTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Directs base-class operations to HttpTask's metadata.
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Boundary class handle the runtime uses to tell HttpTask apart from managed
				// subclasses.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed type paired with the Java HttpTask class.
				get { return _members.ManagedPeerType; }
			}
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='HttpNetworkProvider']/constructor[@name='HttpNetworkProvider' and count(parameter)=1 and parameter[1][@type='com.gigya.android.sdk.api.IApiRequestFactory']]"
		[Register (".ctor", "(Lcom/gigya/android/sdk/api/IApiRequestFactory;)V", "")]
		public unsafe HttpNetworkProvider (global::Com.Gigya.Android.Sdk.Api.IApiRequestFactory p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a derived constructor or activation has already attached a Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The request factory is the only constructor argument, in the single slot of
				// (IApiRequestFactory)V.
				__args [0] = new JniArgumentValue (p0);
				// Uses the runtime type so subclasses of the provider get a Java object of their
				// own class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/gigya/android/sdk/api/IApiRequestFactory;)V", this.GetType (), __args);
				// The wrapper takes ownership of the returned local reference before the Java
				// constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor once the peer is registered.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/gigya/android/sdk/api/IApiRequestFactory;)V", this, __args);
			} finally {
				// Keeps the factory wrapper alive until construction is done.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to addToQueue that must reach a managed override.
		/// </summary>
		static Delegate? cb_addToQueue_AddToQueue_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V;
		static Delegate GetAddToQueue_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_Handler ()
		{
			// Created on the first request only. Later requests get the cached instance.
			if (cb_addToQueue_AddToQueue_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V == null)
				cb_addToQueue_AddToQueue_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddToQueue_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_);
			return cb_addToQueue_AddToQueue_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		static void n_AddToQueue_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			// Resolves the managed provider from the Java receiver handle.
			global::Com.Gigya.Android.Sdk.Network.Adapter.HttpNetworkProvider __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.HttpNetworkProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java request argument without taking ownership.
			global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java callback argument the same way.
			global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual AddToQueue, so a managed override receives Java's call.
			__this.AddToQueue (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='HttpNetworkProvider']/method[@name='addToQueue' and count(parameter)=2 and parameter[1][@type='com.gigya.android.sdk.api.GigyaApiRequest'] and parameter[2][@type='com.gigya.android.sdk.network.adapter.IRestAdapterCallback']]"
		[Register ("addToQueue", "(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetAddToQueue_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_Handler")]
		public override unsafe void AddToQueue (global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest p0, global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Request first, callback second, matching the
				// (GigyaApiRequest;IRestAdapterCallback)V signature.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// Forwards to Java addToQueue. Any queuing and later callback invocation happen in
				// Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addToQueue.(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V", this, __args);
			} finally {
				// Both wrappers stay reachable until the JNI call returns.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to addToQueueUnsigned. It is separate from addToQueue's
		/// because Java registers the two as different methods.
		/// </summary>
		static Delegate? cb_addToQueueUnsigned_AddToQueueUnsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V;
		static Delegate GetAddToQueueUnsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_Handler ()
		{
			// Lazily created on first use.
			if (cb_addToQueueUnsigned_AddToQueueUnsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V == null)
				cb_addToQueueUnsigned_AddToQueueUnsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddToQueueUnsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_);
			return cb_addToQueueUnsigned_AddToQueueUnsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		static void n_AddToQueueUnsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			// Resolves the managed provider for the Java receiver.
			global::Com.Gigya.Android.Sdk.Network.Adapter.HttpNetworkProvider __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.HttpNetworkProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the request argument. The JNI caller keeps ownership.
			global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the callback argument. The JNI caller keeps ownership.
			global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual AddToQueueUnsigned, so an override can handle it.
			__this.AddToQueueUnsigned (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='HttpNetworkProvider']/method[@name='addToQueueUnsigned' and count(parameter)=2 and parameter[1][@type='com.gigya.android.sdk.api.GigyaApiRequest'] and parameter[2][@type='com.gigya.android.sdk.network.adapter.IRestAdapterCallback']]"
		[Register ("addToQueueUnsigned", "(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetAddToQueueUnsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_Handler")]
		public override unsafe void AddToQueueUnsigned (global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest p0, global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The argument layout is the same as AddToQueue's; only the Java method name
				// differs.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// Forwards to Java addToQueueUnsigned with the same request and callback pair.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addToQueueUnsigned.(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V", this, __args);
			} finally {
				// Keeps both wrappers alive for the length of the call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to cancel that must reach a managed override.
		/// </summary>
		static Delegate? cb_cancel_Cancel_Ljava_lang_String__V;
		static Delegate GetCancel_Ljava_lang_String_Handler ()
		{
			// Built on first request and then reused.
			if (cb_cancel_Cancel_Ljava_lang_String__V == null)
				cb_cancel_Cancel_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Cancel_Ljava_lang_String_);
			return cb_cancel_Cancel_Ljava_lang_String__V;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		static void n_Cancel_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			// Resolves the managed provider from the Java receiver.
			global::Com.Gigya.Android.Sdk.Network.Adapter.HttpNetworkProvider __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.HttpNetworkProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string. The JNI caller keeps ownership of
			// native_p0.
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Cancel with the copied string.
			__this.Cancel (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='HttpNetworkProvider']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("cancel", "(Ljava/lang/String;)V", "GetCancel_Ljava_lang_String_Handler")]
		public override unsafe void Cancel (string? p0)
		{
			// Turns the managed string into a Java string local reference for the call.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Forwards to Java cancel with the one string argument. What the string matches
				// against is decided in Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("cancel.(Ljava/lang/String;)V", this, __args);
			} finally {
				// In finally, so the string reference is freed even if cancel throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to sendBlocking that must reach a managed override.
		/// </summary>
		static Delegate? cb_sendBlocking_SendBlocking_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V;
		static Delegate GetSendBlocking_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_Handler ()
		{
			// Lazily built once per successful null check.
			if (cb_sendBlocking_SendBlocking_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V == null)
				cb_sendBlocking_SendBlocking_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendBlocking_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_);
			return cb_sendBlocking_SendBlocking_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		static void n_SendBlocking_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			// Resolves the managed provider for the Java receiver.
			global::Com.Gigya.Android.Sdk.Network.Adapter.HttpNetworkProvider __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.HttpNetworkProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the request argument without taking ownership.
			global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the callback argument without taking ownership.
			global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual SendBlocking, so an override handles Java's call.
			__this.SendBlocking (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='HttpNetworkProvider']/method[@name='sendBlocking' and count(parameter)=2 and parameter[1][@type='com.gigya.android.sdk.api.GigyaApiRequest'] and parameter[2][@type='com.gigya.android.sdk.network.adapter.IRestAdapterCallback']]"
		[Register ("sendBlocking", "(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetSendBlocking_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_Handler")]
		public override unsafe void SendBlocking (global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest p0, global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Same request-then-callback layout as the queue methods.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// Forwards to Java sendBlocking. This method returns when that Java call returns.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendBlocking.(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V", this, __args);
			} finally {
				// Keeps both wrappers alive until the Java call completes.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Metadata for the outer provider class. The three nested classes each keep their own
		/// table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/network/adapter/HttpNetworkProvider", typeof (global::Com.Gigya.Android.Sdk.Network.Adapter.HttpNetworkProvider));

		/// <summary>
		/// JNI class handle for the provider, taken from its _members.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Activation constructor that wraps an existing Java provider object.
		/// </summary>
		protected HttpNetworkProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Makes base-class operations use the provider's own metadata and not
			// NetworkProvider's.
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Class handle the runtime uses as the boundary between this class and managed
			// subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type paired with the Java provider class in _members.
			get { return _members.ManagedPeerType; }
		}
	}
}
