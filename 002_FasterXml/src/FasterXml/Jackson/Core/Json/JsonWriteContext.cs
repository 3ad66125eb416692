/*
 * Lets managed code drive a Java writing-context object through JNI. Each field, property and
 * method below looks up its Java member by a name-and-signature key in the shared static _members
 * table, packs arguments into JNI values, invokes the Java side and wraps any returned reference
 * as a managed peer. Each overridable method also has a static n_* callback, built once and cached
 * in a cb_* delegate field, so Java calls on a managed subclass reach the managed override.
 * Contexts are linked by a parent passed at construction and a child field, and carry a duplicate
 * detector supplied at construction, to CreateRootContext or to WithDupDetector.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core.Json
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonWriteContext']"
	[Register ("com/fasterxml/jackson/core/json/JsonWriteContext", DoNotGenerateAcw=true)]
	public class JsonWriteContext : global::FasterXml.Jackson.Core.JsonStreamContext {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonWriteContext']/field[@name='STATUS_EXPECT_NAME']"
		[Register ("STATUS_EXPECT_NAME")]
		public const int StatusExpectName = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonWriteContext']/field[@name='STATUS_EXPECT_VALUE']"
		[Register ("STATUS_EXPECT_VALUE")]
		public const int StatusExpectValue = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonWriteContext']/field[@name='STATUS_OK_AFTER_COLON']"
		[Register ("STATUS_OK_AFTER_COLON")]
		public const int StatusOkAfterColon = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonWriteContext']/field[@name='STATUS_OK_AFTER_COMMA']"
		[Register ("STATUS_OK_AFTER_COMMA")]
		public const int StatusOkAfterComma = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonWriteContext']/field[@name='STATUS_OK_AFTER_SPACE']"
		[Register ("STATUS_OK_AFTER_SPACE")]
		public const int StatusOkAfterSpace = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonWriteContext']/field[@name='STATUS_OK_AS_IS']"
		[Register ("STATUS_OK_AS_IS")]
		public const int StatusOkAsIs = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonWriteContext']/field[@name='_child']"
		[Register ("_child")]
		protected JsonWriteContext Child {
			// Reads the Java _child field by its name and type descriptor. The local reference
			// that comes back is handed to GetObject with TransferLocalRef, so the wrapper takes
			// ownership and no separate DeleteLocalRef is needed.
			get {
				const string __id = "_child.Lcom/fasterxml/jackson/core/json/JsonWriteContext;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.Json.JsonWriteContext> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "_child.Lcom/fasterxml/jackson/core/json/JsonWriteContext;";
				// ToLocalJniHandle makes a fresh local reference just for this write; the finally
				// block deletes it so repeated sets do not pile up local references.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting the temporary local reference does not clear the field, because the
					// Java field holds its own reference to the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonWriteContext']/field[@name='_dups']"
		[Register ("_dups")]
		protected DupDetector Dups {
			// Uses the same field access pattern as Child, keyed by the _dups field name and its
			// Java type descriptor.
			get {
				const string __id = "_dups.Lcom/fasterxml/jackson/core/json/DupDetector;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.Json.DupDetector> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "_dups.Lcom/fasterxml/jackson/core/json/DupDetector;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonWriteContext']/field[@name='_gotName']"
		[Register ("_gotName")]
		protected bool GotName {
			// The trailing Z in the key is the JNI descriptor for boolean and must match the
			// field's Java type for the lookup to succeed.
			get {
				const string __id = "_gotName.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "_gotName.Z";

				// A primitive value needs no JNI reference, so there is nothing to release in the
				// finally block.
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// One lookup table for the whole class, bound to the Java class by its slash-separated
		/// name. Every member below resolves its field or method ID through it, using the key
		/// strings declared in each member.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/json/JsonWriteContext", typeof (JsonWriteContext));

		/// <summary>
		/// Raw JNI handle of the Java class, available to other code in this assembly that needs
		/// the class reference itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes inherited members resolve their Java IDs against
		/// this type's Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Usage", "CA1720:Identifier 'object' contains type name", Justification = "Conflict is intentional to align class / instance")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding runtime which Java and managed types
		/// this wrapper stands for, so it can tell this exact type apart from a managed subclass
		/// when choosing how to dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The handle and ownership flag go straight to
		/// the base, and no Java constructor runs.
		/// </summary>
		protected JsonWriteContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonWriteContext']/constructor[@name='JsonWriteContext' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.fasterxml.jackson.core.json.JsonWriteContext'] and parameter[3][@type='com.fasterxml.jackson.core.json.DupDetector']]"
		[Register (".ctor", "(ILcom/fasterxml/jackson/core/json/JsonWriteContext;Lcom/fasterxml/jackson/core/json/DupDetector;)V", "")]
		protected unsafe JsonWriteContext (int type, global::FasterXml.Jackson.Core.Json.JsonWriteContext parent, global::FasterXml.Jackson.Core.Json.DupDetector dups) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object already exists, so the Java constructor
			// must not run a second time.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments follow the order of the constructor's signature string: int type,
				// parent context, duplicate detector. A null reference is passed as a zero handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (type);
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				__args [2] = new JniArgumentValue ((dups == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dups).Handle);
				// StartCreateInstance allocates the Java object, SetHandle ties it to this
				// wrapper, and FinishCreateInstance completes construction. Keep these three steps
				// in this order and with the same signature string.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILcom/fasterxml/jackson/core/json/JsonWriteContext;Lcom/fasterxml/jackson/core/json/DupDetector;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILcom/fasterxml/jackson/core/json/JsonWriteContext;Lcom/fasterxml/jackson/core/json/DupDetector;)V", this, __args);
			} finally {
				// KeepAlive holds parent and dups until the JNI call has returned, so the
				// collector cannot finalize them while only their raw handles are in use.
				global::System.GC.KeepAlive (parent);
				global::System.GC.KeepAlive (dups);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonWriteContext']/method[@name='getCurrentName' and count(parameter)=0]"
		public override unsafe global::System.String CurrentName {
			// The empty connector string means no managed callback is registered, and the
			// nonvirtual call always runs this Java class's getCurrentName. The returned Java
			// string becomes a managed string, and its local reference is released through
			// TransferLocalRef.
			[Register ("getCurrentName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCurrentName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate, created on the first request and reused after that.
		/// </summary>
		static Delegate cb_getDupDetector;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the DupDetector getter's Register attribute; the binding
		/// runtime asks it for the native callback when a managed subclass overrides the property.
		/// </summary>
		static Delegate GetGetDupDetectorHandler ()
		{
			if (cb_getDupDetector == null)
				cb_getDupDetector = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDupDetector);
			return cb_getDupDetector;
		}

		/// <summary>
		/// Finds the managed peer for the Java receiver without taking ownership, reads its
		/// possibly overridden DupDetector, and returns a new local reference for Java to consume.
		/// </summary>
		static IntPtr n_GetDupDetector (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.Json.JsonWriteContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DupDetector);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonWriteContext']/method[@name='getDupDetector' and count(parameter)=0]"
		public virtual unsafe FasterXml.Jackson.Core.Json.DupDetector DupDetector {
			[Register ("getDupDetector", "()Lcom/fasterxml/jackson/core/json/DupDetector;", "GetGetDupDetectorHandler")]
			get {
				const string __id = "getDupDetector.()Lcom/fasterxml/jackson/core/json/DupDetector;";
				try {
					// Virtual invocation lets an override of getDupDetector run; the returned
					// object is wrapped with ownership of its local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.Json.DupDetector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonWriteContext']/method[@name='getParent' and count(parameter)=0]"
		public override unsafe global::FasterXml.Jackson.Core.JsonStreamContext Parent {
			// The Java getter returns the narrower write-context type, but the property keeps the
			// JsonStreamContext type of the base property it overrides. Like CurrentName, it is a
			// nonvirtual call with no callback.
			[Register ("getParent", "()Lcom/fasterxml/jackson/core/json/JsonWriteContext;", "")]
			get {
				const string __id = "getParent.()Lcom/fasterxml/jackson/core/json/JsonWriteContext;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.JsonStreamContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_appendDesc_Ljava_lang_StringBuilder_;
#pragma warning disable 0169
		static Delegate GetAppendDesc_Ljava_lang_StringBuilder_Handler ()
		{
			if (cb_appendDesc_Ljava_lang_StringBuilder_ == null)
				cb_appendDesc_Ljava_lang_StringBuilder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AppendDesc_Ljava_lang_StringBuilder_);
			return cb_appendDesc_Ljava_lang_StringBuilder_;
		}

		/// <summary>
		/// Java-side entry for appendDesc. The receiver and the StringBuilder are wrapped without
		/// taking ownership because JNI keeps those references valid for the duration of the
		/// callback, and then the possibly overridden managed AppendDesc runs.
		/// </summary>
		static void n_AppendDesc_Ljava_lang_StringBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sb)
		{
			var __this = global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.Json.JsonWriteContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var sb = global::Java.Lang.Object.GetObject<Java.Lang.StringBuilder> (native_sb, JniHandleOwnership.DoNotTransfer);
			__this.AppendDesc (sb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonWriteContext']/method[@name='appendDesc' and count(parameter)=1 and parameter[1][@type='java.lang.StringBuilder']]"
		[Register ("appendDesc", "(Ljava/lang/StringBuilder;)V", "GetAppendDesc_Ljava_lang_StringBuilder_Handler")]
		protected virtual unsafe void AppendDesc (global::Java.Lang.StringBuilder sb)
		{
			const string __id = "appendDesc.(Ljava/lang/StringBuilder;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the builder's handle crosses to Java, so Java and this wrapper refer to the
				// same StringBuilder object; a null builder becomes a zero handle.
				__args [0] = new JniArgumentValue ((sb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps sb reachable until the void call has returned.
				global::System.GC.KeepAlive (sb);
			}
		}

		static Delegate cb_createChildArrayContext;
#pragma warning disable 0169
		static Delegate GetCreateChildArrayContextHandler ()
		{
			if (cb_createChildArrayContext == null)
				cb_createChildArrayContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateChildArrayContext);
			return cb_createChildArrayContext;
		}

		/// <summary>
		/// Routes a Java call to the managed CreateChildArrayContext and converts the returned
		/// wrapper into a local reference for Java.
		/// </summary>
		static IntPtr n_CreateChildArrayContext (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.Json.JsonWriteContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CreateChildArrayContext ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonWriteContext']/method[@name='createChildArrayContext' and count(parameter)=0]"
		[Register ("createChildArrayContext", "()Lcom/fasterxml/jackson/core/json/JsonWriteContext;", "GetCreateChildArrayContextHandler")]
		public virtual unsafe global::FasterXml.Jackson.Core.Json.JsonWriteContext CreateChildArrayContext ()
		{
			const string __id = "createChildArrayContext.()Lcom/fasterxml/jackson/core/json/JsonWriteContext;";
			try {
				// Virtual call, so an override of createChildArrayContext in a Java subclass runs;
				// the result is wrapped with ownership of the returned local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.Json.JsonWriteContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_createChildObjectContext;
#pragma warning disable 0169
		static Delegate GetCreateChildObjectContextHandler ()
		{
			if (cb_createChildObjectContext == null)
				cb_createChildObjectContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateChildObjectContext);
			return cb_createChildObjectContext;
		}

		/// <summary>
		/// Same bridge as n_CreateChildArrayContext, but for the object-context factory.
		/// </summary>
		static IntPtr n_CreateChildObjectContext (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.Json.JsonWriteContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CreateChildObjectContext ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonWriteContext']/method[@name='createChildObjectContext' and count(parameter)=0]"
		[Register ("createChildObjectContext", "()Lcom/fasterxml/jackson/core/json/JsonWriteContext;", "GetCreateChildObjectContextHandler")]
		public virtual unsafe global::FasterXml.Jackson.Core.Json.JsonWriteContext CreateChildObjectContext ()
		{
			const string __id = "createChildObjectContext.()Lcom/fasterxml/jackson/core/json/JsonWriteContext;";
			try {
				// Virtual call whose returned Java context is wrapped with ownership of its local
				// reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.Json.JsonWriteContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonWriteContext']/method[@name='createRootContext' and count(parameter)=0]"
		[Register ("createRootContext", "()Lcom/fasterxml/jackson/core/json/JsonWriteContext;", "")]
		[global::System.Obsolete ("deprecated")]
		public static unsafe global::FasterXml.Jackson.Core.Json.JsonWriteContext CreateRootContext ()
		{
			// Static call with no receiver, so it has no callback; it is marked obsolete in favour
			// of the overload that takes a duplicate detector.
			const string __id = "createRootContext.()Lcom/fasterxml/jackson/core/json/JsonWriteContext;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.Json.JsonWriteContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonWriteContext']/method[@name='createRootContext' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.json.DupDetector']]"
		[Register ("createRootContext", "(Lcom/fasterxml/jackson/core/json/DupDetector;)Lcom/fasterxml/jackson/core/json/JsonWriteContext;", "")]
		public static unsafe global::FasterXml.Jackson.Core.Json.JsonWriteContext CreateRootContext (global::FasterXml.Jackson.Core.Json.DupDetector dd)
		{
			const string __id = "createRootContext.(Lcom/fasterxml/jackson/core/json/DupDetector;)Lcom/fasterxml/jackson/core/json/JsonWriteContext;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null detector is passed as a zero handle; dd is kept alive in finally until
				// the static call returns.
				__args [0] = new JniArgumentValue ((dd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dd).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.Json.JsonWriteContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (dd);
			}
		}

		static Delegate cb_reset_I;
#pragma warning disable 0169
		static Delegate GetReset_IHandler ()
		{
			if (cb_reset_I == null)
				cb_reset_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Reset_I);
			return cb_reset_I;
		}

		/// <summary>
		/// The int arrives by value, so only the receiver needs wrapping before the possibly
		/// overridden Reset is called.
		/// </summary>
		static IntPtr n_Reset_I (IntPtr jnienv, IntPtr native__this, int type)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.Json.JsonWriteContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Reset (type));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonWriteContext']/method[@name='reset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("reset", "(I)Lcom/fasterxml/jackson/core/json/JsonWriteContext;", "GetReset_IHandler")]
		protected virtual unsafe global::FasterXml.Jackson.Core.Json.JsonWriteContext Reset (int type)
		{
			const string __id = "reset.(I)Lcom/fasterxml/jackson/core/json/JsonWriteContext;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The single int argument is packed directly; no reference has to be released
				// afterwards.
				__args [0] = new JniArgumentValue (type);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.Json.JsonWriteContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_withDupDetector_Lcom_fasterxml_jackson_core_json_DupDetector_;
#pragma warning disable 0169
		static Delegate GetWithDupDetector_Lcom_fasterxml_jackson_core_json_DupDetector_Handler ()
		{
			if (cb_withDupDetector_Lcom_fasterxml_jackson_core_json_DupDetector_ == null)
				cb_withDupDetector_Lcom_fasterxml_jackson_core_json_DupDetector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithDupDetector_Lcom_fasterxml_jackson_core_json_DupDetector_);
			return cb_withDupDetector_Lcom_fasterxml_jackson_core_json_DupDetector_;
		}

		/// <summary>
		/// Both incoming handles are borrowed from JNI, so they are wrapped with DoNotTransfer;
		/// only the returned context becomes a new local reference for Java.
		/// </summary>
		static IntPtr n_WithDupDetector_Lcom_fasterxml_jackson_core_json_DupDetector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dups)
		{
			var __this = global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.Json.JsonWriteContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var dups = global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.Json.DupDetector> (native_dups, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithDupDetector (dups));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonWriteContext']/method[@name='withDupDetector' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.json.DupDetector']]"
		[Register ("withDupDetector", "(Lcom/fasterxml/jackson/core/json/DupDetector;)Lcom/fasterxml/jackson/core/json/JsonWriteContext;", "GetWithDupDetector_Lcom_fasterxml_jackson_core_json_DupDetector_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.Json.JsonWriteContext WithDupDetector (global::FasterXml.Jackson.Core.Json.DupDetector dups)
		{
			const string __id = "withDupDetector.(Lcom/fasterxml/jackson/core/json/DupDetector;)Lcom/fasterxml/jackson/core/json/JsonWriteContext;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((dups == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dups).Handle);
				// Returns whatever context the Java method produces, which is wrapped as a managed
				// peer.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.Json.JsonWriteContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (dups);
			}
		}

		static Delegate cb_writeFieldName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWriteFieldName_Ljava_lang_String_Handler ()
		{
			if (cb_writeFieldName_Ljava_lang_String_ == null)
				cb_writeFieldName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_WriteFieldName_Ljava_lang_String_);
			return cb_writeFieldName_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java name is copied into a managed string without taking ownership of the reference,
		/// and the int result passes straight back to Java.
		/// </summary>
		static int n_WriteFieldName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			var __this = global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.Json.JsonWriteContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			return __this.WriteFieldName (name);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonWriteContext']/method[@name='writeFieldName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("writeFieldName", "(Ljava/lang/String;)I", "GetWriteFieldName_Ljava_lang_String_Handler")]
		public virtual unsafe int WriteFieldName (string name)
		{
			const string __id = "writeFieldName.(Ljava/lang/String;)I";
			// NewString creates a Java string local reference from name, and the finally block
			// deletes it once the call returns, so each call frees what it made.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The int result is returned unchanged; this binding gives no meaning to its
				// value.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static Delegate cb_writeValue;
#pragma warning disable 0169
		static Delegate GetWriteValueHandler ()
		{
			if (cb_writeValue == null)
				cb_writeValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_WriteValue);
			return cb_writeValue;
		}

		/// <summary>
		/// Bridges a Java writeValue call to the managed WriteValue, which may be overridden, and
		/// returns its int result directly.
		/// </summary>
		static int n_WriteValue (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.Json.JsonWriteContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).WriteValue ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonWriteContext']/method[@name='writeValue' and count(parameter)=0]"
		[Register ("writeValue", "()I", "GetWriteValueHandler")]
		public virtual unsafe int WriteValue ()
		{
			const string __id = "writeValue.()I";
			try {
				// Virtual int call with no arguments, so there is nothing to pack or release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}
