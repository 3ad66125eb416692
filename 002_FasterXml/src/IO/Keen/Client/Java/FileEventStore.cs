/*
 * Wraps a Java event store object so managed code can call its methods, and lets managed
 * subclasses override those methods when Java calls them. Each public virtual method turns its
 * arguments into JNI values and invokes the matching Java method through the shared _members
 * table. Where the Java method returns something, the method converts the returned reference into
 * a managed string, dictionary or object. Each method also has a lazily cached delegate and a
 * static n_ callback for the reverse path: Java calls the callback, which finds the managed
 * wrapper for the Java object and calls the virtual method, so an override runs. Java strings made
 * for arguments are deleted in finally blocks, and wrapped object arguments are kept alive with
 * GC.KeepAlive until the call returns.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace IO.Keen.Client.Java {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.keen.client.java']/class[@name='FileEventStore']"
	[global::Android.Runtime.Register ("io/keen/client/java/FileEventStore", DoNotGenerateAcw=true)]
	public class FileEventStore : global::Java.Lang.Object, global::IO.Keen.Client.Java.IKeenEventStore {
		/// <summary>
		/// Per-class table holding the Java class reference and the method lookups that every call
		/// below goes through. The JNI class name must match the Java class exactly, or no method
		/// can be resolved.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/keen/client/java/FileEventStore", typeof (FileEventStore));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members, for code that needs the class
		/// itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the same static table, so base-class machinery resolves members against this
		/// class and not against Java.Lang.Object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Required to ensure interface instances with custom implementations handle the class override method properly.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type this wrapper
		/// binds. The runtime compares them with an instance's actual type when it decides how to
		/// dispatch.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Required to ensure interface instances with custom implementations handle the class override method properly.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Required to ensure interface instances with custom implementations handle the class override method properly.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. The transfer value says whether this wrapper
		/// takes over that reference or leaves it with the caller.
		/// </summary>
		protected FileEventStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.keen.client.java']/class[@name='FileEventStore']/constructor[@name='FileEventStore' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register (".ctor", "(Ljava/io/File;)V", "")]
		public unsafe FileEventStore (global::Java.IO.File root) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already bound a Java instance to this wrapper, return here
			// so that a second Java object is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot. A null root is passed as IntPtr.Zero, which Java receives as
				// null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((root == null) ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
				// GetType() is passed so that a managed subclass gets its own Java class.
				// StartCreateInstance produces the Java object, SetHandle makes this wrapper own
				// the returned local reference, and FinishCreateInstance completes construction.
				// The three steps must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/File;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/File;)V", this, __args);
			} finally {
				// Keeps root reachable until the JNI call has used its raw handle, so the managed
				// wrapper cannot be collected and release the reference mid-call.
				GC.KeepAlive (root);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of get, created on first request and then reused. The
		/// Register attribute on Get names GetGet_Ljava_lang_Object_Handler as the method that
		/// supplies it.
		/// </summary>
		static Delegate cb_get_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_Object_Handler ()
		{
			if (cb_get_Ljava_lang_Object_ == null)
				cb_get_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Ljava_lang_Object_);
			return cb_get_Ljava_lang_Object_;
		}

		/// <summary>
		/// Called from Java. It looks up the managed peers for the Java object and its argument
		/// with DoNotTransfer, so Java keeps ownership of both references. It then calls the
		/// virtual Get so that a managed override runs, and returns the result as a new Java
		/// string.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handle)
		{
			global::IO.Keen.Client.Java.FileEventStore __this = global::Java.Lang.Object.GetObject<global::IO.Keen.Client.Java.FileEventStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? handle = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_handle, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Get (handle));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.keen.client.java']/class[@name='FileEventStore']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("get", "(Ljava/lang/Object;)Ljava/lang/String;", "GetGet_Ljava_lang_Object_Handler")]
		public virtual unsafe string Get (global::Java.Lang.Object? handle)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null handle is passed as IntPtr.Zero, so the Java method receives null.
				__args [0] = new JniArgumentValue ((handle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handle).Handle);
				// The descriptor is the method name, a dot, then the JNI signature. It must match
				// the Java method exactly for the lookup to succeed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("get.(Ljava/lang/Object;)Ljava/lang/String;", this, __args);
				// TransferLocalRef lets GetString release the returned local reference after
				// reading it into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (handle);
			}
		}

		static Delegate cb_getHandles_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetGetHandles_Ljava_lang_String_IHandler ()
		{
			if (cb_getHandles_Ljava_lang_String_I == null)
				cb_getHandles_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetHandles_Ljava_lang_String_I);
			return cb_getHandles_Ljava_lang_String_I;
		}

		/// <summary>
		/// limit reaches this method as a plain JNI int and is passed on unchanged. The managed
		/// dictionary result goes back to Java as a local reference to a Map.
		/// </summary>
		static IntPtr n_GetHandles_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_projectId, int limit)
		{
			global::IO.Keen.Client.Java.FileEventStore __this = global::Java.Lang.Object.GetObject<global::IO.Keen.Client.Java.FileEventStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? projectId = JNIEnv.GetString (native_projectId, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<global::Java.Lang.Object>>.ToLocalJniHandle (__this.GetHandles (projectId!, limit));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.keen.client.java']/class[@name='FileEventStore']/method[@name='getHandles' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("getHandles", "(Ljava/lang/String;I)Ljava/util/Map;", "GetGetHandles_Ljava_lang_String_IHandler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<global::Java.Lang.Object>> GetHandles (string projectId, int limit)
		{
			// The Java string is created before the try block so that the finally block can delete
			// it, even if the Java call throws.
			IntPtr native_projectId = JNIEnv.NewString (projectId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_projectId);
				__args [1] = new JniArgumentValue (limit);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getHandles.(Ljava/lang/String;I)Ljava/util/Map;", this, __args);
				// The returned Map is wrapped as a dictionary from project strings to lists of
				// Java objects. The wrapper takes over the local reference.
				return global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<global::Java.Lang.Object>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_projectId);
			}
		}

		static Delegate cb_getPreference_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetPreference_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getPreference_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getPreference_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPreference_Ljava_lang_String_Ljava_lang_String_);
			return cb_getPreference_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are read into managed strings without taking ownership, passed to the
		/// virtual GetPreference, and the managed result goes back as a new Java string.
		/// </summary>
		static IntPtr n_GetPreference_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_defaultValue)
		{
			global::IO.Keen.Client.Java.FileEventStore __this = global::Java.Lang.Object.GetObject<global::IO.Keen.Client.Java.FileEventStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			string? defaultValue = JNIEnv.GetString (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetPreference (key!, defaultValue!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.keen.client.java']/class[@name='FileEventStore']/method[@name='getPreference' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getPreference", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetPreference_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string GetPreference (string key, string defaultValue)
		{
			// Two Java strings are created before the try block, and both are deleted in the
			// finally block, whatever the Java call does.
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_defaultValue = JNIEnv.NewString (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPreference.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_defaultValue);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of remove, cached on first request like the others.
		/// </summary>
		static Delegate cb_remove_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetRemove_Ljava_lang_Object_Handler ()
		{
			if (cb_remove_Ljava_lang_Object_ == null)
				cb_remove_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Remove_Ljava_lang_Object_);
			return cb_remove_Ljava_lang_Object_;
		}

		/// <summary>
		/// remove returns nothing, so this callback only wraps the Java object and its argument and
		/// calls the virtual Remove.
		/// </summary>
		static void n_Remove_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handle)
		{
			global::IO.Keen.Client.Java.FileEventStore __this = global::Java.Lang.Object.GetObject<global::IO.Keen.Client.Java.FileEventStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? handle = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_handle, JniHandleOwnership.DoNotTransfer);
			__this.Remove (handle);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.keen.client.java']/class[@name='FileEventStore']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("remove", "(Ljava/lang/Object;)V", "GetRemove_Ljava_lang_Object_Handler")]
		public virtual unsafe void Remove (global::Java.Lang.Object? handle)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null handle becomes a Java null. GC.KeepAlive in the finally block holds the
				// wrapper until Java has returned.
				__args [0] = new JniArgumentValue ((handle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handle).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("remove.(Ljava/lang/Object;)V", this, __args);
			} finally {
				GC.KeepAlive (handle);
			}
		}

		static Delegate cb_setPreference_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPreference_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setPreference_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setPreference_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPreference_Ljava_lang_String_Ljava_lang_String_);
			return cb_setPreference_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both string arguments are read without taking ownership before the virtual SetPreference
		/// is called. There is no value to send back.
		/// </summary>
		static void n_SetPreference_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			global::IO.Keen.Client.Java.FileEventStore __this = global::Java.Lang.Object.GetObject<global::IO.Keen.Client.Java.FileEventStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetPreference (key!, value!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.keen.client.java']/class[@name='FileEventStore']/method[@name='setPreference' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setPreference", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetPreference_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetPreference (string key, string value)
		{
			// The key and value strings exist only for this call, and the finally block deletes
			// both.
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPreference.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_store_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStore_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_store_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_store_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Store_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_store_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the three Java strings, calls the virtual Store, and returns a local reference to
		/// the Java object behind the managed result.
		/// </summary>
		static IntPtr n_Store_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_projectId, IntPtr native_eventCollection, IntPtr native_e)
		{
			global::IO.Keen.Client.Java.FileEventStore __this = global::Java.Lang.Object.GetObject<global::IO.Keen.Client.Java.FileEventStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? projectId = JNIEnv.GetString (native_projectId, JniHandleOwnership.DoNotTransfer);
			string? eventCollection = JNIEnv.GetString (native_eventCollection, JniHandleOwnership.DoNotTransfer);
			string? e = JNIEnv.GetString (native_e, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Store (projectId!, eventCollection!, e!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.keen.client.java']/class[@name='FileEventStore']/method[@name='store' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("store", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/Object;", "GetStore_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object Store (string projectId, string eventCollection, string e)
		{
			// All three Java strings are made before the try block so that the finally block can
			// release each of them after the call.
			IntPtr native_projectId = JNIEnv.NewString (projectId);
			IntPtr native_eventCollection = JNIEnv.NewString (eventCollection);
			IntPtr native_e = JNIEnv.NewString (e);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_projectId);
				__args [1] = new JniArgumentValue (native_eventCollection);
				__args [2] = new JniArgumentValue (native_e);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("store.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/Object;", this, __args);
				// The returned Java object is wrapped with TransferLocalRef, so the managed
				// wrapper becomes responsible for that local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_projectId);
				JNIEnv.DeleteLocalRef (native_eventCollection);
				JNIEnv.DeleteLocalRef (native_e);
			}
		}

	}
}
