/*
 * Exposes a Java JSON generator base class to .NET through JNI, so that managed code can call its
 * methods and managed subclasses can override them. Calls from .NET go through the shared
 * `_members` lookup table, which turns each signature string into a virtual or non-virtual Java
 * call. Results are wrapped back into managed peers. Calls from Java come in through static `n_`
 * functions, which the runtime finds through the handler names given in each `Register` attribute.
 * The protected properties near the middle read and write Java fields directly rather than calling
 * methods. Every JNI local reference created here is released on the same path, and every managed
 * argument is kept alive until its Java call returns.
 */
using System;
using System.IO;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core.Base
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']"
    [global::Android.Runtime.RegisterAttribute("com/fasterxml/jackson/core/base/GeneratorBase", DoNotGenerateAcw=true)]
    public abstract class GeneratorBase : global::FasterXml.Jackson.Core.JsonGenerator
    {
        /// <summary>
        /// UTF-16 surrogate bounds, mirrored from the Java class: 55296 is 0xD800, the first high
        /// (leading) surrogate. A code unit such as 0xD83D (55357) lies between Surr1First and
        /// Surr1Last.
        /// </summary>
        [Register ("SURR1_FIRST")]
        public const int Surr1First = 55296;

        /// <summary>
        /// 56319 is 0xDBFF, the last high surrogate, so the leading range holds 1024 values.
        /// </summary>
        [Register ("SURR1_LAST")]
        public const int Surr1Last = 56319;

        /// <summary>
        /// 56320 is 0xDC00, the first low (trailing) surrogate, right after the high range ends.
        /// </summary>
        [Register ("SURR2_FIRST")]
        public const int Surr2First = 56320;

        /// <summary>
        /// 57343 is 0xDFFF, the last low surrogate. A valid pair passed to _decodeSurrogate has its
        /// first unit in the Surr1 range and its second unit in the Surr2 range.
        /// </summary>
        [Register ("SURR2_LAST")]
        public const int Surr2Last = 57343;

        /// <summary>
        /// Raw JNI class handle for the Java GeneratorBase class, taken from the shared peer-member
        /// table rather than looked up on each use.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the Java.Interop runtime this class's member table, so inherited helpers resolve
        /// fields and methods against GeneratorBase, not against JsonGenerator.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// JNI class the runtime compares against when deciding how to dispatch calls for this
        /// level of the hierarchy. It is the same handle that class_ref returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed type paired with ThresholdClass. The runtime uses the pair to tell whether an
        /// instance is exactly this bound type or a managed subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The transfer value decides whether this peer
        /// takes ownership of the incoming reference or makes its own.
        /// </summary>
        protected GeneratorBase (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/constructor[@name='GeneratorBase' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.fasterxml.jackson.core.ObjectCodec']]"
        [Register (".ctor", "(ILcom/fasterxml/jackson/core/ObjectCodec;)V", "")]
        protected unsafe GeneratorBase (int features, global::FasterXml.Jackson.Core.ObjectCodec? codec) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the peer is already bound to a Java instance, which happens
            // when the Java side created the object first. Creating a second Java instance would
            // leave this wrapper pointing at the wrong object.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The JNI argument block lives on the stack and is used only for the two create
                // calls below, so it needs no cleanup.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (features);
                // A null codec is passed as a zero handle, which the Java constructor sees as
                // null.
                __args [1] = new JniArgumentValue ((codec == null) ? IntPtr.Zero : ((global::Java.Lang.Object) codec).Handle);
                // Allocation uses GetType() rather than typeof(GeneratorBase), so a managed
                // subclass gets an instance of its own Java class and its overrides can be reached
                // from Java.
                var __r = _members.InstanceMethods.StartCreateInstance ("(ILcom/fasterxml/jackson/core/ObjectCodec;)V", GetType (), __args);
                // The peer takes over the local reference returned by allocation before the
                // constructor runs, so callbacks made during construction can find this object.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor with the same signature on the instance that is now
                // bound to this peer.
                _members.InstanceMethods.FinishCreateInstance ("(ILcom/fasterxml/jackson/core/ObjectCodec;)V", this, __args);
            } finally {
                // Only the raw handle of the codec went to Java, so the managed wrapper must not
                // be collected, and its reference released, before the Java constructor has
                // finished.
                global::System.GC.KeepAlive (codec);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/constructor[@name='GeneratorBase' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.fasterxml.jackson.core.ObjectCodec'] and parameter[3][@type='com.fasterxml.jackson.core.json.JsonWriteContext']]"
        [Register (".ctor", "(ILcom/fasterxml/jackson/core/ObjectCodec;Lcom/fasterxml/jackson/core/json/JsonWriteContext;)V", "")]
        protected unsafe GeneratorBase (int features, global::FasterXml.Jackson.Core.ObjectCodec? codec, global::FasterXml.Jackson.Core.Json.JsonWriteContext? ctxt) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same guard as in the two-argument constructor, so a peer activated from Java is not
            // given a second instance.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (features);
                __args [1] = new JniArgumentValue ((codec == null) ? IntPtr.Zero : ((global::Java.Lang.Object) codec).Handle);
                // The write context follows the same rule as the codec: null becomes a zero
                // handle, which Java reads as null.
                __args [2] = new JniArgumentValue ((ctxt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctxt).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(ILcom/fasterxml/jackson/core/ObjectCodec;Lcom/fasterxml/jackson/core/json/JsonWriteContext;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(ILcom/fasterxml/jackson/core/ObjectCodec;Lcom/fasterxml/jackson/core/json/JsonWriteContext;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (codec);
                // Both wrappers are kept alive because only their handles were placed in the
                // argument block.
                global::System.GC.KeepAlive (ctxt);
            }
        }

        /// <summary>
        /// Reads the codec through the Java getter. A Java null gives a null result.
        /// </summary>
        public override unsafe global::FasterXml.Jackson.Core.ObjectCodec? Codec {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='getCodec' and count(parameter)=0]"
            [Register ("getCodec", "()Lcom/fasterxml/jackson/core/ObjectCodec;", "")]
            get {
                const string __id = "getCodec.()Lcom/fasterxml/jackson/core/ObjectCodec;";
                // Called non-virtually, so Java always runs GeneratorBase's own getCodec, even for
                // subclasses. No handler is registered, so a managed subclass cannot override it.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // The returned local reference is handed to the wrapper, which releases it; an
                // existing peer for the same Java object is reused.
                return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ObjectCodec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for Java-to-managed calls of getFeatureMask. It stays null until the
        /// runtime first asks for the handler.
        /// </summary>
        static Delegate? cb_getFeatureMask;

        /// <summary>
        /// Named in FeatureMask's Register attribute. The runtime calls it when binding a managed
        /// subclass, and the delegate is built on the first request and reused after that.
        /// </summary>
        static Delegate GetGetFeatureMaskHandler ()
        {
            if (cb_getFeatureMask == null)
                cb_getFeatureMask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFeatureMask);
            return cb_getFeatureMask;
        }

        /// <summary>
        /// Entry point for Java calls to getFeatureMask on a managed subclass. It looks up the peer
        /// and reads the managed property.
        /// </summary>
        static int n_GetFeatureMask (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the this-reference belongs to the JNI call frame and must not
            // be freed here.
            global::FasterXml.Jackson.Core.Base.GeneratorBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.GeneratorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.FeatureMask;
        }

        /// <summary>
        /// Called virtually, so a Java subclass's override of getFeatureMask takes effect. Managed
        /// overrides are reached through n_GetFeatureMask.
        /// </summary>
        public override unsafe int FeatureMask {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='getFeatureMask' and count(parameter)=0]"
            [Register ("getFeatureMask", "()I", "GetGetFeatureMaskHandler")]
            get {
                const string __id = "getFeatureMask.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        /// <summary>
        /// Delegate cache for the isClosed callback, filled lazily by GetIsClosedHandler.
        /// </summary>
        static Delegate? cb_isClosed;

        /// <summary>
        /// Builds the isClosed callback delegate on first use. The JNI marshal type returns a
        /// boolean.
        /// </summary>
        static Delegate GetIsClosedHandler ()
        {
            if (cb_isClosed == null)
                cb_isClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsClosed);
            return cb_isClosed;
        }

        /// <summary>
        /// Routes a Java call of isClosed to the managed IsClosed property of the matching peer.
        /// </summary>
        static bool n_IsClosed (IntPtr jnienv, IntPtr native__this)
        {
            global::FasterXml.Jackson.Core.Base.GeneratorBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.GeneratorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsClosed;
        }

        /// <summary>
        /// Asks the Java object, through a virtual call, whether the generator is closed. The
        /// protected Closed property reads the underlying field directly instead.
        /// </summary>
        public override unsafe bool IsClosed {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='isClosed' and count(parameter)=0]"
            [Register ("isClosed", "()Z", "GetIsClosedHandler")]
            get {
                const string __id = "isClosed.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// The Java getter is declared to return JsonWriteContext, but the property exposes the
        /// wider JsonStreamContext type that the base class uses. The call is non-virtual and has
        /// no managed callback.
        /// </summary>
        public override unsafe global::FasterXml.Jackson.Core.JsonStreamContext? OutputContext {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='getOutputContext' and count(parameter)=0]"
            [Register ("getOutputContext", "()Lcom/fasterxml/jackson/core/json/JsonWriteContext;", "")]
            get {
                const string __id = "getOutputContext.()Lcom/fasterxml/jackson/core/json/JsonWriteContext;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonStreamContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for the pretty-printer factory callback.
        /// </summary>
        static Delegate? cb__constructDefaultPrettyPrinter;

        /// <summary>
        /// Named in the Register attribute of _constructDefaultPrettyPrinter, which lets Java reach
        /// a managed override.
        /// </summary>
        static Delegate Get_constructDefaultPrettyPrinterHandler ()
        {
            if (cb__constructDefaultPrettyPrinter == null)
                cb__constructDefaultPrettyPrinter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n__constructDefaultPrettyPrinter);
            return cb__constructDefaultPrettyPrinter;
        }

        /// <summary>
        /// Called when Java asks a managed subclass for its default pretty printer. The managed
        /// result is turned back into a JNI handle.
        /// </summary>
        static IntPtr n__constructDefaultPrettyPrinter (IntPtr jnienv, IntPtr native__this)
        {
            global::FasterXml.Jackson.Core.Base.GeneratorBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.GeneratorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle creates a new local reference for the return value, which the JVM
            // then owns. A null printer becomes a zero handle.
            return JNIEnv.ToLocalJniHandle( __this._constructDefaultPrettyPrinter ());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='_constructDefaultPrettyPrinter' and count(parameter)=0]"
        [Register ("_constructDefaultPrettyPrinter", "()Lcom/fasterxml/jackson/core/PrettyPrinter;", "Get_constructDefaultPrettyPrinterHandler")]
        protected virtual unsafe global::FasterXml.Jackson.Core.IPrettyPrinter? _constructDefaultPrettyPrinter ()
        {
            // A virtual call, so whichever override exists on the Java or managed side builds the
            // printer. UseDefaultPrettyPrinter on the Java side is the usual caller.
            const string __id = "_constructDefaultPrettyPrinter.()Lcom/fasterxml/jackson/core/PrettyPrinter;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IPrettyPrinter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='_decodeSurrogate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("_decodeSurrogate", "(II)I", "")]
        protected unsafe int _decodeSurrogate (int surr1, int surr2)
        {
            // Combines a high and low surrogate into one code point. The arithmetic runs in Java
            // through a non-virtual call and cannot be overridden from managed code, since no
            // handler is registered.
            const string __id = "_decodeSurrogate.(II)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (surr1);
            __args [1] = new JniArgumentValue (surr2);
            // Both values are passed as plain ints with no range check here; pairs outside the
            // Surr1 and Surr2 ranges are handled by the Java method.
            var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// Delegate cache for the abstract _releaseBuffers callback, which every concrete managed
        /// subclass must supply.
        /// </summary>
        static Delegate? cb__releaseBuffers;

        static Delegate Get_releaseBuffersHandler ()
        {
            if (cb__releaseBuffers == null)
                cb__releaseBuffers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n__releaseBuffers);
            return cb__releaseBuffers;
        }

        /// <summary>
        /// Java calls this when the generator releases its buffers, typically while closing; it
        /// runs the managed override.
        /// </summary>
        static void n__releaseBuffers (IntPtr jnienv, IntPtr native__this)
        {
            global::FasterXml.Jackson.Core.Base.GeneratorBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.GeneratorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this._releaseBuffers ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='_releaseBuffers' and count(parameter)=0]"
        [Register ("_releaseBuffers", "()V", "Get_releaseBuffersHandler")]
        protected abstract void _releaseBuffers ();

        /// <summary>
        /// Delegate cache for the _verifyValueWrite callback.
        /// </summary>
        static Delegate? cb__verifyValueWrite_Ljava_lang_String_;

        static Delegate Get_verifyValueWrite_Ljava_lang_String_Handler ()
        {
            if (cb__verifyValueWrite_Ljava_lang_String_ == null)
                cb__verifyValueWrite_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n__verifyValueWrite_Ljava_lang_String_);
            return cb__verifyValueWrite_Ljava_lang_String_;
        }

        /// <summary>
        /// Receives the Java string describing the value about to be written and forwards it to the
        /// managed override.
        /// </summary>
        static void n__verifyValueWrite_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::FasterXml.Jackson.Core.Base.GeneratorBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.GeneratorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java string into a managed string without taking the reference, which
            // still belongs to the caller's frame.
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // A Java null arrives here as a null string, even though the null-forgiving operator
            // hides that from the compiler.
            __this._verifyValueWrite (p0!);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/method[@name='_verifyValueWrite' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("_verifyValueWrite", "(Ljava/lang/String;)V", "Get_verifyValueWrite_Ljava_lang_String_Handler")]
        protected abstract void _verifyValueWrite (string? p0);

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/field[@name='DERIVED_FEATURES_MASK']"
        [Register ("DERIVED_FEATURES_MASK")]
        protected static int DerivedFeaturesMask {
            // Reads the static Java field on every access; nothing is cached on the managed side.
            get {
                const string __id = "DERIVED_FEATURES_MASK.I";
                
                var __v = _members.StaticFields.GetInt32Value (__id);
                return __v;
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/field[@name='WRITE_BOOLEAN']"
        [Register ("WRITE_BOOLEAN")]
        protected string WriteBooleanValue {
            // Instance-field accessor. Each get reads the current Java String and converts it to a
            // managed string.
            get {
                const string __id = "WRITE_BOOLEAN.Ljava/lang/String;";
                
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                // The local reference from the field read is released once the text has been
                // copied out.
                return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            // Stores a new Java string in the field. The field then keeps its own reference, so
            // the temporary local reference can be deleted below.
            set {
                const string __id = "WRITE_BOOLEAN.Ljava/lang/String;";
            // Creates the Java copy of the managed text that will be stored.
            IntPtr native_value = JNIEnv.NewString (value);
            try {
                _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
            } finally {
                // Deleted in finally so the local reference does not leak, even if the field write
                // throws.
                JNIEnv.DeleteLocalRef (native_value);
            }
            }
        }

    // Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/field[@name='WRITE_NULL']"
        [Register ("WRITE_NULL")]
        protected string WriteNullValue {
            // Same read-and-convert pattern as WriteBooleanValue, applied to the WRITE_NULL field.
            get {
                const string __id = "WRITE_NULL.Ljava/lang/String;";
                
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            // Same store-then-release pattern as the WriteBooleanValue setter.
            set {
                const string __id = "WRITE_NULL.Ljava/lang/String;";
            IntPtr native_value = JNIEnv.NewString (value);
            try {
                _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
            } finally {
                JNIEnv.DeleteLocalRef (native_value);
            }
            }
        }

    // Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/field[@name='WRITE_NUMBER']"
        [Register ("WRITE_NUMBER")]
        protected string WriteNumberValue {
            // Reads the WRITE_NUMBER field as a managed string each time it is accessed.
            get {
                const string __id = "WRITE_NUMBER.Ljava/lang/String;";
                
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            // Writes a new Java string into WRITE_NUMBER and frees the temporary local reference.
            set {
                const string __id = "WRITE_NUMBER.Ljava/lang/String;";
            IntPtr native_value = JNIEnv.NewString (value);
            try {
                _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
            } finally {
                JNIEnv.DeleteLocalRef (native_value);
            }
            }
        }

    // Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/field[@name='_cfgNumbersAsStrings']"
        [Register ("_cfgNumbersAsStrings")]
        protected bool CfgNumbersAsStrings {
            // Direct access to the Java boolean field; no Java method runs, so no override or
            // validation is applied.
            get {
                const string __id = "_cfgNumbersAsStrings.Z";
                
                var __v = _members.InstanceFields.GetBooleanValue (__id, this);
                return __v;
            }
            set {
                const string __id = "_cfgNumbersAsStrings.Z";
                try {
                    _members.InstanceFields.SetValue (__id, this, value);
                } finally {
                }
            }
        }

    // Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/field[@name='_closed']"
        [Register ("_closed")]
        protected bool Closed {
            // Reads and writes the raw _closed field. Setting it skips the close logic and the
            // buffer release that Close goes through.
            get {
                const string __id = "_closed.Z";
                
                var __v = _members.InstanceFields.GetBooleanValue (__id, this);
                return __v;
            }
            set {
                const string __id = "_closed.Z";
                try {
                    _members.InstanceFields.SetValue (__id, this, value);
                } finally {
                }
            }
        }

    // Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/field[@name='_features']"
        [Register ("_features")]
        protected int Features {
            // Raw feature bit mask. Writing it here bypasses SetFeatureMask, which is the Java
            // path that recomputes any settings derived from the mask.
            get {
                const string __id = "_features.I";
                
                var __v = _members.InstanceFields.GetInt32Value (__id, this);
                return __v;
            }
            set {
                const string __id = "_features.I";
                try {
                    _members.InstanceFields.SetValue (__id, this, value);
                } finally {
                }
            }
        }

    // Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/field[@name='_objectCodec']"
        [Register ("_objectCodec")]
        protected global::FasterXml.Jackson.Core.ObjectCodec? ObjectCodec {
            // Reads the codec field directly and wraps the result; a null Java field gives a null
            // result despite the null-forgiving operator.
            get {
                const string __id = "_objectCodec.Lcom/fasterxml/jackson/core/ObjectCodec;";
                
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.ObjectCodec> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            set {
                const string __id = "_objectCodec.Lcom/fasterxml/jackson/core/ObjectCodec;";
                // ToLocalJniHandle makes a fresh local reference to the codec (zero for null). The
                // reference is only needed until SetValue has copied it into the field.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

    // Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='GeneratorBase']/field[@name='_writeContext']"
        [Register ("_writeContext")]
        protected global::FasterXml.Jackson.Core.Json.JsonWriteContext WriteContext {
            // Direct access to the _writeContext field that OutputContext returns through the Java
            // getter.
            get {
                const string __id = "_writeContext.Lcom/fasterxml/jackson/core/json/JsonWriteContext;";
                
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.Json.JsonWriteContext> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            set {
                const string __id = "_writeContext.Lcom/fasterxml/jackson/core/json/JsonWriteContext;";
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Virtual call to Java close. A managed override is reached from Java through
        /// GetCloseHandler and n_Close.
        /// </summary>
        [Register ("close", "()V", "GetCloseHandler")]
        public override unsafe void Close ()
        {
            const string __id = "close.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Delegate cache for the close callback.
        /// </summary>
        static Delegate? cb_close;

        static Delegate GetCloseHandler ()
        {
            if (cb_close == null)
                cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
            return cb_close;
        }

        /// <summary>
        /// Forwards a Java close call to the managed Close override of the peer.
        /// </summary>
        static void n_Close (IntPtr jnienv, IntPtr native__this)
        {
            global::FasterXml.Jackson.Core.Base.GeneratorBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.GeneratorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Close ();
        }

        /// <summary>
        /// Clears one feature by calling Java disable. The Java method returns a generator, which
        /// is wrapped, so calls can be chained.
        /// </summary>
        [Register ("disable", "(Lcom/fasterxml/jackson/core/JsonGenerator$Feature;)Lcom/fasterxml/jackson/core/JsonGenerator;", "GetDisable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_Handler")]
        public override unsafe global::FasterXml.Jackson.Core.JsonGenerator Disable (global::FasterXml.Jackson.Core.JsonGenerator.Feature? f)
        {
            const string __id = "disable.(Lcom/fasterxml/jackson/core/JsonGenerator$Feature;)Lcom/fasterxml/jackson/core/JsonGenerator;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null feature is sent as a zero handle; how it is handled is up to the Java
                // method.
                __args [0] = new JniArgumentValue ((f == null) ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (f);
            }
        }

        static Delegate? cb_disable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_;

        static Delegate GetDisable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_Handler ()
        {
            if (cb_disable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_ == null)
                cb_disable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Disable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_);
            return cb_disable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_;
        }

        /// <summary>
        /// Java-side entry for disable on a managed subclass. It wraps the feature argument and
        /// returns the managed result as a new local reference.
        /// </summary>
        static IntPtr n_Disable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_f)
        {
            global::FasterXml.Jackson.Core.Base.GeneratorBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.GeneratorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The feature enum constant is wrapped without taking the caller's reference.
            FasterXml.Jackson.Core.JsonGenerator.Feature? p0 = global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.JsonGenerator.Feature> (native_f, JniHandleOwnership.DoNotTransfer)!;
            // The returned generator is converted back into a JNI handle for the Java caller.
            return JNIEnv.ToLocalJniHandle( __this.Disable (p0));
        }

        /// <summary>
        /// Sets one feature through Java enable, with the same argument handling and chaining
        /// result as Disable.
        /// </summary>
        [Register ("enable", "(Lcom/fasterxml/jackson/core/JsonGenerator$Feature;)Lcom/fasterxml/jackson/core/JsonGenerator;", "GetEnable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_Handler")]
        public override unsafe global::FasterXml.Jackson.Core.JsonGenerator Enable (global::FasterXml.Jackson.Core.JsonGenerator.Feature? f)
        {
            const string __id = "enable.(Lcom/fasterxml/jackson/core/JsonGenerator$Feature;)Lcom/fasterxml/jackson/core/JsonGenerator;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((f == null) ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (f);
            }
        }

        static Delegate? cb_enable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_;

        static Delegate GetEnable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_Handler ()
        {
            if (cb_enable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_ == null)
                cb_enable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Enable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_);
            return cb_enable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_;
        }

        /// <summary>
        /// Entry point for Java enable calls on a managed subclass, mirroring the disable callback.
        /// </summary>
        static IntPtr n_Enable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_f)
        {
            global::FasterXml.Jackson.Core.Base.GeneratorBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.GeneratorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            FasterXml.Jackson.Core.JsonGenerator.Feature? p0 = global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.JsonGenerator.Feature> (native_f, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle( __this.Enable (p0));
        }

        /// <summary>
        /// Sealed and non-virtual: the check always runs in the Java base class against its current
        /// feature bits, and no managed override is possible.
        /// </summary>
        [Register ("isEnabled", "(Lcom/fasterxml/jackson/core/JsonGenerator$Feature;)Z", "")]
        public sealed override unsafe bool IsEnabled (global::FasterXml.Jackson.Core.JsonGenerator.Feature? f)
        {
            const string __id = "isEnabled.(Lcom/fasterxml/jackson/core/JsonGenerator$Feature;)Z";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((f == null) ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
                // Returns the Java boolean directly, with no wrapping needed.
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                GC.KeepAlive (f);
            }
        }

        /// <summary>
        /// Replaces the codec through Java setCodec, which returns a generator for chaining.
        /// </summary>
        [Register ("setCodec", "(Lcom/fasterxml/jackson/core/ObjectCodec;)Lcom/fasterxml/jackson/core/JsonGenerator;", "GetSetCodec_Lcom_fasterxml_jackson_core_ObjectCodec_Handler")]
        public override unsafe global::FasterXml.Jackson.Core.JsonGenerator SetCodec (global::FasterXml.Jackson.Core.ObjectCodec? oc)
        {
            const string __id = "setCodec.(Lcom/fasterxml/jackson/core/ObjectCodec;)Lcom/fasterxml/jackson/core/JsonGenerator;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((oc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) oc).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (oc);
            }
        }

        static Delegate? cb_setCodec_Lcom_fasterxml_jackson_core_ObjectCodec_;

        static Delegate GetSetCodec_Lcom_fasterxml_jackson_core_ObjectCodec_Handler ()
        {
            if (cb_setCodec_Lcom_fasterxml_jackson_core_ObjectCodec_ == null)
                cb_setCodec_Lcom_fasterxml_jackson_core_ObjectCodec_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCodec_Lcom_fasterxml_jackson_core_ObjectCodec_);
            return cb_setCodec_Lcom_fasterxml_jackson_core_ObjectCodec_;
        }

        /// <summary>
        /// Forwards a Java setCodec call to the managed override, wrapping the codec without taking
        /// ownership.
        /// </summary>
        static IntPtr n_SetCodec_Lcom_fasterxml_jackson_core_ObjectCodec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oc)
        {
            global::FasterXml.Jackson.Core.Base.GeneratorBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.GeneratorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            FasterXml.Jackson.Core.ObjectCodec? p0 = global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.ObjectCodec> (native_oc, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle( __this.SetCodec (p0));
        }

        /// <summary>
        /// Replaces the whole feature mask in one call, for example newMask = 0 to clear every bit.
        /// </summary>
        [Register ("setFeatureMask", "(I)Lcom/fasterxml/jackson/core/JsonGenerator;", "GetSetFeatureMask_IHandler")]
        public override unsafe global::FasterXml.Jackson.Core.JsonGenerator SetFeatureMask (int newMask)
        {
            const string __id = "setFeatureMask.(I)Lcom/fasterxml/jackson/core/JsonGenerator;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (newMask);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate? cb_setFeatureMask_I;

        static Delegate GetSetFeatureMask_IHandler ()
        {
            if (cb_setFeatureMask_I == null)
                cb_setFeatureMask_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetFeatureMask_I);
            return cb_setFeatureMask_I;
        }

        /// <summary>
        /// The int mask needs no conversion. Only the returned generator is turned back into a
        /// handle.
        /// </summary>
        static IntPtr n_SetFeatureMask_I (IntPtr jnienv, IntPtr native__this, int newMask)
        {
            global::FasterXml.Jackson.Core.Base.GeneratorBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.GeneratorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle( __this.SetFeatureMask (newMask));
        }

        /// <summary>
        /// Installs the pretty printer that _constructDefaultPrettyPrinter supplies, and returns a
        /// generator for chaining.
        /// </summary>
        [Register ("useDefaultPrettyPrinter", "()Lcom/fasterxml/jackson/core/JsonGenerator;", "GetUseDefaultPrettyPrinterHandler")]
        public override unsafe global::FasterXml.Jackson.Core.JsonGenerator UseDefaultPrettyPrinter ()
        {
            const string __id = "useDefaultPrettyPrinter.()Lcom/fasterxml/jackson/core/JsonGenerator;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate? cb_useDefaultPrettyPrinter;

        static Delegate GetUseDefaultPrettyPrinterHandler ()
        {
            if (cb_useDefaultPrettyPrinter == null)
                cb_useDefaultPrettyPrinter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_UseDefaultPrettyPrinter);
            return cb_useDefaultPrettyPrinter;
        }

        /// <summary>
        /// Runs the managed UseDefaultPrettyPrinter override when Java calls it on a managed
        /// subclass.
        /// </summary>
        static IntPtr n_UseDefaultPrettyPrinter (IntPtr jnienv, IntPtr native__this)
        {
            global::FasterXml.Jackson.Core.Base.GeneratorBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.GeneratorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle( __this.UseDefaultPrettyPrinter ());
        }

        /// <summary>
        /// Returns the library version object that the Java implementation reports.
        /// </summary>
        [Register ("version", "()Lcom/fasterxml/jackson/core/Version;", "GetVersionHandler")]
        public override unsafe global::FasterXml.Jackson.Core.Version Version ()
        {
            const string __id = "version.()Lcom/fasterxml/jackson/core/Version;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Version> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate? cb_version;

        static Delegate GetVersionHandler ()
        {
            if (cb_version == null)
                cb_version = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Version);
            return cb_version;
        }

        /// <summary>
        /// Callback path for version on managed subclasses; the managed Version object is returned
        /// as a local reference.
        /// </summary>
        static IntPtr n_Version (IntPtr jnienv, IntPtr native__this)
        {
            global::FasterXml.Jackson.Core.Base.GeneratorBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.GeneratorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle( __this.Version ());
        }

        /// <summary>
        /// Writes binary data read from a .NET stream using the given Base64 variant, and returns
        /// the int result from the Java method.
        /// </summary>
        [Register ("writeBinary", "(Lcom/fasterxml/jackson/core/Base64Variant;Ljava/io/InputStream;I)I", "GetWriteBinary_Lcom_fasterxml_jackson_core_Base64Variant_Ljava_io_InputStream_IHandler")]
        public override unsafe int WriteBinary (global::FasterXml.Jackson.Core.Base64Variant? b64variant, global::System.IO.Stream? data, int dataLength)
        {
            const string __id = "writeBinary.(Lcom/fasterxml/jackson/core/Base64Variant;Ljava/io/InputStream;I)I";
            // Wraps the managed Stream as a Java InputStream so the Java code can read from it
            // during the call.
            IntPtr native_data = Android.Runtime.InputStreamAdapter.ToLocalJniHandle (data);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((b64variant == null) ? IntPtr.Zero : ((global::Java.Lang.Object) b64variant).Handle);
                __args [1] = new JniArgumentValue (native_data);
                __args [2] = new JniArgumentValue (dataLength);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
                // The adapter's local reference is freed and both managed objects are kept alive
                // until this point, because Java held only raw handles during the call.
                JNIEnv.DeleteLocalRef (native_data);
                GC.KeepAlive (b64variant);
                GC.KeepAlive (data);
            }
        }

        static Delegate? cb_writeBinary_Lcom_fasterxml_jackson_core_Base64Variant_Ljava_io_InputStream_I;

        static Delegate GetWriteBinary_Lcom_fasterxml_jackson_core_Base64Variant_Ljava_io_InputStream_IHandler ()
        {
            if (cb_writeBinary_Lcom_fasterxml_jackson_core_Base64Variant_Ljava_io_InputStream_I == null)
                cb_writeBinary_Lcom_fasterxml_jackson_core_Base64Variant_Ljava_io_InputStream_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_I) n_WriteBinary_Lcom_fasterxml_jackson_core_Base64Variant_Ljava_io_InputStream_I);
            return cb_writeBinary_Lcom_fasterxml_jackson_core_Base64Variant_Ljava_io_InputStream_I;
        }

        /// <summary>
        /// Reverse direction: a Java InputStream is wrapped as a .NET Stream before the managed
        /// WriteBinary override sees it.
        /// </summary>
        static int n_WriteBinary_Lcom_fasterxml_jackson_core_Base64Variant_Ljava_io_InputStream_I (IntPtr jnienv, IntPtr native__this, IntPtr native_b64variant, IntPtr native_data, int dataLength)
        {
            global::FasterXml.Jackson.Core.Base.GeneratorBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.GeneratorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::FasterXml.Jackson.Core.Base64Variant? p0 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base64Variant> (native_b64variant, JniHandleOwnership.DoNotTransfer)!;
            // InputStreamInvoker reads the Java stream on demand without owning the caller's
            // reference.
            global::System.IO.Stream p1 = Android.Runtime.InputStreamInvoker.FromJniHandle (native_data, JniHandleOwnership.DoNotTransfer)!;
            int p2 = dataLength;
            int __ret = __this.WriteBinary (p0, p1, p2);
            return __ret;
        }

        /// <summary>
        /// Writes a field name given as a serializable string. Only its handle crosses to Java, so
        /// the wrapper is kept alive in finally.
        /// </summary>
        [Register ("writeFieldName", "(Lcom/fasterxml/jackson/core/SerializableString;)V", "GetWriteFieldName_Lcom_fasterxml_jackson_core_SerializableString_Handler")]
        public override unsafe void WriteFieldName (global::FasterXml.Jackson.Core.ISerializableString? name)
        {
            const string __id = "writeFieldName.(Lcom/fasterxml/jackson/core/SerializableString;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (((name == null) ? IntPtr.Zero : ((global::Java.Lang.Object) name).Handle));
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (name);
            }
        }

        static Delegate? cb_writeFieldName_Lcom_fasterxml_jackson_core_SerializableString_;

        static Delegate GetWriteFieldName_Lcom_fasterxml_jackson_core_SerializableString_Handler ()
        {
            if (cb_writeFieldName_Lcom_fasterxml_jackson_core_SerializableString_ == null)
                cb_writeFieldName_Lcom_fasterxml_jackson_core_SerializableString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteFieldName_Lcom_fasterxml_jackson_core_SerializableString_);
            return cb_writeFieldName_Lcom_fasterxml_jackson_core_SerializableString_;
        }

        /// <summary>
        /// Wraps the Java SerializableString argument and calls the managed WriteFieldName
        /// override.
        /// </summary>
        static void n_WriteFieldName_Lcom_fasterxml_jackson_core_SerializableString_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
        {
            global::FasterXml.Jackson.Core.Base.GeneratorBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.GeneratorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            FasterXml.Jackson.Core.ISerializableString? p0 = global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.ISerializableString> (native_name, JniHandleOwnership.DoNotTransfer)!;
            __this.WriteFieldName (p0);
        }

        /// <summary>
        /// Passes any Java object to writeObject. A null value is sent as a zero handle.
        /// </summary>
        [Register ("writeObject", "(Ljava/lang/Object;)V", "GetWriteObject_Ljava_lang_Object_Handler")]
        public override unsafe void WriteObject (global::Java.Lang.Object? value)
        {
            const string __id = "writeObject.(Ljava/lang/Object;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (value);
            }
        }

        static Delegate? cb_writeObject_Ljava_lang_Object_;

        static Delegate GetWriteObject_Ljava_lang_Object_Handler ()
        {
            if (cb_writeObject_Ljava_lang_Object_ == null)
                cb_writeObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteObject_Ljava_lang_Object_);
            return cb_writeObject_Ljava_lang_Object_;
        }

        /// <summary>
        /// Java-side entry for writeObject on a managed subclass; the argument is wrapped as a
        /// plain Java.Lang.Object.
        /// </summary>
        static void n_WriteObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            global::FasterXml.Jackson.Core.Base.GeneratorBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.GeneratorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer)!;
            __this.WriteObject (p0);
        }

        /// <summary>
        /// Writes part of a char array as raw text. Offset and length are passed unchanged and are
        /// measured against the array Java receives.
        /// </summary>
        [Register ("writeRawValue", "([CII)V", "GetWriteRawValue_arrayCIIHandler")]
        public override unsafe void WriteRawValue (char[]? text, int offset, int len)
        {
            const string __id = "writeRawValue.([CII)V";
            // NewArray copies the managed chars into a new Java char[]. Java does not see the
            // managed array itself.
            IntPtr native_text = JNIEnv.NewArray (text);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_text);
                __args [1] = new JniArgumentValue (offset);
                __args [2] = new JniArgumentValue (len);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // If Java changed the array, the changes are copied back into text before the
                // temporary Java array is deleted. A null text allocated nothing, so nothing is
                // copied or freed.
                if (text != null) {
                    JNIEnv.CopyArray (native_text, text);
                    JNIEnv.DeleteLocalRef (native_text);
                }

                GC.KeepAlive (text);
            }
        }

        static Delegate? cb_writeRawValue_arrayCII;

        static Delegate GetWriteRawValue_arrayCIIHandler ()
        {
            if (cb_writeRawValue_arrayCII == null)
                cb_writeRawValue_arrayCII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_WriteRawValue_arrayCII);
            return cb_writeRawValue_arrayCII;
        }

        /// <summary>
        /// Callback for the char-array overload. The Java array is copied into a managed array for
        /// the override.
        /// </summary>
        static void n_WriteRawValue_arrayCII (IntPtr jnienv, IntPtr native__this, IntPtr native_text, int offset, int len)
        {
            global::FasterXml.Jackson.Core.Base.GeneratorBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.GeneratorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetArray copies the contents. Writes the override makes go to this copy until they
            // are copied back below.
            char[]? p0 = (char[]?) JNIEnv.GetArray (native_text, JniHandleOwnership.DoNotTransfer, typeof (char));
            __this.WriteRawValue (p0, offset, len);
            // Copies the managed array back into the Java array, so changes made by the override
            // reach the Java caller.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_text);
        }

        /// <summary>
        /// Writes a whole string as raw text. The temporary Java string is deleted after the call.
        /// </summary>
        [Register ("writeRawValue", "(Ljava/lang/String;)V", "GetWriteRawValue_Ljava_lang_String_Handler")]
        public override unsafe void WriteRawValue (string? text)
        {
            const string __id = "writeRawValue.(Ljava/lang/String;)V";
            IntPtr native_text = JNIEnv.NewString (text);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_text);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_text);
            }
        }

        static Delegate? cb_writeRawValue_Ljava_lang_String_;

        static Delegate GetWriteRawValue_Ljava_lang_String_Handler ()
        {
            if (cb_writeRawValue_Ljava_lang_String_ == null)
                cb_writeRawValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteRawValue_Ljava_lang_String_);
            return cb_writeRawValue_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback for the string overload of writeRawValue; the Java string is copied into a
        /// managed string.
        /// </summary>
        static void n_WriteRawValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
        {
            global::FasterXml.Jackson.Core.Base.GeneratorBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.GeneratorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A Java null becomes a null managed string, which the override must accept.
            string? p0 = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
            __this.WriteRawValue (p0);
        }

        /// <summary>
        /// Writes a substring as raw text. offset and len are counted in UTF-16 chars of text, for
        /// example offset 2 and len 3 on "abcdef" pick out "cde".
        /// </summary>
        [Register ("writeRawValue", "(Ljava/lang/String;II)V", "GetWriteRawValue_Ljava_lang_String_IIHandler")]
        public override unsafe void WriteRawValue (string? text, int offset, int len)
        {
            const string __id = "writeRawValue.(Ljava/lang/String;II)V";
            IntPtr native_text = JNIEnv.NewString (text);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_text);
                __args [1] = new JniArgumentValue (offset);
                __args [2] = new JniArgumentValue (len);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_text);
            }
        }

        static Delegate? cb_writeRawValue_Ljava_lang_String_II;

        static Delegate GetWriteRawValue_Ljava_lang_String_IIHandler ()
        {
            if (cb_writeRawValue_Ljava_lang_String_II == null)
                cb_writeRawValue_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_WriteRawValue_Ljava_lang_String_II);
            return cb_writeRawValue_Ljava_lang_String_II;
        }

        /// <summary>
        /// Entry point for Java calls of the ranged string overload; the indices pass through
        /// unchanged.
        /// </summary>
        static void n_WriteRawValue_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_text, int offset, int len)
        {
            global::FasterXml.Jackson.Core.Base.GeneratorBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.GeneratorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
            __this.WriteRawValue (p0, offset, len);
        }

        /// <summary>
        /// Writes a string value from a SerializableString; only its handle is passed, so it is
        /// kept alive until the call returns.
        /// </summary>
        [Register ("writeString", "(Lcom/fasterxml/jackson/core/SerializableString;)V", "GetWriteString_Lcom_fasterxml_jackson_core_SerializableString_Handler")]
        public override unsafe void WriteString (global::FasterXml.Jackson.Core.ISerializableString? text)
        {
            const string __id = "writeString.(Lcom/fasterxml/jackson/core/SerializableString;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (((text == null) ? IntPtr.Zero : ((global::Java.Lang.Object) text).Handle));
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (text);
            }
        }

        static Delegate? cb_writeString_Lcom_fasterxml_jackson_core_SerializableString_;

        static Delegate GetWriteString_Lcom_fasterxml_jackson_core_SerializableString_Handler ()
        {
            if (cb_writeString_Lcom_fasterxml_jackson_core_SerializableString_ == null)
                cb_writeString_Lcom_fasterxml_jackson_core_SerializableString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteString_Lcom_fasterxml_jackson_core_SerializableString_);
            return cb_writeString_Lcom_fasterxml_jackson_core_SerializableString_;
        }

        /// <summary>
        /// Wraps the Java SerializableString and forwards it to the managed WriteString override.
        /// </summary>
        static void n_WriteString_Lcom_fasterxml_jackson_core_SerializableString_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
        {
            global::FasterXml.Jackson.Core.Base.GeneratorBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.GeneratorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            FasterXml.Jackson.Core.ISerializableString? p0 = global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.ISerializableString> (native_text, JniHandleOwnership.DoNotTransfer)!;
            __this.WriteString (p0);
        }

        /// <summary>
        /// Writes a whole tree starting at rootNode; a null root is sent as a zero handle.
        /// </summary>
        [Register ("writeTree", "(Lcom/fasterxml/jackson/core/TreeNode;)V", "GetWriteTree_Lcom_fasterxml_jackson_core_TreeNode_Handler")]
        public override unsafe void WriteTree (global::FasterXml.Jackson.Core.ITreeNode? rootNode)
        {
            const string __id = "writeTree.(Lcom/fasterxml/jackson/core/TreeNode;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (((rootNode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootNode).Handle));
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (rootNode);
            }
        }

        static Delegate? cb_writeTree_Lcom_fasterxml_jackson_core_TreeNode_;

        static Delegate GetWriteTree_Lcom_fasterxml_jackson_core_TreeNode_Handler ()
        {
            if (cb_writeTree_Lcom_fasterxml_jackson_core_TreeNode_ == null)
                cb_writeTree_Lcom_fasterxml_jackson_core_TreeNode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteTree_Lcom_fasterxml_jackson_core_TreeNode_);
            return cb_writeTree_Lcom_fasterxml_jackson_core_TreeNode_;
        }

        /// <summary>
        /// Java-side entry for writeTree; it wraps the node as an ITreeNode and calls the managed
        /// override.
        /// </summary>
        static void n_WriteTree_Lcom_fasterxml_jackson_core_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rootNode)
        {
            global::FasterXml.Jackson.Core.Base.GeneratorBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.GeneratorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            FasterXml.Jackson.Core.ITreeNode? p0 = global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.ITreeNode> (native_rootNode, JniHandleOwnership.DoNotTransfer)!;
            __this.WriteTree (p0);
        }

        /// <summary>
        /// Single member table shared by every accessor, call and callback in the class. It ties
        /// the Java class name to this managed type and caches method and field IDs by signature.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/base/GeneratorBase", typeof (GeneratorBase));
    }
}
