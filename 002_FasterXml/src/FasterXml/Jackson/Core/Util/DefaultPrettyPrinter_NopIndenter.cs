/*
 * Binds the Java no-op indenter class as a concrete managed implementation of IIndenter, with its
 * shared static instance and a default constructor. IsInline and WriteIndentation invoke the Java
 * methods virtually, so subclasses such as FixedSpaceIndenter reuse them and their Java overrides
 * run. Each has a registered handler whose static n_ method lets Java call a managed override when
 * a managed subclass replaces one of them.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace FasterXml.Jackson.Core.Util
{
    public partial class DefaultPrettyPrinter
    {
        /// <summary>
        /// Also listed as ISerializable because the Java class implements java.io.Serializable.
        /// </summary>
        [global::Android.Runtime.Register("com/fasterxml/jackson/core/util/DefaultPrettyPrinter$NopIndenter", DoNotGenerateAcw = true)]
        public class NopIndenter : global::Java.Lang.Object, global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.IIndenter, global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable, global::Java.IO.ISerializable
        {
            /// <summary>
            /// Reads the static Java instance field on this class through _members.
            /// </summary>
            [global::Android.Runtime.Register("instance")]
            public static global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.NopIndenter Instance
            {
                get
                {
                    const string __id = "instance.Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter$NopIndenter;";
                    var __v = _members.StaticFields.GetObjectValue(__id);
                    return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.NopIndenter>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Member table for the nested no-op indenter Java class; subclasses declare their own.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/fasterxml/jackson/core/util/DefaultPrettyPrinter$NopIndenter", typeof(NopIndenter));

            internal static new IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java no-op indenter; subclasses chain through it.
            /// </summary>
            protected NopIndenter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a Java instance unless the runtime has already attached one.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "()V", "")]
            public unsafe NopIndenter() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "()V";

                // A non-zero handle means this object is being bound to an existing Java object,
                // so creation is skipped.
                if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                    return;

                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, null);
            }

            /// <summary>
            /// Cache for the isInline callback delegate, filled on first request.
            /// </summary>
            static Delegate cb_isInline;
#pragma warning disable 0169
            static Delegate GetIsInlineHandler()
            {
                if (cb_isInline == null)
                    cb_isInline = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsInline);
                return cb_isInline;
            }

            /// <summary>
            /// Wraps the receiver as NopIndenter without taking ownership and returns the managed
            /// IsInline value to Java.
            /// </summary>
            static bool n_IsInline(IntPtr jnienv, IntPtr native__this)
            {
                global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.NopIndenter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.NopIndenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.IsInline;
            }
#pragma warning restore 0169

            /// <summary>
            /// Virtual so managed subclasses can override; the Register attribute sits on the
            /// getter because that is the accessor Java calls.
            /// </summary>
            public virtual unsafe bool IsInline
            {
                [global::Android.Runtime.Register("isInline", "()Z", "GetIsInlineHandler")]
                get
                {
                    const string __id = "isInline.()Z";

                    // Virtual boolean call with no arguments; the Java object's own override
                    // decides the result.
                    return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                }
            }

            /// <summary>
            /// Cache for the writeIndentation callback delegate.
            /// </summary>
            static Delegate cb_writeIndentation_Lcom_fasterxml_jackson_core_JsonGenerator_I;
#pragma warning disable 0169
            static Delegate GetWriteIndentation_Lcom_fasterxml_jackson_core_JsonGenerator_IHandler()
            {
                if (cb_writeIndentation_Lcom_fasterxml_jackson_core_JsonGenerator_I == null)
                    cb_writeIndentation_Lcom_fasterxml_jackson_core_JsonGenerator_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_WriteIndentation_Lcom_fasterxml_jackson_core_JsonGenerator_I);
                return cb_writeIndentation_Lcom_fasterxml_jackson_core_JsonGenerator_I;
            }

            /// <summary>
            /// Unwraps the receiver and generator, then calls the managed WriteIndentation with the
            /// level unchanged.
            /// </summary>
            static void n_WriteIndentation_Lcom_fasterxml_jackson_core_JsonGenerator_I(IntPtr jnienv, IntPtr native__this, IntPtr native_jg, int level)
            {
                global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.NopIndenter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.NopIndenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::FasterXml.Jackson.Core.JsonGenerator jg = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator>(native_jg, JniHandleOwnership.DoNotTransfer);
                __this.WriteIndentation(jg, level);
            }
#pragma warning restore 0169

            /// <summary>
            /// Forwards the generator and level to the Java writeIndentation method in signature
            /// order.
            /// </summary>
            [global::Android.Runtime.Register("writeIndentation", "(Lcom/fasterxml/jackson/core/JsonGenerator;I)V", "GetWriteIndentation_Lcom_fasterxml_jackson_core_JsonGenerator_IHandler")]
            public virtual unsafe void WriteIndentation(global::FasterXml.Jackson.Core.JsonGenerator jg, int level)
            {
                const string __id = "writeIndentation.(Lcom/fasterxml/jackson/core/JsonGenerator;I)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    // A null generator is passed to Java as null; the level follows as a plain
                    // int.
                    __args[0] = new JniArgumentValue((jg == null) ? IntPtr.Zero : ((global::Java.Lang.Object)jg).Handle);
                    __args[1] = new JniArgumentValue(level);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps the generator's wrapper alive until the Java call has returned.
                    global::System.GC.KeepAlive(jg);
                }
            }
        }
    }
}
