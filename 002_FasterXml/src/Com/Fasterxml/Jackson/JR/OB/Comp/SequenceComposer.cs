/*
 * Lets .NET code drive a Java sequence composer through JNI, and lets Java call back into managed
 * overrides. Calls out to Java work the same way each time. A managed method packs its arguments
 * into stack-allocated JniArgumentValue slots and calls the Java method with the same descriptor
 * through the shared _members table. It then wraps the returned local reference as a managed peer.
 * Calls in from Java use static n_ callbacks, built lazily by the Get…Handler methods named in the
 * Register attributes, which find the managed peer for the Java this and forward to the virtual
 * method. SequenceComposerInvoker supplies a concrete type for wrapping Java instances of this
 * abstract class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.JR.OB.Comp {
	/// <summary>
	/// <para>Base object sequence <c>Composer</c> that builds content with 0 or more values (but not name/value pairs for Objects).
	/// Values are written through an underlying <c>JsonGenerator</c>; nested arrays and objects
	/// are started with <c>StartArray</c> and <c>StartObject</c>.
	/// </para>
	/// </summary>
	[global::Android.Runtime.Register ("com/fasterxml/jackson/jr/ob/comp/SequenceComposer", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {
		"THIS extends com.fasterxml.jackson.jr.ob.comp.SequenceComposer<THIS>",
	})]
	public abstract class SequenceComposer : global::Com.Fasterxml.Jackson.JR.OB.Comp.ComposerBase {
		// Reads and writes the Java field _generator directly by JNI field access, not through a
		// Java method, so no Java code runs on get or set.
		[global::Android.Runtime.Register ("_generator")]
		protected global::FasterXml.Jackson.Core.JsonGenerator Generator {
			get {
				// GetObjectValue yields a local reference, and TransferLocalRef hands it to the
				// returned wrapper so it is not left dangling. A null field gives a zero handle
				// and a null result.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (_members.InstanceFields.GetObjectValue ("_generator.Lcom/fasterxml/jackson/core/JsonGenerator;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Makes a new local reference for the value, which SetValue stores into the Java
				// field.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_generator.Lcom/fasterxml/jackson/core/JsonGenerator;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Runs even if SetValue throws. Deleting this temporary local reference does
					// not clear the field, because the field keeps its own reference to the
					// object.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Caches the JNI class and looks up field and method IDs by the name-and-descriptor
		// strings used below. Every member of this class goes through it, so each string must
		// match the Java name and descriptor exactly or the lookup fails when the member is first
		// used.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/jr/ob/comp/SequenceComposer", typeof (SequenceComposer));

		// Raw JNI class handle for the Java type; new hides the base class's own class_ref.
		internal static new IntPtr class_ref {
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
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		// reference.
		protected SequenceComposer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='SequenceComposer']/constructor[@name='SequenceComposer' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.JsonGenerator']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/fasterxml/jackson/core/JsonGenerator;)V", "")]
		public unsafe SequenceComposer (global::FasterXml.Jackson.Core.JsonGenerator p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this peer is already bound to a Java object, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot; a null generator is passed as a zero handle, which Java
				// receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Construction has three steps that must keep this order. StartCreateInstance
				// creates the Java object for the runtime type from GetType(), and SetHandle binds
				// it to this peer. FinishCreateInstance then completes whatever construction the
				// first step left unfinished.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fasterxml/jackson/core/JsonGenerator;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fasterxml/jackson/core/JsonGenerator;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the JNI calls have used its handle, so its wrapper
				// cannot be collected partway through.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Holds the marshaling delegate after first use, so later requests get the same object.
		static Delegate cb__closeChild;
#pragma warning disable 0169
		// Named in the Register attribute of _closeChild, and asked for when native methods are
		// registered for a managed subclass. It creates the delegate on first request and returns
		// the cached one afterwards.
		static Delegate Get_closeChildHandler ()
		{
			if (cb__closeChild == null)
				cb__closeChild = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n__closeChild);
			return cb__closeChild;
		}

		// Java's entry into managed code. It finds the peer for the Java this with DoNotTransfer
		// because JNI owns that reference, then calls the virtual method so any managed override
		// runs.
		static void n__closeChild (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Comp.SequenceComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.SequenceComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this._closeChild ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='SequenceComposer']/method[@name='_closeChild' and count(parameter)=0]"
		[global::Android.Runtime.Register ("_closeChild", "()V", "Get_closeChildHandler")]
		protected virtual unsafe void _closeChild ()
		{
			// No arguments, so the argument pointer is null.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("_closeChild.()V", this, null);
		}

		static Delegate cb__this;
#pragma warning disable 0169
		static Delegate Get_thisHandler ()
		{
			if (cb__this == null)
				cb__this = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n__this);
			return cb__this;
		}

		static IntPtr n__this (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Comp.SequenceComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.SequenceComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local reference for Java to receive; a null result
			// becomes zero.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this._this ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='SequenceComposer']/method[@name='_this' and count(parameter)=0]"
		[global::Android.Runtime.Register ("_this", "()Lcom/fasterxml/jackson/jr/ob/comp/SequenceComposer;", "Get_thisHandler")]
		protected virtual unsafe global::Java.Lang.Object _this ()
		{
			// The Java descriptor returns SequenceComposer, but the result is wrapped only as
			// Java.Lang.Object, so callers must cast it.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("_this.()Lcom/fasterxml/jackson/jr/ob/comp/SequenceComposer;", this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_add_Z;
#pragma warning disable 0169
		static Delegate GetAdd_ZHandler ()
		{
			if (cb_add_Z == null)
				cb_add_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_Add_Z);
			return cb_add_Z;
		}

		static IntPtr n_Add_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Primitive arguments such as p0 arrive by value, so only the this reference needs a
			// peer lookup.
			global::Com.Fasterxml.Jackson.JR.OB.Comp.SequenceComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.SequenceComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Add (p0));
		}
#pragma warning restore 0169

		static Delegate cb_add_D;
#pragma warning disable 0169
		static Delegate GetAdd_DHandler ()
		{
			if (cb_add_D == null)
				cb_add_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_Add_D);
			return cb_add_D;
		}

		static IntPtr n_Add_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			// Same pattern as the boolean callback, with the double passed through unchanged.
			global::Com.Fasterxml.Jackson.JR.OB.Comp.SequenceComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.SequenceComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Add (p0));
		}
#pragma warning restore 0169

		static Delegate cb_add_I;
#pragma warning disable 0169
		static Delegate GetAdd_IHandler ()
		{
			if (cb_add_I == null)
				cb_add_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Add_I);
			return cb_add_I;
		}

		static IntPtr n_Add_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Same pattern with a 32-bit int.
			global::Com.Fasterxml.Jackson.JR.OB.Comp.SequenceComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.SequenceComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Add (p0));
		}
#pragma warning restore 0169

		static Delegate cb_add_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetAdd_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_add_Ljava_lang_CharSequence_ == null)
				cb_add_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Add_Ljava_lang_CharSequence_);
			return cb_add_Ljava_lang_CharSequence_;
		}

		static IntPtr n_Add_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Comp.SequenceComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.SequenceComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming CharSequence reference as an ICharSequence peer without owning
			// it; a zero handle gives a null p0.
			global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Add (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='SequenceComposer']/method[@name='add' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.Register ("add", "(Ljava/lang/CharSequence;)Lcom/fasterxml/jackson/jr/ob/comp/SequenceComposer;", "GetAdd_Ljava_lang_CharSequence_Handler")]
		public unsafe virtual global::Java.Lang.Object Add (global::Java.Lang.ICharSequence p0)
		{
			// Makes a local reference for p0 so it can be passed to Java. It is deleted in the
			// finally block below.
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Ljava/lang/CharSequence;)Lcom/fasterxml/jackson/jr/ob/comp/SequenceComposer;", this, __args);
				// TransferLocalRef gives the returned reference to the wrapper; a zero result
				// handle comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both steps run even if the Java call throws. The argument reference is freed,
				// and p0 stays reachable until the call is over.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_add_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAdd_Ljava_lang_String_Handler ()
		{
			if (cb_add_Ljava_lang_String_ == null)
				cb_add_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Add_Ljava_lang_String_);
			return cb_add_Ljava_lang_String_;
		}

		static IntPtr n_Add_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Comp.SequenceComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.SequenceComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string before calling the managed Add(string)
			// overload.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Add (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='SequenceComposer']/method[@name='add' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("add", "(Ljava/lang/String;)Lcom/fasterxml/jackson/jr/ob/comp/SequenceComposer;", "GetAdd_Ljava_lang_String_Handler")]
		public unsafe virtual global::Java.Lang.Object Add (string p0)
		{
			// NewString creates a Java string from p0 as a local reference, which the finally
			// block frees.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Ljava/lang/String;)Lcom/fasterxml/jackson/jr/ob/comp/SequenceComposer;", this, __args);
				// The result is wrapped the same way as in the other Add overloads, as a plain
				// Java.Lang.Object.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_add_J;
#pragma warning disable 0169
		static Delegate GetAdd_JHandler ()
		{
			if (cb_add_J == null)
				cb_add_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_Add_J);
			return cb_add_J;
		}

		static IntPtr n_Add_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Comp.SequenceComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.SequenceComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern with a 64-bit long; Java long and C# long are both 64 bits, so no range
			// is lost.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Add (p0));
		}
#pragma warning restore 0169

		static Delegate cb_addNull;
#pragma warning disable 0169
		static Delegate GetAddNullHandler ()
		{
			if (cb_addNull == null)
				cb_addNull = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AddNull);
			return cb_addNull;
		}

		static IntPtr n_AddNull (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Comp.SequenceComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.SequenceComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// AddNull takes no argument, so only the this reference is looked up before
			// forwarding.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddNull ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='SequenceComposer']/method[@name='addObject' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("addObject", "(Ljava/lang/Object;)Lcom/fasterxml/jackson/jr/ob/comp/SequenceComposer;", "GetAddObject_Ljava_lang_Object_Handler")]
		public unsafe virtual global::Java.Lang.Object AddObject (global::Java.Lang.Object p0)
		{
			// p0 may be null and is then passed as a zero handle; which objects are accepted is
			// decided by the Java addObject.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addObject.(Ljava/lang/Object;)Lcom/fasterxml/jackson/jr/ob/comp/SequenceComposer;", this, __args);
				// Returns a wrapper around Java's result, as the Add overloads do.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_addObject_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetAddObject_Ljava_lang_Object_Handler ()
		{
			if (cb_addObject_Ljava_lang_Object_ == null)
				cb_addObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddObject_Ljava_lang_Object_);
			return cb_addObject_Ljava_lang_Object_;
		}

		static IntPtr n_AddObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Comp.SequenceComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.SequenceComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming object without owning the reference, so the Java caller's
			// reference is left intact.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Goes to the virtual AddObject, so a managed subclass override receives the call.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddObject (p0));
		}
#pragma warning restore 0169

		static Delegate cb_flush;
#pragma warning disable 0169
		static Delegate GetFlushHandler ()
		{
			if (cb_flush == null)
				cb_flush = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Flush);
			return cb_flush;
		}

		static void n_Flush (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Comp.SequenceComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.SequenceComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A void callback, so nothing is converted back for Java.
			__this.Flush ();
		}
#pragma warning restore 0169

		static Delegate cb_startArray;
#pragma warning disable 0169
		static Delegate GetStartArrayHandler ()
		{
			if (cb_startArray == null)
				cb_startArray = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_StartArray);
			return cb_startArray;
		}

		static IntPtr n_StartArray (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Comp.SequenceComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.SequenceComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ArrayComposer from the managed StartArray is turned into a local reference for
			// Java.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.StartArray ());
		}
#pragma warning restore 0169

		static Delegate cb_startObject;
#pragma warning disable 0169
		static Delegate GetStartObjectHandler ()
		{
			if (cb_startObject == null)
				cb_startObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_StartObject);
			return cb_startObject;
		}

		static IntPtr n_StartObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Comp.SequenceComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.SequenceComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Likewise for the ObjectComposer from StartObject.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.StartObject ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='SequenceComposer']/method[@name='add' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("add", "(Z)Lcom/fasterxml/jackson/jr/ob/comp/SequenceComposer;", "GetAdd_ZHandler")]
		public unsafe virtual global::Java.Lang.Object Add (bool p0)
		{
			// A bool fits a JniArgumentValue directly, so there is no reference to create or free
			// and no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Z)Lcom/fasterxml/jackson/jr/ob/comp/SequenceComposer;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='SequenceComposer']/method[@name='add' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("add", "(D)Lcom/fasterxml/jackson/jr/ob/comp/SequenceComposer;", "GetAdd_DHandler")]
		public unsafe virtual global::Java.Lang.Object Add (double p0)
		{
			// Passed by value in the same way. C# picks this overload for an argument such as 2.5.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(D)Lcom/fasterxml/jackson/jr/ob/comp/SequenceComposer;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='SequenceComposer']/method[@name='add' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("add", "(I)Lcom/fasterxml/jackson/jr/ob/comp/SequenceComposer;", "GetAdd_IHandler")]
		public unsafe virtual global::Java.Lang.Object Add (int p0)
		{
			// C# picks this overload for an int literal: Add(5) calls the Java add(I), not add(J).
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(I)Lcom/fasterxml/jackson/jr/ob/comp/SequenceComposer;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='SequenceComposer']/method[@name='add' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("add", "(J)Lcom/fasterxml/jackson/jr/ob/comp/SequenceComposer;", "GetAdd_JHandler")]
		public unsafe virtual global::Java.Lang.Object Add (long p0)
		{
			// Reached only for long arguments, so a small value needs a cast, as in Add(5L) or
			// Add((long) 5), to reach the Java add(J).
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(J)Lcom/fasterxml/jackson/jr/ob/comp/SequenceComposer;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='SequenceComposer']/method[@name='addNull' and count(parameter)=0]"
		[global::Android.Runtime.Register ("addNull", "()Lcom/fasterxml/jackson/jr/ob/comp/SequenceComposer;", "GetAddNullHandler")]
		public unsafe virtual global::Java.Lang.Object AddNull ()
		{
			// No arguments, so the argument pointer is null; the result is wrapped like the Add
			// results.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addNull.()Lcom/fasterxml/jackson/jr/ob/comp/SequenceComposer;", this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='SequenceComposer']/method[@name='flush' and count(parameter)=0]"
		[global::Android.Runtime.Register ("flush", "()V", "GetFlushHandler")]
		public override unsafe void Flush ()
		{
			// Overrides the base Flush and calls the Java flush virtually. A managed override is
			// reached from Java through n_Flush.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("flush.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='SequenceComposer']/method[@name='startArray' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startArray", "()Lcom/fasterxml/jackson/jr/ob/comp/ArrayComposer;", "GetStartArrayHandler")]
		public unsafe virtual global::Com.Fasterxml.Jackson.JR.OB.Comp.ArrayComposer StartArray ()
		{
			// Wrapped as a typed ArrayComposer rather than Java.Lang.Object, so the nested
			// composer can be used without a cast.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("startArray.()Lcom/fasterxml/jackson/jr/ob/comp/ArrayComposer;", this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ArrayComposer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='SequenceComposer']/method[@name='startObject' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startObject", "()Lcom/fasterxml/jackson/jr/ob/comp/ObjectComposer;", "GetStartObjectHandler")]
		public unsafe virtual global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer StartObject ()
		{
			// Returns a typed ObjectComposer in the same way, taking ownership of the returned
			// local reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("startObject.()Lcom/fasterxml/jackson/jr/ob/comp/ObjectComposer;", this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Non-abstract subclass of SequenceComposer that the binding runtime can instantiate through
	/// its handle constructor when it has to wrap a Java object of this abstract type.
	/// </summary>
	[global::Android.Runtime.Register ("com/fasterxml/jackson/jr/ob/comp/SequenceComposer", DoNotGenerateAcw=true)]
	internal class SequenceComposerInvoker : SequenceComposer {

		/// <summary>
		/// Passes the handle and ownership straight to the base class; it never creates a Java
		/// object.
		/// </summary>
		public SequenceComposerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		/// <summary>
		/// A separate _members keyed to the invoker type, so ManagedPeerType reports
		/// SequenceComposerInvoker while the Java class name stays the same.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/jr/ob/comp/SequenceComposer", typeof (SequenceComposerInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Overrides the base members so lookups made through this peer use the invoker's
			// table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports SequenceComposerInvoker as the managed peer type, in place of
			// SequenceComposer.
			get { return _members.ManagedPeerType; }
		}
	}
}
