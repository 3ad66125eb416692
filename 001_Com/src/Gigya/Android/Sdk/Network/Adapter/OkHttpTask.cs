/*
 * Wraps a Java class that pairs an OkHttpAsyncTask with a GigyaApiRequest. Both are passed to the
 * constructor and can be read and replaced through the Task and Request properties. Every call
 * goes through JNI using the _members lookup table: managed wrappers are passed as their Java
 * handles, and returned handles are wrapped back into managed objects. Component1 and Component2
 * return values typed as the task and the request, in constructor parameter order. Copy passes a
 * task and a request to Java and wraps the OkHttpTask it returns.
 */
using System;
using Android.Runtime;
using Com.Gigya.Android.Sdk.Api;
using Java.Interop;
using Java.Lang;

namespace Com.Gigya.Android.Sdk.Network.Adapter;

[Register ("com/gigya/android/sdk/network/adapter/OkHttpTask", DoNotGenerateAcw=true)]
public sealed class OkHttpTask : Java.Lang.Object {

	/// <summary>
	/// JNI lookup table for this Java class. The class name must match exactly or every member
	/// fails at runtime.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/network/adapter/OkHttpTask", typeof (OkHttpTask));

	/// <summary>
	/// Java class handle, read from the lookup table instead of being resolved again.
	/// </summary>
	internal new static nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}
	
	/// <summary>
	/// Gives the Java.Lang.Object base this class's lookup table instead of the base's own.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Not available in Xamarin.Android")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Unable to remove without extensive testing")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}
	
	/// <summary>
	/// Class handle and, below, managed type of this exact class, both taken from the lookup table.
	/// </summary>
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
	internal OkHttpTask (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
	    : base (javaReference, transfer)
	{
	}

	[global::Android.Runtime.Register (".ctor", "(Lcom/gigya/android/sdk/network/adapter/OkHttpAsyncTask;Lcom/gigya/android/sdk/api/GigyaApiRequest;)V", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Not available in Xamarin.Android")]
	public unsafe OkHttpTask (global::Com.Gigya.Android.Sdk.Network.Adapter.OkHttpAsyncTask? p0, global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? p1)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// An attached handle means a Java object already exists, so none is created.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null task or request is sent as a zero handle, which is Java null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
			// Starts creating the Java object for the two-argument signature and this wrapper's
			// runtime type.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/gigya/android/sdk/network/adapter/OkHttpAsyncTask;Lcom/gigya/android/sdk/api/GigyaApiRequest;)V", GetType (), __args);
			// Adopts the returned local reference as this wrapper's handle before
			// FinishCreateInstance completes construction on it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/gigya/android/sdk/network/adapter/OkHttpAsyncTask;Lcom/gigya/android/sdk/api/GigyaApiRequest;)V", this, __args);
		} finally {
			// Keeps both argument wrappers alive until construction finishes, because only their
			// raw handles were passed.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}
	}

	public unsafe GigyaApiRequest? Request {
		[Register ("getRequest", "()Lcom/gigya/android/sdk/api/GigyaApiRequest;", "")] get {
			const string __id = "getRequest.()Lcom/gigya/android/sdk/api/GigyaApiRequest;";
			try {
				// Nonvirtual call to getRequest, aimed at this Java class's own method.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned local reference and takes ownership of it, so it is released
				// with the wrapper.
				return global::Java.Lang.Object.GetObject<GigyaApiRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		[Register ("setRequest", "(Lcom/gigya/android/sdk/api/GigyaApiRequest;)V", "")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Not available in Xamarin.Android")] set {
			const string __id = "setRequest.(Lcom/gigya/android/sdk/api/GigyaApiRequest;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is passed as Java null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the value wrapper until setRequest returns, since Java reads its raw
				// handle.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	public unsafe OkHttpAsyncTask? Task {
		[Register ("getTask", "()Lcom/gigya/android/sdk/network/adapter/OkHttpAsyncTask;", "")] get {
			const string __id = "getTask.()Lcom/gigya/android/sdk/network/adapter/OkHttpAsyncTask;";
			try {
				// Nonvirtual call to getTask, returning a fresh local reference each time.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Takes ownership of that local reference while wrapping it as an OkHttpAsyncTask.
				return global::Java.Lang.Object.GetObject<OkHttpAsyncTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		[Register ("setTask", "(Lcom/gigya/android/sdk/network/adapter/OkHttpAsyncTask;)V", "")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Not available in Xamarin.Android")] set {
			const string __id = "setTask.(Lcom/gigya/android/sdk/network/adapter/OkHttpAsyncTask;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null task is passed as a zero handle, which is Java null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the task wrapper until setTask returns.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	[Register ("component1", "()Lcom/gigya/android/sdk/network/adapter/OkHttpAsyncTask;", "")]
	public unsafe OkHttpAsyncTask? Component1 ()
	{
		const string __id = "component1.()Lcom/gigya/android/sdk/network/adapter/OkHttpAsyncTask;";
		try {
			// Returns the value typed as the task, the first constructor parameter's type, wrapped
			// the same way as the Task getter.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<OkHttpAsyncTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	[Register ("component2", "()Lcom/gigya/android/sdk/api/GigyaApiRequest;", "")]
	public unsafe GigyaApiRequest? Component2 ()
	{
		const string __id = "component2.()Lcom/gigya/android/sdk/api/GigyaApiRequest;";
		try {
			// Returns the value typed as the request, the second constructor parameter's type, and
			// takes ownership of the local reference.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<GigyaApiRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	[Register ("copy", "(Lcom/gigya/android/sdk/network/adapter/OkHttpAsyncTask;Lcom/gigya/android/sdk/api/GigyaApiRequest;)Lcom/gigya/android/sdk/network/adapter/OkHttpTask;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Not available in Xamarin.Android")]
	public unsafe global::Com.Gigya.Android.Sdk.Network.Adapter.OkHttpTask? Copy (global::Com.Gigya.Android.Sdk.Network.Adapter.OkHttpAsyncTask? task, global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? request)
	{
		const string __id = "copy.(Lcom/gigya/android/sdk/network/adapter/OkHttpAsyncTask;Lcom/gigya/android/sdk/api/GigyaApiRequest;)Lcom/gigya/android/sdk/network/adapter/OkHttpTask;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Either argument may be null and is then sent as Java null.
			__args [0] = new JniArgumentValue ((task == null) ? IntPtr.Zero : ((global::Java.Lang.Object) task).Handle);
			__args [1] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			// Runs copy on this instance; the returned OkHttpTask handle is then wrapped like the
			// getters' results.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.OkHttpTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Both arguments stay reachable until Java has finished with their handles.
			global::System.GC.KeepAlive (task);
			global::System.GC.KeepAlive (request);
		}
	}

}
