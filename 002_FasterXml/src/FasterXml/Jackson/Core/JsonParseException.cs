/*
 * Wraps the Java exception class com/fasterxml/jackson/core/JsonParseException, which extends the
 * JsonProcessingException binding. Managed code can create it with a message and a JsonLocation,
 * and optionally a Throwable root. Each public constructor converts the message to a Java string
 * and builds the Java object through _members, then frees the temporary string reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core {

	[global::Android.Runtime.Register ("com/fasterxml/jackson/core/JsonParseException", DoNotGenerateAcw=true)]
	public class JsonParseException : global::FasterXml.Jackson.Core.JsonProcessingException {

		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java exception object, and transfer controls whether the wrapper takes
		/// ownership of javaReference.
		/// </summary>
		protected JsonParseException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/lang/String;Lcom/fasterxml/jackson/core/JsonLocation;)V", "")]
		public unsafe JsonParseException (string msg, global::FasterXml.Jackson.Core.JsonLocation loc)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached, so no second Java instance is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a Java string local reference that must be deleted after the
			// constructor call. The finally block does this even when creation throws.
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_msg);
				// A null loc is sent as a Java null reference rather than failing here.
				__args [1] = new JniArgumentValue ((loc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loc).Handle);
				// StartCreateInstance returns the new object's reference and SetHandle binds it
				// before FinishCreateInstance completes construction, so the calls must keep this
				// order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/fasterxml/jackson/core/JsonLocation;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/fasterxml/jackson/core/JsonLocation;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
				global::System.GC.KeepAlive (loc);
			}
		}

		[Register (".ctor", "(Ljava/lang/String;Lcom/fasterxml/jackson/core/JsonLocation;Ljava/lang/Throwable;)V", "")]
		public unsafe JsonParseException (string msg, global::FasterXml.Jackson.Core.JsonLocation loc, global::Java.Lang.Throwable root)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_msg);
				__args [1] = new JniArgumentValue ((loc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loc).Handle);
				// A null root is likewise sent as a Java null reference.
				__args [2] = new JniArgumentValue ((root == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) root).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/fasterxml/jackson/core/JsonLocation;Ljava/lang/Throwable;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/fasterxml/jackson/core/JsonLocation;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				// Releases the message string and keeps loc and root reachable until the JNI calls
				// using their handles are finished.
				JNIEnv.DeleteLocalRef (native_msg);
				global::System.GC.KeepAlive (loc);
				global::System.GC.KeepAlive (root);
			}
		}

		/// <summary>
		/// Peer member table binding this type to its Java class, used by class_ref and by both
		/// public constructors.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/JsonParseException", typeof (JsonParseException));
	}
}
