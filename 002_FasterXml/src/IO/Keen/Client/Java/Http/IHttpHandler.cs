/*
 * Lets managed code call a Java object that implements the io.keen.client.java.http.HttpHandler
 * interface, and lets Java call a managed implementation of it. The Register attribute on
 * IHttpHandler names IHttpHandlerInvoker and the handler factory that the runtime uses to link the
 * Java execute method to managed code. IHttpHandlerInvoker wraps a Java handle after checking its
 * class, and keeps a global reference to that object's runtime class. Execute uses this reference
 * to look up and cache the Java method ID.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Keen.Client.Java.Http {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.keen.client.java.http']/interface[@name='HttpHandler']"
	[Register ("io/keen/client/java/http/HttpHandler", "", "IO.Keen.Client.Java.Http.IHttpHandlerInvoker")]
	internal interface IHttpHandler : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.keen.client.java.http']/interface[@name='HttpHandler']/method[@name='execute' and count(parameter)=1 and parameter[1][@type='io.keen.client.java.http.Request']]"
		[Register ("execute", "(Lio/keen/client/java/http/Request;)Lio/keen/client/java/http/Response;", "GetExecute_Lio_keen_client_java_http_Request_Handler:IO.Keen.Client.Java.Http.IHttpHandlerInvoker, ZenvaVik.Android")]
		global::IO.Keen.Client.Java.Http.Response? Execute (global::IO.Keen.Client.Java.Http.Request? p0);

	}

	/// <summary>
	/// Wraps an existing Java object known only through the interface; DoNotGenerateAcw means no
	/// Java callable wrapper is made for this type.
	/// </summary>
	[global::Android.Runtime.Register ("io/keen/client/java/http/HttpHandler", DoNotGenerateAcw=true)]
	internal class IHttpHandlerInvoker : global::Java.Lang.Object, global::IO.Keen.Client.Java.Http.IHttpHandler {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/keen/client/java/http/HttpHandler", typeof (IHttpHandlerInvoker));

		/// <summary>
		/// Handle of the HttpHandler interface class itself, used only by Validate; Execute looks
		/// methods up on the instance's own class in class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, taken in the constructor and
		/// released in Dispose; zero once disposed.
		/// </summary>
		IntPtr class_ref;

		
		public static global::IO.Keen.Client.Java.Http.IHttpHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Keen.Client.Java.Http.IHttpHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor stores the handle, so an object that does not
			// implement HttpHandler is rejected with InvalidCastException instead of being
			// wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'io.keen.client.java.http.HttpHandler'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global reference only while it is non-zero and then clears it, so a
			// repeated Dispose cannot delete it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IHttpHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one so it
			// stays valid for later calls; the local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_execute_Lio_keen_client_java_http_Request_;
#pragma warning disable 0169
		/// <summary>
		/// Called by the runtime through the name in the interface's Register attribute; the
		/// delegate is built on first request and reused after that.
		/// </summary>
		static Delegate GetExecute_Lio_keen_client_java_http_Request_Handler ()
		{
			if (cb_execute_Lio_keen_client_java_http_Request_ == null)
				cb_execute_Lio_keen_client_java_http_Request_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Execute_Lio_keen_client_java_http_Request_);
			return cb_execute_Lio_keen_client_java_http_Request_;
		}

		static IntPtr n_Execute_Lio_keen_client_java_http_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Java still owns both incoming references during the call, so they are wrapped with
			// DoNotTransfer; the result goes back to Java as a new local reference.
			var __this = global::Java.Lang.Object.GetObject<global::IO.Keen.Client.Java.Http.IHttpHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::IO.Keen.Client.Java.Http.Request> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.Execute (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_execute_Lio_keen_client_java_http_Request_;
		public unsafe global::IO.Keen.Client.Java.Http.Response? Execute (global::IO.Keen.Client.Java.Http.Request? p0)
		{
			// The method ID is looked up once per invoker, on class_ref, and then kept in the
			// field above.
			if (id_execute_Lio_keen_client_java_http_Request_ == IntPtr.Zero)
				id_execute_Lio_keen_client_java_http_Request_ = JNIEnv.GetMethodID (class_ref, "execute", "(Lio/keen/client/java/http/Request;)Lio/keen/client/java/http/Response;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef hands the local reference returned by CallObjectMethod to the
			// managed Response wrapper, which then owns it.
			return global::Java.Lang.Object.GetObject<global::IO.Keen.Client.Java.Http.Response> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_execute_Lio_keen_client_java_http_Request_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
