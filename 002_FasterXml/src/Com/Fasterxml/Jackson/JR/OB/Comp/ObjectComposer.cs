/*
 * Exposes the Java class com.fasterxml.jackson.jr.ob.comp.ObjectComposer to managed code as a peer
 * object, and does no composing of its own. Each managed member converts its arguments into JNI
 * values, calls the Java member of the same name by its JNI signature through the shared static
 * _members table, and wraps any returned reference in a managed peer. Calls from Java go the other
 * way: when a managed subclass overrides a virtual member, the runtime gets a cached delegate from
 * the matching Get...Handler, and the static n_ callback finds the managed peer for the Java
 * object and calls the override. String arguments become new local Java strings that are deleted
 * in finally blocks, while object arguments pass their existing handle and are kept alive until
 * the call returns. Members that return ObjectComposer hand back a peer for the Java result, so
 * calls can be chained.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.JR.OB.Comp {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='ObjectComposer']"
	[global::Android.Runtime.Register ("com/fasterxml/jackson/jr/ob/comp/ObjectComposer", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"PARENT extends com.fasterxml.jackson.jr.ob.comp.ComposerBase"})]
	public class ObjectComposer : global::Com.Fasterxml.Jackson.JR.OB.Comp.ComposerBase {
		// Maps the protected Java field _generator; "new" hides the base class member of the same
		// name. The getter reads the field through JNI by name and type descriptor, and the
		// returned peer takes ownership of the local reference that the read produces.
		[Register ("_generator")]
		protected new global::FasterXml.Jackson.Core.JsonGenerator Generator {
			get {
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (_members.InstanceFields.GetObjectValue ("_generator.Lcom/fasterxml/jackson/core/JsonGenerator;", this)!.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// Makes a temporary local reference to value and stores it in the Java field.
				// Deleting that local reference in finally does not clear the field, because the
				// stored field holds its own reference on the Java side.
				IntPtr local__generator = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_generator.Lcom/fasterxml/jackson/core/JsonGenerator;", this, new JniObjectReference (local__generator));
				}  finally {
					JNIEnv.DeleteLocalRef (local__generator);
				}
			}
		}

		// Maps the protected Java field _parent in the same way as Generator. This getter does not
		// assert a non-null result, so it returns null when the Java field is null.
		[Register ("_parent")]
		protected new global::Com.Fasterxml.Jackson.JR.OB.Comp.ComposerBase Parent {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ComposerBase> (_members.InstanceFields.GetObjectValue ("_parent.Lcom/fasterxml/jackson/jr/ob/comp/ComposerBase;", this)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local reference exists only for the duration of the SetValue call and is
				// released whether or not the call throws.
				IntPtr local__parent = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_parent.Lcom/fasterxml/jackson/jr/ob/comp/ComposerBase;", this, new JniObjectReference (local__parent));
				}  finally {
					JNIEnv.DeleteLocalRef (local__parent);
				}
			}
		}

		// The raw JNI class handle for the Java ObjectComposer type, taken from _members. Being
		// internal, it is available to other code in this assembly that needs the class reference.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Returns this class's own member table, so that code in the base class which invokes
		// members through JniPeerMembers resolves them on the Java ObjectComposer type rather than
		// on ComposerBase.
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Reports the same Java class as JniPeerMembers. Runtime checks that compare an instance's
		// type against its binding type therefore treat ObjectComposer as the boundary.
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps a Java object that already exists, such as one returned from a Java call. transfer
		// says whether the new peer takes over the given reference or leaves it with the caller.
		protected ObjectComposer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// p0 is typed as Java.Lang.Object, but the JNI signature requires a ComposerBase on the
		// Java side. Passing anything else makes the Java constructor lookup or call fail. The
		// base call uses IntPtr.Zero, so no Java object exists until the body creates one.
		[Register (".ctor", "(Lcom/fasterxml/jackson/jr/ob/comp/ComposerBase;Lcom/fasterxml/jackson/core/JsonGenerator;)V", "")]
		public unsafe ObjectComposer (global::Java.Lang.Object? p0, global::FasterXml.Jackson.Core.JsonGenerator? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The signature takes a ComposerBase and a JsonGenerator and returns void. It must
			// match a Java constructor exactly, and it is used by both StartCreateInstance and
			// FinishCreateInstance.
			const string __id = "(Lcom/fasterxml/jackson/jr/ob/comp/ComposerBase;Lcom/fasterxml/jackson/core/JsonGenerator;)V";

			// A non-zero handle here means the Java object already exists and the runtime is only
			// building its managed peer. Creating a second Java object would detach this peer from
			// the one Java is using, so the constructor returns early.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Only p0 gets a new local reference; it is deleted in finally. p1 passes its existing
			// handle, and null becomes IntPtr.Zero, which Java receives as null.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Passing GetType lets the runtime create the Java type that matches a managed
				// subclass instead of the plain Java class. SetHandle runs between the two
				// creation steps, so the peer is registered before FinishCreateInstance runs the
				// Java constructor, and callbacks made during construction can find it.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Both arguments are kept reachable until here, so neither can be collected and
				// have its Java reference released while its raw handle is still in use by the
				// call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Holds the callback delegate for _closeChild. It is created on the first request and then
		// reused for every later registration.
		static Delegate? cb__closeChild;
#pragma warning disable 0169
		// This is the connector named in the Register attribute on _closeChild. The runtime calls
		// it when it registers native methods for a managed subclass that overrides _closeChild.
		static Delegate Get_closeChildHandler ()
		{
			if (cb__closeChild == null)
				cb__closeChild = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n__closeChild);
			return cb__closeChild;
		}

		// Entry point that Java calls. It looks up the existing peer with DoNotTransfer because
		// the JNI caller still owns native__this, then calls the virtual method so that an
		// override runs.
		static void n__closeChild (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this._closeChild ();
		}
#pragma warning restore 0169

		// For an instance of a managed subclass, the virtual invoke calls the Java implementation
		// of this class directly. As a result, an override that calls base._closeChild does not
		// loop back into itself.
		[Register ("_closeChild", "()V", "Get_closeChildHandler")]
		protected virtual unsafe void _closeChild ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("_closeChild.()V", this, null);
		}

		static Delegate? cb__finish;
#pragma warning disable 0169
		static Delegate Get_finishHandler ()
		{
			// The _JniMarshal_PP_L shape takes the environment and this, and returns one object
			// reference. That matches _finish, which takes no arguments.
			if (cb__finish == null)
				cb__finish = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n__finish);
			return cb__finish;
		}

		static IntPtr n__finish (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result becomes a new local reference that the Java caller receives; a
			// null result becomes zero, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this._finish ());
		}
#pragma warning restore 0169

		// Returns the Java result wrapped as a plain Java.Lang.Object. TransferLocalRef hands
		// ownership of the returned local reference to the wrapper, and a null result yields null.
		[Register ("_finish", "()Ljava/lang/Object;", "Get_finishHandler")]
		protected virtual unsafe global::Java.Lang.Object? _finish ()
		{
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("_finish.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb__start;
#pragma warning disable 0169
		static Delegate Get_startHandler ()
		{
			if (cb__start == null)
				cb__start = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n__start);
			return cb__start;
		}

		static IntPtr n__start (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this._start ());
		}
#pragma warning restore 0169

		// Same pattern as _finish, except the Java method is declared to return ObjectComposer, so
		// the result is wrapped as an ObjectComposer peer.
		[Register ("_start", "()Lcom/fasterxml/jackson/jr/ob/comp/ObjectComposer;", "Get_startHandler")]
		protected virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer? _start ()
		{
			return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("_start.()Lcom/fasterxml/jackson/jr/ob/comp/ObjectComposer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_end;
#pragma warning disable 0169
		static Delegate GetEndHandler ()
		{
			if (cb_end == null)
				cb_end = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_End);
			return cb_end;
		}

		// Calls the virtual End on the managed peer so that a subclass override runs, then returns
		// its result to Java as a new local reference.
		static IntPtr n_End (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.End ());
		}
#pragma warning restore 0169

		// The JNI signature returns ComposerBase, which is the erased form of the PARENT type
		// parameter. The managed return type is Java.Lang.Object, so callers must cast the result
		// to the parent composer type they expect.
		[Register ("end", "()Lcom/fasterxml/jackson/jr/ob/comp/ComposerBase;", "GetEndHandler")]
		public virtual unsafe global::Java.Lang.Object? End ()
		{
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("end.()Lcom/fasterxml/jackson/jr/ob/comp/ComposerBase;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_flush;
#pragma warning disable 0169
		static Delegate GetFlushHandler ()
		{
			if (cb_flush == null)
				cb_flush = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Flush);
			return cb_flush;
		}

		// Calls the virtual Flush so that a subclass override of this method, or of the base
		// member it overrides, runs when Java calls flush.
		static void n_Flush (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Flush ();
		}
#pragma warning restore 0169

		// Overrides the base class member, but the call still resolves flush on the Java
		// ObjectComposer type through this class's _members.
		[Register ("flush", "()V", "GetFlushHandler")]
		public override unsafe void Flush ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("flush.()V", this, null);
		}

		static Delegate? cb_put_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetPut_Ljava_lang_String_ZHandler ()
		{
			if (cb_put_Ljava_lang_String_Z == null)
				cb_put_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_Put_Ljava_lang_String_Z);
			return cb_put_Ljava_lang_String_Z;
		}

		// The Java string arrives as a reference owned by the caller, so it is read with
		// DoNotTransfer and converted into a managed string before the call.
		static IntPtr n_Put_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Put (p0, p1));
		}
#pragma warning restore 0169

		// p0 becomes a new Java string that is deleted once the call returns. The result wraps
		// whatever ObjectComposer the Java method returns, which allows calls to be chained.
		[Register ("put", "(Ljava/lang/String;Z)Lcom/fasterxml/jackson/jr/ob/comp/ObjectComposer;", "GetPut_Ljava_lang_String_ZHandler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer? Put (string? p0, bool p1)
		{
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A primitive is passed by value, so only the name string needs a reference to
				// clean up.
				__args [1] = new JniArgumentValue (p1);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("put.(Ljava/lang/String;Z)Lcom/fasterxml/jackson/jr/ob/comp/ObjectComposer;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_put_Ljava_lang_String_D;
#pragma warning disable 0169
		static Delegate GetPut_Ljava_lang_String_DHandler ()
		{
			if (cb_put_Ljava_lang_String_D == null)
				cb_put_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLD_L) n_Put_Ljava_lang_String_D);
			return cb_put_Ljava_lang_String_D;
		}

		static IntPtr n_Put_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Put (p0, p1));
		}
#pragma warning restore 0169

		// C# overload resolution picks the JNI signature: Put("k", 1.5) binds here with D,
		// Put("k", 5) binds to the int overload with I, and Put("k", 5L) binds to the long
		// overload with J.
		[Register ("put", "(Ljava/lang/String;D)Lcom/fasterxml/jackson/jr/ob/comp/ObjectComposer;", "GetPut_Ljava_lang_String_DHandler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer? Put (string? p0, double p1)
		{
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("put.(Ljava/lang/String;D)Lcom/fasterxml/jackson/jr/ob/comp/ObjectComposer;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_put_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetPut_Ljava_lang_String_IHandler ()
		{
			if (cb_put_Ljava_lang_String_I == null)
				cb_put_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_Put_Ljava_lang_String_I);
			return cb_put_Ljava_lang_String_I;
		}

		// Same shape as the boolean callback, but the int value comes straight from the JNI frame
		// and needs no conversion.
		static IntPtr n_Put_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Put (p0, p1));
		}
#pragma warning restore 0169

		// An int literal lands here rather than on the long or double overload, because int is the
		// exact match in C# overload resolution.
		[Register ("put", "(Ljava/lang/String;I)Lcom/fasterxml/jackson/jr/ob/comp/ObjectComposer;", "GetPut_Ljava_lang_String_IHandler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer? Put (string? p0, int p1)
		{
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("put.(Ljava/lang/String;I)Lcom/fasterxml/jackson/jr/ob/comp/ObjectComposer;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_put_Ljava_lang_String_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetPut_Ljava_lang_String_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_put_Ljava_lang_String_Ljava_lang_CharSequence_ == null)
				cb_put_Ljava_lang_String_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Put_Ljava_lang_String_Ljava_lang_CharSequence_);
			return cb_put_Ljava_lang_String_Ljava_lang_CharSequence_;
		}

		// Both arguments are read with DoNotTransfer, because the JNI caller still owns native_p0
		// and native_p1.
		static IntPtr n_Put_Ljava_lang_String_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Put (p0, p1));
		}
#pragma warning restore 0169

		// A literal null second argument is ambiguous between this overload and the string one and
		// does not compile, so the caller must cast it to pick a signature.
		[Register ("put", "(Ljava/lang/String;Ljava/lang/CharSequence;)Lcom/fasterxml/jackson/jr/ob/comp/ObjectComposer;", "GetPut_Ljava_lang_String_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer? Put (string? p0, global::Java.Lang.ICharSequence? p1)
		{
			var native_p0 = JNIEnv.NewString (p0);
			// The char sequence gets its own local reference, which is deleted alongside the name
			// string in finally.
			var native_p1 = CharSequence.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("put.(Ljava/lang/String;Ljava/lang/CharSequence;)Lcom/fasterxml/jackson/jr/ob/comp/ObjectComposer;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps p1 reachable until its handle has been used by the call.
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_put_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPut_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_put_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_put_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Put_Ljava_lang_String_Ljava_lang_String_);
			return cb_put_Ljava_lang_String_Ljava_lang_String_;
		}

		// Both strings are copied into managed strings before the virtual call, so the managed
		// method never sees the raw JNI references.
		static IntPtr n_Put_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Put (p0, p1));
		}
#pragma warning restore 0169

		// Both values become new Java strings, and each is deleted in finally once the call
		// returns.
		[Register ("put", "(Ljava/lang/String;Ljava/lang/String;)Lcom/fasterxml/jackson/jr/ob/comp/ObjectComposer;", "GetPut_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer? Put (string? p0, string? p1)
		{
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("put.(Ljava/lang/String;Ljava/lang/String;)Lcom/fasterxml/jackson/jr/ob/comp/ObjectComposer;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate? cb_put_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetPut_Ljava_lang_String_JHandler ()
		{
			if (cb_put_Ljava_lang_String_J == null)
				cb_put_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_L) n_Put_Ljava_lang_String_J);
			return cb_put_Ljava_lang_String_J;
		}

		// The long value is passed through directly; only the name needs conversion.
		static IntPtr n_Put_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Put (p0, p1));
		}
#pragma warning restore 0169

		// A long argument such as 5L selects this overload, whose JNI signature ends in J.
		[Register ("put", "(Ljava/lang/String;J)Lcom/fasterxml/jackson/jr/ob/comp/ObjectComposer;", "GetPut_Ljava_lang_String_JHandler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer? Put (string? p0, long p1)
		{
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("put.(Ljava/lang/String;J)Lcom/fasterxml/jackson/jr/ob/comp/ObjectComposer;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_putNull_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPutNull_Ljava_lang_String_Handler ()
		{
			if (cb_putNull_Ljava_lang_String_ == null)
				cb_putNull_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_PutNull_Ljava_lang_String_);
			return cb_putNull_Ljava_lang_String_;
		}

		// Converts the single name argument and returns the Java result of putNull as a new local
		// reference.
		static IntPtr n_PutNull_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PutNull (p0));
		}
#pragma warning restore 0169

		// Takes only the name, so the argument array has one slot.
		[Register ("putNull", "(Ljava/lang/String;)Lcom/fasterxml/jackson/jr/ob/comp/ObjectComposer;", "GetPutNull_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer? PutNull (string? p0)
		{
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("putNull.(Ljava/lang/String;)Lcom/fasterxml/jackson/jr/ob/comp/ObjectComposer;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_putObject_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetPutObject_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_putObject_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_putObject_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_PutObject_Ljava_lang_String_Ljava_lang_Object_);
			return cb_putObject_Ljava_lang_String_Ljava_lang_Object_;
		}

		// The value can be any Java object. If the Java caller passes null, it arrives as a null
		// peer.
		static IntPtr n_PutObject_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PutObject (p0, p1));
		}
#pragma warning restore 0169

		// Only the name gets a new local reference. p1 passes its existing handle, or zero for
		// null, so only native_p0 is deleted in finally.
		[Register ("putObject", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/fasterxml/jackson/jr/ob/comp/ObjectComposer;", "GetPutObject_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer? PutObject (string? p0, global::Java.Lang.Object? p1)
		{
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("putObject.(Ljava/lang/String;Ljava/lang/Object;)Lcom/fasterxml/jackson/jr/ob/comp/ObjectComposer;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// p1 has no local reference to delete, but it must stay reachable until the Java
				// call has finished using its handle.
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_startArrayField_Lcom_fasterxml_jackson_core_SerializableString_;
#pragma warning disable 0169
		static Delegate GetStartArrayField_Lcom_fasterxml_jackson_core_SerializableString_Handler ()
		{
			if (cb_startArrayField_Lcom_fasterxml_jackson_core_SerializableString_ == null)
				cb_startArrayField_Lcom_fasterxml_jackson_core_SerializableString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_StartArrayField_Lcom_fasterxml_jackson_core_SerializableString_);
			return cb_startArrayField_Lcom_fasterxml_jackson_core_SerializableString_;
		}

		// The ISerializableString argument is resolved to its existing managed peer or wrapper,
		// without taking ownership of the caller's reference.
		static IntPtr n_StartArrayField_Lcom_fasterxml_jackson_core_SerializableString_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::FasterXml.Jackson.Core.ISerializableString? p0 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ISerializableString> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.StartArrayField (p0));
		}
#pragma warning restore 0169

		// Returns an ArrayComposer peer for the Java result, rather than this ObjectComposer.
		[Register ("startArrayField", "(Lcom/fasterxml/jackson/core/SerializableString;)Lcom/fasterxml/jackson/jr/ob/comp/ArrayComposer;", "GetStartArrayField_Lcom_fasterxml_jackson_core_SerializableString_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Comp.ArrayComposer? StartArrayField (global::FasterXml.Jackson.Core.ISerializableString? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object requires p0's implementation to derive from it; any
				// other implementation makes the cast throw InvalidCastException before the Java
				// call.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ArrayComposer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("startArrayField.(Lcom/fasterxml/jackson/core/SerializableString;)Lcom/fasterxml/jackson/jr/ob/comp/ArrayComposer;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_startArrayField_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStartArrayField_Ljava_lang_String_Handler ()
		{
			if (cb_startArrayField_Ljava_lang_String_ == null)
				cb_startArrayField_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_StartArrayField_Ljava_lang_String_);
			return cb_startArrayField_Ljava_lang_String_;
		}

		static IntPtr n_StartArrayField_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartArrayField (p0));
		}
#pragma warning restore 0169

		// The string-name form. The name becomes a temporary Java string, while the returned
		// ArrayComposer is wrapped the same way as in the other overload.
		[Register ("startArrayField", "(Ljava/lang/String;)Lcom/fasterxml/jackson/jr/ob/comp/ArrayComposer;", "GetStartArrayField_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Comp.ArrayComposer? StartArrayField (string? p0)
		{
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ArrayComposer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("startArrayField.(Ljava/lang/String;)Lcom/fasterxml/jackson/jr/ob/comp/ArrayComposer;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_startObjectField_Lcom_fasterxml_jackson_core_SerializableString_;
#pragma warning disable 0169
		static Delegate GetStartObjectField_Lcom_fasterxml_jackson_core_SerializableString_Handler ()
		{
			if (cb_startObjectField_Lcom_fasterxml_jackson_core_SerializableString_ == null)
				cb_startObjectField_Lcom_fasterxml_jackson_core_SerializableString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_StartObjectField_Lcom_fasterxml_jackson_core_SerializableString_);
			return cb_startObjectField_Lcom_fasterxml_jackson_core_SerializableString_;
		}

		// Same conversion as the array-field callback, but it dispatches to StartObjectField.
		static IntPtr n_StartObjectField_Lcom_fasterxml_jackson_core_SerializableString_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::FasterXml.Jackson.Core.ISerializableString? p0 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ISerializableString> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.StartObjectField (p0));
		}
#pragma warning restore 0169

		// Returns an ObjectComposer peer for the Java result; no new local reference is made for
		// p0, so only KeepAlive is needed afterward.
		[Register ("startObjectField", "(Lcom/fasterxml/jackson/core/SerializableString;)Lcom/fasterxml/jackson/jr/ob/comp/ObjectComposer;", "GetStartObjectField_Lcom_fasterxml_jackson_core_SerializableString_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer? StartObjectField (global::FasterXml.Jackson.Core.ISerializableString? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The same precondition as StartArrayField applies: p0 must derive from
				// Java.Lang.Object, or the cast throws.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("startObjectField.(Lcom/fasterxml/jackson/core/SerializableString;)Lcom/fasterxml/jackson/jr/ob/comp/ObjectComposer;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_startObjectField_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStartObjectField_Ljava_lang_String_Handler ()
		{
			if (cb_startObjectField_Ljava_lang_String_ == null)
				cb_startObjectField_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_StartObjectField_Ljava_lang_String_);
			return cb_startObjectField_Ljava_lang_String_;
		}

		static IntPtr n_StartObjectField_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartObjectField (p0));
		}
#pragma warning restore 0169

		// The string-name form of StartObjectField. The name's local reference is released in
		// finally, even if the Java call throws.
		[Register ("startObjectField", "(Ljava/lang/String;)Lcom/fasterxml/jackson/jr/ob/comp/ObjectComposer;", "GetStartObjectField_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer? StartObjectField (string? p0)
		{
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("startObjectField.(Ljava/lang/String;)Lcom/fasterxml/jackson/jr/ob/comp/ObjectComposer;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Built once for the class, this binds the Java class name to this managed type. Every
		// field, method and constructor call above looks members up through it by
		// "name.descriptor" strings, so a descriptor that does not match the Java class fails when
		// that member is first used.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/jr/ob/comp/ObjectComposer", typeof (ObjectComposer));
	}
}
