/*
 * Lets managed code drive a Java JSON reader object over JNI, and lets Java call back into managed
 * overrides. Calls into Java pack their arguments into JniArgumentValue slots, invoke the Java
 * member named by a name-plus-signature string through the shared static _members table, and wrap
 * the returned local reference as a managed object. Calls from Java go the other way: a static
 * Get…Handler creates and caches a delegate, and its n_… method finds the managed peer, converts
 * the arguments, runs the virtual method and hands a new local reference back. The protected
 * properties read and write Java instance fields directly, without running any Java method. A
 * constructor must create the Java object before any other member is used, because every call goes
 * through Handle.
 */
using Android.Runtime;
using Com.Fasterxml.Jackson.JR.OB.Impl;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Fasterxml.Jackson.JR.OB.Impl
{
    [global::Android.Runtime.Register ("com/fasterxml/jackson/jr/ob/impl/JSONReader", DoNotGenerateAcw=true)]
    public partial class JSONReader : global::Com.Fasterxml.Jackson.JR.OB.Impl.ValueReader {
        /// <summary>
        /// Gives other code in this assembly the JNI class handle held by _members, so it can use
        /// this Java class without a second lookup by name.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Points the base class's method and field lookups at this Java class's member table
        /// rather than at the parent's, so the signature strings below resolve against JSONReader.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Gives the base class's dispatch code the Java class handle for this type. It is read
        /// from the same _members table as class_ref, so both always agree.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass. It is the type registered with _members, not
        /// GetType(), so a managed subclass still reports JSONReader here.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Member table shared by all instances and keyed by the Java class name. Method and field
        /// IDs are looked up from the signature strings on first use. If a string does not match
        /// the Java class, the failure shows up at that call, not at load time.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fasterxml/jackson/jr/ob/impl/JSONReader", typeof (JSONReader));

        /// <summary>
        /// Wraps an existing Java object instead of creating one. transfer decides whether this
        /// wrapper takes over the incoming reference or leaves it with the caller.
        /// </summary>
        protected JSONReader (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object through its (JSONReader, JsonParser) constructor. A null
        /// argument is passed to Java as a null reference.
        /// </summary>
        [Register (".ctor", "(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;)V", "")]
        protected unsafe JSONReader (global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0, FasterXml.Jackson.Core.JsonParser p1)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when the Java object already exists and this managed peer is
            // being attached to it. Running the creation steps again would build a second Java
            // object, so the constructor returns early.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Two slots, one per Java constructor parameter, in the order of the signature
                // string. The stack memory is needed only until the call below returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Passing GetType() means a managed subclass gets its own Java type created, not
                // the plain JSONReader class. The Java constructor has not run yet at this point.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;)V", GetType (), __args);
                // Taking ownership of the new local reference before the Java constructor runs
                // means that any callback Java makes during construction finds this managed peer
                // through Handle.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor on the object just created, using the same argument
                // slots and the same signature as the start step.
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;)V", this, __args);
            } finally {
                // Keeps both managed arguments reachable until Java has finished with their
                // handles. Without this, a collection during the call could release the references
                // stored in the argument slots.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Creates a Java JSONReader from an int value and four collaborator objects. Any of the
        /// four objects may be null and reaches Java as a null reference.
        /// </summary>
        [Register (".ctor", "(ILcom/fasterxml/jackson/jr/ob/impl/TypeDetector;Lcom/fasterxml/jackson/core/TreeCodec;Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;Lcom/fasterxml/jackson/jr/ob/impl/MapBuilder;)V", "")]
        public unsafe JSONReader (int p0, global::Com.Fasterxml.Jackson.JR.OB.Impl.TypeDetector p1, FasterXml.Jackson.Core.TreeCodec p2, global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder p3, global::Com.Fasterxml.Jackson.JR.OB.Impl.MapBuilder p4)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Five slots in signature order: the int first, then the TypeDetector, TreeCodec,
                // CollectionBuilder and MapBuilder handles.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                // The int goes to Java by value, so it needs no handle and no KeepAlive below.
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                __args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
                __args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
                // Same two-step creation as the other constructor. The Java type is chosen from
                // GetType(), so subclasses get their own Java type.
                var __r = _members.InstanceMethods.StartCreateInstance ("(ILcom/fasterxml/jackson/jr/ob/impl/TypeDetector;Lcom/fasterxml/jackson/core/TreeCodec;Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;Lcom/fasterxml/jackson/jr/ob/impl/MapBuilder;)V", GetType (), __args);
                // Ownership of the new reference is taken before the Java constructor runs, so
                // callbacks made during construction can reach this object.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(ILcom/fasterxml/jackson/jr/ob/impl/TypeDetector;Lcom/fasterxml/jackson/core/TreeCodec;Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;Lcom/fasterxml/jackson/jr/ob/impl/MapBuilder;)V", this, __args);
            } finally {
                // Only the four object arguments are kept alive, because only they contributed JNI
                // handles to the argument slots.
                GC.KeepAlive (p1);
                GC.KeepAlive (p2);
                GC.KeepAlive (p3);
                GC.KeepAlive (p4);
            }
        }

        /// <summary>
        /// Reads and writes the Java boolean field "_arraysAsLists" directly. No Java code runs, so
        /// any logic Java attaches to changing this setting is bypassed.
        /// </summary>
        [Register ("_arraysAsLists")]
        protected bool ArraysAsLists {
            get {
                const string __id = "_arraysAsLists.Z";
                return _members.InstanceFields.GetBooleanValue (__id, this);
            }
            set {
                const string __id = "_arraysAsLists.Z";
                _members.InstanceFields.SetValue (__id, this, value);
            }
        }

        /// <summary>
        /// Direct access to the Java field "_collectionBuilder". The getter wraps the field's
        /// current value and takes ownership of the local reference, so it is released with the
        /// wrapper.
        /// </summary>
        [Register ("_collectionBuilder")]
        protected global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder CollectionBuilder {
            get {
                const string __id = "_collectionBuilder.Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;";
                return Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder>(_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "_collectionBuilder.Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;";
                // The setter makes a temporary local reference for the managed value and stores it
                // in the field; the field keeps its own reference once stored.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    // Deleting the temporary reference in finally stops it from leaking when
                    // SetValue throws. Local references are limited per JNI frame, so repeated
                    // sets would otherwise pile them up.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Raw access to the Java int field "_features". Values are written unchecked, so any bit
        /// pattern is stored as given.
        /// </summary>
        [Register ("_features")]
        protected int Features {
            get {
                const string __id = "_features.I";
                return _members.InstanceFields.GetInt32Value (__id, this);
            }
            set {
                const string __id = "_features.I";
                _members.InstanceFields.SetValue (__id, this, value);
            }
        }

        /// <summary>
        /// Direct access to the Java field "_mapBuilder". It uses the same get-and-wrap and
        /// temporary-reference pattern as CollectionBuilder.
        /// </summary>
        [Register ("_mapBuilder")]
        protected global::Com.Fasterxml.Jackson.JR.OB.Impl.MapBuilder MapBuilder {
            get {
                const string __id = "_mapBuilder.Lcom/fasterxml/jackson/jr/ob/impl/MapBuilder;";
                return Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.MapBuilder>(_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "_mapBuilder.Lcom/fasterxml/jackson/jr/ob/impl/MapBuilder;";
                // The temporary local reference exists only for the field store and is deleted in
                // finally whether or not the store succeeds.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Direct access to the Java field "_parser". Replacing it changes the parser that this
        /// Java object holds, without going through any Java method.
        /// </summary>
        [Register ("_parser")]
        protected FasterXml.Jackson.Core.JsonParser Parser {
            get {
                const string __id = "_parser.Lcom/fasterxml/jackson/core/JsonParser;";
                return Java.Lang.Object.GetObject<FasterXml.Jackson.Core.JsonParser>(_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "_parser.Lcom/fasterxml/jackson/core/JsonParser;";
                // Same temporary-reference handling as the other object fields: create it, store
                // it, then delete it in finally.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Direct access to the Java field "_treeCodec". It is separate from the _treeCodec()
        /// method below, which goes through Java dispatch instead of reading the field.
        /// </summary>
        [Register ("_treeCodec")]
        protected FasterXml.Jackson.Core.TreeCodec TreeCodec {
            get {
                const string __id = "_treeCodec.Lcom/fasterxml/jackson/core/TreeCodec;";
                return Java.Lang.Object.GetObject<FasterXml.Jackson.Core.TreeCodec>(_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "_treeCodec.Lcom/fasterxml/jackson/core/TreeCodec;";
                // The local handle made for value is released in finally, so only the Java field
                // keeps a reference to the codec.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Direct access to the Java field "_typeDetector". It uses the same wrapping and
        /// temporary-reference rules as the other object fields.
        /// </summary>
        [Register ("_typeDetector")]
        protected global::Com.Fasterxml.Jackson.JR.OB.Impl.TypeDetector TypeDetector {
            get {
                const string __id = "_typeDetector.Lcom/fasterxml/jackson/jr/ob/impl/TypeDetector;";
                return Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.TypeDetector>(_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "_typeDetector.Lcom/fasterxml/jackson/jr/ob/impl/TypeDetector;";
                // The temporary local reference is deleted after the store, whether or not the
                // store succeeds.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback delegate for _collectionBuilder. Only the handler below reads or
        /// writes it.
        /// </summary>
        static Delegate cb__collectionBuilder_Ljava_lang_Class_;
#pragma warning restore 0169

        /// <summary>
        /// Named in the Register attribute on _collectionBuilder. It creates the native-callable
        /// delegate on first request and returns the same instance afterwards.
        /// </summary>
        static Delegate Get_collectionBuilder_Ljava_lang_Class_Handler ()
        {
            if (cb__collectionBuilder_Ljava_lang_Class_ == null)
                cb__collectionBuilder_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n__collectionBuilder_Ljava_lang_Class_));
            return cb__collectionBuilder_Ljava_lang_Class_;
        }

        /// <summary>
        /// Entered from Java when the Java object calls _collectionBuilder(Class). The incoming
        /// references belong to JNI, so both are wrapped with DoNotTransfer. The result goes back
        /// as a new local reference, which Java receives as the return value.
        /// </summary>
        static IntPtr n__collectionBuilder_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this._collectionBuilder (p0));
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback delegate for _mapBuilder. It is filled only by the handler below.
        /// </summary>
        static Delegate cb__mapBuilder_Ljava_lang_Class_;
#pragma warning restore 0169

        /// <summary>
        /// Named in _mapBuilder's Register attribute. It builds the delegate once and then reuses
        /// it.
        /// </summary>
        static Delegate Get_mapBuilder_Ljava_lang_Class_Handler ()
        {
            if (cb__mapBuilder_Ljava_lang_Class_ == null)
                cb__mapBuilder_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n__mapBuilder_Ljava_lang_Class_));
            return cb__mapBuilder_Ljava_lang_Class_;
        }

        /// <summary>
        /// Java-to-managed entry for _mapBuilder(Class). It finds the managed peer for the Java
        /// object, wraps the Class argument without taking ownership, and runs the virtual method
        /// so that any managed override answers.
        /// </summary>
        static IntPtr n__mapBuilder_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this._mapBuilder (p0));
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback delegate for the parameterless _treeCodec method.
        /// </summary>
        static Delegate cb__treeCodec;
#pragma warning restore 0169

        /// <summary>
        /// Handler named in _treeCodec's Register attribute. The delegate type has no argument slot
        /// beyond the environment and this.
        /// </summary>
        static Delegate Get_treeCodecHandler ()
        {
            if (cb__treeCodec == null)
                cb__treeCodec = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n__treeCodec));
            return cb__treeCodec;
        }

        /// <summary>
        /// Java-to-managed entry for _treeCodec(). There are no arguments to convert; the codec
        /// returned by the virtual method is handed back as a fresh local reference.
        /// </summary>
        static IntPtr n__treeCodec (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this._treeCodec ());
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback delegate for the five-argument _with method.
        /// </summary>
        static Delegate cb__with_ILcom_fasterxml_jackson_jr_ob_impl_TypeDetector_Lcom_fasterxml_jackson_core_TreeCodec_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_;
#pragma warning restore 0169

        /// <summary>
        /// Handler named in _with's Register attribute. Its delegate type matches the signature: an
        /// int followed by four object references.
        /// </summary>
        static Delegate Get_with_ILcom_fasterxml_jackson_jr_ob_impl_TypeDetector_Lcom_fasterxml_jackson_core_TreeCodec_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_Handler ()
        {
            if (cb__with_ILcom_fasterxml_jackson_jr_ob_impl_TypeDetector_Lcom_fasterxml_jackson_core_TreeCodec_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_ == null)
                cb__with_ILcom_fasterxml_jackson_jr_ob_impl_TypeDetector_Lcom_fasterxml_jackson_core_TreeCodec_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPILLLL_L (n__with_ILcom_fasterxml_jackson_jr_ob_impl_TypeDetector_Lcom_fasterxml_jackson_core_TreeCodec_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_));
            return cb__with_ILcom_fasterxml_jackson_jr_ob_impl_TypeDetector_Lcom_fasterxml_jackson_core_TreeCodec_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_;
        }

        /// <summary>
        /// Java-to-managed entry for _with. The int arrives by value; the four object references
        /// are wrapped without taking ownership before the virtual method runs.
        /// </summary>
        static IntPtr n__with_ILcom_fasterxml_jackson_jr_ob_impl_TypeDetector_Lcom_fasterxml_jackson_core_TreeCodec_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.TypeDetector> (native_p1, JniHandleOwnership.DoNotTransfer);
            var p2 = global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.TreeCodec> (native_p2, JniHandleOwnership.DoNotTransfer);
            var p3 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder> (native_p3, JniHandleOwnership.DoNotTransfer);
            var p4 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.MapBuilder> (native_p4, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this._with (p0, p1, p2, p3, p4));
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback delegate for perOperationInstance.
        /// </summary>
        static Delegate cb_perOperationInstance_Lcom_fasterxml_jackson_core_JsonParser_;
#pragma warning restore 0169

        /// <summary>
        /// Handler named in PerOperationInstance's Register attribute. Each call after the first
        /// returns the cached delegate.
        /// </summary>
        static Delegate GetPerOperationInstance_Lcom_fasterxml_jackson_core_JsonParser_Handler ()
        {
            if (cb_perOperationInstance_Lcom_fasterxml_jackson_core_JsonParser_ == null)
                cb_perOperationInstance_Lcom_fasterxml_jackson_core_JsonParser_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_PerOperationInstance_Lcom_fasterxml_jackson_core_JsonParser_));
            return cb_perOperationInstance_Lcom_fasterxml_jackson_core_JsonParser_;
        }

        /// <summary>
        /// Java-to-managed entry for perOperationInstance(JsonParser). It wraps the parser, calls
        /// the virtual method, and returns the resulting reader as a new local reference.
        /// </summary>
        static IntPtr n_PerOperationInstance_Lcom_fasterxml_jackson_core_JsonParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.JsonParser> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PerOperationInstance (p0));
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback delegate for read(JSONReader, JsonParser).
        /// </summary>
        static Delegate cb_read_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_;
#pragma warning restore 0169

        /// <summary>
        /// Handler named in Read's Register attribute. Its delegate type takes two object
        /// references after the environment and this.
        /// </summary>
        static Delegate GetRead_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Handler ()
        {
            if (cb_read_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_ == null)
                cb_read_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_Read_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_));
            return cb_read_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_;
        }

        /// <summary>
        /// Java-to-managed entry for read. Both arguments are wrapped with DoNotTransfer because
        /// JNI still owns them for the length of the call.
        /// </summary>
        static IntPtr n_Read_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.JsonParser> (native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Read (p0, p1));
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback delegate for readArray.
        /// </summary>
        static Delegate cb_readArray;
#pragma warning restore 0169

        /// <summary>
        /// Handler named in ReadArray's Register attribute. It is created on the first request and
        /// reused after.
        /// </summary>
        static Delegate GetReadArrayHandler ()
        {
            if (cb_readArray == null)
                cb_readArray = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ReadArray));
            return cb_readArray;
        }

        /// <summary>
        /// Java-to-managed entry for readArray(). The managed Object[] from the virtual method is
        /// turned into a new Java array before it is returned.
        /// </summary>
        static IntPtr n_ReadArray (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.ReadArray ());
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback delegate for readArrayOf.
        /// </summary>
        static Delegate cb_readArrayOf_Ljava_lang_Class_;
