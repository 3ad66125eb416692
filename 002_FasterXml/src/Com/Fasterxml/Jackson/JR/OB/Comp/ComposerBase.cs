/*
 * Exposes the Java abstract class ComposerBase to managed code as a JNI peer, so a C# object
 * stands in for a Java object and forwards each access to it. The fields `_child` and `_open` are
 * read and written by name through the shared `_members` table, and each method call is packed
 * into JNI arguments and sent to the Java implementation. Each overridable method has a static
 * `n_` entry point and a lazily built delegate named in its `Register` attribute, so Java callers
 * can reach a managed override. `ComposerBaseInvoker` is the concrete type used to wrap a Java
 * instance when no managed subclass exists, and its `Flush` calls the Java implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.JR.OB.Comp {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='ComposerBase']"
	[global::Android.Runtime.Register ("com/fasterxml/jackson/jr/ob/comp/ComposerBase", DoNotGenerateAcw=true)]
	public abstract class ComposerBase : global::Java.Lang.Object, global::Java.IO.IFlushable {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='ComposerBase']/field[@name='_child']"
		[Register ("_child")]
		protected  global::Com.Fasterxml.Jackson.JR.OB.Comp.ComposerBase Child {
			// Looks up the Java `_child` field by name and JNI signature, then wraps the returned
			// reference; `TransferLocalRef` makes the wrapper own that local reference, so no
			// separate delete is needed here.
			get { return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ComposerBase> (_members.InstanceFields.GetObjectValue ("_child.Lcom/fasterxml/jackson/jr/ob/comp/ComposerBase;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The managed value is turned into a fresh local JNI reference only for the
				// duration of the write.
				var __dest = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_child.Lcom/fasterxml/jackson/jr/ob/comp/ComposerBase;", this, new JniObjectReference (__dest));
				} finally {
					// Runs even when `SetValue` throws, so repeated writes never leave local
					// references piling up in the JNI local-reference table.
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='ComposerBase']/field[@name='_open']"
		[Register ("_open")]
		protected  bool Open {
			// `Z` is the JNI signature for a Java boolean, so this maps straight to the `_open`
			// field without wrapping an object.
			get { return _members.InstanceFields.GetBooleanValue ("_open.Z", this); }
			set { _members.InstanceFields.SetValue ("_open.Z", this, value); }
		}
		/// <summary>
		/// One member table per class, keyed by the Java class name and this managed type; every
		/// field access and method call in the class resolves its JNI IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/jr/ob/comp/ComposerBase", typeof (ComposerBase));

		/// <summary>
		/// Raw handle of the Java class object, hiding the base class's `class_ref` so code bound
		/// to this type finds ComposerBase rather than `java.lang.Object`.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the runtime this class's member table, so base `Java.Lang.Object` operations
			// resolve against ComposerBase.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The runtime compares instances against this Java class when choosing how to dispatch
			// a call.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The invoke helpers compare an instance's runtime type with this type to choose
			// between a virtual and a nonvirtual JNI call, which keeps a managed override that
			// calls its base from looping back into itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; `transfer` says whether this
		/// wrapper takes over the incoming reference or leaves it with the caller.
		/// </summary>
		protected ComposerBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='ComposerBase']/constructor[@name='ComposerBase' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe ComposerBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the object was already bound to a Java instance, for example
			// one created on the Java side, so creating a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Passing `GetType()` means a managed subclass gets an instance of its own generated
			// Java type rather than a bare ComposerBase.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is bound before the Java constructor runs, so callbacks made during
			// construction can already find this managed peer.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the no-argument Java constructor on the object allocated above; this must come
			// after `SetHandle`.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='ComposerBase']/method[@name='_childClosed' and count(parameter)=0]"
		[Register ("_childClosed", "()V", "")]
		protected unsafe void _childClosed ()
		{

			// Nonvirtual call: it always runs ComposerBase's own Java code, and since it has no
			// connector, a subclass cannot override it.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("_childClosed.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the `_illegalCall` callback, built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb__illegalCall;
#pragma warning disable 0169
		/// <summary>
		/// Named in the `Register` attribute of `_illegalCall`; the runtime calls it to get the
		/// native entry point when a managed subclass overrides that method.
		/// </summary>
		static Delegate Get_illegalCallHandler ()
		{
			if (cb__illegalCall == null)
				cb__illegalCall = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n__illegalCall);
			return cb__illegalCall;
		}

		static IntPtr n__illegalCall (IntPtr jnienv, IntPtr native__this)
		{
			// Java calls in here when a managed override exists; `DoNotTransfer` leaves the
			// incoming reference with the caller, and the result goes back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Comp.ComposerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)._illegalCall ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='ComposerBase']/method[@name='_illegalCall' and count(parameter)=0]"
		[Register ("_illegalCall", "()Ljava/lang/IllegalStateException;", "Get_illegalCallHandler")]
		protected virtual unsafe global::Java.Lang.IllegalStateException _illegalCall ()
		{

			// Returns the exception object built by Java rather than throwing it; the caller
			// decides whether to throw.
			return global::Java.Lang.Object.GetObject<Java.Lang.IllegalStateException> (_members.InstanceMethods.InvokeVirtualObjectMethod ("_illegalCall.()Ljava/lang/IllegalStateException;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the `_safeFinish` callback, built once and reused.
		/// </summary>
		static Delegate cb__safeFinish;
#pragma warning disable 0169
		/// <summary>
		/// Named in the `Register` attribute of `_safeFinish` and fetched by the runtime when a
		/// subclass overrides that method.
		/// </summary>
		static Delegate Get_safeFinishHandler ()
		{
			if (cb__safeFinish == null)
				cb__safeFinish = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n__safeFinish);
			return cb__safeFinish;
		}

		static IntPtr n__safeFinish (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards a Java call to the managed `_safeFinish` and hands the result back to Java
			// as a new local reference.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Comp.ComposerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)._safeFinish ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='ComposerBase']/method[@name='_safeFinish' and count(parameter)=0]"
		[Register ("_safeFinish", "()Ljava/lang/Object;", "Get_safeFinishHandler")]
		protected virtual unsafe global::Java.Lang.Object _safeFinish ()
		{

			// The result is typed only as `java.lang.Object`, so callers must cast it to whatever
			// they expect.
			return global::Java.Lang.Object.GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("_safeFinish.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the two-argument `_startArray` callback.
		/// </summary>
		static Delegate cb__startArray_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_Lcom_fasterxml_jackson_core_JsonGenerator_;
#pragma warning disable 0169
		static Delegate Get_startArray_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_Lcom_fasterxml_jackson_core_JsonGenerator_Handler ()
		{
			if (cb__startArray_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_Lcom_fasterxml_jackson_core_JsonGenerator_ == null)
				cb__startArray_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n__startArray_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_Lcom_fasterxml_jackson_core_JsonGenerator_);
			return cb__startArray_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_Lcom_fasterxml_jackson_core_JsonGenerator_;
		}

		static IntPtr n__startArray_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_Lcom_fasterxml_jackson_core_JsonGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Wraps the receiver and both arguments without taking ownership; the JNI references
			// stay with the Java caller.
			Com.Fasterxml.Jackson.JR.OB.Comp.ComposerBase __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Comp.ComposerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			FasterXml.Jackson.Core.JsonGenerator p1 = global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.JsonGenerator> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the managed `_startArray`, possibly an override, and returns the new array
			// composer to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this._startArray (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='ComposerBase']/method[@name='_startArray' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.jr.ob.comp.ComposerBase'] and parameter[2][@type='com.fasterxml.jackson.core.JsonGenerator']]"
		[Register ("_startArray", "(Lcom/fasterxml/jackson/jr/ob/comp/ComposerBase;Lcom/fasterxml/jackson/core/JsonGenerator;)Lcom/fasterxml/jackson/jr/ob/comp/ArrayComposer;", "Get_startArray_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_Lcom_fasterxml_jackson_core_JsonGenerator_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"P extends com.fasterxml.jackson.jr.ob.comp.ComposerBase"})]
		protected virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Comp.ArrayComposer _startArray (global::Java.Lang.Object p0, global::FasterXml.Jackson.Core.JsonGenerator p1)
		{
			// The Java parameter is the generic `P`, which is bounded by ComposerBase, so the
			// managed side accepts any `Java.Lang.Object`; it is passed as its own temporary local
			// reference.
			var __p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				// Two slots on the stack, filled in the order of the JNI signature: the parent
				// first, then the generator.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__p0);
				// The generator is passed by its existing handle with no new reference, and a null
				// generator becomes a null JNI argument.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("_startArray.(Lcom/fasterxml/jackson/jr/ob/comp/ComposerBase;Lcom/fasterxml/jackson/core/JsonGenerator;)Lcom/fasterxml/jackson/jr/ob/comp/ArrayComposer;", this, __args);
				// Wraps the returned ArrayComposer and takes ownership of the local reference that
				// came back from the call.
				return global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Comp.ArrayComposer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary reference for `p0` even if the call throws.
				JNIEnv.DeleteLocalRef (__p0);
				// Keeps both wrappers alive until the call returns, so the GC cannot finalize them
				// and drop their handles while Java still uses them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the `_startCollection` callback.
		/// </summary>
		static Delegate cb__startCollection_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_;
#pragma warning disable 0169
		static Delegate Get_startCollection_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_Handler ()
		{
			if (cb__startCollection_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_ == null)
				cb__startCollection_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n__startCollection_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_);
			return cb__startCollection_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_;
		}

		static IntPtr n__startCollection_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Fasterxml.Jackson.JR.OB.Comp.ComposerBase __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Comp.ComposerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the parent argument without taking ownership and returns the managed result to
			// Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this._startCollection (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='ComposerBase']/method[@name='_startCollection' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.jr.ob.comp.ComposerBase']]"
		[Register ("_startCollection", "(Lcom/fasterxml/jackson/jr/ob/comp/ComposerBase;)Lcom/fasterxml/jackson/jr/ob/comp/CollectionComposer;", "Get_startCollection_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"P extends com.fasterxml.jackson.jr.ob.comp.ComposerBase"})]
		protected virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Comp.CollectionComposer _startCollection (global::Java.Lang.Object p0)
		{
			// Same pattern as `_startArray` with a single parent argument: a temporary local
			// reference, freed in the `finally` block below.
			var __p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("_startCollection.(Lcom/fasterxml/jackson/jr/ob/comp/ComposerBase;)Lcom/fasterxml/jackson/jr/ob/comp/CollectionComposer;", this, __args);
				// Takes ownership of the returned CollectionComposer reference while wrapping it.
				return global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Comp.CollectionComposer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the `_startMap` callback.
		/// </summary>
		static Delegate cb__startMap_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_;
#pragma warning disable 0169
		static Delegate Get_startMap_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_Handler ()
		{
			if (cb__startMap_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_ == null)
				cb__startMap_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n__startMap_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_);
			return cb__startMap_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_;
		}

		static IntPtr n__startMap_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Fasterxml.Jackson.JR.OB.Comp.ComposerBase __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Comp.ComposerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Hands Java's call to the managed `_startMap` and returns the map composer as a local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this._startMap (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='ComposerBase']/method[@name='_startMap' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.jr.ob.comp.ComposerBase']]"
		[Register ("_startMap", "(Lcom/fasterxml/jackson/jr/ob/comp/ComposerBase;)Lcom/fasterxml/jackson/jr/ob/comp/MapComposer;", "Get_startMap_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"P extends com.fasterxml.jackson.jr.ob.comp.ComposerBase"})]
		protected virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Comp.MapComposer _startMap (global::Java.Lang.Object p0)
		{
			// The parent is passed as a temporary local reference, released in the `finally`
			// block.
			var __p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("_startMap.(Lcom/fasterxml/jackson/jr/ob/comp/ComposerBase;)Lcom/fasterxml/jackson/jr/ob/comp/MapComposer;", this, __args);
				// Wraps the returned MapComposer, taking over the local reference.
				return global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Comp.MapComposer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the two-argument `_startObject` callback.
		/// </summary>
		static Delegate cb__startObject_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_Lcom_fasterxml_jackson_core_JsonGenerator_;
#pragma warning disable 0169
		static Delegate Get_startObject_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_Lcom_fasterxml_jackson_core_JsonGenerator_Handler ()
		{
			if (cb__startObject_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_Lcom_fasterxml_jackson_core_JsonGenerator_ == null)
				cb__startObject_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n__startObject_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_Lcom_fasterxml_jackson_core_JsonGenerator_);
			return cb__startObject_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_Lcom_fasterxml_jackson_core_JsonGenerator_;
		}

		static IntPtr n__startObject_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_Lcom_fasterxml_jackson_core_JsonGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Fasterxml.Jackson.JR.OB.Comp.ComposerBase __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Comp.ComposerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			FasterXml.Jackson.Core.JsonGenerator p1 = global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.JsonGenerator> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Wraps the receiver, parent and generator without ownership, then returns the object
			// composer to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this._startObject (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='ComposerBase']/method[@name='_startObject' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.jr.ob.comp.ComposerBase'] and parameter[2][@type='com.fasterxml.jackson.core.JsonGenerator']]"
		[Register ("_startObject", "(Lcom/fasterxml/jackson/jr/ob/comp/ComposerBase;Lcom/fasterxml/jackson/core/JsonGenerator;)Lcom/fasterxml/jackson/jr/ob/comp/ObjectComposer;", "Get_startObject_Lcom_fasterxml_jackson_jr_ob_comp_ComposerBase_Lcom_fasterxml_jackson_core_JsonGenerator_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"P extends com.fasterxml.jackson.jr.ob.comp.ComposerBase"})]
		protected virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer _startObject (global::Java.Lang.Object p0, global::FasterXml.Jackson.Core.JsonGenerator p1)
		{
			// Same argument handling as `_startArray`: a temporary reference for the parent, and
			// the generator's existing handle or null.
			var __p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("_startObject.(Lcom/fasterxml/jackson/jr/ob/comp/ComposerBase;Lcom/fasterxml/jackson/core/JsonGenerator;)Lcom/fasterxml/jackson/jr/ob/comp/ObjectComposer;", this, __args);
				// Takes ownership of the returned ObjectComposer reference while wrapping it.
				return global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Comp.ObjectComposer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the parent reference and keeps both argument wrappers alive until the
				// JNI call has finished.
				JNIEnv.DeleteLocalRef (__p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the `flush` callback, shared by ComposerBase and its invoker.
		/// </summary>
		static Delegate cb_flush;
#pragma warning disable 0169
		static Delegate GetFlushHandler ()
		{
			if (cb_flush == null)
				cb_flush = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Flush);
			return cb_flush;
		}

		/// <summary>
		/// Entry point Java uses for `flush` on a managed subclass; it finds the peer and calls the
		/// managed `Flush`.
		/// </summary>
		static void n_Flush (IntPtr jnienv, IntPtr native__this)
		{
			Com.Fasterxml.Jackson.JR.OB.Comp.ComposerBase __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Comp.ComposerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Flush ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='ComposerBase']/method[@name='flush' and count(parameter)=0]"
		[Register ("flush", "()V", "GetFlushHandler")]
		public abstract void Flush ();

	}

	/// <summary>
	/// Same Java class registration as ComposerBase, so the runtime can use this type to wrap
	/// ComposerBase instances that arrive from Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/fasterxml/jackson/jr/ob/comp/ComposerBase", DoNotGenerateAcw=true)]
	internal class ComposerBaseInvoker : ComposerBase {
		/// <summary>
		/// Only the handle constructor exists here, so this type can wrap an existing Java object
		/// but cannot create a new one.
		/// </summary>
		public ComposerBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate member table keyed to the invoker type, so the virtual-versus-nonvirtual
		/// checks compare against `ComposerBaseInvoker` and not the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/jr/ob/comp/ComposerBase", typeof (ComposerBaseInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='ComposerBase']/method[@name='flush' and count(parameter)=0]"
		[global::Android.Runtime.Register ("flush", "()V", "GetFlushHandler")]
		public override unsafe void Flush ()
		{

			// Always dispatched as a virtual JNI call, so the concrete Java class's `flush`
			// implementation runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("flush.()V", this, null);
		}

	}
}
