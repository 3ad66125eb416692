/*
 * Exposes a Java array-reading class to managed code through JNI, where each managed member
 * forwards to the Java object identified by this wrapper's handle. Field access and method calls
 * all go through the shared static _members table, looked up by JNI name-and-signature strings.
 * The constructor creates the Java peer only when no handle exists yet. Read and ReadNext call the
 * Java virtual methods. The static n_ methods, reached through their Get...Handler accessors,
 * route calls from Java back into managed Read and ReadNext, so a managed subclass override is
 * what Java runs.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Fasterxml.Jackson.JR.OB.Impl {

  [global::Android.Runtime.Register ("com/fasterxml/jackson/jr/ob/impl/ArrayReader", DoNotGenerateAcw=true)]
  public class ArrayReader : global::Com.Fasterxml.Jackson.JR.OB.Impl.ValueReader {

    /// <summary>
    /// Returns the JNI class handle held by _members; the new modifier hides the base class's
    /// member of the same name, so code in this type resolves against this class rather than the
    /// base.
    /// </summary>
    internal static new IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      // Returns the single static member table that ties every field and method lookup in this
      // type to the Java class named in the Register attribute.
      get { return _members; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
    protected override IntPtr ThresholdClass {
      // ThresholdClass and ThresholdType both come from _members, so the class handle and managed
      // type they report always match the class used for the JNI lookups.
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Wraps an existing Java reference instead of creating one; transfer says whether this wrapper
    /// takes ownership of that reference.
    /// </summary>
    protected ArrayReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    /// <summary>
    /// Created once per type and used by every JNI call below; its class name must agree with the
    /// type signatures embedded in the lookup strings.
    /// </summary>
    static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fasterxml/jackson/jr/ob/impl/ArrayReader", typeof (ArrayReader));

    [Register ("_elementType")]
    protected global::Java.Lang.Class ElementType {
      get {
        // Reads the Java field by name and signature on every access, with nothing cached on the
        // managed side; TransferLocalRef hands the returned local reference to the wrapper so it
        // is released with it.
        return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceFields.GetObjectValue ("_elementType.Ljava/lang/Class;", this).Handle, JniHandleOwnership.TransferLocalRef);
      }

      set {
        // A local reference is made only for the SetValue call and is deleted in finally, so it is
        // freed even when the write throws.
        IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
        try {
          _members.InstanceFields.SetValue ("_elementType.Ljava/lang/Class;", this, new JniObjectReference (native_value));
        } finally {
          JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }
    [Register ("_valueReader")]
    protected global::Com.Fasterxml.Jackson.JR.OB.Impl.ValueReader ValueReader {
      get {
        // Uses the same per-access pattern as ElementType; the signature string names the Java
        // field type, so changing the field's type means changing both strings here.
        return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.ValueReader> (_members.InstanceFields.GetObjectValue ("_valueReader.Lcom/fasterxml/jackson/jr/ob/impl/ValueReader;", this).Handle, JniHandleOwnership.TransferLocalRef);
      }

      set {
        IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
        try {
          _members.InstanceFields.SetValue ("_valueReader.Lcom/fasterxml/jackson/jr/ob/impl/ValueReader;", this, new JniObjectReference (native_value));
        } finally {
          JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='ArrayReader']/constructor[@name='ArrayReader' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='com.fasterxml.jackson.jr.ob.impl.ValueReader']]"
    [Register (".ctor", "(Ljava/lang/Class;Lcom/fasterxml/jackson/jr/ob/impl/ValueReader;)V", "")]
    public unsafe ArrayReader (global::Java.Lang.Class p0, global::Com.Fasterxml.Jackson.JR.OB.Impl.ValueReader p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A non-zero handle means a Java object is already bound to this wrapper, so the
        // constructor returns instead of creating a second one.
        if (Handle != IntPtr.Zero)
            return;

        try {
            // Two argument slots are allocated on the stack; a null managed argument is passed as
            // a zero handle, which Java sees as null.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            // Creation is split into two calls. The handle from StartCreateInstance is stored with
            // SetHandle before FinishCreateInstance runs, so this wrapper is already bound during
            // the second step. Passing GetType() lets creation depend on the runtime type, which
            // may be a subclass.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;Lcom/fasterxml/jackson/jr/ob/impl/ValueReader;)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;Lcom/fasterxml/jackson/jr/ob/impl/ValueReader;)V", this, __args);
        } finally {
            // Keeps both arguments reachable until the JNI calls return, because only their raw
            // handles were copied into the argument slots and the collector does not track those.
            global::System.GC.KeepAlive (p0);
            global::System.GC.KeepAlive (p1);
        }
    }

    /// <summary>
    /// Caches the marshalling delegate for read; it is built on first request and reused
    /// afterwards.
    /// </summary>
    static Delegate cb_read_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_;
#pragma warning disable 0169
    /// <summary>
    /// The Register attribute on Read names this method as a string, which is how the runtime finds
    /// it when connecting the Java read method to managed code; renaming either side breaks that
    /// link.
    /// </summary>
    static Delegate GetRead_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Handler ()
    {
        if (cb_read_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_ == null)
            cb_read_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Read_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_);
        return cb_read_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_;
    }

    /// <summary>
    /// Called from Java. It wraps the incoming handles without taking ownership and calls the
    /// managed Read, which may be a subclass override. It then returns a fresh local reference to
    /// the result for Java to receive.
    /// </summary>
    static IntPtr n_Read_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
    {
        global::Com.Fasterxml.Jackson.JR.OB.Impl.ArrayReader __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.ArrayReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (native_p0, JniHandleOwnership.DoNotTransfer);
        global::FasterXml.Jackson.Core.JsonParser p1 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (native_p1, JniHandleOwnership.DoNotTransfer);
        global::Java.Lang.Object __ret = __this.Read (p0, p1);
        return JNIEnv.ToLocalJniHandle (__ret);
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='ArrayReader']/method[@name='read' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.jr.ob.impl.JSONReader'] and parameter[2][@type='com.fasterxml.jackson.core.JsonParser']]"
    [Register ("read", "(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;)Ljava/lang/Object;", "GetRead_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Handler")]
    public override unsafe global::Java.Lang.Object Read (global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0, global::FasterXml.Jackson.Core.JsonParser p1)
    {
        // Invokes read virtually through its name-and-signature string, so any Java-side override
        // runs; the returned wrapper owns the result's local reference through TransferLocalRef.
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("read.(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;)Ljava/lang/Object;", this, __args);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            global::System.GC.KeepAlive (p0);
            global::System.GC.KeepAlive (p1);
        }
    }

    /// <summary>
    /// Same lazily built cache as the one for read, here for readNext.
    /// </summary>
    static Delegate cb_readNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_;
#pragma warning disable 0169
    static Delegate GetReadNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Handler ()
    {
        if (cb_readNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_ == null)
            cb_readNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ReadNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_);
        return cb_readNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_;
    }

    /// <summary>
    /// Mirrors the read callback: it wraps the handles without ownership, calls the managed
    /// ReadNext, and converts the result to a local reference for Java.
    /// </summary>
    static IntPtr n_ReadNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
    {
        global::Com.Fasterxml.Jackson.JR.OB.Impl.ArrayReader __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.ArrayReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (native_p0, JniHandleOwnership.DoNotTransfer);
        global::FasterXml.Jackson.Core.JsonParser p1 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (native_p1, JniHandleOwnership.DoNotTransfer);
        global::Java.Lang.Object __ret = __this.ReadNext (p0, p1);
        return JNIEnv.ToLocalJniHandle (__ret);
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='ArrayReader']/method[@name='readNext' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.jr.ob.impl.JSONReader'] and parameter[2][@type='com.fasterxml.jackson.core.JsonParser']]"
    [Register ("readNext", "(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;)Ljava/lang/Object;", "GetReadNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Handler")]
    public override unsafe global::Java.Lang.Object ReadNext (global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0, global::FasterXml.Jackson.Core.JsonParser p1)
    {
        // Marshals arguments and keeps them alive exactly as Read does; only the Java method name
        // in the lookup string differs.
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("readNext.(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;)Ljava/lang/Object;", this, __args);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            global::System.GC.KeepAlive (p0);
            global::System.GC.KeepAlive (p1);
        }
    }

  }
}