#pragma warning restore 0169

        /// <summary>
        /// Handler named in ReadArrayOf's Register attribute. It has the same one-reference
        /// delegate shape as the other Class-taking methods.
        /// </summary>
        static Delegate GetReadArrayOf_Ljava_lang_Class_Handler ()
        {
            if (cb_readArrayOf_Ljava_lang_Class_ == null)
                cb_readArrayOf_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_ReadArrayOf_Ljava_lang_Class_));
            return cb_readArrayOf_Ljava_lang_Class_;
        }

        /// <summary>
        /// Java-to-managed entry for readArrayOf(Class). Like n_ReadArray, it returns a new Java
        /// array built from the managed result.
        /// </summary>
        static IntPtr n_ReadArrayOf_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.ReadArrayOf (p0));
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback delegate for readBean.
        /// </summary>
        static Delegate cb_readBean_Ljava_lang_Class_;
#pragma warning restore 0169

        /// <summary>
        /// Handler named in ReadBean's Register attribute. It reuses the cached delegate on later
        /// calls.
        /// </summary>
        static Delegate GetReadBean_Ljava_lang_Class_Handler ()
        {
            if (cb_readBean_Ljava_lang_Class_ == null)
                cb_readBean_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_ReadBean_Ljava_lang_Class_));
            return cb_readBean_Ljava_lang_Class_;
        }

        /// <summary>
        /// Java-to-managed entry for readBean(Class). The bean returned by the virtual method goes
        /// back as a plain object reference.
        /// </summary>
        static IntPtr n_ReadBean_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ReadBean (p0));
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback delegate for readList.
        /// </summary>
        static Delegate cb_readList;
