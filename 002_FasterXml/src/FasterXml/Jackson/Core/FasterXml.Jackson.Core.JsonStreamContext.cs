/*
 * Exposes the abstract Java class com/fasterxml/jackson/core/JsonStreamContext to managed code,
 * together with an internal concrete wrapper for Java instances that have no managed subclass. Its
 * two protected int fields are read and written through JNI on every access, so their values live
 * only in the Java object. CurrentName, CurrentValue and Parent have callback handlers, so they
 * can be overridden in managed code and are reached from Java through the n_ methods.
 * CurrentIndex, EntryCount, TypeDesc, InArray, InObject and InRoot call the Java implementation
 * directly and cannot be redirected. Each class looks up its JNI members through its own static
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonStreamContext']"
	[Register ("com/fasterxml/jackson/core/JsonStreamContext", DoNotGenerateAcw=true)]
	public abstract class JsonStreamContext : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonStreamContext']/field[@name='TYPE_ARRAY']"
		[Register ("TYPE_ARRAY")]
		protected const  int TypeArray = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonStreamContext']/field[@name='TYPE_OBJECT']"
		[Register ("TYPE_OBJECT")]
		protected const  int TypeObject = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonStreamContext']/field[@name='TYPE_ROOT']"
		[Register ("TYPE_ROOT")]
		protected const  int TypeRoot = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonStreamContext']/field[@name='_index']"
		[Register ("_index")]
		protected unsafe global::System.Int32 Index {
			// Reads the Java field _index on every access. Nothing is copied into managed memory,
			// so changes made by Java code show up at once.
			get {
				const string __id = "_index.I";

				try {
					return _members.InstanceFields.GetInt32Value (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "_index.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonStreamContext']/field[@name='_type']"
		[Register ("_type")]
		protected unsafe global::System.Int32 Type {
			// Same pattern as Index, for the Java field _type. The TypeRoot, TypeArray and
			// TypeObject constants above are const, so their values 0, 1 and 2 are copied into
			// calling code at compile time.
			get {
				const string __id = "_type.I";

				try {
					return _members.InstanceFields.GetInt32Value (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "_type.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Hides the inherited member, so lookups against this type get the JsonStreamContext class
		/// handle held by _members.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Attaches an existing Java reference without creating a Java object. The invoker class
		/// below builds its instances through this path.
		/// </summary>
		protected JsonStreamContext (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonStreamContext']/constructor[@name='JsonStreamContext' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe JsonStreamContext ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, for example when the runtime
			// makes a managed subclass peer for an object Java created.
			if (Handle != IntPtr.Zero)
				return;

			// The constructor takes no parameters, so null stands for the argument array.
			// GetType() lets a managed subclass get a Java object of its matching class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the handle before FinishCreateInstance runs, so Java callbacks made during
			// construction can find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonStreamContext']/method[@name='getCurrentIndex' and count(parameter)=0]"
		public unsafe int CurrentIndex {
			[Register ("getCurrentIndex", "()I", "")]
			get {
				const string __id = "getCurrentIndex.()I";

				try {
					// A nonvirtual call that always runs JsonStreamContext's own getCurrentIndex.
					// The Register attribute names no handler, so a managed class cannot override
					// this property.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getCurrentName;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate on first request and caches it. The runtime asks for it
		/// when it registers getCurrentName for a managed subclass.
		/// </summary>
		static Delegate GetGetCurrentNameHandler ()
		{
			if (cb_getCurrentName == null)
				cb_getCurrentName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentName);
			return cb_getCurrentName;
		}

		/// <summary>
		/// Called from Java for a managed subclass. It finds the peer without taking the reference
		/// and reads the abstract CurrentName, so the subclass's implementation supplies the name,
		/// which goes back as a new Java string.
		/// </summary>
		static IntPtr n_GetCurrentName (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.JsonStreamContext __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonStreamContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CurrentName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonStreamContext']/method[@name='getCurrentName' and count(parameter)=0]"
		public abstract string? CurrentName {
			// Every managed subclass must implement this. A Java instance without a managed
			// subclass is wrapped in the invoker below, which forwards the call to Java.
			[Register ("getCurrentName", "()Ljava/lang/String;", "GetGetCurrentNameHandler")]
			get;
		}

		static Delegate? cb_getCurrentValue;
#pragma warning disable 0169
		static Delegate GetGetCurrentValueHandler ()
		{
			if (cb_getCurrentValue == null)
				cb_getCurrentValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentValue);
			return cb_getCurrentValue;
		}

		static IntPtr n_GetCurrentValue (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.JsonStreamContext __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonStreamContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference for Java to own. The managed value keeps its own
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.CurrentValue);
		}
#pragma warning restore 0169

		static Delegate? cb_setCurrentValue_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetCurrentValue_Ljava_lang_Object_Handler ()
		{
			if (cb_setCurrentValue_Ljava_lang_Object_ == null)
				cb_setCurrentValue_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCurrentValue_Ljava_lang_Object_);
			return cb_setCurrentValue_Ljava_lang_Object_;
		}

		/// <summary>
		/// native_v belongs to Java for the length of this call, so it is wrapped with
		/// DoNotTransfer and not freed here. A null Java argument leaves v null.
		/// </summary>
		static void n_SetCurrentValue_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			global::FasterXml.Jackson.Core.JsonStreamContext __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonStreamContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? v = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_v, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property, so a managed override of the setter receives
			// the value.
			__this.CurrentValue = v;
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Object? CurrentValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonStreamContext']/method[@name='getCurrentValue' and count(parameter)=0]"
			[Register ("getCurrentValue", "()Ljava/lang/Object;", "GetGetCurrentValueHandler")]
			get {
				const string __id = "getCurrentValue.()Ljava/lang/Object;";

				try {
					// Virtual dispatch through _members, so an override that calls base reaches
					// the Java getter and does not recurse.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonStreamContext']/method[@name='setCurrentValue' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("setCurrentValue", "(Ljava/lang/Object;)V", "GetSetCurrentValue_Ljava_lang_Object_Handler")]
			set {
				const string __id = "setCurrentValue.(Ljava/lang/Object;)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a null Java reference. Otherwise the wrapper's existing handle
					// is passed as it is.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call returns, because only its raw
					// handle was passed.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonStreamContext']/method[@name='getEntryCount' and count(parameter)=0]"
		public unsafe int EntryCount {
			[Register ("getEntryCount", "()I", "")]
			get {
				const string __id = "getEntryCount.()I";

				try {
					// Like CurrentIndex, this always runs the Java implementation directly and is
					// not overridable.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getParent;
#pragma warning disable 0169
		static Delegate GetGetParentHandler ()
		{
			if (cb_getParent == null)
				cb_getParent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParent);
			return cb_getParent;
		}

		/// <summary>
		/// Lets Java code that calls getParent on a managed subclass get that subclass's Parent,
		/// returned as a new local reference.
		/// </summary>
		static IntPtr n_GetParent (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.JsonStreamContext __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonStreamContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Parent);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonStreamContext']/method[@name='getParent' and count(parameter)=0]"
		public abstract global::FasterXml.Jackson.Core.JsonStreamContext? Parent {
			[Register ("getParent", "()Lcom/fasterxml/jackson/core/JsonStreamContext;", "GetGetParentHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonStreamContext']/method[@name='getTypeDesc' and count(parameter)=0]"
		public unsafe string? TypeDesc {
			[Register ("getTypeDesc", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTypeDesc.()Ljava/lang/String;";

				try {
					// A nonvirtual object call. The Java string is converted to managed form and
					// its local reference released.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonStreamContext']/method[@name='inArray' and count(parameter)=0]"
		[Register ("inArray", "()Z", "")]
		public unsafe bool InArray ()
		{
			const string __id = "inArray.()Z";

			try {
				// InArray, InObject and InRoot each make one nonvirtual Java call per use. Nothing
				// is cached, so every check crosses JNI again.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonStreamContext']/method[@name='inObject' and count(parameter)=0]"
		[Register ("inObject", "()Z", "")]
		public unsafe bool InObject ()
		{
			const string __id = "inObject.()Z";

			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonStreamContext']/method[@name='inRoot' and count(parameter)=0]"
		[Register ("inRoot", "()Z", "")]
		public unsafe bool InRoot ()
		{
			const string __id = "inRoot.()Z";

			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Table shared by all JsonStreamContext peers. The constructor, fields, getters and
		/// callbacks above all find their JNI members through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/JsonStreamContext", typeof (global::FasterXml.Jackson.Core.JsonStreamContext));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonStreamContext']"
	[global::Android.Runtime.Register ("com/fasterxml/jackson/core/JsonStreamContext", DoNotGenerateAcw=true)]
	internal class JsonStreamContextInvoker : global::FasterXml.Jackson.Core.JsonStreamContext {

		/// <summary>
		/// Attaches a handle to a Java JsonStreamContext that has no managed subclass. It only
		/// wraps the existing reference and creates nothing in Java.
		/// </summary>
		public JsonStreamContextInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the invoker's own table, so lookups are made against the invoker type and
			// not the abstract base.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonStreamContext']/method[@name='getCurrentName' and count(parameter)=0]"
		public override unsafe string? CurrentName {
			[Register ("getCurrentName", "()Ljava/lang/String;", "GetGetCurrentNameHandler")]
			get {
				const string __id = "getCurrentName.()Ljava/lang/String;";

				try {
					// An abstract call always dispatches virtually in Java, so it reaches the
					// concrete Java subclass the object actually is.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonStreamContext']/method[@name='getParent' and count(parameter)=0]"
		public override unsafe global::FasterXml.Jackson.Core.JsonStreamContext? Parent {
			[Register ("getParent", "()Lcom/fasterxml/jackson/core/JsonStreamContext;", "GetGetParentHandler")]
			get {
				const string __id = "getParent.()Lcom/fasterxml/jackson/core/JsonStreamContext;";

				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the returned parent and takes ownership of the local reference. A null
					// Java result becomes null.
					return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonStreamContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// A separate table that uses the same Java class name but is keyed to the invoker type,
		/// since both classes wrap the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/JsonStreamContext", typeof (global::FasterXml.Jackson.Core.JsonStreamContextInvoker));
	}
}
