/*
 * Exposes the Java pretty-printer class to managed code as a peer object whose state (indenters,
 * nesting counter, root separator) lives in the Java instance, not in managed fields. Every
 * property, constructor and method forwards through the shared _members table, keyed by Java
 * member name and JNI signature. Managed calls pack arguments into JNI values, invoke the Java
 * method virtually and wrap any returned reference as a managed peer. When Java calls a method
 * that a managed subclass overrides, the runtime gets a cached delegate from the matching
 * Get…Handler, whose static n_ method unwraps the handles and calls the override. Instance members
 * need the handle that a constructor sets, so construction must finish first.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core.Util
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='DefaultPrettyPrinter']"
    [global::Android.Runtime.Register ("com/fasterxml/jackson/core/util/DefaultPrettyPrinter", DoNotGenerateAcw=true)]
    public partial class DefaultPrettyPrinter : global::Java.Lang.Object, global::FasterXml.Jackson.Core.Util.IInstantiatable, IPrettyPrinter, global::Java.IO.ISerializable
    {
        /// <summary>
        /// Reads a static Java field, so it needs no instance and works before any printer has been
        /// constructed; each read builds or looks up a managed wrapper for the current field value.
        /// </summary>
        [Register ("DEFAULT_ROOT_VALUE_SEPARATOR")]
        public static global::FasterXml.Jackson.Core.IO.SerializedString DefaultRootValueSeparator {
            get {
                // The lookup key is the field name, a dot, then its JNI type descriptor; a typo in
                // either part makes the lookup fail at run time instead of at compile time.
                const string __id = "DEFAULT_ROOT_VALUE_SEPARATOR.Lcom/fasterxml/jackson/core/io/SerializedString;";
                // GetObjectValue yields a JNI local reference that this getter must either hand
                // off or release.
                var __v = _members.StaticFields.GetObjectValue (__id);
                // TransferLocalRef gives the local reference to the wrapper code, which releases
                // it, so the getter leaks no local reference per read.
                return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IO.SerializedString> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Protected so subclasses can read or swap the array indenter directly; reads and writes
        /// go straight to the Java instance field, with no managed copy kept.
        /// </summary>
        [Register ("_arrayIndenter")]
        protected global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.IIndenter ArrayIndenter {
            get {
                const string __id = "_arrayIndenter.Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter$Indenter;";
                // Instance field access passes this so the runtime reads the field of this
                // object's Java peer.
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.IIndenter> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "_arrayIndenter.Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter$Indenter;";
                // Converts the managed indenter to a fresh local reference that must outlive the
                // SetValue call and then be freed.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    // Wrapping the raw handle in JniObjectReference lets SetValue store it into
                    // the Java field; the Java field keeps its own reference, so the local one can
                    // be dropped afterwards.
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    // Deleting in finally frees the local reference even if SetValue throws, which
                    // keeps the JNI local reference table from filling up under repeated writes.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Exposes the Java int nesting counter; being a primitive, it is copied in and out with no
        /// reference handling.
        /// </summary>
        [Register ("_nesting")]
        protected int Nesting {
            get {
                const string __id = "_nesting.I";
                // The "I" in the key is the JNI descriptor for int; reading a missing or
                // differently typed field fails at run time.
                return _members.InstanceFields.GetInt32Value (__id, this);
            }
            set {
                const string __id = "_nesting.I";
                _members.InstanceFields.SetValue (__id, this, value);
            }
        }

        /// <summary>
        /// Same access pattern as ArrayIndenter, but bound to the separate Java field used for
        /// objects, so the two indenters can be set independently.
        /// </summary>
        [Register ("_objectIndenter")]
        protected global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.IIndenter ObjectIndenter {
            get {
                const string __id = "_objectIndenter.Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter$Indenter;";
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.IIndenter> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "_objectIndenter.Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter$Indenter;";
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Typed as the serializable-string interface; writing it follows the same local reference
        /// create, store, delete sequence as the indenter setters.
        /// </summary>
        [Register ("_rootSeparator")]
        protected global::FasterXml.Jackson.Core.ISerializableString RootSeparator {
            get {
                const string __id = "_rootSeparator.Lcom/fasterxml/jackson/core/SerializableString;";
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ISerializableString> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "_rootSeparator.Lcom/fasterxml/jackson/core/SerializableString;";
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Single per-class table that resolves and caches field and method IDs of the named Java
        /// class; every member in this class routes through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/util/DefaultPrettyPrinter", typeof (DefaultPrettyPrinter));

        /// <summary>
        /// Raw handle of the Java class object, taken from the peer type that _members resolved.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the base Java object type this class's member table, so inherited helpers look up
        /// members on the right Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Threshold class and type tell the runtime which Java class and managed type this wrapper
        /// binds, which it compares against the object's actual type when it dispatches calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the managed type registered with _members, which is this class and not a
        /// subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether the
        /// wrapper takes ownership of javaReference.
        /// </summary>
        protected DefaultPrettyPrinter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The base call passes IntPtr.Zero so no Java object exists yet; the body creates one with
        /// the Java no-argument constructor.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe DefaultPrettyPrinter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A non-zero handle here means the runtime is attaching this managed object to a Java
            // object it already made, so creating a second one must be skipped.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // Passing the runtime type lets a managed subclass get an instance of its own Java
            // peer class instead of the plain Java class.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // The handle is set before the constructor call finishes so that callbacks from the
            // Java constructor into managed overrides can find this object.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor whose signature is __id on the object allocated above.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Creates the Java printer with a given root separator; a null separator is passed to Java
        /// as null.
        /// </summary>
        [Register (".ctor", "(Lcom/fasterxml/jackson/core/SerializableString;)V", "")]
        public unsafe DefaultPrettyPrinter (global::FasterXml.Jackson.Core.ISerializableString rootSeparator) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lcom/fasterxml/jackson/core/SerializableString;)V";

            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            try {
                // Arguments go in a stack buffer whose order must match the JNI signature in __id.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null managed argument maps to a zero handle, which JNI receives as Java null.
                __args [0] = new JniArgumentValue ((rootSeparator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootSeparator).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // KeepAlive keeps the separator's managed wrapper reachable until the Java call
                // has returned, so its handle cannot be released while Java is still reading it.
                global::System.GC.KeepAlive (rootSeparator);
            }
        }

        [Register (".ctor", "(Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter;)V", "")]
        public unsafe DefaultPrettyPrinter (global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter @base) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter;)V";

            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The existing printer is passed by its Java handle, so the Java constructor reads
                // the other printer's settings from the Java side.
                __args [0] = new JniArgumentValue ((@base == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @base).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (@base);
            }
        }

        /// <summary>
        /// Combines the copy constructor with a replacement root separator; the argument order must
        /// match the two descriptors in __id.
        /// </summary>
        [Register (".ctor", "(Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter;Lcom/fasterxml/jackson/core/SerializableString;)V", "")]
        public unsafe DefaultPrettyPrinter (global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter @base, global::FasterXml.Jackson.Core.ISerializableString rootSeparator) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter;Lcom/fasterxml/jackson/core/SerializableString;)V";

            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            try {
                // Two slots, one for each reference argument in the JNI signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((@base == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @base).Handle);
                __args [1] = new JniArgumentValue ((rootSeparator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootSeparator).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Both arguments are kept alive because the Java constructor holds raw handles to
                // both during the call.
                global::System.GC.KeepAlive (@base);
                global::System.GC.KeepAlive (rootSeparator);
            }
        }

        /// <summary>
        /// String overload: the managed string must first become a Java string before Java can
        /// receive it.
        /// </summary>
        [Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe DefaultPrettyPrinter (string rootSeparator) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Ljava/lang/String;)V";

            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // NewString creates a Java string as a local reference owned by this constructor.
            IntPtr native_rootSeparator = JNIEnv.NewString (rootSeparator);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_rootSeparator);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Freed in finally whether construction succeeds or throws, since nothing else
                // owns the temporary Java string.
                JNIEnv.DeleteLocalRef (native_rootSeparator);
            }
        }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='DefaultPrettyPrinter']/method[@name='_withSpaces' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("_withSpaces", "(Z)Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter;", "Get_withSpaces_ZHandler")]
		protected virtual unsafe global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter _withSpaces (bool state)
		{
			// Protected virtual Java method taking a boolean; __id encodes the name, the Z
			// parameter and the printer return type.
			const string __id = "_withSpaces.(Z)Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (state);
			// Virtual invocation lets a Java subclass's override run and, through the registered
			// handler, a managed override as well.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result is wrapped as a printer peer with ownership of the returned local
			// reference; it may be a different Java object than this one.
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
        /// <summary>
        /// Cache for the callback delegate, empty until the runtime first asks for it.
        /// </summary>
        private static Delegate cb__withSpaces_Z;
		#pragma warning disable 0169

        /// <summary>
        /// Named in the Register attribute above _withSpaces; the runtime calls it when a managed
        /// subclass overrides the method so Java can call into managed code.
        /// </summary>
        static Delegate Get_withSpaces_ZHandler ()
        {
            // The delegate is created on first request while the field is null and reused
            // afterwards, so repeated registration does not allocate new wrappers.
            if (cb__withSpaces_Z == null)
                cb__withSpaces_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n__withSpaces_Z);
            return cb__withSpaces_Z;
        }

        /// <summary>
        /// Entry point Java calls: it wraps native__this with DoNotTransfer because Java still owns
        /// that reference, calls the managed override and converts the result to a new local
        /// reference for Java to receive.
        /// </summary>
        static IntPtr n__withSpaces_Z (IntPtr jnienv, IntPtr native__this, bool state)
        {
            // ToLocalJniHandle turns the managed result into a local reference the Java caller can
            // use after this method returns.
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)._withSpaces (state));
        }

        /// <summary>
        /// Handler for the array-start hook; like the others, it wraps the static n_ method in a
        /// delegate that JNINativeWrapper prepares for calls from Java.
        /// </summary>
        static Delegate GetBeforeArrayValues_Lcom_fasterxml_jackson_core_JsonGenerator_Handler ()
        {
            if (cb_beforeArrayValues_Lcom_fasterxml_jackson_core_JsonGenerator_ == null)
                cb_beforeArrayValues_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_BeforeArrayValues_Lcom_fasterxml_jackson_core_JsonGenerator_);
            return cb_beforeArrayValues_Lcom_fasterxml_jackson_core_JsonGenerator_;
        }

        /// <summary>
        /// Receives the printer and generator as raw handles from Java and forwards to the managed
        /// BeforeArrayValues override.
        /// </summary>
        static void n_BeforeArrayValues_Lcom_fasterxml_jackson_core_JsonGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jg)
        {
            // DoNotTransfer: both handles belong to the Java caller, so wrapping them must not
            // release them.
            global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The generator is wrapped as a managed JsonGenerator so the managed override gets a
            // typed argument.
            global::FasterXml.Jackson.Core.JsonGenerator jg = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (native_jg, JniHandleOwnership.DoNotTransfer);
            __this.BeforeArrayValues (jg);
        }

        /// <summary>
        /// Forwards to the Java method with the same name; the generator may be null and then
        /// arrives in Java as null.
        /// </summary>
        [Register ("beforeArrayValues", "(Lcom/fasterxml/jackson/core/JsonGenerator;)V", "GetBeforeArrayValues_Lcom_fasterxml_jackson_core_JsonGenerator_Handler")]
        public virtual unsafe void BeforeArrayValues (global::FasterXml.Jackson.Core.JsonGenerator jg)
        {
            const string __id = "beforeArrayValues.(Lcom/fasterxml/jackson/core/JsonGenerator;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((jg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jg).Handle);
                // A void call, so nothing comes back to wrap or release.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Holds the generator wrapper alive for the duration of the Java call.
                global::System.GC.KeepAlive (jg);
            }
        }
        /// <summary>
        /// Delegate cache for the BeforeArrayValues callback.
        /// </summary>
        private static Delegate cb_beforeArrayValues_Lcom_fasterxml_jackson_core_JsonGenerator_;
        /// <summary>
        /// Same lazy handler pattern as above, for the object-entries hook.
        /// </summary>
        private static Delegate GetBeforeObjectEntries_Lcom_fasterxml_jackson_core_JsonGenerator_Handler ()
        {
            if (cb_beforeObjectEntries_Lcom_fasterxml_jackson_core_JsonGenerator_ == null)
                cb_beforeObjectEntries_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_BeforeObjectEntries_Lcom_fasterxml_jackson_core_JsonGenerator_);
            return cb_beforeObjectEntries_Lcom_fasterxml_jackson_core_JsonGenerator_;
        }

        /// <summary>
        /// Unwraps the printer and generator handles and calls the managed BeforeObjectEntries
        /// override.
        /// </summary>
        static void n_BeforeObjectEntries_Lcom_fasterxml_jackson_core_JsonGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jg)
        {
            global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::FasterXml.Jackson.Core.JsonGenerator jg = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (native_jg, JniHandleOwnership.DoNotTransfer);
            __this.BeforeObjectEntries (jg);
        }

        /// <summary>
        /// Forwards the generator handle to the Java beforeObjectEntries method on this printer.
        /// </summary>
        [Register ("beforeObjectEntries", "(Lcom/fasterxml/jackson/core/JsonGenerator;)V", "GetBeforeObjectEntries_Lcom_fasterxml_jackson_core_JsonGenerator_Handler")]
        public virtual unsafe void BeforeObjectEntries (global::FasterXml.Jackson.Core.JsonGenerator jg)
        {
            const string __id = "beforeObjectEntries.(Lcom/fasterxml/jackson/core/JsonGenerator;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((jg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jg).Handle);
                // Virtual dispatch so an overriding Java or managed implementation is the one that
                // runs.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (jg);
            }
        }
        private static Delegate cb_beforeObjectEntries_Lcom_fasterxml_jackson_core_JsonGenerator_;
        /// <summary>
        /// Handler for createInstance, registered so managed overrides can serve Java callers.
        /// </summary>
        private static Delegate GetCreateInstanceHandler ()
        {
            if (cb_createInstance == null)
                cb_createInstance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateInstance);
            return cb_createInstance;
        }

        /// <summary>
        /// Takes no arguments beyond the receiver; it returns the managed override's result to Java
        /// as a new local reference.
        /// </summary>
        static IntPtr n_CreateInstance (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CreateInstance ());
        }

        /// <summary>
        /// Asks the Java object to produce another printer instance; the result is wrapped as a
        /// managed peer with ownership of its local reference.
        /// </summary>
        [Register ("createInstance", "()Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter;", "GetCreateInstanceHandler")]
        public virtual unsafe global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter CreateInstance ()
        {
            const string __id = "createInstance.()Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter;";
            // No arguments, so null is passed instead of an argument buffer.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        /// <summary>
        /// Delegate cache for the CreateInstance callback.
        /// </summary>
        private static Delegate cb_createInstance;
        /// <summary>
        /// Handler for indentArraysWith, so a managed subclass can replace how array indenters are
        /// installed.
        /// </summary>
        private static Delegate GetIndentArraysWith_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_Handler ()
        {
            if (cb_indentArraysWith_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_ == null)
                cb_indentArraysWith_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_IndentArraysWith_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_);
            return cb_indentArraysWith_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_;
        }

        /// <summary>
        /// Wraps the incoming indenter handle through the IIndenter interface, which can yield an
        /// invoker when no concrete managed type matches the Java object.
        /// </summary>
        static void n_IndentArraysWith_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_i)
        {
            global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.IIndenter i = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.IIndenter> (native_i, JniHandleOwnership.DoNotTransfer);
            __this.IndentArraysWith (i);
        }

        /// <summary>
        /// Passes the indenter to Java, where the Java method decides how to store it; null maps to
        /// Java null.
        /// </summary>
        [Register ("indentArraysWith", "(Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter$Indenter;)V", "GetIndentArraysWith_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_Handler")]
        public virtual unsafe void IndentArraysWith (global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.IIndenter i)
        {
            const string __id = "indentArraysWith.(Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter$Indenter;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((i == null) ? IntPtr.Zero : ((global::Java.Lang.Object) i).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the indenter's managed wrapper alive until Java has taken the handle.
                global::System.GC.KeepAlive (i);
            }
        }
        private static Delegate cb_indentArraysWith_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_;
        /// <summary>
        /// Handler for indentObjectsWith, built the same way as the array version.
        /// </summary>
        private static Delegate GetIndentObjectsWith_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_Handler ()
        {
            if (cb_indentObjectsWith_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_ == null)
                cb_indentObjectsWith_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_IndentObjectsWith_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_);
            return cb_indentObjectsWith_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_;
        }

        /// <summary>
        /// Forwards Java's call with the indenter argument to the managed IndentObjectsWith.
        /// </summary>
        static void n_IndentObjectsWith_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_i)
        {
            global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.IIndenter i = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.IIndenter> (native_i, JniHandleOwnership.DoNotTransfer);
            __this.IndentObjectsWith (i);
        }

        /// <summary>
        /// Object counterpart of IndentArraysWith, forwarding to the Java indentObjectsWith method.
        /// </summary>
        [Register ("indentObjectsWith", "(Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter$Indenter;)V", "GetIndentObjectsWith_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_Handler")]
        public virtual unsafe void IndentObjectsWith (global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.IIndenter i)
        {
            const string __id = "indentObjectsWith.(Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter$Indenter;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((i == null) ? IntPtr.Zero : ((global::Java.Lang.Object) i).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (i);
            }
        }
        private static Delegate cb_indentObjectsWith_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_;
        /// <summary>
        /// Marked obsolete along with the method it serves, so callers referring to it get a
        /// compiler warning.
        /// </summary>
        [global::System.Obsolete]
        private static Delegate GetSpacesInObjectEntries_ZHandler ()
        {
            if (cb_spacesInObjectEntries_Z == null)
                cb_spacesInObjectEntries_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SpacesInObjectEntries_Z);
            return cb_spacesInObjectEntries_Z;
        }

        [global::System.Obsolete]
        static void n_SpacesInObjectEntries_Z (IntPtr jnienv, IntPtr native__this, bool b)
        {
            global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SpacesInObjectEntries (b);
        }

        /// <summary>
        /// Deprecated setter; WithSpacesInObjectEntries and WithoutSpacesInObjectEntries return a
        /// printer instead of returning nothing.
        /// </summary>
        [global::System.Obsolete ("deprecated")]
        [Register ("spacesInObjectEntries", "(Z)V", "GetSpacesInObjectEntries_ZHandler")]
        public virtual unsafe void SpacesInObjectEntries (bool b)
        {
            const string __id = "spacesInObjectEntries.(Z)V";
            // A primitive argument needs no KeepAlive, since no managed wrapper backs it.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (b);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }
        private static Delegate cb_spacesInObjectEntries_Z;
        /// <summary>
        /// Handler for withArrayIndenter, a method that returns a printer and so converts its
        /// result back for Java.
        /// </summary>
        private static Delegate GetWithArrayIndenter_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_Handler ()
        {
            if (cb_withArrayIndenter_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_ == null)
                cb_withArrayIndenter_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithArrayIndenter_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_);
            return cb_withArrayIndenter_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_;
        }

        /// <summary>
        /// The managed override's returned printer becomes a local reference Java receives as the
        /// method result.
        /// </summary>
        static IntPtr n_WithArrayIndenter_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_i)
        {
            global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.IIndenter i = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.IIndenter> (native_i, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.WithArrayIndenter (i));
        }

        /// <summary>
        /// Returns a printer that uses the given array indenter; the result is wrapped from the
        /// returned reference and is not guaranteed to be this object.
        /// </summary>
        [Register ("withArrayIndenter", "(Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter$Indenter;)Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter;", "GetWithArrayIndenter_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_Handler")]
        public virtual unsafe global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter WithArrayIndenter (global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.IIndenter i)
        {
            const string __id = "withArrayIndenter.(Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter$Indenter;)Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((i == null) ? IntPtr.Zero : ((global::Java.Lang.Object) i).Handle);
                // Object-returning virtual call; the returned reference is a local one owned by
                // this method until wrapped.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The indenter stays alive through the call even if the caller dropped its last
                // managed reference.
                global::System.GC.KeepAlive (i);
            }
        }
        private static Delegate cb_withArrayIndenter_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_;
        /// <summary>
        /// Handler for withObjectIndenter, matching the array version.
        /// </summary>
        private static Delegate GetWithObjectIndenter_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_Handler ()
        {
            if (cb_withObjectIndenter_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_ == null)
                cb_withObjectIndenter_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithObjectIndenter_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_);
            return cb_withObjectIndenter_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_;
        }

        /// <summary>
        /// Unwraps the printer and indenter, calls WithObjectIndenter and hands the result back as
        /// a local reference.
        /// </summary>
        static IntPtr n_WithObjectIndenter_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_i)
        {
            global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.IIndenter i = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.IIndenter> (native_i, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.WithObjectIndenter (i));
        }

        /// <summary>
        /// Object-indenter counterpart of WithArrayIndenter, with the same ownership of the
        /// returned reference.
        /// </summary>
        [Register ("withObjectIndenter", "(Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter$Indenter;)Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter;", "GetWithObjectIndenter_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_Handler")]
        public virtual unsafe global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter WithObjectIndenter (global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.IIndenter i)
        {
            const string __id = "withObjectIndenter.(Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter$Indenter;)Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((i == null) ? IntPtr.Zero : ((global::Java.Lang.Object) i).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (i);
            }
        }
        private static Delegate cb_withObjectIndenter_Lcom_fasterxml_jackson_core_util_DefaultPrettyPrinter_Indenter_;
        /// <summary>
        /// Handler for the overload that takes a serializable-string separator.
        /// </summary>
        private static Delegate GetWithRootSeparator_Lcom_fasterxml_jackson_core_SerializableString_Handler ()
        {
            if (cb_withRootSeparator_Lcom_fasterxml_jackson_core_SerializableString_ == null)
                cb_withRootSeparator_Lcom_fasterxml_jackson_core_SerializableString_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithRootSeparator_Lcom_fasterxml_jackson_core_SerializableString_);
            return cb_withRootSeparator_Lcom_fasterxml_jackson_core_SerializableString_;
        }

        /// <summary>
        /// Unwraps the separator through the serializable-string interface before calling the
        /// managed override.
        /// </summary>
        static IntPtr n_WithRootSeparator_Lcom_fasterxml_jackson_core_SerializableString_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rootSeparator)
        {
            global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::FasterXml.Jackson.Core.ISerializableString rootSeparator = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ISerializableString> (native_rootSeparator, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.WithRootSeparator (rootSeparator));
        }

        /// <summary>
        /// Returns a printer with the given separator object; null is passed to Java as null.
        /// </summary>
        [Register ("withRootSeparator", "(Lcom/fasterxml/jackson/core/SerializableString;)Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter;", "GetWithRootSeparator_Lcom_fasterxml_jackson_core_SerializableString_Handler")]
        public virtual unsafe global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter WithRootSeparator (global::FasterXml.Jackson.Core.ISerializableString rootSeparator)
        {
            const string __id = "withRootSeparator.(Lcom/fasterxml/jackson/core/SerializableString;)Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((rootSeparator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootSeparator).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (rootSeparator);
            }
        }
        private static Delegate cb_withRootSeparator_Lcom_fasterxml_jackson_core_SerializableString_;
        /// <summary>
        /// Handler for the string overload; a separate delegate is needed because the two overloads
        /// have different JNI signatures.
        /// </summary>
        private static Delegate GetWithRootSeparator_Ljava_lang_String_Handler ()
        {
            if (cb_withRootSeparator_Ljava_lang_String_ == null)
                cb_withRootSeparator_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithRootSeparator_Ljava_lang_String_);
            return cb_withRootSeparator_Ljava_lang_String_;
        }

        /// <summary>
        /// Java supplies the separator as a Java string handle, which is copied to a managed string
        /// before the override runs.
        /// </summary>
        static IntPtr n_WithRootSeparator_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rootSeparator)
        {
            global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString with DoNotTransfer copies the text but leaves the Java caller's reference
            // untouched.
            string rootSeparator = JNIEnv.GetString (native_rootSeparator, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.WithRootSeparator (rootSeparator));
        }

        /// <summary>
        /// String overload: the managed string is turned into a temporary Java string for the call.
        /// </summary>
        [Register ("withRootSeparator", "(Ljava/lang/String;)Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter;", "GetWithRootSeparator_Ljava_lang_String_Handler")]
        public virtual unsafe global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter WithRootSeparator (string rootSeparator)
        {
            const string __id = "withRootSeparator.(Ljava/lang/String;)Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter;";
            // The temporary Java string is owned here and freed in the finally block.
            IntPtr native_rootSeparator = JNIEnv.NewString (rootSeparator);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_rootSeparator);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deleting after the call is correct because Java keeps its own reference if it
                // retains the separator.
                JNIEnv.DeleteLocalRef (native_rootSeparator);
            }
        }
        private static Delegate cb_withRootSeparator_Ljava_lang_String_;
        /// <summary>
        /// Handler for the no-argument withSpacesInObjectEntries method.
        /// </summary>
        private static Delegate GetWithSpacesInObjectEntriesHandler ()
        {
            if (cb_withSpacesInObjectEntries == null)
                cb_withSpacesInObjectEntries = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_WithSpacesInObjectEntries);
            return cb_withSpacesInObjectEntries;
        }

        /// <summary>
        /// Calls the managed override and returns its printer to Java as a new local reference.
        /// </summary>
        static IntPtr n_WithSpacesInObjectEntries (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).WithSpacesInObjectEntries ());
        }

        /// <summary>
        /// No-argument method that returns a printer, wrapped from the returned reference.
        /// </summary>
        [Register ("withSpacesInObjectEntries", "()Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter;", "GetWithSpacesInObjectEntriesHandler")]
        public virtual unsafe global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter WithSpacesInObjectEntries ()
        {
            const string __id = "withSpacesInObjectEntries.()Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        private static Delegate cb_withSpacesInObjectEntries;
        /// <summary>
        /// Handler for the inverse method, built the same way.
        /// </summary>
        private static Delegate GetWithoutSpacesInObjectEntriesHandler ()
        {
            if (cb_withoutSpacesInObjectEntries == null)
                cb_withoutSpacesInObjectEntries = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_WithoutSpacesInObjectEntries);
            return cb_withoutSpacesInObjectEntries;
        }

        /// <summary>
        /// Forwards to the managed WithoutSpacesInObjectEntries and returns its result to Java.
        /// </summary>
        static IntPtr n_WithoutSpacesInObjectEntries (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).WithoutSpacesInObjectEntries ());
        }

        /// <summary>
        /// Inverse of WithSpacesInObjectEntries, forwarding to the Java method of that name.
        /// </summary>
        [Register ("withoutSpacesInObjectEntries", "()Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter;", "GetWithoutSpacesInObjectEntriesHandler")]
        public virtual unsafe global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter WithoutSpacesInObjectEntries ()
        {
            const string __id = "withoutSpacesInObjectEntries.()Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        private static Delegate cb_withoutSpacesInObjectEntries;
        /// <summary>
        /// Handler for writeArrayValueSeparator, registered under that method's Register attribute.
        /// </summary>
        private static Delegate GetWriteArrayValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_Handler ()
        {
            if (cb_writeArrayValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ == null)
                cb_writeArrayValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteArrayValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_);
            return cb_writeArrayValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_;
        }

        /// <summary>
        /// Unwraps the generator and forwards to the managed WriteArrayValueSeparator.
        /// </summary>
        static void n_WriteArrayValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gen)
        {
            global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::FasterXml.Jackson.Core.JsonGenerator gen = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (native_gen, JniHandleOwnership.DoNotTransfer);
            __this.WriteArrayValueSeparator (gen);
        }

        /// <summary>
        /// Forwards the generator to the Java method; nothing is returned.
        /// </summary>
        [Register ("writeArrayValueSeparator", "(Lcom/fasterxml/jackson/core/JsonGenerator;)V", "GetWriteArrayValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_Handler")]
        public virtual unsafe void WriteArrayValueSeparator (global::FasterXml.Jackson.Core.JsonGenerator gen)
        {
            const string __id = "writeArrayValueSeparator.(Lcom/fasterxml/jackson/core/JsonGenerator;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((gen == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gen).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (gen);
            }
        }
        private static Delegate cb_writeArrayValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_;
        /// <summary>
        /// Handler whose delegate type has an extra int slot for the value count.
        /// </summary>
        private static Delegate GetWriteEndArray_Lcom_fasterxml_jackson_core_JsonGenerator_IHandler ()
        {
            if (cb_writeEndArray_Lcom_fasterxml_jackson_core_JsonGenerator_I == null)
                cb_writeEndArray_Lcom_fasterxml_jackson_core_JsonGenerator_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteEndArray_Lcom_fasterxml_jackson_core_JsonGenerator_I);
            return cb_writeEndArray_Lcom_fasterxml_jackson_core_JsonGenerator_I;
        }

        /// <summary>
        /// nrOfValues arrives as a plain JNI int and is passed on unchanged.
        /// </summary>
        static void n_WriteEndArray_Lcom_fasterxml_jackson_core_JsonGenerator_I (IntPtr jnienv, IntPtr native__this, IntPtr native_gen, int nrOfValues)
        {
            global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::FasterXml.Jackson.Core.JsonGenerator gen = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (native_gen, JniHandleOwnership.DoNotTransfer);
            __this.WriteEndArray (gen, nrOfValues);
        }

        /// <summary>
        /// Passes the generator and the count to Java; slot order matches the (JsonGenerator, int)
        /// signature.
        /// </summary>
        [Register ("writeEndArray", "(Lcom/fasterxml/jackson/core/JsonGenerator;I)V", "GetWriteEndArray_Lcom_fasterxml_jackson_core_JsonGenerator_IHandler")]
        public virtual unsafe void WriteEndArray (global::FasterXml.Jackson.Core.JsonGenerator gen, int nrOfValues)
        {
            const string __id = "writeEndArray.(Lcom/fasterxml/jackson/core/JsonGenerator;I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((gen == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gen).Handle);
                // The int goes into the second slot; no range check is made here, so any value
                // reaches Java as is.
                __args [1] = new JniArgumentValue (nrOfValues);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (gen);
            }
        }
        private static Delegate cb_writeEndArray_Lcom_fasterxml_jackson_core_JsonGenerator_I;
        /// <summary>
        /// Handler for writeEndObject, which also carries an int count.
        /// </summary>
        private static Delegate GetWriteEndObject_Lcom_fasterxml_jackson_core_JsonGenerator_IHandler ()
        {
            if (cb_writeEndObject_Lcom_fasterxml_jackson_core_JsonGenerator_I == null)
                cb_writeEndObject_Lcom_fasterxml_jackson_core_JsonGenerator_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteEndObject_Lcom_fasterxml_jackson_core_JsonGenerator_I);
            return cb_writeEndObject_Lcom_fasterxml_jackson_core_JsonGenerator_I;
        }

        /// <summary>
        /// Receives the generator handle and entry count and calls the managed WriteEndObject.
        /// </summary>
        static void n_WriteEndObject_Lcom_fasterxml_jackson_core_JsonGenerator_I (IntPtr jnienv, IntPtr native__this, IntPtr native_jg, int nrOfEntries)
        {
            global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::FasterXml.Jackson.Core.JsonGenerator jg = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (native_jg, JniHandleOwnership.DoNotTransfer);
            __this.WriteEndObject (jg, nrOfEntries);
        }

        /// <summary>
        /// Like WriteEndArray, but forwards the count of object entries.
        /// </summary>
        [Register ("writeEndObject", "(Lcom/fasterxml/jackson/core/JsonGenerator;I)V", "GetWriteEndObject_Lcom_fasterxml_jackson_core_JsonGenerator_IHandler")]
        public virtual unsafe void WriteEndObject (global::FasterXml.Jackson.Core.JsonGenerator jg, int nrOfEntries)
        {
            const string __id = "writeEndObject.(Lcom/fasterxml/jackson/core/JsonGenerator;I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((jg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jg).Handle);
                __args [1] = new JniArgumentValue (nrOfEntries);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (jg);
            }
        }
        private static Delegate cb_writeEndObject_Lcom_fasterxml_jackson_core_JsonGenerator_I;
        /// <summary>
        /// Handler for writeObjectEntrySeparator.
        /// </summary>
        private static Delegate GetWriteObjectEntrySeparator_Lcom_fasterxml_jackson_core_JsonGenerator_Handler ()
        {
            if (cb_writeObjectEntrySeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ == null)
                cb_writeObjectEntrySeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteObjectEntrySeparator_Lcom_fasterxml_jackson_core_JsonGenerator_);
            return cb_writeObjectEntrySeparator_Lcom_fasterxml_jackson_core_JsonGenerator_;
        }

        /// <summary>
        /// Forwards Java's call with its generator argument to the managed
        /// WriteObjectEntrySeparator.
        /// </summary>
        static void n_WriteObjectEntrySeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jg)
        {
            global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::FasterXml.Jackson.Core.JsonGenerator jg = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (native_jg, JniHandleOwnership.DoNotTransfer);
            __this.WriteObjectEntrySeparator (jg);
        }

        /// <summary>
        /// Forwards the generator to the Java writeObjectEntrySeparator method.
        /// </summary>
        [Register ("writeObjectEntrySeparator", "(Lcom/fasterxml/jackson/core/JsonGenerator;)V", "GetWriteObjectEntrySeparator_Lcom_fasterxml_jackson_core_JsonGenerator_Handler")]
        public virtual unsafe void WriteObjectEntrySeparator (global::FasterXml.Jackson.Core.JsonGenerator jg)
        {
            const string __id = "writeObjectEntrySeparator.(Lcom/fasterxml/jackson/core/JsonGenerator;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((jg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jg).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (jg);
            }
        }
        private static Delegate cb_writeObjectEntrySeparator_Lcom_fasterxml_jackson_core_JsonGenerator_;
        /// <summary>
        /// Handler for writeObjectFieldValueSeparator.
        /// </summary>
        private static Delegate GetWriteObjectFieldValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_Handler ()
        {
            if (cb_writeObjectFieldValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ == null)
                cb_writeObjectFieldValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteObjectFieldValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_);
            return cb_writeObjectFieldValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_;
        }

        /// <summary>
        /// Unwraps both handles without taking ownership and calls the managed override.
        /// </summary>
        static void n_WriteObjectFieldValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jg)
        {
            global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::FasterXml.Jackson.Core.JsonGenerator jg = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (native_jg, JniHandleOwnership.DoNotTransfer);
            __this.WriteObjectFieldValueSeparator (jg);
        }

        /// <summary>
        /// Forwards the generator to the Java writeObjectFieldValueSeparator method.
        /// </summary>
        [Register ("writeObjectFieldValueSeparator", "(Lcom/fasterxml/jackson/core/JsonGenerator;)V", "GetWriteObjectFieldValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_Handler")]
        public virtual unsafe void WriteObjectFieldValueSeparator (global::FasterXml.Jackson.Core.JsonGenerator jg)
        {
            const string __id = "writeObjectFieldValueSeparator.(Lcom/fasterxml/jackson/core/JsonGenerator;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((jg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jg).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (jg);
            }
        }
        private static Delegate cb_writeObjectFieldValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_;
        /// <summary>
        /// Handler for writeRootValueSeparator.
        /// </summary>
        private static Delegate GetWriteRootValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_Handler ()
        {
            if (cb_writeRootValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ == null)
                cb_writeRootValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteRootValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_);
            return cb_writeRootValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_;
        }

        /// <summary>
        /// Calls the managed WriteRootValueSeparator with the unwrapped generator.
        /// </summary>
        static void n_WriteRootValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jg)
        {
            global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::FasterXml.Jackson.Core.JsonGenerator jg = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (native_jg, JniHandleOwnership.DoNotTransfer);
            __this.WriteRootValueSeparator (jg);
        }

        /// <summary>
        /// Forwards to Java; any output uses the root separator held in the Java field.
        /// </summary>
        [Register ("writeRootValueSeparator", "(Lcom/fasterxml/jackson/core/JsonGenerator;)V", "GetWriteRootValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_Handler")]
        public virtual unsafe void WriteRootValueSeparator (global::FasterXml.Jackson.Core.JsonGenerator jg)
        {
            const string __id = "writeRootValueSeparator.(Lcom/fasterxml/jackson/core/JsonGenerator;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((jg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jg).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (jg);
            }
        }
        private static Delegate cb_writeRootValueSeparator_Lcom_fasterxml_jackson_core_JsonGenerator_;
        /// <summary>
        /// Handler for writeStartArray.
        /// </summary>
        private static Delegate GetWriteStartArray_Lcom_fasterxml_jackson_core_JsonGenerator_Handler ()
        {
            if (cb_writeStartArray_Lcom_fasterxml_jackson_core_JsonGenerator_ == null)
                cb_writeStartArray_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteStartArray_Lcom_fasterxml_jackson_core_JsonGenerator_);
            return cb_writeStartArray_Lcom_fasterxml_jackson_core_JsonGenerator_;
        }

        /// <summary>
        /// Forwards Java's call to the managed WriteStartArray.
        /// </summary>
        static void n_WriteStartArray_Lcom_fasterxml_jackson_core_JsonGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jg)
        {
            global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::FasterXml.Jackson.Core.JsonGenerator jg = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (native_jg, JniHandleOwnership.DoNotTransfer);
            __this.WriteStartArray (jg);
        }

        /// <summary>
        /// Forwards the generator to the Java writeStartArray method.
        /// </summary>
        [Register ("writeStartArray", "(Lcom/fasterxml/jackson/core/JsonGenerator;)V", "GetWriteStartArray_Lcom_fasterxml_jackson_core_JsonGenerator_Handler")]
        public virtual unsafe void WriteStartArray (global::FasterXml.Jackson.Core.JsonGenerator jg)
        {
            const string __id = "writeStartArray.(Lcom/fasterxml/jackson/core/JsonGenerator;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((jg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jg).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (jg);
            }
        }
        private static Delegate cb_writeStartArray_Lcom_fasterxml_jackson_core_JsonGenerator_;
        /// <summary>
        /// Handler for writeStartObject, the last of the callback handlers.
        /// </summary>
        private static Delegate GetWriteStartObject_Lcom_fasterxml_jackson_core_JsonGenerator_Handler ()
        {
            if (cb_writeStartObject_Lcom_fasterxml_jackson_core_JsonGenerator_ == null)
                cb_writeStartObject_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteStartObject_Lcom_fasterxml_jackson_core_JsonGenerator_);
            return cb_writeStartObject_Lcom_fasterxml_jackson_core_JsonGenerator_;
        }

        /// <summary>
        /// Unwraps the generator and calls the managed WriteStartObject.
        /// </summary>
        static void n_WriteStartObject_Lcom_fasterxml_jackson_core_JsonGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jg)
        {
            global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::FasterXml.Jackson.Core.JsonGenerator jg = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (native_jg, JniHandleOwnership.DoNotTransfer);
            __this.WriteStartObject (jg);
        }

        /// <summary>
        /// Forwards the generator to the Java writeStartObject method.
        /// </summary>
        [Register ("writeStartObject", "(Lcom/fasterxml/jackson/core/JsonGenerator;)V", "GetWriteStartObject_Lcom_fasterxml_jackson_core_JsonGenerator_Handler")]
        public virtual unsafe void WriteStartObject (global::FasterXml.Jackson.Core.JsonGenerator jg)
        {
            const string __id = "writeStartObject.(Lcom/fasterxml/jackson/core/JsonGenerator;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((jg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jg).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (jg);
            }
        }
        private static Delegate cb_writeStartObject_Lcom_fasterxml_jackson_core_JsonGenerator_;

        /// <summary>
        /// Explicit implementation so the interface's Java.Lang.Object-typed CreateInstance reuses
        /// the public virtual one instead of making a second Java call path.
        /// </summary>
        global::Java.Lang.Object global::FasterXml.Jackson.Core.Util.IInstantiatable.CreateInstance ()
        {
            // JavaCast returns the printer as a plain Java object, as the interface's return type
            // needs.
            return global::Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Object> (CreateInstance ());
        }
    }
}