#pragma warning restore 0169

        /// <summary>
        /// Handler named in ReadList's Register attribute. It takes no arguments beyond the
        /// environment and this.
        /// </summary>
        static Delegate GetReadListHandler ()
        {
            if (cb_readList == null)
                cb_readList = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ReadList));
            return cb_readList;
        }

        /// <summary>
        /// Java-to-managed entry for readList(). The managed IList from the virtual method is
        /// converted to a Java list handle through the generic JavaList helper.
        /// </summary>
        static IntPtr n_ReadList (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (__this.ReadList ());
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback delegate for readListOf.
        /// </summary>
        static Delegate cb_readListOf_Ljava_lang_Class_;
#pragma warning restore 0169

        /// <summary>
        /// Handler named in ReadListOf's Register attribute. Its delegate type takes one object
        /// reference, the Class.
        /// </summary>
        static Delegate GetReadListOf_Ljava_lang_Class_Handler ()
        {
            if (cb_readListOf_Ljava_lang_Class_ == null)
                cb_readListOf_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_ReadListOf_Ljava_lang_Class_));
            return cb_readListOf_Ljava_lang_Class_;
        }

        /// <summary>
        /// Java-to-managed entry for readListOf(Class). It uses the non-generic JavaList helper
        /// because ReadListOf returns a non-generic IList.
        /// </summary>
        static IntPtr n_ReadListOf_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.ReadListOf (p0));
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback delegate for readMap.
        /// </summary>
        static Delegate cb_readMap;
