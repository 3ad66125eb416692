/*
 * Exposes a Java class to managed code through JNI. Each bound field and method is looked up by
 * Java name and type descriptor in the static _members table, and the call is forwarded to the
 * Java object behind this peer. Managed strings, arrays and collections are turned into
 * short-lived JNI local references that are released once the call returns. Each virtual method is
 * paired with a cached delegate and a static n_ handler, so a call arriving from Java is unwrapped
 * and routed into any managed override. Instances come from the two constructors, which create the
 * Java object in a fixed Start, SetHandle, Finish order, or from the protected handle constructor
 * that wraps an existing Java object.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.JR.OB.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']"
	[global::Android.Runtime.Register ("com/fasterxml/jackson/jr/ob/impl/JSONWriter", DoNotGenerateAcw=true)]
	public class JSONWriter : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle that _members resolved for the Java class named at the
		/// bottom of the file. ThresholdClass below returns the same handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery this class's member table, so name and
		/// signature lookups resolve against the JSONWriter Java class rather than
		/// java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		/// <summary>
		/// Reports this binding's Java class handle to the base type. It is read from the same
		/// _members table as class_ref, so the two cannot disagree.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports the managed type registered for the peer, which is typeof (JSONWriter) as passed
		/// to the XAPeerMembers constructor at the end of the class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer value
		/// decides whether this peer takes over the passed reference (TransferLocalRef) or leaves
		/// it with the caller (DoNotTransfer). GetObject relies on this constructor when a Java
		/// JSONWriter reaches managed code, for example the results of the With methods below.
		/// </summary>
		protected JSONWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/field[@name='_features']"
		[Register ("_features")]
		protected int Features {
			get {
				return _members.InstanceFields.GetInt32Value ("_features.I", this);
			}
			set {
				// Stores straight into the Java object. No managed copy is kept, so Java code sees
				// the new int value immediately, and a later get returns whatever Java last
				// stored.
				_members.InstanceFields.SetValue ("_features.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/field[@name='_generator']"
		[Register ("_generator")]
		protected FasterXml.Jackson.Core.JsonGenerator Generator {
			get {
				// GetObjectValue hands back a fresh local reference. TransferLocalRef lets the
				// wrapper adopt and release it, so reading the property many times does not pile
				// up local references in the current JNI frame.
				return global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.JsonGenerator> (_members.InstanceFields.GetObjectValue ("_generator.Lcom/fasterxml/jackson/core/JsonGenerator;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a temporary local reference for the value. Once SetValue
				// has stored it, the Java field holds its own reference, so the finally can delete
				// the temporary one even if SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_generator.Lcom/fasterxml/jackson/core/JsonGenerator;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/field[@name='_requireSetter']"
		[Register ("_requireSetter")]
		protected bool RequireSetter {
			get {
				// Z is the JNI descriptor for boolean, so the field is read as a Java boolean and
				// comes back as a C# bool with no conversion step.
				return _members.InstanceFields.GetBooleanValue ("_requireSetter.Z", this);
			}
			set {
				// Writes the Java boolean field in place, following the same direct-store rule as
				// the int setter for Features.
				_members.InstanceFields.SetValue ("_requireSetter.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/field[@name='_treeCodec']"
		[Register ("_treeCodec")]
		protected FasterXml.Jackson.Core.TreeCodec TreeCodec {
			get {
				// Reads _treeCodec as a fresh local reference and adopts it with TransferLocalRef.
				// The long descriptor after the dot must spell the field's Java class exactly,
				// with L and a trailing semicolon.
				return global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.TreeCodec> (_members.InstanceFields.GetObjectValue ("_treeCodec.Lcom/fasterxml/jackson/core/TreeCodec;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same pattern as the Generator setter: create a temporary local handle, store it,
				// then delete it in the finally so the reference never outlives the call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_treeCodec.Lcom/fasterxml/jackson/core/TreeCodec;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/field[@name='_typeDetector']"
		[Register ("_typeDetector")]
		protected TypeDetector TypeDetector {
			get {
				// The descriptor here names the Java TypeDetector in this package. The managed
				// TypeDetector binding is resolved from the handle by GetObject.
				return global::Java.Lang.Object.GetObject<TypeDetector> (_members.InstanceFields.GetObjectValue ("_typeDetector.Lcom/fasterxml/jackson/jr/ob/impl/TypeDetector;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Temporary local handle for the TypeDetector. It is released in the finally
				// whether or not the store succeeds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_typeDetector.Lcom/fasterxml/jackson/jr/ob/impl/TypeDetector;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the marshalling delegate for _checkUnknown. It stays null until the runtime asks
		/// for the handler method named as the third argument of the Register attribute on the
		/// managed method.
		/// </summary>
		static Delegate cb__checkUnknown_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and returns the same cached instance afterwards.
		/// JNINativeWrapper.CreateDelegate wraps n__checkUnknown_Ljava_lang_Object_ so it can serve
		/// as the native implementation Java calls into.
		/// </summary>
		static Delegate Get_checkUnknown_Ljava_lang_Object_Handler ()
		{
			if (cb__checkUnknown_Ljava_lang_Object_ == null)
				cb__checkUnknown_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n__checkUnknown_Ljava_lang_Object_);
			return cb__checkUnknown_Ljava_lang_Object_;
		}

		/// <summary>
		/// Entry point for calls from Java. It converts the raw this and argument handles into
		/// managed peers with DoNotTransfer, because JNI still owns those references for the length
		/// of the call. It then calls the virtual method, so an override in a managed subclass
		/// runs.
		/// </summary>
		static void n__checkUnknown_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this._checkUnknown (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='_checkUnknown' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("_checkUnknown", "(Ljava/lang/Object;)V", "Get_checkUnknown_Ljava_lang_Object_Handler")]
		protected virtual unsafe void _checkUnknown (global::Java.Lang.Object p0)
		{
			// The key is the Java method name, a dot, then its JNI signature.
			// (Ljava/lang/Object;)V means one Object argument and a void result. Changing any
			// character makes the lookup miss.
			const string __id = "_checkUnknown.(Ljava/lang/Object;)V";
			try {
				// stackalloc puts the argument block on the stack, which is why the method is
				// unsafe. Its size must equal the number of parameters in the signature, here 1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null managed argument becomes IntPtr.Zero, which the Java method receives as
				// null. Any other value passes the handle of its existing Java object.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The call is resolved virtually on the Java side, so a Java subclass override of
				// _checkUnknown is honoured. InvokeVirtualVoidMethod is the variant for methods
				// that return nothing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0's managed peer reachable until the call has returned. Without this, the
				// peer could be collected and its handle released while Java is still reading the
				// argument.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for _with. It is filled at most once through the getter below and reused
		/// for every later registration request.
		/// </summary>
		static Delegate cb__with_ILcom_fasterxml_jackson_jr_ob_impl_TypeDetector_Lcom_fasterxml_jackson_core_TreeCodec_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate around the n__with handler. Its delegate type is chosen to
		/// match the three-argument signature: an int and two object references returning an
		/// object.
		/// </summary>
		static Delegate Get_with_ILcom_fasterxml_jackson_jr_ob_impl_TypeDetector_Lcom_fasterxml_jackson_core_TreeCodec_Handler ()
		{
			if (cb__with_ILcom_fasterxml_jackson_jr_ob_impl_TypeDetector_Lcom_fasterxml_jackson_core_TreeCodec_ == null)
				cb__with_ILcom_fasterxml_jackson_jr_ob_impl_TypeDetector_Lcom_fasterxml_jackson_core_TreeCodec_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_L) n__with_ILcom_fasterxml_jackson_jr_ob_impl_TypeDetector_Lcom_fasterxml_jackson_core_TreeCodec_);
			return cb__with_ILcom_fasterxml_jackson_jr_ob_impl_TypeDetector_Lcom_fasterxml_jackson_core_TreeCodec_;
		}

		/// <summary>
		/// Unwraps the two reference arguments as managed peers; the int p0 arrives unchanged. The
		/// JSONWriter returned by the managed method goes back to Java as a new local reference
		/// created by ToLocalJniHandle.
		/// </summary>
		static IntPtr n__with_ILcom_fasterxml_jackson_jr_ob_impl_TypeDetector_Lcom_fasterxml_jackson_core_TreeCodec_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Impl.TypeDetector> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.TreeCodec> (native_p2, JniHandleOwnership.DoNotTransfer);
			JSONWriter __ret = __this._with (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='_with' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.fasterxml.jackson.jr.ob.impl.TypeDetector'] and parameter[3][@type='com.fasterxml.jackson.core.TreeCodec']]"
		[Register ("_with", "(ILcom/fasterxml/jackson/jr/ob/impl/TypeDetector;Lcom/fasterxml/jackson/core/TreeCodec;)Lcom/fasterxml/jackson/jr/ob/impl/JSONWriter;", "Get_with_ILcom_fasterxml_jackson_jr_ob_impl_TypeDetector_Lcom_fasterxml_jackson_core_TreeCodec_Handler")]
		protected virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONWriter _with (int p0, global::Com.Fasterxml.Jackson.JR.OB.Impl.TypeDetector p1, global::FasterXml.Jackson.Core.TreeCodec p2)
		{
			// Signature (I, TypeDetector, TreeCodec) returning a JSONWriter. The three descriptors
			// inside the parentheses are in the same order as __args 0, 1 and 2 below.
			const string __id = "_with.(ILcom/fasterxml/jackson/jr/ob/impl/TypeDetector;Lcom/fasterxml/jackson/core/TreeCodec;)Lcom/fasterxml/jackson/jr/ob/impl/JSONWriter;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The int travels by value inside JniArgumentValue. That is why the finally keeps
				// only p1 and p2 alive and does not mention p0.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// InvokeVirtualObjectMethod returns a JniObjectReference holding a local reference
				// to whatever JSONWriter the Java method returned.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Adopts that local reference with TransferLocalRef, so the returned wrapper
				// becomes responsible for releasing it and no local reference is left over in this
				// frame.
				return global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Impl.JSONWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Delegate cache for _writeValue, the two-argument (Object, int) variant. It is distinct
		/// from the public one-argument WriteValue near the end of the class.
		/// </summary>
		static Delegate cb__writeValue_Ljava_lang_Object_I;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for _writeValue, building it on first use from
		/// n__writeValue_Ljava_lang_Object_I.
		/// </summary>
		static Delegate Get_writeValue_Ljava_lang_Object_IHandler ()
		{
			if (cb__writeValue_Ljava_lang_Object_I == null)
				cb__writeValue_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n__writeValue_Ljava_lang_Object_I);
			return cb__writeValue_Ljava_lang_Object_I;
		}

		/// <summary>
		/// Converts the Java Object argument to a managed peer; the int p1 is passed through
		/// unchanged. It then dispatches to the managed virtual _writeValue.
		/// </summary>
		static void n__writeValue_Ljava_lang_Object_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this._writeValue (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='_writeValue' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int']]"
		[Register ("_writeValue", "(Ljava/lang/Object;I)V", "Get_writeValue_Ljava_lang_Object_IHandler")]
		protected virtual unsafe void _writeValue (global::Java.Lang.Object p0, int p1)
		{
			// Signature (Ljava/lang/Object;I)V: an Object and an int, returning void.
			const string __id = "_writeValue.(Ljava/lang/Object;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Two argument slots are filled in signature order: the Object handle, or zero for
				// null, first, then the int.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only p0 is a managed object that needs to stay alive. The int p1 has no peer.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for keyToString, the only method here that returns a Java String.
		/// </summary>
		static Delegate cb_keyToString_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Builds or returns the delegate that lets Java call a managed KeyToString override.
		/// </summary>
		static Delegate GetKeyToString_Ljava_lang_Object_Handler ()
		{
			if (cb_keyToString_Ljava_lang_Object_ == null)
				cb_keyToString_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_KeyToString_Ljava_lang_Object_);
			return cb_keyToString_Ljava_lang_Object_;
		}

		/// <summary>
		/// The managed override returns a C# string, and JNIEnv.NewString turns it into a new Java
		/// String local reference that is handed back to the Java caller as the method result.
		/// </summary>
		static IntPtr n_KeyToString_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.KeyToString (p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='keyToString' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("keyToString", "(Ljava/lang/Object;)Ljava/lang/String;", "GetKeyToString_Ljava_lang_Object_Handler")]
		protected virtual unsafe string KeyToString (global::Java.Lang.Object p0)
		{
			// The signature ends in Ljava/lang/String;, so the call goes through the
			// object-returning invoke and the result is converted afterwards.
			const string __id = "keyToString.(Ljava/lang/Object;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The result comes back as a local reference to a Java String, not yet a managed
				// string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString copies the Java characters into a C# string. TransferLocalRef then
				// releases the local reference, so nothing is left in the JNI frame.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the public perOperationInstance(JsonGenerator) binding.
		/// </summary>
		static Delegate cb_perOperationInstance_Lcom_fasterxml_jackson_core_JsonGenerator_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_PerOperationInstance on first use and reuses it
		/// afterwards.
		/// </summary>
		static Delegate GetPerOperationInstance_Lcom_fasterxml_jackson_core_JsonGenerator_Handler ()
		{
			if (cb_perOperationInstance_Lcom_fasterxml_jackson_core_JsonGenerator_ == null)
				cb_perOperationInstance_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_PerOperationInstance_Lcom_fasterxml_jackson_core_JsonGenerator_);
			return cb_perOperationInstance_Lcom_fasterxml_jackson_core_JsonGenerator_;
		}

		/// <summary>
		/// Wraps the incoming JsonGenerator handle without taking ownership, calls the managed
		/// method, and returns its JSONWriter to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_PerOperationInstance_Lcom_fasterxml_jackson_core_JsonGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.JsonGenerator> (native_p0, JniHandleOwnership.DoNotTransfer);
			JSONWriter __ret = __this.PerOperationInstance (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='perOperationInstance' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.JsonGenerator']]"
		[Register ("perOperationInstance", "(Lcom/fasterxml/jackson/core/JsonGenerator;)Lcom/fasterxml/jackson/jr/ob/impl/JSONWriter;", "GetPerOperationInstance_Lcom_fasterxml_jackson_core_JsonGenerator_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONWriter PerOperationInstance (global::FasterXml.Jackson.Core.JsonGenerator p0)
		{
			// Signature: one JsonGenerator argument, returning a JSONWriter.
			const string __id = "perOperationInstance.(Lcom/fasterxml/jackson/core/JsonGenerator;)Lcom/fasterxml/jackson/jr/ob/impl/JSONWriter;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Whatever JSONWriter the Java method chooses to return is obtained here as a
				// local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The reference is adopted by GetObject. The caller receives a managed JSONWriter
				// peer for that Java object.
				return global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Impl.JSONWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the with(TreeCodec) overload. The overload taking a TypeDetector has
		/// its own separate cache just below.
		/// </summary>
		static Delegate cb_with_Lcom_fasterxml_jackson_core_TreeCodec_;
#pragma warning disable 0169
		/// <summary>
		/// The two With overloads share a managed name but are registered with different handler
		/// names, so each gets the delegate that matches its own Java signature.
		/// </summary>
		static Delegate GetWith_Lcom_fasterxml_jackson_core_TreeCodec_Handler ()
		{
			if (cb_with_Lcom_fasterxml_jackson_core_TreeCodec_ == null)
				cb_with_Lcom_fasterxml_jackson_core_TreeCodec_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_With_Lcom_fasterxml_jackson_core_TreeCodec_);
			return cb_with_Lcom_fasterxml_jackson_core_TreeCodec_;
		}

		/// <summary>
		/// Unwraps the TreeCodec argument and calls the managed With(TreeCodec). Overload
		/// resolution is decided by p0's static type, so this handler always reaches the TreeCodec
		/// overload.
		/// </summary>
		static IntPtr n_With_Lcom_fasterxml_jackson_core_TreeCodec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.TreeCodec> (native_p0, JniHandleOwnership.DoNotTransfer);
			JSONWriter __ret = __this.With (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='with' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.TreeCodec']]"
		[Register ("with", "(Lcom/fasterxml/jackson/core/TreeCodec;)Lcom/fasterxml/jackson/jr/ob/impl/JSONWriter;", "GetWith_Lcom_fasterxml_jackson_core_TreeCodec_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONWriter With (global::FasterXml.Jackson.Core.TreeCodec p0)
		{
			// The JNI signature is what tells this with apart from the TypeDetector overload on
			// the Java side. Both share the Java name with.
			const string __id = "with.(Lcom/fasterxml/jackson/core/TreeCodec;)Lcom/fasterxml/jackson/jr/ob/impl/JSONWriter;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The JSONWriter the Java method returns arrives as a local reference and is
				// adopted on the next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Impl.JSONWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the with(TypeDetector) overload.
		/// </summary>
		static Delegate cb_with_Lcom_fasterxml_jackson_jr_ob_impl_TypeDetector_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for the TypeDetector overload, creating it on the first
		/// call.
		/// </summary>
		static Delegate GetWith_Lcom_fasterxml_jackson_jr_ob_impl_TypeDetector_Handler ()
		{
			if (cb_with_Lcom_fasterxml_jackson_jr_ob_impl_TypeDetector_ == null)
				cb_with_Lcom_fasterxml_jackson_jr_ob_impl_TypeDetector_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_With_Lcom_fasterxml_jackson_jr_ob_impl_TypeDetector_);
			return cb_with_Lcom_fasterxml_jackson_jr_ob_impl_TypeDetector_;
		}

		/// <summary>
		/// p0 is typed as the TypeDetector binding, so the call binds to With(TypeDetector) and not
		/// to the TreeCodec overload above.
		/// </summary>
		static IntPtr n_With_Lcom_fasterxml_jackson_jr_ob_impl_TypeDetector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Impl.TypeDetector> (native_p0, JniHandleOwnership.DoNotTransfer);
			JSONWriter __ret = __this.With (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='with' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.jr.ob.impl.TypeDetector']]"
		[Register ("with", "(Lcom/fasterxml/jackson/jr/ob/impl/TypeDetector;)Lcom/fasterxml/jackson/jr/ob/impl/JSONWriter;", "GetWith_Lcom_fasterxml_jackson_jr_ob_impl_TypeDetector_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONWriter With (global::Com.Fasterxml.Jackson.JR.OB.Impl.TypeDetector p0)
		{
			// Same Java name as the overload above, but with a TypeDetector descriptor in the
			// parentheses, so _members caches it as a separate method.
			const string __id = "with.(Lcom/fasterxml/jackson/jr/ob/impl/TypeDetector;)Lcom/fasterxml/jackson/jr/ob/impl/JSONWriter;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The object-returning invoke yields a local reference to the resulting
				// JSONWriter.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Impl.JSONWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for withFeatures(int).
		/// </summary>
		static Delegate cb_withFeatures_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate around n_WithFeatures_I. Its delegate type takes a single
		/// int besides the env and this handles.
		/// </summary>
		static Delegate GetWithFeatures_IHandler ()
		{
			if (cb_withFeatures_I == null)
				cb_withFeatures_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_WithFeatures_I);
			return cb_withFeatures_I;
		}

		/// <summary>
		/// No reference arguments need unwrapping, only the int. The managed result is returned to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_WithFeatures_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			JSONWriter __ret = __this.WithFeatures (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='withFeatures' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withFeatures", "(I)Lcom/fasterxml/jackson/jr/ob/impl/JSONWriter;", "GetWithFeatures_IHandler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONWriter WithFeatures (int p0)
		{
			// Signature (I) returning a JSONWriter. Because the only argument is a primitive, this
			// wrapper has no try/finally: there is nothing to keep alive or release.
			const string __id = "withFeatures.(I)Lcom/fasterxml/jackson/jr/ob/impl/JSONWriter;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is copied into the argument block by value. For example, 5 is passed to Java
			// as the int 5.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned JSONWriter reference is adopted with TransferLocalRef, as in the other
			// object-returning methods.
			return global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Impl.JSONWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for writeBeanValue, which takes a BeanDefinition and an Object.
		/// </summary>
		static Delegate cb_writeBeanValue_Lcom_fasterxml_jackson_jr_ob_impl_BeanDefinition_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for writeBeanValue on first request. Its delegate type takes two
		/// reference arguments and returns void.
		/// </summary>
		static Delegate GetWriteBeanValue_Lcom_fasterxml_jackson_jr_ob_impl_BeanDefinition_Ljava_lang_Object_Handler ()
		{
			if (cb_writeBeanValue_Lcom_fasterxml_jackson_jr_ob_impl_BeanDefinition_Ljava_lang_Object_ == null)
				cb_writeBeanValue_Lcom_fasterxml_jackson_jr_ob_impl_BeanDefinition_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_WriteBeanValue_Lcom_fasterxml_jackson_jr_ob_impl_BeanDefinition_Ljava_lang_Object_);
			return cb_writeBeanValue_Lcom_fasterxml_jackson_jr_ob_impl_BeanDefinition_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both arguments are wrapped as managed peers without taking ownership, then passed in
		/// order to the managed WriteBeanValue.
		/// </summary>
		static void n_WriteBeanValue_Lcom_fasterxml_jackson_jr_ob_impl_BeanDefinition_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Impl.BeanDefinition> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.WriteBeanValue (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeBeanValue' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.jr.ob.impl.BeanDefinition'] and parameter[2][@type='java.lang.Object']]"
		[Register ("writeBeanValue", "(Lcom/fasterxml/jackson/jr/ob/impl/BeanDefinition;Ljava/lang/Object;)V", "GetWriteBeanValue_Lcom_fasterxml_jackson_jr_ob_impl_BeanDefinition_Ljava_lang_Object_Handler")]
		protected virtual unsafe void WriteBeanValue (global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanDefinition p0, global::Java.Lang.Object p1)
		{
			// Signature: a BeanDefinition from this package, then an Object, returning void.
			const string __id = "writeBeanValue.(Lcom/fasterxml/jackson/jr/ob/impl/BeanDefinition;Ljava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Each reference argument is converted on its own, so either one may be null and
				// is then passed to Java as a null reference.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both managed peers are kept alive through the call because Java receives only
				// their raw handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for writeBigDecimalField.
		/// </summary>
		static Delegate cb_writeBigDecimalField_Ljava_lang_String_Ljava_math_BigDecimal_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that routes Java calls of writeBigDecimalField into a managed
		/// override.
		/// </summary>
		static Delegate GetWriteBigDecimalField_Ljava_lang_String_Ljava_math_BigDecimal_Handler ()
		{
			if (cb_writeBigDecimalField_Ljava_lang_String_Ljava_math_BigDecimal_ == null)
				cb_writeBigDecimalField_Ljava_lang_String_Ljava_math_BigDecimal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_WriteBigDecimalField_Ljava_lang_String_Ljava_math_BigDecimal_);
			return cb_writeBigDecimalField_Ljava_lang_String_Ljava_math_BigDecimal_;
		}

		/// <summary>
		/// The Java String key is copied into a C# string by GetString with DoNotTransfer, so the
		/// Java reference stays with the caller. The BigDecimal is wrapped as a peer.
		/// </summary>
		static void n_WriteBigDecimalField_Ljava_lang_String_Ljava_math_BigDecimal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Java.Math.BigDecimal> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.WriteBigDecimalField (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeBigDecimalField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.math.BigDecimal']]"
		[Register ("writeBigDecimalField", "(Ljava/lang/String;Ljava/math/BigDecimal;)V", "GetWriteBigDecimalField_Ljava_lang_String_Ljava_math_BigDecimal_Handler")]
		protected virtual unsafe void WriteBigDecimalField (string p0, global::Java.Math.BigDecimal p1)
		{
			// Signature: a String and a java.math.BigDecimal, returning void.
			const string __id = "writeBigDecimalField.(Ljava/lang/String;Ljava/math/BigDecimal;)V";
			// NewString makes a new Java String local reference before the try. The finally
			// deletes it after the call, so each call creates and frees exactly one string
			// reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the temporary key string. The BigDecimal needs no deletion because the
				// wrapper used its existing handle and did not create a new reference.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for writeBigDecimalValue, the variant without a field name.
		/// </summary>
		static Delegate cb_writeBigDecimalValue_Ljava_math_BigDecimal_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_WriteBigDecimalValue on first use.
		/// </summary>
		static Delegate GetWriteBigDecimalValue_Ljava_math_BigDecimal_Handler ()
		{
			if (cb_writeBigDecimalValue_Ljava_math_BigDecimal_ == null)
				cb_writeBigDecimalValue_Ljava_math_BigDecimal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteBigDecimalValue_Ljava_math_BigDecimal_);
			return cb_writeBigDecimalValue_Ljava_math_BigDecimal_;
		}

		/// <summary>
		/// Wraps the BigDecimal handle as a managed peer without taking ownership and dispatches to
		/// the managed virtual method.
		/// </summary>
		static void n_WriteBigDecimalValue_Ljava_math_BigDecimal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Java.Math.BigDecimal> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteBigDecimalValue (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeBigDecimalValue' and count(parameter)=1 and parameter[1][@type='java.math.BigDecimal']]"
		[Register ("writeBigDecimalValue", "(Ljava/math/BigDecimal;)V", "GetWriteBigDecimalValue_Ljava_math_BigDecimal_Handler")]
		protected virtual unsafe void WriteBigDecimalValue (global::Java.Math.BigDecimal p0)
		{
			// Signature: a single BigDecimal, returning void.
			const string __id = "writeBigDecimalValue.(Ljava/math/BigDecimal;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Forwarded as a plain handle, or zero when p0 is null. No temporary reference is
				// created, so the finally only keeps p0 alive.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for writeBigIntegerField.
		/// </summary>
		static Delegate cb_writeBigIntegerField_Ljava_lang_String_Ljava_math_BigInteger_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for writeBigIntegerField, building it the first time.
		/// </summary>
		static Delegate GetWriteBigIntegerField_Ljava_lang_String_Ljava_math_BigInteger_Handler ()
		{
			if (cb_writeBigIntegerField_Ljava_lang_String_Ljava_math_BigInteger_ == null)
				cb_writeBigIntegerField_Ljava_lang_String_Ljava_math_BigInteger_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_WriteBigIntegerField_Ljava_lang_String_Ljava_math_BigInteger_);
			return cb_writeBigIntegerField_Ljava_lang_String_Ljava_math_BigInteger_;
		}

		/// <summary>
		/// Copies the key into a C# string and wraps the BigInteger as a peer. Neither conversion
		/// takes ownership of the Java references.
		/// </summary>
		static void n_WriteBigIntegerField_Ljava_lang_String_Ljava_math_BigInteger_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Java.Math.BigInteger> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.WriteBigIntegerField (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeBigIntegerField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.math.BigInteger']]"
		[Register ("writeBigIntegerField", "(Ljava/lang/String;Ljava/math/BigInteger;)V", "GetWriteBigIntegerField_Ljava_lang_String_Ljava_math_BigInteger_Handler")]
		protected virtual unsafe void WriteBigIntegerField (string p0, global::Java.Math.BigInteger p1)
		{
			// Signature: a String and a java.math.BigInteger, returning void.
			const string __id = "writeBigIntegerField.(Ljava/lang/String;Ljava/math/BigInteger;)V";
			// A new Java String is created for the key on every call. It is deleted in the finally
			// below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the key string first, then keeps p1 alive until this point so its handle
				// stayed valid for the whole Java call.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for writeBigIntegerValue.
		/// </summary>
		static Delegate cb_writeBigIntegerValue_Ljava_math_BigInteger_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the handler delegate for writeBigIntegerValue on the first request.
		/// </summary>
		static Delegate GetWriteBigIntegerValue_Ljava_math_BigInteger_Handler ()
		{
			if (cb_writeBigIntegerValue_Ljava_math_BigInteger_ == null)
				cb_writeBigIntegerValue_Ljava_math_BigInteger_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteBigIntegerValue_Ljava_math_BigInteger_);
			return cb_writeBigIntegerValue_Ljava_math_BigInteger_;
		}

		/// <summary>
		/// Wraps the BigInteger handle and calls the managed method. Ownership of the reference
		/// stays with JNI.
		/// </summary>
		static void n_WriteBigIntegerValue_Ljava_math_BigInteger_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Java.Math.BigInteger> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteBigIntegerValue (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeBigIntegerValue' and count(parameter)=1 and parameter[1][@type='java.math.BigInteger']]"
		[Register ("writeBigIntegerValue", "(Ljava/math/BigInteger;)V", "GetWriteBigIntegerValue_Ljava_math_BigInteger_Handler")]
		protected virtual unsafe void WriteBigIntegerValue (global::Java.Math.BigInteger p0)
		{
			// Signature: a single BigInteger, returning void.
			const string __id = "writeBigIntegerValue.(Ljava/math/BigInteger;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passes the existing handle of p0, or zero if p0 is null, with no conversion or
				// copy.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for writeBinaryField, which takes a String and a byte array.
		/// </summary>
		static Delegate cb_writeBinaryField_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for writeBinaryField. The [B in its Java signature is the JNI
		/// descriptor for byte[].
		/// </summary>
		static Delegate GetWriteBinaryField_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_writeBinaryField_Ljava_lang_String_arrayB == null)
				cb_writeBinaryField_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_WriteBinaryField_Ljava_lang_String_arrayB);
			return cb_writeBinaryField_Ljava_lang_String_arrayB;
		}

		/// <summary>
		/// Java arrays cannot be shared with managed code here, so both directions copy. GetArray
		/// copies the Java byte[] into a new managed byte[] before the override runs.
		/// </summary>
		static void n_WriteBinaryField_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteBinaryField (p0, p1);
			// After the override returns, the managed contents are copied back into the Java
			// array. For example, if an override sets p1[0] to 7, the Java caller sees 7 at index
			// 0. The copy is skipped when Java passed null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeBinaryField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[\']']]"
		[Register ("writeBinaryField", "(Ljava/lang/String;[B)V", "GetWriteBinaryField_Ljava_lang_String_arrayBHandler")]
		protected virtual unsafe void WriteBinaryField (string p0, byte[] p1)
		{
			// Signature: a String and a byte[], returning void.
			const string __id = "writeBinaryField.(Ljava/lang/String;[B)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// NewArray copies the managed bytes into a new Java byte[] of the same length. A
			// 4-byte managed array becomes a 4-element Java array with the same values.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// When p1 is not null, the Java array is copied back into p1, so writes made by
				// the Java method show up in the managed array. The local reference is then freed.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps the managed array reachable until the copy-back has finished.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for writeBinaryValue, the byte[] variant without a field name.
		/// </summary>
		static Delegate cb_writeBinaryValue_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_WriteBinaryValue_arrayB on first use.
		/// </summary>
		static Delegate GetWriteBinaryValue_arrayBHandler ()
		{
			if (cb_writeBinaryValue_arrayB == null)
				cb_writeBinaryValue_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteBinaryValue_arrayB);
			return cb_writeBinaryValue_arrayB;
		}

		/// <summary>
		/// Copies the Java byte[] into a new managed array, runs the override, then copies the
		/// managed array back so the Java side sees any changes.
		/// </summary>
		static void n_WriteBinaryValue_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteBinaryValue (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeBinaryValue' and count(parameter)=1 and parameter[1][@type='byte[\']']]"
		[Register ("writeBinaryValue", "([B)V", "GetWriteBinaryValue_arrayBHandler")]
		protected virtual unsafe void WriteBinaryValue (byte[] p0)
		{
			// Signature ([B)V: a byte array argument and a void result.
			const string __id = "writeBinaryValue.([B)V";
			// The managed array is copied into a fresh Java byte[] before the call. The Java
			// method works on that copy, not on the managed memory.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and deletion happen only for a non-null array, mirroring the null
				// check in the handler above.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for writeBooleanArrayField. [Z is the JNI descriptor for boolean[].
		/// </summary>
		static Delegate cb_writeBooleanArrayField_Ljava_lang_String_arrayZ;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for writeBooleanArrayField.
		/// </summary>
		static Delegate GetWriteBooleanArrayField_Ljava_lang_String_arrayZHandler ()
		{
			if (cb_writeBooleanArrayField_Ljava_lang_String_arrayZ == null)
				cb_writeBooleanArrayField_Ljava_lang_String_arrayZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_WriteBooleanArrayField_Ljava_lang_String_arrayZ);
			return cb_writeBooleanArrayField_Ljava_lang_String_arrayZ;
		}

		/// <summary>
		/// Copies the Java boolean[] into a managed bool[]. After the override, the contents are
		/// copied back, so writes made by the override reach the Java caller.
		/// </summary>
		static void n_WriteBooleanArrayField_Ljava_lang_String_arrayZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = (bool[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (bool));
			__this.WriteBooleanArrayField (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeBooleanArrayField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean[\']']]"
		[Register ("writeBooleanArrayField", "(Ljava/lang/String;[Z)V", "GetWriteBooleanArrayField_Ljava_lang_String_arrayZHandler")]
		protected virtual unsafe void WriteBooleanArrayField (string p0, bool[] p1)
		{
			// Signature: a String and a boolean[], returning void.
			const string __id = "writeBooleanArrayField.(Ljava/lang/String;[Z)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Makes a Java boolean[] copy of p1. For example, { true, false } becomes a
			// two-element Java array with the same values.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// For a non-null p1, any change the Java method made to its array is copied into
				// p1 before the temporary reference is deleted.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for writeBooleanArrayValue.
		/// </summary>
		static Delegate cb_writeBooleanArrayValue_arrayZ;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for the boolean[] value variant.
		/// </summary>
		static Delegate GetWriteBooleanArrayValue_arrayZHandler ()
		{
			if (cb_writeBooleanArrayValue_arrayZ == null)
				cb_writeBooleanArrayValue_arrayZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteBooleanArrayValue_arrayZ);
			return cb_writeBooleanArrayValue_arrayZ;
		}

		/// <summary>
		/// Same copy in, call, copy back pattern as the field variant, without the String key.
		/// </summary>
		static void n_WriteBooleanArrayValue_arrayZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (bool[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (bool));
			__this.WriteBooleanArrayValue (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeBooleanArrayValue' and count(parameter)=1 and parameter[1][@type='boolean[\']']]"
		[Register ("writeBooleanArrayValue", "([Z)V", "GetWriteBooleanArrayValue_arrayZHandler")]
		protected virtual unsafe void WriteBooleanArrayValue (bool[] p0)
		{
			// Signature ([Z)V: a boolean array argument and a void result.
			const string __id = "writeBooleanArrayValue.([Z)V";
			// Creates the Java boolean[] copy that the Java method receives.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies results back and frees the Java array only when p0 was not null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for writeBooleanField, which takes a String key and a primitive boolean.
		/// </summary>
		static Delegate cb_writeBooleanField_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for writeBooleanField, creating it on first use.
		/// </summary>
		static Delegate GetWriteBooleanField_Ljava_lang_String_ZHandler ()
		{
			if (cb_writeBooleanField_Ljava_lang_String_Z == null)
				cb_writeBooleanField_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_WriteBooleanField_Ljava_lang_String_Z);
			return cb_writeBooleanField_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The bool arrives already converted, so only the String key needs to be copied into a C#
		/// string.
		/// </summary>
		static void n_WriteBooleanField_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteBooleanField (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeBooleanField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("writeBooleanField", "(Ljava/lang/String;Z)V", "GetWriteBooleanField_Ljava_lang_String_ZHandler")]
		protected virtual unsafe void WriteBooleanField (string p0, bool p1)
		{
			// Signature (Ljava/lang/String;Z)V: a String and a boolean, returning void.
			const string __id = "writeBooleanField.(Ljava/lang/String;Z)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The bool is placed by value in the second slot. Only the key string needs
				// cleanup in the finally.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for writeBooleanValue(boolean).
		/// </summary>
		static Delegate cb_writeBooleanValue_Z;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_WriteBooleanValue_Z on the first request.
		/// </summary>
		static Delegate GetWriteBooleanValue_ZHandler ()
		{
			if (cb_writeBooleanValue_Z == null)
				cb_writeBooleanValue_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_WriteBooleanValue_Z);
			return cb_writeBooleanValue_Z;
		}

		/// <summary>
		/// Only the this handle needs unwrapping. The bool is forwarded as it is.
		/// </summary>
		static void n_WriteBooleanValue_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WriteBooleanValue (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeBooleanValue' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("writeBooleanValue", "(Z)V", "GetWriteBooleanValue_ZHandler")]
		protected virtual unsafe void WriteBooleanValue (bool p0)
		{
			// Signature (Z)V. With a single primitive argument there is nothing to release, so
			// this wrapper has no try/finally.
			const string __id = "writeBooleanValue.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for writeCollectionField, which takes a String and a
		/// java.util.Collection.
		/// </summary>
		static Delegate cb_writeCollectionField_Ljava_lang_String_Ljava_util_Collection_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for writeCollectionField.
		/// </summary>
		static Delegate GetWriteCollectionField_Ljava_lang_String_Ljava_util_Collection_Handler ()
		{
			if (cb_writeCollectionField_Ljava_lang_String_Ljava_util_Collection_ == null)
				cb_writeCollectionField_Ljava_lang_String_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_WriteCollectionField_Ljava_lang_String_Ljava_util_Collection_);
			return cb_writeCollectionField_Ljava_lang_String_Ljava_util_Collection_;
		}

		/// <summary>
		/// JavaCollection&lt;object&gt;.FromJniHandle presents the Java collection to the override
		/// as an ICollection&lt;object&gt;, using DoNotTransfer because JNI keeps ownership.
		/// </summary>
		static void n_WriteCollectionField_Ljava_lang_String_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Android.Runtime.JavaCollection<object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.WriteCollectionField (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeCollectionField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Collection']]"
		[Register ("writeCollectionField", "(Ljava/lang/String;Ljava/util/Collection;)V", "GetWriteCollectionField_Ljava_lang_String_Ljava_util_Collection_Handler")]
		protected virtual unsafe void WriteCollectionField (string p0, global::System.Collections.Generic.ICollection<object> p1)
		{
			// Signature: a String and a java.util.Collection, returning void.
			const string __id = "writeCollectionField.(Ljava/lang/String;Ljava/util/Collection;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// ToLocalJniHandle turns the managed collection into a Java collection local
			// reference. It is created before the try and deleted in the finally.
			IntPtr native_p1 = global::Android.Runtime.JavaCollection<object>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Both temporary references are released after the call: the key string and the
				// collection handle.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for writeCollectionValue.
		/// </summary>
		static Delegate cb_writeCollectionValue_Ljava_util_Collection_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for writeCollectionValue on first use.
		/// </summary>
		static Delegate GetWriteCollectionValue_Ljava_util_Collection_Handler ()
		{
			if (cb_writeCollectionValue_Ljava_util_Collection_ == null)
				cb_writeCollectionValue_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteCollectionValue_Ljava_util_Collection_);
			return cb_writeCollectionValue_Ljava_util_Collection_;
		}

		/// <summary>
		/// Presents the Java collection as an ICollection&lt;object&gt; and dispatches to the
		/// managed virtual method.
		/// </summary>
		static void n_WriteCollectionValue_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaCollection<object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteCollectionValue (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeCollectionValue' and count(parameter)=1 and parameter[1][@type='java.util.Collection']]"
		[Register ("writeCollectionValue", "(Ljava/util/Collection;)V", "GetWriteCollectionValue_Ljava_util_Collection_Handler")]
		protected virtual unsafe void WriteCollectionValue (global::System.Collections.Generic.ICollection<object> p0)
		{
			// Signature: a single java.util.Collection, returning void.
			const string __id = "writeCollectionValue.(Ljava/util/Collection;)V";
			// Produces the Java collection handle passed to the method. It is a local reference
			// that this wrapper owns and frees.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the collection reference and keeps p0 alive until the end of the
				// finally.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for writeDateField, which takes a String and a java.util.Date.
		/// </summary>
		static Delegate cb_writeDateField_Ljava_lang_String_Ljava_util_Date_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for writeDateField, creating it once.
		/// </summary>
		static Delegate GetWriteDateField_Ljava_lang_String_Ljava_util_Date_Handler ()
		{
			if (cb_writeDateField_Ljava_lang_String_Ljava_util_Date_ == null)
				cb_writeDateField_Ljava_lang_String_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_WriteDateField_Ljava_lang_String_Ljava_util_Date_);
			return cb_writeDateField_Ljava_lang_String_Ljava_util_Date_;
		}

		/// <summary>
		/// Copies the key and wraps the Date handle as a Java.Util.Date peer before calling the
		/// override.
		/// </summary>
		static void n_WriteDateField_Ljava_lang_String_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Java.Util.Date> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.WriteDateField (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeDateField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Date']]"
		[Register ("writeDateField", "(Ljava/lang/String;Ljava/util/Date;)V", "GetWriteDateField_Ljava_lang_String_Ljava_util_Date_Handler")]
		protected virtual unsafe void WriteDateField (string p0, global::Java.Util.Date p1)
		{
			// Signature: a String and a java.util.Date, returning void.
			const string __id = "writeDateField.(Ljava/lang/String;Ljava/util/Date;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The Date is passed by its existing handle, or as null. Only the key string is a
				// new reference that needs deleting.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for writeDateValue.
		/// </summary>
		static Delegate cb_writeDateValue_Ljava_util_Date_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for writeDateValue.
		/// </summary>
		static Delegate GetWriteDateValue_Ljava_util_Date_Handler ()
		{
			if (cb_writeDateValue_Ljava_util_Date_ == null)
				cb_writeDateValue_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteDateValue_Ljava_util_Date_);
			return cb_writeDateValue_Ljava_util_Date_;
		}

		/// <summary>
		/// Wraps the incoming Date and calls the managed method.
		/// </summary>
		static void n_WriteDateValue_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteDateValue (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeDateValue' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("writeDateValue", "(Ljava/util/Date;)V", "GetWriteDateValue_Ljava_util_Date_Handler")]
		protected virtual unsafe void WriteDateValue (global::Java.Util.Date p0)
		{
			// Signature: a single java.util.Date, returning void.
			const string __id = "writeDateValue.(Ljava/util/Date;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A void virtual call. p0 is kept alive by the finally until the call returns.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for writeDoubleField. D is the JNI descriptor for double.
		/// </summary>
		static Delegate cb_writeDoubleField_Ljava_lang_String_D;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for writeDoubleField.
		/// </summary>
		static Delegate GetWriteDoubleField_Ljava_lang_String_DHandler ()
		{
			if (cb_writeDoubleField_Ljava_lang_String_D == null)
				cb_writeDoubleField_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLD_V) n_WriteDoubleField_Ljava_lang_String_D);
			return cb_writeDoubleField_Ljava_lang_String_D;
		}

		/// <summary>
		/// The double arrives as a plain value. Only the key needs converting to a C# string.
		/// </summary>
		static void n_WriteDoubleField_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteDoubleField (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeDoubleField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[Register ("writeDoubleField", "(Ljava/lang/String;D)V", "GetWriteDoubleField_Ljava_lang_String_DHandler")]
		protected virtual unsafe void WriteDoubleField (string p0, double p1)
		{
			// Signature (Ljava/lang/String;D)V.
			const string __id = "writeDoubleField.(Ljava/lang/String;D)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The double is stored by value in the argument block. For example, 2.5 reaches
				// Java as the double 2.5.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for writeDoubleValue(double).
		/// </summary>
		static Delegate cb_writeDoubleValue_D;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around n_WriteDoubleValue_D on first use.
		/// </summary>
		static Delegate GetWriteDoubleValue_DHandler ()
		{
			if (cb_writeDoubleValue_D == null)
				cb_writeDoubleValue_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_WriteDoubleValue_D);
			return cb_writeDoubleValue_D;
		}

		/// <summary>
		/// Forwards the double unchanged to the managed virtual method.
		/// </summary>
		static void n_WriteDoubleValue_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WriteDoubleValue (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeDoubleValue' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("writeDoubleValue", "(D)V", "GetWriteDoubleValue_DHandler")]
		protected virtual unsafe void WriteDoubleValue (double p0)
		{
			// Signature (D)V. No reference arguments, so there is no try/finally.
			const string __id = "writeDoubleValue.(D)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for writeEnumField, which takes a String and a java.lang.Enum.
		/// </summary>
		static Delegate cb_writeEnumField_Ljava_lang_String_Ljava_lang_Enum_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for writeEnumField, building it on first request.
		/// </summary>
		static Delegate GetWriteEnumField_Ljava_lang_String_Ljava_lang_Enum_Handler ()
		{
			if (cb_writeEnumField_Ljava_lang_String_Ljava_lang_Enum_ == null)
				cb_writeEnumField_Ljava_lang_String_Ljava_lang_Enum_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_WriteEnumField_Ljava_lang_String_Ljava_lang_Enum_);
			return cb_writeEnumField_Ljava_lang_String_Ljava_lang_Enum_;
		}

		/// <summary>
		/// Copies the key and wraps the enum constant as a Java.Lang.Enum peer, without taking
		/// ownership of either reference.
		/// </summary>
		static void n_WriteEnumField_Ljava_lang_String_Ljava_lang_Enum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Java.Lang.Enum> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.WriteEnumField (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeEnumField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Enum']]"
		[Register ("writeEnumField", "(Ljava/lang/String;Ljava/lang/Enum;)V", "GetWriteEnumField_Ljava_lang_String_Ljava_lang_Enum_Handler")]
		protected virtual unsafe void WriteEnumField (string p0, global::Java.Lang.Enum p1)
		{
			// Signature: a String and a java.lang.Enum, returning void.
			const string __id = "writeEnumField.(Ljava/lang/String;Ljava/lang/Enum;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// Passes the enum's existing handle, or null. No new reference is created for it.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for writeEnumValue.
		/// </summary>
		static Delegate cb_writeEnumValue_Ljava_lang_Enum_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for writeEnumValue once and then reuses it.
		/// </summary>
		static Delegate GetWriteEnumValue_Ljava_lang_Enum_Handler ()
		{
			if (cb_writeEnumValue_Ljava_lang_Enum_ == null)
				cb_writeEnumValue_Ljava_lang_Enum_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteEnumValue_Ljava_lang_Enum_);
			return cb_writeEnumValue_Ljava_lang_Enum_;
		}

		/// <summary>
		/// Wraps the Enum handle and dispatches to the managed override.
		/// </summary>
		static void n_WriteEnumValue_Ljava_lang_Enum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Enum> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteEnumValue (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeEnumValue' and count(parameter)=1 and parameter[1][@type='java.lang.Enum']]"
		[Register ("writeEnumValue", "(Ljava/lang/Enum;)V", "GetWriteEnumValue_Ljava_lang_Enum_Handler")]
		protected virtual unsafe void WriteEnumValue (global::Java.Lang.Enum p0)
		{
			// Signature: a single java.lang.Enum, returning void.
			const string __id = "writeEnumValue.(Ljava/lang/Enum;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Void virtual call. The finally keeps p0 reachable until it completes.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the public writeField(String, Object).
		/// </summary>
		static Delegate cb_writeField_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that routes Java writeField calls to a managed override.
		/// </summary>
		static Delegate GetWriteField_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_writeField_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_writeField_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_WriteField_Ljava_lang_String_Ljava_lang_Object_);
			return cb_writeField_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Copies the key into a C# string, wraps the Object value, and calls the public virtual
		/// WriteField.
		/// </summary>
		static void n_WriteField_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.WriteField (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("writeField", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetWriteField_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void WriteField (string p0, global::Java.Lang.Object p1)
		{
			// Signature: a String and an Object, returning void. Unlike most write methods here,
			// the managed wrapper is public rather than protected.
			const string __id = "writeField.(Ljava/lang/String;Ljava/lang/Object;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The value goes across as its existing handle, or null. The key is the only
				// temporary reference the finally must free.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_writeIntArrayField_Ljava_lang_String_arrayI;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for writeIntArrayField.
		/// </summary>
		static Delegate GetWriteIntArrayField_Ljava_lang_String_arrayIHandler ()
		{
			if (cb_writeIntArrayField_Ljava_lang_String_arrayI == null)
				cb_writeIntArrayField_Ljava_lang_String_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_WriteIntArrayField_Ljava_lang_String_arrayI);
			return cb_writeIntArrayField_Ljava_lang_String_arrayI;
		}

		/// <summary>
		/// Copies the Java int[] into a managed int[], runs the override, then writes the managed
		/// contents back to the Java array when it is not null.
		/// </summary>
		static void n_WriteIntArrayField_Ljava_lang_String_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = (int[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.WriteIntArrayField (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeIntArrayField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int[\']']]"
		[Register ("writeIntArrayField", "(Ljava/lang/String;[I)V", "GetWriteIntArrayField_Ljava_lang_String_arrayIHandler")]
		protected virtual unsafe void WriteIntArrayField (string p0, int[] p1)
		{
			// Signature: a String and an int[], returning void.
			const string __id = "writeIntArrayField.(Ljava/lang/String;[I)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// For p1 = { 1, 2, 3 }, NewArray builds a three-element Java int[] holding 1, 2 and 3,
			// and that copy is what the Java method receives.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// If the Java method changed, say, element 0 to 9, CopyArray puts 9 into p1[0]
				// before the temporary array is deleted.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for writeIntArrayValue.
		/// </summary>
		static Delegate cb_writeIntArrayValue_arrayI;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for the int[] value variant on first use.
		/// </summary>
		static Delegate GetWriteIntArrayValue_arrayIHandler ()
		{
			if (cb_writeIntArrayValue_arrayI == null)
				cb_writeIntArrayValue_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteIntArrayValue_arrayI);
			return cb_writeIntArrayValue_arrayI;
		}

		/// <summary>
		/// Copy in, call, copy back, the same as for the other primitive array handlers.
		/// </summary>
		static void n_WriteIntArrayValue_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (int[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.WriteIntArrayValue (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeIntArrayValue' and count(parameter)=1 and parameter[1][@type='int[\']']]"
		[Register ("writeIntArrayValue", "([I)V", "GetWriteIntArrayValue_arrayIHandler")]
		protected virtual unsafe void WriteIntArrayValue (int[] p0)
		{
			// Signature ([I)V: an int array argument and a void result.
			const string __id = "writeIntArrayValue.([I)V";
			// Makes the Java int[] copy passed to the method.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies back and frees only when p0 was not null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for writeIntField(String, int).
		/// </summary>
		static Delegate cb_writeIntField_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for writeIntField.
		/// </summary>
		static Delegate GetWriteIntField_Ljava_lang_String_IHandler ()
		{
			if (cb_writeIntField_Ljava_lang_String_I == null)
				cb_writeIntField_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteIntField_Ljava_lang_String_I);
			return cb_writeIntField_Ljava_lang_String_I;
		}

		/// <summary>
		/// Only the key needs conversion. The int p1 is forwarded as received.
		/// </summary>
		static void n_WriteIntField_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteIntField (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeIntField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("writeIntField", "(Ljava/lang/String;I)V", "GetWriteIntField_Ljava_lang_String_IHandler")]
		protected virtual unsafe void WriteIntField (string p0, int p1)
		{
			// Signature (Ljava/lang/String;I)V.
			const string __id = "writeIntField.(Ljava/lang/String;I)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The int is placed by value in slot 1. The finally only deletes the key string.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for writeIntValue(int).
		/// </summary>
		static Delegate cb_writeIntValue_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_WriteIntValue_I the first time it is needed.
		/// </summary>
		static Delegate GetWriteIntValue_IHandler ()
		{
			if (cb_writeIntValue_I == null)
				cb_writeIntValue_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_WriteIntValue_I);
			return cb_writeIntValue_I;
		}

		/// <summary>
		/// Forwards the int directly to the managed virtual method.
		/// </summary>
		static void n_WriteIntValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WriteIntValue (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeIntValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("writeIntValue", "(I)V", "GetWriteIntValue_IHandler")]
		protected virtual unsafe void WriteIntValue (int p0)
		{
			// Signature (I)V. A single primitive argument means no cleanup is needed.
			const string __id = "writeIntValue.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for writeIterableField, which takes a String and a java.lang.Iterable.
		/// </summary>
		static Delegate cb_writeIterableField_Ljava_lang_String_Ljava_lang_Iterable_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for writeIterableField, creating it on first use.
		/// </summary>
		static Delegate GetWriteIterableField_Ljava_lang_String_Ljava_lang_Iterable_Handler ()
		{
			if (cb_writeIterableField_Ljava_lang_String_Ljava_lang_Iterable_ == null)
				cb_writeIterableField_Ljava_lang_String_Ljava_lang_Iterable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_WriteIterableField_Ljava_lang_String_Ljava_lang_Iterable_);
			return cb_writeIterableField_Ljava_lang_String_Ljava_lang_Iterable_;
		}

		/// <summary>
		/// Wraps the Iterable handle through the IIterable interface binding. The key is copied
		/// into a C# string.
		/// </summary>
		static void n_WriteIterableField_Ljava_lang_String_Ljava_lang_Iterable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Java.Lang.IIterable> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.WriteIterableField (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeIterableField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Iterable']]"
		[Register ("writeIterableField", "(Ljava/lang/String;Ljava/lang/Iterable;)V", "GetWriteIterableField_Ljava_lang_String_Ljava_lang_Iterable_Handler")]
		protected virtual unsafe void WriteIterableField (string p0, global::Java.Lang.IIterable p1)
		{
			// Signature: a String and a java.lang.Iterable, returning void.
			const string __id = "writeIterableField.(Ljava/lang/String;Ljava/lang/Iterable;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// p1 is cast from the interface to Java.Lang.Object to get its handle. An
				// IIterable implementation that does not derive from Java.Lang.Object makes this
				// cast throw InvalidCastException.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for writeIterableValue.
		/// </summary>
		static Delegate cb_writeIterableValue_Ljava_lang_Iterable_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for writeIterableValue on first request.
		/// </summary>
		static Delegate GetWriteIterableValue_Ljava_lang_Iterable_Handler ()
		{
			if (cb_writeIterableValue_Ljava_lang_Iterable_ == null)
				cb_writeIterableValue_Ljava_lang_Iterable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteIterableValue_Ljava_lang_Iterable_);
			return cb_writeIterableValue_Ljava_lang_Iterable_;
		}

		/// <summary>
		/// Wraps the Iterable as an IIterable peer and dispatches to the managed override.
		/// </summary>
		static void n_WriteIterableValue_Ljava_lang_Iterable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.IIterable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteIterableValue (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeIterableValue' and count(parameter)=1 and parameter[1][@type='java.lang.Iterable']]"
		[Register ("writeIterableValue", "(Ljava/lang/Iterable;)V", "GetWriteIterableValue_Ljava_lang_Iterable_Handler")]
		protected virtual unsafe void WriteIterableValue (global::Java.Lang.IIterable p0)
		{
			// Signature: a single java.lang.Iterable, returning void.
			const string __id = "writeIterableValue.(Ljava/lang/Iterable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As in the field variant, the interface value must also be a Java.Lang.Object for
				// the cast to succeed.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for writeListField, which takes a String and a java.util.List.
		/// </summary>
		static Delegate cb_writeListField_Ljava_lang_String_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for writeListField.
		/// </summary>
		static Delegate GetWriteListField_Ljava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_writeListField_Ljava_lang_String_Ljava_util_List_ == null)
				cb_writeListField_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_WriteListField_Ljava_lang_String_Ljava_util_List_);
			return cb_writeListField_Ljava_lang_String_Ljava_util_List_;
		}

		/// <summary>
		/// JavaList&lt;object&gt;.FromJniHandle exposes the Java list as an IList&lt;object&gt;
		/// without taking ownership of the reference.
		/// </summary>
		static void n_WriteListField_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Android.Runtime.JavaList<object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.WriteListField (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeListField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List']]"
		[Register ("writeListField", "(Ljava/lang/String;Ljava/util/List;)V", "GetWriteListField_Ljava_lang_String_Ljava_util_List_Handler")]
		protected virtual unsafe void WriteListField (string p0, global::System.Collections.Generic.IList<object> p1)
		{
			// Signature: a String and a java.util.List, returning void.
			const string __id = "writeListField.(Ljava/lang/String;Ljava/util/List;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Converts the managed IList<object> into a Java list local reference. It is freed in
			// the finally along with the key string.
			IntPtr native_p1 = global::Android.Runtime.JavaList<object>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both the key string and the list handle are local references owned by this call,
				// so both are deleted here.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for writeListValue.
		/// </summary>
		static Delegate cb_writeListValue_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for writeListValue once.
		/// </summary>
		static Delegate GetWriteListValue_Ljava_util_List_Handler ()
		{
			if (cb_writeListValue_Ljava_util_List_ == null)
				cb_writeListValue_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteListValue_Ljava_util_List_);
			return cb_writeListValue_Ljava_util_List_;
		}

		/// <summary>
		/// Presents the incoming Java list as an IList&lt;object&gt; and calls the managed method.
		/// </summary>
		static void n_WriteListValue_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaList<object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteListValue (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeListValue' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("writeListValue", "(Ljava/util/List;)V", "GetWriteListValue_Ljava_util_List_Handler")]
		protected virtual unsafe void WriteListValue (global::System.Collections.Generic.IList<object> p0)
		{
			// Signature: a single java.util.List, returning void.
			const string __id = "writeListValue.(Ljava/util/List;)V";
			// Makes the Java list reference for p0, which the finally deletes after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for writeLongArrayField. [J is the JNI descriptor for long[].
		/// </summary>
		static Delegate cb_writeLongArrayField_Ljava_lang_String_arrayJ;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for writeLongArrayField.
		/// </summary>
		static Delegate GetWriteLongArrayField_Ljava_lang_String_arrayJHandler ()
		{
			if (cb_writeLongArrayField_Ljava_lang_String_arrayJ == null)
				cb_writeLongArrayField_Ljava_lang_String_arrayJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_WriteLongArrayField_Ljava_lang_String_arrayJ);
			return cb_writeLongArrayField_Ljava_lang_String_arrayJ;
		}

		/// <summary>
		/// Copies the Java long[] into a managed long[]. After the override, it copies the managed
		/// contents back so changes are visible to Java.
		/// </summary>
		static void n_WriteLongArrayField_Ljava_lang_String_arrayJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = (long[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (long));
			__this.WriteLongArrayField (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeLongArrayField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long[\']']]"
		[Register ("writeLongArrayField", "(Ljava/lang/String;[J)V", "GetWriteLongArrayField_Ljava_lang_String_arrayJHandler")]
		protected virtual unsafe void WriteLongArrayField (string p0, long[] p1)
		{
			// Signature: a String and a long[], returning void.
			const string __id = "writeLongArrayField.(Ljava/lang/String;[J)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Builds a Java long[] with the same length and values as p1.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// A non-null p1 receives any changes the Java method made to its copy; the
				// temporary array is then deleted.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for writeLongArrayValue.
		/// </summary>
		static Delegate cb_writeLongArrayValue_arrayJ;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for the long[] value variant.
		/// </summary>
		static Delegate GetWriteLongArrayValue_arrayJHandler ()
		{
			if (cb_writeLongArrayValue_arrayJ == null)
				cb_writeLongArrayValue_arrayJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteLongArrayValue_arrayJ);
			return cb_writeLongArrayValue_arrayJ;
		}

		/// <summary>
		/// Same copy in, call, copy back sequence as the other array handlers.
		/// </summary>
		static void n_WriteLongArrayValue_arrayJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (long[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (long));
			__this.WriteLongArrayValue (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeLongArrayValue' and count(parameter)=1 and parameter[1][@type='long[\']']]"
		[Register ("writeLongArrayValue", "([J)V", "GetWriteLongArrayValue_arrayJHandler")]
		protected virtual unsafe void WriteLongArrayValue (long[] p0)
		{
			// Signature ([J)V: a long array argument and a void result.
			const string __id = "writeLongArrayValue.([J)V";
			// Creates the Java long[] copy passed to the method.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release happen only when p0 is not null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for writeLongField(String, long). J is the JNI descriptor for long.
		/// </summary>
		static Delegate cb_writeLongField_Ljava_lang_String_J;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for writeLongField.
		/// </summary>
		static Delegate GetWriteLongField_Ljava_lang_String_JHandler ()
		{
			if (cb_writeLongField_Ljava_lang_String_J == null)
				cb_writeLongField_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_V) n_WriteLongField_Ljava_lang_String_J);
			return cb_writeLongField_Ljava_lang_String_J;
		}

		/// <summary>
		/// Converts the key; the long value is forwarded unchanged.
		/// </summary>
		static void n_WriteLongField_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteLongField (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeLongField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("writeLongField", "(Ljava/lang/String;J)V", "GetWriteLongField_Ljava_lang_String_JHandler")]
		protected virtual unsafe void WriteLongField (string p0, long p1)
		{
			// Signature (Ljava/lang/String;J)V.
			const string __id = "writeLongField.(Ljava/lang/String;J)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The long goes by value, so a 64-bit value such as 1L << 40 reaches Java
				// unchanged.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for writeLongValue(long).
		/// </summary>
		static Delegate cb_writeLongValue_J;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_WriteLongValue_J on first use.
		/// </summary>
		static Delegate GetWriteLongValue_JHandler ()
		{
			if (cb_writeLongValue_J == null)
				cb_writeLongValue_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_WriteLongValue_J);
			return cb_writeLongValue_J;
		}

		/// <summary>
		/// Forwards the long directly to the managed virtual method.
		/// </summary>
		static void n_WriteLongValue_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WriteLongValue (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeLongValue' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("writeLongValue", "(J)V", "GetWriteLongValue_JHandler")]
		protected virtual unsafe void WriteLongValue (long p0)
		{
			// Signature (J)V. No references are involved, so there is no try/finally.
			const string __id = "writeLongValue.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for writeMapField, which takes a String and a java.util.Map.
		/// </summary>
		static Delegate cb_writeMapField_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for writeMapField.
		/// </summary>
		static Delegate GetWriteMapField_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_writeMapField_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_writeMapField_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_WriteMapField_Ljava_lang_String_Ljava_util_Map_);
			return cb_writeMapField_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// JavaDictionary&lt;object, object&gt;.FromJniHandle exposes the Java map as an
		/// IDictionary&lt;object, object&gt; for the override.
		/// </summary>
		static void n_WriteMapField_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Android.Runtime.JavaDictionary<object, object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.WriteMapField (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeMapField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
		[Register ("writeMapField", "(Ljava/lang/String;Ljava/util/Map;)V", "GetWriteMapField_Ljava_lang_String_Ljava_util_Map_Handler")]
		protected virtual unsafe void WriteMapField (string p0, global::System.Collections.Generic.IDictionary<object, object> p1)
		{
			// Signature: a String and a java.util.Map, returning void.
			const string __id = "writeMapField.(Ljava/lang/String;Ljava/util/Map;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Converts the managed dictionary into a Java map local reference owned by this call.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<object, object>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the key string and the map reference, then keeps p1 alive through the
				// end of the finally.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for writeMapValue.
		/// </summary>
		static Delegate cb_writeMapValue_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for writeMapValue on first request.
		/// </summary>
		static Delegate GetWriteMapValue_Ljava_util_Map_Handler ()
		{
			if (cb_writeMapValue_Ljava_util_Map_ == null)
				cb_writeMapValue_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteMapValue_Ljava_util_Map_);
			return cb_writeMapValue_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the Java map as an IDictionary&lt;object, object&gt; without taking ownership and
		/// calls the managed method.
		/// </summary>
		static void n_WriteMapValue_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaDictionary<object, object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteMapValue (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeMapValue' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("writeMapValue", "(Ljava/util/Map;)V", "GetWriteMapValue_Ljava_util_Map_Handler")]
		protected virtual unsafe void WriteMapValue (global::System.Collections.Generic.IDictionary<object, object> p0)
		{
			// Signature: a single java.util.Map, returning void.
			const string __id = "writeMapValue.(Ljava/util/Map;)V";
			// Produces the Java map reference passed to the method. The finally deletes it.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<object, object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the writeNullField overload that takes a SerializedString. The String
		/// overload has its own cache below.
		/// </summary>
		static Delegate cb_writeNullField_Lcom_fasterxml_jackson_core_io_SerializedString_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the SerializedString overload of writeNullField.
		/// </summary>
		static Delegate GetWriteNullField_Lcom_fasterxml_jackson_core_io_SerializedString_Handler ()
		{
			if (cb_writeNullField_Lcom_fasterxml_jackson_core_io_SerializedString_ == null)
				cb_writeNullField_Lcom_fasterxml_jackson_core_io_SerializedString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteNullField_Lcom_fasterxml_jackson_core_io_SerializedString_);
			return cb_writeNullField_Lcom_fasterxml_jackson_core_io_SerializedString_;
		}

		/// <summary>
		/// Wraps the SerializedString handle. Because p0 has that static type, the call binds to
		/// the matching WriteNullField overload.
		/// </summary>
		static void n_WriteNullField_Lcom_fasterxml_jackson_core_io_SerializedString_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.IO.SerializedString> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteNullField (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeNullField' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.io.SerializedString']]"
		[Register ("writeNullField", "(Lcom/fasterxml/jackson/core/io/SerializedString;)V", "GetWriteNullField_Lcom_fasterxml_jackson_core_io_SerializedString_Handler")]
		protected virtual unsafe void WriteNullField (global::FasterXml.Jackson.Core.IO.SerializedString p0)
		{
			// Signature: one com.fasterxml.jackson.core.io.SerializedString, returning void. It
			// differs from the String overload only in this descriptor.
			const string __id = "writeNullField.(Lcom/fasterxml/jackson/core/io/SerializedString;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the SerializedString's existing handle, or null, without creating a new
				// reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the writeNullField(String) overload.
		/// </summary>
		static Delegate cb_writeNullField_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for the String overload of writeNullField.
		/// </summary>
		static Delegate GetWriteNullField_Ljava_lang_String_Handler ()
		{
			if (cb_writeNullField_Ljava_lang_String_ == null)
				cb_writeNullField_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteNullField_Ljava_lang_String_);
			return cb_writeNullField_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java String to a C# string, so the call binds to WriteNullField(string)
		/// rather than the SerializedString overload.
		/// </summary>
		static void n_WriteNullField_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteNullField (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeNullField' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("writeNullField", "(Ljava/lang/String;)V", "GetWriteNullField_Ljava_lang_String_Handler")]
		protected virtual unsafe void WriteNullField (string p0)
		{
			// Signature (Ljava/lang/String;)V, the String overload of writeNullField.
			const string __id = "writeNullField.(Ljava/lang/String;)V";
			// The C# string is turned into a new Java String that the finally deletes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for writeNullValue, which takes no arguments.
		/// </summary>
		static Delegate cb_writeNullValue;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_WriteNullValue on first use.
		/// </summary>
		static Delegate GetWriteNullValueHandler ()
		{
			if (cb_writeNullValue == null)
				cb_writeNullValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_WriteNullValue);
			return cb_writeNullValue;
		}

		/// <summary>
		/// Only the this handle needs resolving before the managed method is called.
		/// </summary>
		static void n_WriteNullValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WriteNullValue ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeNullValue' and count(parameter)=0]"
		[Register ("writeNullValue", "()V", "GetWriteNullValueHandler")]
		protected virtual unsafe void WriteNullValue ()
		{
			// Signature ()V: no arguments and a void result.
			const string __id = "writeNullValue.()V";
			// With no parameters there is no argument block, so null is passed in place of the
			// argument pointer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for writeObjectArrayField, which takes a String and an Object[].
		/// </summary>
		static Delegate cb_writeObjectArrayField_Ljava_lang_String_arrayLjava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for writeObjectArrayField.
		/// </summary>
		static Delegate GetWriteObjectArrayField_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
		{
			if (cb_writeObjectArrayField_Ljava_lang_String_arrayLjava_lang_Object_ == null)
				cb_writeObjectArrayField_Ljava_lang_String_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_WriteObjectArrayField_Ljava_lang_String_arrayLjava_lang_Object_);
			return cb_writeObjectArrayField_Ljava_lang_String_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// GetArray builds a managed Java.Lang.Object[] whose elements are peers for the Java
		/// elements. After the override, CopyArray writes the element references back into the Java
		/// array.
		/// </summary>
		static void n_WriteObjectArrayField_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.WriteObjectArrayField (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeObjectArrayField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object[\']']]"
		[Register ("writeObjectArrayField", "(Ljava/lang/String;[Ljava/lang/Object;)V", "GetWriteObjectArrayField_Ljava_lang_String_arrayLjava_lang_Object_Handler")]
		protected virtual unsafe void WriteObjectArrayField (string p0, global::Java.Lang.Object[] p1)
		{
			// Signature: a String and a java.lang.Object[], returning void.
			const string __id = "writeObjectArrayField.(Ljava/lang/String;[Ljava/lang/Object;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// NewArray creates a Java Object[] holding references to the Java objects behind p1's
			// elements. It copies the references, not the objects.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// When p1 is not null, element replacements made by the Java method are copied
				// back into p1 before the temporary array is deleted.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for writeObjectArrayValue.
		/// </summary>
		static Delegate cb_writeObjectArrayValue_arrayLjava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for writeObjectArrayValue on first request.
		/// </summary>
		static Delegate GetWriteObjectArrayValue_arrayLjava_lang_Object_Handler ()
		{
			if (cb_writeObjectArrayValue_arrayLjava_lang_Object_ == null)
				cb_writeObjectArrayValue_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteObjectArrayValue_arrayLjava_lang_Object_);
			return cb_writeObjectArrayValue_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Copies the Java Object[] into peers, runs the override, then copies the managed elements
		/// back into the Java array.
		/// </summary>
		static void n_WriteObjectArrayValue_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.WriteObjectArrayValue (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeObjectArrayValue' and count(parameter)=1 and parameter[1][@type='java.lang.Object[\']']]"
		[Register ("writeObjectArrayValue", "([Ljava/lang/Object;)V", "GetWriteObjectArrayValue_arrayLjava_lang_Object_Handler")]
		protected virtual unsafe void WriteObjectArrayValue (global::Java.Lang.Object[] p0)
		{
			// Signature ([Ljava/lang/Object;)V: an Object array argument and a void result.
			const string __id = "writeObjectArrayValue.([Ljava/lang/Object;)V";
			// Creates the Java Object[] copy passed to the method.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies back and frees only for a non-null p0.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for writeStringField, which takes two Strings.
		/// </summary>
		static Delegate cb_writeStringField_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for writeStringField, creating it once.
		/// </summary>
		static Delegate GetWriteStringField_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_writeStringField_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_writeStringField_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_WriteStringField_Ljava_lang_String_Ljava_lang_String_);
			return cb_writeStringField_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies both Java Strings into C# strings with DoNotTransfer, so the Java caller keeps
		/// its references.
		/// </summary>
		static void n_WriteStringField_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.WriteStringField (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeStringField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("writeStringField", "(Ljava/lang/String;Ljava/lang/String;)V", "GetWriteStringField_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected virtual unsafe void WriteStringField (string p0, string p1)
		{
			// Signature: two Strings, returning void.
			const string __id = "writeStringField.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Each C# string gets its own new Java String, so this call creates two local
			// references and the finally deletes both.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for writeStringLikeField, which takes two Strings and an int.
		/// </summary>
		static Delegate cb_writeStringLikeField_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for writeStringLikeField.
		/// </summary>
		static Delegate GetWriteStringLikeField_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_writeStringLikeField_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_writeStringLikeField_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_WriteStringLikeField_Ljava_lang_String_Ljava_lang_String_I);
			return cb_writeStringLikeField_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts both strings. The int p2 is forwarded unchanged as the third argument.
		/// </summary>
		static void n_WriteStringLikeField_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.WriteStringLikeField (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeStringLikeField' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("writeStringLikeField", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetWriteStringLikeField_Ljava_lang_String_Ljava_lang_String_IHandler")]
		protected virtual unsafe void WriteStringLikeField (string p0, string p1, int p2)
		{
			// Signature (Ljava/lang/String;Ljava/lang/String;I)V. The argument order in __args
			// follows it exactly.
			const string __id = "writeStringLikeField.(Ljava/lang/String;Ljava/lang/String;I)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The int fills the third slot by value. Only the two strings need releasing
				// afterwards.
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for writeStringLikeValue(String, int).
		/// </summary>
		static Delegate cb_writeStringLikeValue_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for writeStringLikeValue on the first request.
		/// </summary>
		static Delegate GetWriteStringLikeValue_Ljava_lang_String_IHandler ()
		{
			if (cb_writeStringLikeValue_Ljava_lang_String_I == null)
				cb_writeStringLikeValue_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteStringLikeValue_Ljava_lang_String_I);
			return cb_writeStringLikeValue_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts the String and forwards the int to the managed virtual method.
		/// </summary>
		static void n_WriteStringLikeValue_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteStringLikeValue (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeStringLikeValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("writeStringLikeValue", "(Ljava/lang/String;I)V", "GetWriteStringLikeValue_Ljava_lang_String_IHandler")]
		protected virtual unsafe void WriteStringLikeValue (string p0, int p1)
		{
			// Signature (Ljava/lang/String;I)V.
			const string __id = "writeStringLikeValue.(Ljava/lang/String;I)V";
			// The one new Java String for p0 is deleted in the finally after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for writeStringValue(String).
		/// </summary>
		static Delegate cb_writeStringValue_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around n_WriteStringValue on first use.
		/// </summary>
		static Delegate GetWriteStringValue_Ljava_lang_String_Handler ()
		{
			if (cb_writeStringValue_Ljava_lang_String_ == null)
				cb_writeStringValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteStringValue_Ljava_lang_String_);
			return cb_writeStringValue_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java String into a C# string and dispatches to the managed override.
		/// </summary>
		static void n_WriteStringValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteStringValue (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeStringValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("writeStringValue", "(Ljava/lang/String;)V", "GetWriteStringValue_Ljava_lang_String_Handler")]
		protected virtual unsafe void WriteStringValue (string p0)
		{
			// Signature (Ljava/lang/String;)V.
			const string __id = "writeStringValue.(Ljava/lang/String;)V";
			// Creates a Java String from p0 for the duration of this call only.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for writeTreeNodeField, which takes a String and a TreeNode.
		/// </summary>
		static Delegate cb_writeTreeNodeField_Ljava_lang_String_Lcom_fasterxml_jackson_core_TreeNode_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for writeTreeNodeField.
		/// </summary>
		static Delegate GetWriteTreeNodeField_Ljava_lang_String_Lcom_fasterxml_jackson_core_TreeNode_Handler ()
		{
			if (cb_writeTreeNodeField_Ljava_lang_String_Lcom_fasterxml_jackson_core_TreeNode_ == null)
				cb_writeTreeNodeField_Ljava_lang_String_Lcom_fasterxml_jackson_core_TreeNode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_WriteTreeNodeField_Ljava_lang_String_Lcom_fasterxml_jackson_core_TreeNode_);
			return cb_writeTreeNodeField_Ljava_lang_String_Lcom_fasterxml_jackson_core_TreeNode_;
		}

		/// <summary>
		/// Wraps the TreeNode through the ITreeNode interface binding and copies the key into a C#
		/// string.
		/// </summary>
		static void n_WriteTreeNodeField_Ljava_lang_String_Lcom_fasterxml_jackson_core_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.ITreeNode> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.WriteTreeNodeField (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeTreeNodeField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.fasterxml.jackson.core.TreeNode']]"
		[Register ("writeTreeNodeField", "(Ljava/lang/String;Lcom/fasterxml/jackson/core/TreeNode;)V", "GetWriteTreeNodeField_Ljava_lang_String_Lcom_fasterxml_jackson_core_TreeNode_Handler")]
		protected virtual unsafe void WriteTreeNodeField (string p0, global::FasterXml.Jackson.Core.ITreeNode p1)
		{
			// Signature: a String and a com.fasterxml.jackson.core.TreeNode, returning void.
			const string __id = "writeTreeNodeField.(Ljava/lang/String;Lcom/fasterxml/jackson/core/TreeNode;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The ITreeNode is cast to Java.Lang.Object to reach its handle, so an
				// implementation that is not a Java.Lang.Object throws InvalidCastException here.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for writeTreeNodeValue.
		/// </summary>
		static Delegate cb_writeTreeNodeValue_Lcom_fasterxml_jackson_core_TreeNode_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for writeTreeNodeValue on first request.
		/// </summary>
		static Delegate GetWriteTreeNodeValue_Lcom_fasterxml_jackson_core_TreeNode_Handler ()
		{
			if (cb_writeTreeNodeValue_Lcom_fasterxml_jackson_core_TreeNode_ == null)
				cb_writeTreeNodeValue_Lcom_fasterxml_jackson_core_TreeNode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteTreeNodeValue_Lcom_fasterxml_jackson_core_TreeNode_);
			return cb_writeTreeNodeValue_Lcom_fasterxml_jackson_core_TreeNode_;
		}

		/// <summary>
		/// Wraps the TreeNode handle as an ITreeNode peer and calls the managed method.
		/// </summary>
		static void n_WriteTreeNodeValue_Lcom_fasterxml_jackson_core_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.ITreeNode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteTreeNodeValue (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeTreeNodeValue' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.TreeNode']]"
		[Register ("writeTreeNodeValue", "(Lcom/fasterxml/jackson/core/TreeNode;)V", "GetWriteTreeNodeValue_Lcom_fasterxml_jackson_core_TreeNode_Handler")]
		protected virtual unsafe void WriteTreeNodeValue (global::FasterXml.Jackson.Core.ITreeNode p0)
		{
			// Signature: a single TreeNode, returning void.
			const string __id = "writeTreeNodeValue.(Lcom/fasterxml/jackson/core/TreeNode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The same interface-to-Java.Lang.Object cast rule applies as in the field
				// variant.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for writeUnknownField, which takes a String and an Object.
		/// </summary>
		static Delegate cb_writeUnknownField_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for writeUnknownField.
		/// </summary>
		static Delegate GetWriteUnknownField_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_writeUnknownField_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_writeUnknownField_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_WriteUnknownField_Ljava_lang_String_Ljava_lang_Object_);
			return cb_writeUnknownField_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Copies the key and wraps the Object, then calls the managed WriteUnknownField.
		/// </summary>
		static void n_WriteUnknownField_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.WriteUnknownField (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeUnknownField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("writeUnknownField", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetWriteUnknownField_Ljava_lang_String_Ljava_lang_Object_Handler")]
		protected virtual unsafe void WriteUnknownField (string p0, global::Java.Lang.Object p1)
		{
			// Signature: a String and an Object, returning void. It is the same shape as
			// writeField but bound to a different Java name.
			const string __id = "writeUnknownField.(Ljava/lang/String;Ljava/lang/Object;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The value is passed by its existing handle, or null, so nothing but the key
				// string needs freeing.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for writeUnknownValue.
		/// </summary>
		static Delegate cb_writeUnknownValue_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for writeUnknownValue on first use.
		/// </summary>
		static Delegate GetWriteUnknownValue_Ljava_lang_Object_Handler ()
		{
			if (cb_writeUnknownValue_Ljava_lang_Object_ == null)
				cb_writeUnknownValue_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteUnknownValue_Ljava_lang_Object_);
			return cb_writeUnknownValue_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps the incoming Object and dispatches to the managed override.
		/// </summary>
		static void n_WriteUnknownValue_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteUnknownValue (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeUnknownValue' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("writeUnknownValue", "(Ljava/lang/Object;)V", "GetWriteUnknownValue_Ljava_lang_Object_Handler")]
		protected virtual unsafe void WriteUnknownValue (global::Java.Lang.Object p0)
		{
			// Signature: a single Object, returning void.
			const string __id = "writeUnknownValue.(Ljava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Void virtual call on the Java object. The finally keeps p0 alive until it
				// returns.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the public one-argument writeValue, separate from the protected
		/// two-argument _writeValue.
		/// </summary>
		static Delegate cb_writeValue_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that routes Java writeValue(Object) calls to a managed override.
		/// </summary>
		static Delegate GetWriteValue_Ljava_lang_Object_Handler ()
		{
			if (cb_writeValue_Ljava_lang_Object_ == null)
				cb_writeValue_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteValue_Ljava_lang_Object_);
			return cb_writeValue_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps the Object argument without taking ownership and calls the public virtual
		/// WriteValue.
		/// </summary>
		static void n_WriteValue_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<JSONWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteValue (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/method[@name='writeValue' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("writeValue", "(Ljava/lang/Object;)V", "GetWriteValue_Ljava_lang_Object_Handler")]
		public virtual unsafe void WriteValue (global::Java.Lang.Object p0)
		{
			// Signature (Ljava/lang/Object;)V, which differs from _writeValue by the missing int.
			const string __id = "writeValue.(Ljava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Forwards the handle of p0, or null, to the Java writeValue.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/constructor[@name='JSONWriter' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.jr.ob.impl.JSONWriter'] and parameter[2][@type='com.fasterxml.jackson.core.JsonGenerator']]"
		[Register (".ctor", "(Lcom/fasterxml/jackson/jr/ob/impl/JSONWriter;Lcom/fasterxml/jackson/core/JsonGenerator;)V", "")]
		protected unsafe JSONWriter (global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONWriter p0, global::FasterXml.Jackson.Core.JsonGenerator p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is nonzero only if this peer was already bound to a Java object before the
			// body ran. In that case no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both constructor arguments are references. A null JSONWriter or generator is
				// passed to Java as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// StartCreateInstance is given GetType(), so a managed subclass gets an instance
				// of its own Java counterpart class rather than plain JSONWriter.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fasterxml/jackson/jr/ob/impl/JSONWriter;Lcom/fasterxml/jackson/core/JsonGenerator;)V", GetType (), __args);
				// Attaches the new Java object to this peer before the Java constructor runs, so
				// the peer is already bound while the constructor body executes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor selected by this signature on the instance just
				// attached. Start, SetHandle and Finish must happen in this order.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fasterxml/jackson/jr/ob/impl/JSONWriter;Lcom/fasterxml/jackson/core/JsonGenerator;)V", this, __args);
			} finally {
				// Keeps both argument peers alive until the Java constructor has finished using
				// their handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='JSONWriter']/constructor[@name='JSONWriter' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.fasterxml.jackson.jr.ob.impl.TypeDetector'] and parameter[3][@type='com.fasterxml.jackson.core.TreeCodec']]"
		[Register (".ctor", "(ILcom/fasterxml/jackson/jr/ob/impl/TypeDetector;Lcom/fasterxml/jackson/core/TreeCodec;)V", "")]
		public unsafe JSONWriter (int p0, global::Com.Fasterxml.Jackson.JR.OB.Impl.TypeDetector p1, global::FasterXml.Jackson.Core.TreeCodec p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when this peer already has a Java object, for the same reason as in
			// the other constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The int goes in the first slot by value. The TypeDetector and TreeCodec handles
				// follow, each sent as null when the managed argument is null.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Selects the three-argument Java constructor by its signature string and creates
				// an instance of the runtime type's Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILcom/fasterxml/jackson/jr/ob/impl/TypeDetector;Lcom/fasterxml/jackson/core/TreeCodec;)V", GetType (), __args);
				// Adopts the new object's local reference as this peer's handle before the
				// constructor body runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction using the same signature and arguments that were passed
				// to StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("(ILcom/fasterxml/jackson/jr/ob/impl/TypeDetector;Lcom/fasterxml/jackson/core/TreeCodec;)V", this, __args);
			} finally {
				// Only p1 and p2 need keeping alive. The int p0 was copied into the argument block
				// and has no managed peer.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// One static member table shared by every JSONWriter peer. It binds the Java class name to
		/// typeof (JSONWriter), and each field, method and constructor lookup above goes through it
		/// using name and JNI signature strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/jr/ob/impl/JSONWriter", typeof (JSONWriter));
	}
}
