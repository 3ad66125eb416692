/*
 * Exposes a Java class to C# through JNI. Static methods set up and control the Java side, and
 * SharedInstance returns a wrapped Java object whose instance methods take event data and
 * callbacks. Every method follows the same pattern. It turns managed strings and maps into JNI
 * local references and packs them with object handles into a stack-allocated JniArgumentValue
 * array. It then calls through the static _members cache using a "name.signature" id and frees the
 * local references in a finally block. The wrapper checks no argument and enforces no order of
 * calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belberix.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belberix.android']/class[@name='BelbeRix']"
	[Register ("com/belberix/android/BelbeRix", DoNotGenerateAcw=true)]
	public sealed class BelbeRix : global::Java.Lang.Object {
		/// <summary>
		/// The one member cache for the Java class. Method IDs are looked up by the __id strings
		/// below and cached here, so each id must match its Register signature exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belberix/android/BelbeRix", typeof (BelbeRix));

		/// <summary>
		/// Gives other code in this assembly the JNI class handle. It reads the same cache as
		/// ThresholdClass.
		/// </summary>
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
		/// Internal, so outside code cannot wrap handles itself; GetObject in SharedInstance
		/// reaches this constructor to build the wrapper.
		/// </summary>
		internal BelbeRix (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belberix.android']/class[@name='BelbeRix']/method[@name='initializeEncryptionKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("initializeEncryptionKey", "(Ljava/lang/String;)V", "")]
		public static unsafe void InitializeEncryptionKey (string? p0)
		{
			// The id joins the Java method name and its JNI signature, here one String argument
			// and a void result.
			const string __id = "initializeEncryptionKey.(Ljava/lang/String;)V";
			// Copies the managed string into a new Java string local reference; a null string
			// gives a null reference, which is passed on to Java as is.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The one argument slot lives on the stack, so no managed allocation is made per
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Frees the local reference even if the Java call throws; without this, repeated
				// calls on one thread could fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belberix.android']/class[@name='BelbeRix']/method[@name='initializeSharedInstance' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("initializeSharedInstance", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void InitializeSharedInstance (global::Android.Content.Context? p0, string? p1, string? p2)
		{
			// The signature takes a Context and two Strings and returns void, and the __args slots
			// must follow that order.
			const string __id = "initializeSharedInstance.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null Context is passed as a null JNI reference; otherwise its existing Handle
				// is used directly, with no new reference created, so nothing is freed for it
				// below.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeps p0 reachable until after the call, so its wrapper cannot be collected and
				// its handle released while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belberix.android']/class[@name='BelbeRix']/method[@name='disableLogging' and count(parameter)=0]"
		[Register ("disableLogging", "()V", "")]
		public static unsafe void DisableLogging ()
		{
			const string __id = "disableLogging.()V";
			// No arguments, so null stands in for the argument array.
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belberix.android']/class[@name='BelbeRix']/method[@name='setSessionTimeoutMilli' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setSessionTimeoutMilli", "(J)V", "")]
		public static unsafe void SetSessionTimeoutMilli (long p0)
		{
			// The J in the signature is a Java long; p0 is passed through as a 64-bit value with
			// no conversion or range check.
			const string __id = "setSessionTimeoutMilli.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// A primitive needs no local reference, so this method has no try/finally.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belberix.android']/class[@name='BelbeRix']/method[@name='sharedInstance' and count(parameter)=0]"
		[Register ("sharedInstance", "()Lcom/belberix/android/BelbeRix;", "")]
		public static unsafe global::Com.Belberix.Android.BelbeRix? SharedInstance ()
		{
			const string __id = "sharedInstance.()Lcom/belberix/android/BelbeRix;";
			// The result comes back as a JniObjectReference holding a local reference, or an
			// invalid reference if Java returns null.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// TransferLocalRef hands that local reference to GetObject, which frees it. A null
			// result gives a null wrapper, and an existing wrapper for the same Java object may be
			// returned.
			return global::Java.Lang.Object.GetObject<global::Com.Belberix.Android.BelbeRix> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belberix.android']/class[@name='BelbeRix']/method[@name='startSession' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("startSession", "(Landroid/content/Context;)V", "")]
		public static unsafe void StartSession (global::Android.Content.Context? p0)
		{
			const string __id = "startSession.(Landroid/content/Context;)V";
			// Only the Context handle is passed, so the finally block just keeps p0 alive; there
			// is no local reference to free.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belberix.android']/class[@name='BelbeRix']/method[@name='endSession' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("endSession", "(Landroid/content/Context;)V", "")]
		public static unsafe void EndSession (global::Android.Content.Context? p0)
		{
			// Same shape as StartSession: one Context, a void result, and null passed as a null
			// reference.
			const string __id = "endSession.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belberix.android']/class[@name='BelbeRix']/method[@name='disableAutoAppendRecordUUID' and count(parameter)=0]"
		[Register ("disableAutoAppendRecordUUID", "()V", "")]
		public unsafe void DisableAutoAppendRecordUUID ()
		{
			const string __id = "disableAutoAppendRecordUUID.()V";
			// Makes a virtual Java call with no arguments on the object behind this wrapper, using
			// this instance's own reference as the target.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belberix.android']/class[@name='BelbeRix']/method[@name='setDefaultDatabase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDefaultDatabase", "(Ljava/lang/String;)V", "")]
		public unsafe void SetDefaultDatabase (string? p0)
		{
			// Same string marshaling as InitializeEncryptionKey, but the call targets this
			// instance rather than the class.
			const string __id = "setDefaultDatabase.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belberix.android']/class[@name='BelbeRix']/method[@name='setDefaultTable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDefaultTable", "(Ljava/lang/String;)V", "")]
		public unsafe void SetDefaultTable (string? p0)
		{
			// Same marshaling as SetDefaultDatabase; only the Java method name differs.
			const string __id = "setDefaultTable.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belberix.android']/class[@name='BelbeRix']/method[@name='addEventWithCallback' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[3][@type='com.belberix.android.TDCallback']]"
		[Register ("addEventWithCallback", "(Ljava/lang/String;Ljava/util/Map;Lcom/belberix/android/TDCallback;)V", "")]
		public unsafe void AddEventWithCallback (string? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1, global::Com.Belberix.Android.ITDCallback? p2)
		{
			// The signature order is String, Map, TDCallback, and __args fills slots 0, 1 and 2 in
			// that order.
			const string __id = "addEventWithCallback.(Ljava/lang/String;Ljava/util/Map;Lcom/belberix/android/TDCallback;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Gets a java.util.Map local reference for the dictionary; a null dictionary gives a
			// null reference, and either way it is freed in the finally block.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The callback is passed by its existing handle. The cast to Java.Lang.Object
				// throws InvalidCastException if the object does not derive from it.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// p1 and p2 stay reachable until Java returns, so their Java peers are not
				// released mid-call.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belberix.android']/class[@name='BelbeRix']/method[@name='uploadEventsWithCallback' and count(parameter)=1 and parameter[1][@type='com.belberix.android.TDCallback']]"
		[Register ("uploadEventsWithCallback", "(Lcom/belberix/android/TDCallback;)V", "")]
		public unsafe void UploadEventsWithCallback (global::Com.Belberix.Android.ITDCallback? p0)
		{
			const string __id = "uploadEventsWithCallback.(Lcom/belberix/android/TDCallback;)V";
			// The callback goes through the same null check and cast as in AddEventWithCallback,
			// and p0 is kept alive until the call returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