#pragma warning restore 0169

        /// <summary>
        /// Handler named in ReadMap's Register attribute. It creates the delegate once.
        /// </summary>
        static Delegate GetReadMapHandler ()
        {
            if (cb_readMap == null)
                cb_readMap = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ReadMap));
            return cb_readMap;
        }

        /// <summary>
        /// Java-to-managed entry for readMap(). The managed dictionary is converted to a Java map
        /// handle through JavaDictionary before it is returned.
        /// </summary>
        static IntPtr n_ReadMap (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaDictionary<global::Java.Lang.Object, global::Java.Lang.Object>.ToLocalJniHandle (__this.ReadMap ());
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback delegate for readNext.
        /// </summary>
        static Delegate cb_readNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_;
#pragma warning restore 0169

        /// <summary>
        /// Handler named in ReadNext's Register attribute. It has the same two-reference shape as
        /// read.
        /// </summary>
        static Delegate GetReadNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Handler ()
        {
            if (cb_readNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_ == null)
                cb_readNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_ReadNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_));
            return cb_readNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_;
        }

        /// <summary>
        /// Java-to-managed entry for readNext(JSONReader, JsonParser). It converts both arguments
        /// and returns the virtual method's result as a local reference.
        /// </summary>
        static IntPtr n_ReadNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.JsonParser> (native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ReadNext (p0, p1));
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback delegate for readValue.
        /// </summary>
        static Delegate cb_readValue;
