/*
 * Exposes the Java class io.keen.client.java.RamEventStore to managed code as an IKeenEventStore.
 * Every public method follows the same path: it turns managed arguments into JNI values and
 * invokes the Java method by name and JNI signature through _members. It then converts the
 * returned reference into a managed string, dictionary or object. Strings are sent as local
 * references that are deleted in a finally block, and Java object arguments are kept alive with
 * GC.KeepAlive. Each method is virtual and has a lazily built delegate plus an n_ callback, so a
 * Java call can reach an override in a managed subclass. Store returns a Java object of the same
 * type that Get and Remove accept.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Keen.Client.Java {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.keen.client.java']/class[@name='RamEventStore']"
	[global::Android.Runtime.Register ("io/keen/client/java/RamEventStore", DoNotGenerateAcw=true)]
	public class RamEventStore : global::Java.Lang.Object, global::IO.Keen.Client.Java.IKeenEventStore {
		/// <summary>
		/// Shared by all instances: holds the JNI class for io/keen/client/java/RamEventStore and
		/// resolves the methods named by the encoded strings below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/keen/client/java/RamEventStore", typeof (RamEventStore));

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
			// Returns the class handle held by _members, so it is the same for every instance,
			// including subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer says whether this wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected RamEventStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.keen.client.java']/class[@name='RamEventStore']/constructor[@name='RamEventStore' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RamEventStore () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle already set here means the Java object exists, so creating a second one is
			// skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass get an instance of its own Java
			// peer class rather than plain RamEventStore.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Hands the new local reference to this wrapper, which owns it from here on.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes creation once the handle is stored; Finish receives this already-bound
			// object, so it must come after SetHandle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.keen.client.java']/class[@name='RamEventStore']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("get", "(Ljava/lang/Object;)Ljava/lang/String;", "GetGet_Ljava_lang_Object_Handler")]
		public virtual unsafe string? Get (global::Java.Lang.Object? handle)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null managed argument becomes a zero handle, which Java receives as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((handle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handle).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("get.(Ljava/lang/Object;)Ljava/lang/String;", this, __args);
				// Converts the returned java.lang.String to a managed string and frees the local
				// reference it arrived in.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed wrapper reachable until the call returns, so its Java
				// reference is not released while Java still uses the raw handle read above.
				global::System.GC.KeepAlive (handle);
			}
		}
		/// <summary>
		/// Delegate for Java-to-managed calls of get, built on first use by the handler method
		/// below and reused afterwards.
		/// </summary>
		static Delegate? cb_get_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Get; the runtime calls it to obtain the function Java
		/// invokes when get reaches a managed subclass.
		/// </summary>
		static Delegate GetGet_Ljava_lang_Object_Handler ()
		{
			if (cb_get_Ljava_lang_Object_ == null)
				cb_get_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_Ljava_lang_Object_);
			return cb_get_Ljava_lang_Object_;
		}

		static IntPtr n_Get_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handle)
		{
			// Finds the managed object behind Java's this reference; DoNotTransfer because Java
			// still owns the references passed into a native method.
			var __this = global::Java.Lang.Object.GetObject<global::IO.Keen.Client.Java.RamEventStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var handle = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_handle, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.Get (handle);
			// The managed result goes back to Java as a new local string reference.
			return Android.Runtime.JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.keen.client.java']/class[@name='RamEventStore']/method[@name='getHandles' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("getHandles", "(Ljava/lang/String;I)Ljava/util/Map;", "GetGetHandles_Ljava_lang_String_IHandler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<global::Java.Lang.Object>>? GetHandles (string? projectId, int limit)
		{
			// The Java string is created before the try block and deleted in finally, so it is
			// freed even if the Java call throws.
			IntPtr native_projectId = JNIEnv.NewString (projectId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_projectId);
				__args [1] = new JniArgumentValue (limit);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getHandles.(Ljava/lang/String;I)Ljava/util/Map;", this, __args);
				// The returned java.util.Map is wrapped as a JavaDictionary that takes over the
				// local reference.
				return Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<global::Java.Lang.Object>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_projectId);
			}
		}

		static Delegate? cb_getHandles_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetGetHandles_Ljava_lang_String_IHandler ()
		{
			if (cb_getHandles_Ljava_lang_String_I == null)
				cb_getHandles_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetHandles_Ljava_lang_String_I);
			return cb_getHandles_Ljava_lang_String_I;
		}

		/// <summary>
		/// The int limit arrives as a plain value, so only projectId needs converting before the
		/// managed method runs.
		/// </summary>
		static IntPtr n_GetHandles_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_projectId, int limit)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Keen.Client.Java.RamEventStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var projectId = JNIEnv.GetString (native_projectId, JniHandleOwnership.DoNotTransfer);
			// The dictionary returned by the managed method is handed back to Java as a local Map
			// reference.
			return Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<global::Java.Lang.Object>>.ToLocalJniHandle (__this.GetHandles (projectId, limit));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.keen.client.java']/class[@name='RamEventStore']/method[@name='getPreference' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getPreference", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetPreference_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetPreference (string? key, string? defaultValue)
		{
			// Each string gets its own local reference; both are deleted in finally after the
			// call.
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_defaultValue = JNIEnv.NewString (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPreference.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_defaultValue);
			}
		}

		static Delegate? cb_getPreference_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetPreference_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getPreference_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getPreference_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetPreference_Ljava_lang_String_Ljava_lang_String_);
			return cb_getPreference_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are read into managed strings without taking ownership, then the
		/// managed method runs.
		/// </summary>
		static IntPtr n_GetPreference_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Keen.Client.Java.RamEventStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			var defaultValue = JNIEnv.GetString (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.GetPreference (key, defaultValue);
			return Android.Runtime.JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.keen.client.java']/class[@name='RamEventStore']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("remove", "(Ljava/lang/Object;)V", "GetRemove_Ljava_lang_Object_Handler")]
		public virtual unsafe void Remove (global::Java.Lang.Object? handle)
		{
			// Same pattern as Get, but the Java method returns void, so nothing is converted back.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((handle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handle).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("remove.(Ljava/lang/Object;)V", this, __args);
			} finally {
				// Keeps handle reachable until remove has finished with its raw reference.
				System.GC.KeepAlive (handle);
			}
		}
		static Delegate? cb_remove_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetRemove_Ljava_lang_Object_Handler ()
		{
			if (cb_remove_Ljava_lang_Object_ == null)
				cb_remove_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Remove_Ljava_lang_Object_);
			return cb_remove_Ljava_lang_Object_;
		}

		static void n_Remove_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handle)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Keen.Client.Java.RamEventStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var handle = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_handle, JniHandleOwnership.DoNotTransfer);
			__this.Remove (handle);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.keen.client.java']/class[@name='RamEventStore']/method[@name='setMaxEventsPerCollection' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMaxEventsPerCollection", "(I)V", "GetSetMaxEventsPerCollection_IHandler")]
		public virtual unsafe void SetMaxEventsPerCollection (int maxEventsPerCollection)
		{
			// Only an int is passed, so no references are created and no cleanup block is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (maxEventsPerCollection);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setMaxEventsPerCollection.(I)V", this, __args);
		}
		static Delegate? cb_setMaxEventsPerCollection_I;
#pragma warning disable 0169
		static Delegate GetSetMaxEventsPerCollection_IHandler ()
		{
			if (cb_setMaxEventsPerCollection_I == null)
				cb_setMaxEventsPerCollection_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMaxEventsPerCollection_I);
			return cb_setMaxEventsPerCollection_I;
		}

		/// <summary>
		/// Only this needs resolving, because the int arrives as a value.
		/// </summary>
		static void n_SetMaxEventsPerCollection_I (IntPtr jnienv, IntPtr native__this, int maxEventsPerCollection)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Keen.Client.Java.RamEventStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMaxEventsPerCollection (maxEventsPerCollection);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.keen.client.java']/class[@name='RamEventStore']/method[@name='setPreference' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setPreference", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetPreference_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetPreference (string? key, string? value)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				// If the call throws, the finally block still frees both strings.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPreference.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate? cb_setPreference_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPreference_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setPreference_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setPreference_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetPreference_Ljava_lang_String_Ljava_lang_String_);
			return cb_setPreference_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_SetPreference_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Keen.Client.Java.RamEventStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// The result is void, so nothing is returned to Java.
			__this.SetPreference (key, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.keen.client.java']/class[@name='RamEventStore']/method[@name='store' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("store", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/Object;", "GetStore_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object? Store (string? projectId, string? eventCollection, string? e)
		{
			// Three local string references are created up front and all three are deleted in
			// finally.
			IntPtr native_projectId = JNIEnv.NewString (projectId);
			IntPtr native_eventCollection = JNIEnv.NewString (eventCollection);
			IntPtr native_e = JNIEnv.NewString (e);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_projectId);
				__args [1] = new JniArgumentValue (native_eventCollection);
				__args [2] = new JniArgumentValue (native_e);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("store.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/Object;", this, __args);
				// TransferLocalRef makes the managed wrapper the owner of the returned reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_projectId);
				JNIEnv.DeleteLocalRef (native_eventCollection);
				JNIEnv.DeleteLocalRef (native_e);
			}
		}

		static Delegate? cb_store_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStore_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_store_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_store_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Store_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_store_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the three Java strings, calls Store, and returns its result to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_Store_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_projectId, IntPtr native_eventCollection, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Keen.Client.Java.RamEventStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var projectId = JNIEnv.GetString (native_projectId, JniHandleOwnership.DoNotTransfer);
			var eventCollection = JNIEnv.GetString (native_eventCollection, JniHandleOwnership.DoNotTransfer);
			var e = JNIEnv.GetString (native_e, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.Store (projectId, eventCollection, e);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169
	}
}
