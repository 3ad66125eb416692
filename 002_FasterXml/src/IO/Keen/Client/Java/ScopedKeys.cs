/*
 * Gives managed code access to the static encrypt and decrypt methods of the Java class
 * io.keen.client.java.ScopedKeys. Each method has two overloads, one that takes a KeenClient first
 * and one that does not. Every overload creates local JNI references for its string and map
 * arguments and calls the Java static method by name and signature through _members.StaticMethods.
 * The local references are freed in a finally block. Encrypt takes an API key and a dictionary of
 * options and returns a string, and Decrypt takes two strings and returns a dictionary. None of
 * these methods is virtual or has a callback for Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Keen.Client.Java {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.keen.client.java']/class[@name='ScopedKeys']"
	[global::Android.Runtime.Register ("io/keen/client/java/ScopedKeys", DoNotGenerateAcw=true)]
	public class ScopedKeys : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class for io/keen/client/java/ScopedKeys; the static calls below go
		/// through its StaticMethods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/keen/client/java/ScopedKeys", typeof (ScopedKeys));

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
		/// Wraps an existing Java instance; transfer decides who owns the given reference.
		/// </summary>
		protected ScopedKeys (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.keen.client.java']/class[@name='ScopedKeys']/constructor[@name='ScopedKeys' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ScopedKeys () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips creating a Java object when this wrapper already has a handle.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Uses the runtime type so a managed subclass gets its own Java peer class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.keen.client.java']/class[@name='ScopedKeys']/method[@name='decrypt' and count(parameter)=3 and parameter[1][@type='io.keen.client.java.KeenClient'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("decrypt", "(Lio/keen/client/java/KeenClient;Ljava/lang/String;Ljava/lang/String;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? Decrypt (global::IO.Keen.Client.Java.KeenClient client, string? apiKey, string? scopedKey)
		{
			// Both strings become local references before the try block and are deleted in finally
			// whether or not the call succeeds.
			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			IntPtr native_scopedKey = JNIEnv.NewString (scopedKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null client is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((client == null) ? IntPtr.Zero : ((global::Java.Lang.Object) client).Handle);
				__args [1] = new JniArgumentValue (native_apiKey);
				__args [2] = new JniArgumentValue (native_scopedKey);
				// A static call: no instance is involved, only the class held by _members.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("decrypt.(Lio/keen/client/java/KeenClient;Ljava/lang/String;Ljava/lang/String;)Ljava/util/Map;", __args);
				// The returned java.util.Map is wrapped as a JavaDictionary that takes over the
				// local reference.
				return Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_apiKey);
				JNIEnv.DeleteLocalRef (native_scopedKey);
				// Keeps client reachable until the Java call that used its raw handle has
				// returned.
				global::System.GC.KeepAlive (client);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.keen.client.java']/class[@name='ScopedKeys']/method[@name='decrypt' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("decrypt", "(Ljava/lang/String;Ljava/lang/String;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? Decrypt (string? apiKey, string? scopedKey)
		{
			// Same as the overload above minus the client argument, so only the two strings need
			// cleanup.
			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			IntPtr native_scopedKey = JNIEnv.NewString (scopedKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_apiKey);
				__args [1] = new JniArgumentValue (native_scopedKey);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("decrypt.(Ljava/lang/String;Ljava/lang/String;)Ljava/util/Map;", __args);
				return Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_apiKey);
				JNIEnv.DeleteLocalRef (native_scopedKey);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.keen.client.java']/class[@name='ScopedKeys']/method[@name='encrypt' and count(parameter)=3 and parameter[1][@type='io.keen.client.java.KeenClient'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map']]"
		[Register ("encrypt", "(Lio/keen/client/java/KeenClient;Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;", "")]
		public static unsafe string? Encrypt (global::IO.Keen.Client.Java.KeenClient client, string? apiKey, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? options)
		{
			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			// options is turned into a local Java Map reference, which finally deletes together
			// with the key string.
			IntPtr native_options = Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (options);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((client == null) ? IntPtr.Zero : ((global::Java.Lang.Object) client).Handle);
				__args [1] = new JniArgumentValue (native_apiKey);
				__args [2] = new JniArgumentValue (native_options);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encrypt.(Lio/keen/client/java/KeenClient;Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;", __args);
				// The returned java.lang.String is converted to a managed string, and its local
				// reference is released.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_apiKey);
				JNIEnv.DeleteLocalRef (native_options);
				global::System.GC.KeepAlive (client);
				// Keeps client and options reachable until the Java call has returned.
				global::System.GC.KeepAlive (options);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.keen.client.java']/class[@name='ScopedKeys']/method[@name='encrypt' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
		[Register ("encrypt", "(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;", "")]
		public static unsafe string? Encrypt (string? apiKey, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? options)
		{
			// Mirrors the three-argument Encrypt without the client; the key string and options
			// map reference are freed in finally.
			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			IntPtr native_options = Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (options);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_apiKey);
				__args [1] = new JniArgumentValue (native_options);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encrypt.(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_apiKey);
				JNIEnv.DeleteLocalRef (native_options);
				// Only options needs KeepAlive here, since no client is passed.
				global::System.GC.KeepAlive (options);
			}
		}
	}
}