#pragma warning restore 0169

        /// <summary>
        /// Handler named in ReadValue's Register attribute. It is parameterless apart from the
        /// environment and this.
        /// </summary>
        static Delegate GetReadValueHandler ()
        {
            if (cb_readValue == null)
                cb_readValue = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ReadValue));
            return cb_readValue;
        }

        /// <summary>
        /// Java-to-managed entry for readValue(). Whatever object the virtual method returns
        /// becomes a new local reference for Java.
        /// </summary>
        static IntPtr n_ReadValue (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ReadValue ());
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback delegate for the with(CollectionBuilder) overload. The other With
        /// overload has a separate cache field, because the two Java signatures differ.
        /// </summary>
        static Delegate cb_with_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_;
#pragma warning restore 0169

        /// <summary>
        /// Handler named in the CollectionBuilder overload's Register attribute. The signature in
        /// the name tells the two With handlers apart.
        /// </summary>
        static Delegate GetWith_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_Handler ()
        {
            if (cb_with_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_ == null)
                cb_with_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_With_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_));
            return cb_with_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_;
        }

        /// <summary>
        /// Java-to-managed entry for with(CollectionBuilder). C# overload resolution on p0's static
        /// type selects the CollectionBuilder version of With.
        /// </summary>
        static IntPtr n_With_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.With (p0));
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback delegate for the with(MapBuilder) overload.
        /// </summary>
        static Delegate cb_with_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_;
