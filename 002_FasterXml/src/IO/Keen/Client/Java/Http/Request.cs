/*
 * Sealed managed wrapper for the Java class io.keen.client.java.http.Request, with no Java methods
 * bound. One static _members table, looked up by JNI name, answers class_ref, JniPeerMembers,
 * ThresholdClass and ThresholdType, and the internal constructor only wraps a Java instance handed
 * over by handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Keen.Client.Java.Http
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.keen.client.java.http']/class[@name='Request']"
	[Register ("io/keen/client/java/http/Request", DoNotGenerateAcw=true)]
	public sealed class Request : global::Java.Lang.Object {
		/// <summary>
		/// Shared by all instances; the JNI name here and in the Register attribute must agree.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/keen/client/java/http/Request", typeof (Request));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The same class handle as class_ref, given to the base Java.Lang.Object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal and the class sealed, so only this assembly or the runtime can make a wrapper.
		/// </summary>
		internal Request (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