#pragma warning restore 0169

        /// <summary>
        /// Handler named in the MapBuilder overload's Register attribute. It is created on first
        /// request.
        /// </summary>
        static Delegate GetWith_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_Handler ()
        {
            if (cb_with_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_ == null)
                cb_with_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_With_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_));
            return cb_with_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_;
        }

        /// <summary>
        /// Java-to-managed entry for with(MapBuilder). p0 is typed as MapBuilder, so the MapBuilder
        /// overload of With is the one called.
        /// </summary>
        static IntPtr n_With_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.MapBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.With (p0));
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback delegate for withFeatures.
        /// </summary>
        static Delegate cb_withFeatures_I;
#pragma warning restore 0169

        /// <summary>
        /// Handler named in WithFeatures' Register attribute. Its delegate type carries an int
        /// argument, not a reference.
        /// </summary>
        static Delegate GetWithFeatures_IHandler ()
        {
            if (cb_withFeatures_I == null)
                cb_withFeatures_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_WithFeatures_I));
            return cb_withFeatures_I;
        }

        /// <summary>
        /// Java-to-managed entry for withFeatures(int). The int is passed straight through; only
        /// the returned reader needs converting to a handle.
        /// </summary>
        static IntPtr n_WithFeatures_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.WithFeatures (p0));
        }

        /// <summary>
        /// Calls the Java method _collectionBuilder with a Class argument and wraps the returned
        /// builder, taking ownership of its local reference. Java calls into a managed override of
        /// this method through n__collectionBuilder_Ljava_lang_Class_.
        /// </summary>
        [Register ("_collectionBuilder", "(Ljava/lang/Class;)Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;", "Get_collectionBuilder_Ljava_lang_Class_Handler")]
        protected virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder _collectionBuilder (global::Java.Lang.Class p0)
        {
            // The ID string is the Java method name followed by its JNI signature. _members uses
            // it to find and cache the method ID.
            const string __id = "_collectionBuilder.(Ljava/lang/Class;)Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Calls the Java method _mapBuilder with a Class argument. It is shaped like
        /// _collectionBuilder but returns a MapBuilder wrapper.
        /// </summary>
        [Register ("_mapBuilder", "(Ljava/lang/Class;)Lcom/fasterxml/jackson/jr/ob/impl/MapBuilder;", "Get_mapBuilder_Ljava_lang_Class_Handler")]
        protected virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.MapBuilder _mapBuilder (global::Java.Lang.Class p0)
        {
            const string __id = "_mapBuilder.(Ljava/lang/Class;)Lcom/fasterxml/jackson/jr/ob/impl/MapBuilder;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.MapBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Calls the Java method _treeCodec() and wraps the returned codec. It is separate from the
        /// TreeCodec property, which reads the field directly.
        /// </summary>
        [Register ("_treeCodec", "()Lcom/fasterxml/jackson/core/TreeCodec;", "Get_treeCodecHandler")]
        protected virtual unsafe FasterXml.Jackson.Core.TreeCodec _treeCodec ()
        {
            const string __id = "_treeCodec.()Lcom/fasterxml/jackson/core/TreeCodec;";
            // There are no arguments, so null is passed instead of an argument buffer.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.TreeCodec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Calls the Java method _with with the same five kinds of values as the public
        /// constructor, and wraps the JSONReader returned by Java.
        /// </summary>
        [Register ("_with", "(ILcom/fasterxml/jackson/jr/ob/impl/TypeDetector;Lcom/fasterxml/jackson/core/TreeCodec;Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;Lcom/fasterxml/jackson/jr/ob/impl/MapBuilder;)Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;", "Get_with_ILcom_fasterxml_jackson_jr_ob_impl_TypeDetector_Lcom_fasterxml_jackson_core_TreeCodec_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_Handler")]
        protected virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader _with (int p0, global::Com.Fasterxml.Jackson.JR.OB.Impl.TypeDetector p1, FasterXml.Jackson.Core.TreeCodec p2, global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder p3, global::Com.Fasterxml.Jackson.JR.OB.Impl.MapBuilder p4)
        {
            const string __id = "_with.(ILcom/fasterxml/jackson/jr/ob/impl/TypeDetector;Lcom/fasterxml/jackson/core/TreeCodec;Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;Lcom/fasterxml/jackson/jr/ob/impl/MapBuilder;)Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                // The int goes in by value, and the object slots follow in signature order; a null
                // object becomes a Java null reference.
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                __args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
                __args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Only the object arguments are kept alive, because the int added no handle to the
                // argument slots.
                GC.KeepAlive (p1);
                GC.KeepAlive (p2);
                GC.KeepAlive (p3);
                GC.KeepAlive (p4);
            }
        }

        /// <summary>
        /// Calls Java perOperationInstance with a parser and wraps the JSONReader that Java
        /// returns.
        /// </summary>
        [Register ("perOperationInstance", "(Lcom/fasterxml/jackson/core/JsonParser;)Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;", "GetPerOperationInstance_Lcom_fasterxml_jackson_core_JsonParser_Handler")]
        public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader PerOperationInstance (FasterXml.Jackson.Core.JsonParser p0)
        {
            const string __id = "perOperationInstance.(Lcom/fasterxml/jackson/core/JsonParser;)Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Overrides the base reader's Read. It forwards the reader and parser to the Java method
        /// read and wraps the result as a plain Java.Lang.Object.
        /// </summary>
        [Register ("read", "(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;)Ljava/lang/Object;", "GetRead_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Handler")]
        public override unsafe global::Java.Lang.Object Read (global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0, FasterXml.Jackson.Core.JsonParser p1)
        {
            const string __id = "read.(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;)Ljava/lang/Object;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Calls Java readArray() and copies the returned Java array into a managed
        /// Java.Lang.Object[] using JNIEnv.GetArray. The local reference to the Java array is
        /// handed over by TransferLocalRef.
        /// </summary>
        [Register ("readArray", "()[Ljava/lang/Object;", "GetReadArrayHandler")]
        public virtual unsafe global::Java.Lang.Object[] ReadArray ()
        {
            const string __id = "readArray.()[Ljava/lang/Object;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return (global::Java.Lang.Object[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
        }

        /// <summary>
        /// Calls Java readArrayOf(Class). The element type seen here is always Java.Lang.Object,
        /// whatever class is passed, so callers convert the elements themselves.
        /// </summary>
        [Register ("readArrayOf", "(Ljava/lang/Class;)[Ljava/lang/Object;", "GetReadArrayOf_Ljava_lang_Class_Handler")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public virtual unsafe global::Java.Lang.Object[] ReadArrayOf (global::Java.Lang.Class p0)
        {
            const string __id = "readArrayOf.(Ljava/lang/Class;)[Ljava/lang/Object;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return (global::Java.Lang.Object[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Calls Java readBean(Class) and returns the result typed only as Java.Lang.Object. The T
        /// from JavaTypeParameters does not reach the C# signature.
        /// </summary>
        [Register ("readBean", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetReadBean_Ljava_lang_Class_Handler")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public virtual unsafe global::Java.Lang.Object ReadBean (global::Java.Lang.Class p0)
        {
            const string __id = "readBean.(Ljava/lang/Class;)Ljava/lang/Object;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Calls Java readList() and returns the list as a generic IList of Java.Lang.Object built
        /// with JavaList.FromJniHandle, which takes over the local reference.
        /// </summary>
        [Register ("readList", "()Ljava/util/List;", "GetReadListHandler")]
        public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Object> ReadList ()
        {
            const string __id = "readList.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Calls Java readListOf(Class). Unlike ReadList, it returns a non-generic IList, so the
        /// element type is not checked at compile time.
        /// </summary>
        [Register ("readListOf", "(Ljava/lang/Class;)Ljava/util/List;", "GetReadListOf_Ljava_lang_Class_Handler")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public virtual unsafe global::System.Collections.IList ReadListOf (global::Java.Lang.Class p0)
        {
            const string __id = "readListOf.(Ljava/lang/Class;)Ljava/util/List;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Calls Java readMap() and returns it as a dictionary of Java.Lang.Object keys and values
        /// through JavaDictionary.FromJniHandle.
        /// </summary>
        [Register ("readMap", "()Ljava/util/Map;", "GetReadMapHandler")]
        public virtual unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Object, global::Java.Lang.Object> ReadMap ()
        {
            const string __id = "readMap.()Ljava/util/Map;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JavaDictionary<global::Java.Lang.Object, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Overrides the base reader's ReadNext. It forwards both arguments to Java readNext and
        /// wraps the returned object.
        /// </summary>
        [Register ("readNext", "(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;)Ljava/lang/Object;", "GetReadNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Handler")]
        public override unsafe global::Java.Lang.Object ReadNext (global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0, FasterXml.Jackson.Core.JsonParser p1)
        {
            const string __id = "readNext.(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;)Ljava/lang/Object;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Calls Java readValue() with no arguments and wraps whatever object Java returns.
        /// </summary>
        [Register ("readValue", "()Ljava/lang/Object;", "GetReadValueHandler")]
        public virtual unsafe global::Java.Lang.Object ReadValue ()
        {
            const string __id = "readValue.()Ljava/lang/Object;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Calls Java with(CollectionBuilder) and wraps the returned JSONReader. The managed type
        /// of p0 selects this overload over the MapBuilder one.
        /// </summary>
        [Register ("with", "(Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;)Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;", "GetWith_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_Handler")]
        public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader With (global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder p0)
        {
            const string __id = "with.(Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;)Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Calls Java with(MapBuilder) and wraps the returned JSONReader. Its ID string differs
        /// from the other overload only in the parameter type.
        /// </summary>
        [Register ("with", "(Lcom/fasterxml/jackson/jr/ob/impl/MapBuilder;)Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;", "GetWith_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_Handler")]
        public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader With (global::Com.Fasterxml.Jackson.JR.OB.Impl.MapBuilder p0)
        {
            const string __id = "with.(Lcom/fasterxml/jackson/jr/ob/impl/MapBuilder;)Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Calls Java withFeatures(int) and wraps the returned reader.
        /// </summary>
        [Register ("withFeatures", "(I)Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;", "GetWithFeatures_IHandler")]
        public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader WithFeatures (int p0)
        {
            const string __id = "withFeatures.(I)Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;";
            // No try/finally or KeepAlive is needed here, because the only argument is an int and
            // holds no managed reference.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

    }
}
