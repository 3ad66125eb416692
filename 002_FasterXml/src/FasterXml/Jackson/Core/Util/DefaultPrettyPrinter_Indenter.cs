/*
 * Declares the managed view of the Java indenter interface plus an invoker class that wraps any
 * Java object implementing it. The interface's Register attributes point the runtime at the
 * invoker's handler methods, so managed types implementing IIndenter can be called from Java. The
 * invoker itself serves the other direction: it checks the Java object's type, keeps a global
 * reference to its class, and looks up method IDs on that class the first time each is used. Calls
 * then go through JNIEnv straight to the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core.Util
{
    public partial class DefaultPrettyPrinter
    {
        /// <summary>
        /// The third argument names the invoker type used when a Java object must be surfaced as
        /// IIndenter and no concrete managed wrapper fits it.
        /// </summary>
        [global::Android.Runtime.Register("com/fasterxml/jackson/core/util/DefaultPrettyPrinter$Indenter", "", "FasterXml.Jackson.Core.Util.DefaultPrettyPrinter/IIndenterInvoker")]
        public interface IIndenter : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
        {
            /// <summary>
            /// Read-only property mapped to the Java isInline method returning boolean.
            /// </summary>
            bool IsInline
            {
                [global::Android.Runtime.Register("isInline", "()Z", "GetIsInlineHandler:FasterXml.Jackson.Core.Util.DefaultPrettyPrinter/IIndenterInvoker, ZenvaVik.Android")]
                get;
            }

            /// <summary>
            /// Maps to writeIndentation taking a generator and an int; the parameter names carry no
            /// meaning beyond their position.
            /// </summary>
            [global::Android.Runtime.Register("writeIndentation", "(Lcom/fasterxml/jackson/core/JsonGenerator;I)V", "GetWriteIndentation_Lcom_fasterxml_jackson_core_JsonGenerator_IHandler:FasterXml.Jackson.Core.Util.DefaultPrettyPrinter/IIndenterInvoker, ZenvaVik.Android")]
            void WriteIndentation(global::FasterXml.Jackson.Core.JsonGenerator p0, int p1);
        }


        /// <summary>
        /// Concrete wrapper that makes any Java object implementing the interface usable as an
        /// IIndenter.
        /// </summary>
        [global::Android.Runtime.Register("com/fasterxml/jackson/core/util/DefaultPrettyPrinter$Indenter", DoNotGenerateAcw = true)]
        internal class IIndenterInvoker : global::Java.Lang.Object, IIndenter
        {
            /// <summary>
            /// Member table keyed by the interface's Java name, giving the interface's class handle
            /// for type checks.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/fasterxml/jackson/core/util/DefaultPrettyPrinter$Indenter", typeof(IIndenterInvoker));

            /// <summary>
            /// Wraps a handle as IIndenter through the runtime's object lookup.
            /// </summary>
            public static IIndenter GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.IIndenter>(handle, transfer);
            }

            /// <summary>
            /// Global reference to the wrapped object's actual Java class, owned by this invoker
            /// and freed in Dispose; new hides the base member of the same name.
            /// </summary>
            new IntPtr class_ref;

            /// <summary>
            /// Handle of the interface class, used only to check that a handle really implements
            /// the interface.
            /// </summary>
            static IntPtr java_class_ref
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
                // Unlike the other wrappers, this returns the object's concrete class, since an
                // interface has no instances of its own.
                get { return class_ref; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Runs inside the base constructor call, so a handle of the wrong type is rejected
            /// before the base object takes ownership of it.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                // IsInstanceOf against the interface class; a mismatch throws InvalidCastException
                // naming both the actual Java class and the expected interface.
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance(handle), "com.fasterxml.jackson.core.util.DefaultPrettyPrinter.Indenter"));
                return handle;
            }

            /// <summary>
            /// Releases the class global reference before the base disposes the object handle.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                // The zero check plus the reset below means a second Dispose does not delete the
                // same global reference twice.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Validate runs first; the body then captures the object's class for later method
            /// lookups.
            /// </summary>
            public IIndenterInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // GetObjectClass yields a local reference that is only needed long enough to make
                // a global one.
                IntPtr localRef = JNIEnv.GetObjectClass(Handle);
                // A global reference is required because local references are invalid once the
                // current native frame returns, and this one is kept for the invoker's lifetime.
                class_ref = JNIEnv.NewGlobalRef(localRef);
                // The local class reference is freed straight away; only the global copy is kept.
                JNIEnv.DeleteLocalRef(localRef);
            }

            /// <summary>
            /// Cache for the delegate Java calls when a managed IIndenter implementation's isInline
            /// is invoked.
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
            /// Wraps the Java receiver as IIndenter without taking ownership and returns the
            /// managed property value to Java.
            /// </summary>
            static bool n_IsInline(IntPtr jnienv, IntPtr native__this)
            {
                global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.IIndenter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.IIndenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.IsInline;
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID cache for isInline, starting at zero and filled on first access.
            /// </summary>
            IntPtr id_isInline;
            public bool IsInline
            {
                get
                {
                    // The ID is looked up on the object's concrete class, so it is valid for this
                    // object.
                    if (id_isInline == IntPtr.Zero)
                        id_isInline = JNIEnv.GetMethodID(class_ref, "isInline", "()Z");
                    // A virtual boolean call on the wrapped object; JNI handles the true and false
                    // mapping.
                    return JNIEnv.CallBooleanMethod(((global::Java.Lang.Object)this).Handle, id_isInline);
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
            /// Unwraps the receiver and generator handles and calls the managed WriteIndentation
            /// with the int unchanged.
            /// </summary>
            static void n_WriteIndentation_Lcom_fasterxml_jackson_core_JsonGenerator_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
            {
                global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.IIndenter __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.IIndenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::FasterXml.Jackson.Core.JsonGenerator p0 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.WriteIndentation(p0, p1);
            }
#pragma warning restore 0169

            /// <summary>
            /// Lazily filled method ID for writeIndentation on the wrapped object's class.
            /// </summary>
            IntPtr id_writeIndentation_Lcom_fasterxml_jackson_core_JsonGenerator_I;
            public unsafe void WriteIndentation(global::FasterXml.Jackson.Core.JsonGenerator p0, int p1)
            {
                // Looked up once per invoker instance; later calls reuse the cached ID.
                if (id_writeIndentation_Lcom_fasterxml_jackson_core_JsonGenerator_I == IntPtr.Zero)
                    id_writeIndentation_Lcom_fasterxml_jackson_core_JsonGenerator_I = JNIEnv.GetMethodID(class_ref, "writeIndentation", "(Lcom/fasterxml/jackson/core/JsonGenerator;I)V");
                // Uses the older JValue array form; two slots for the generator and the int, in
                // signature order.
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JValue(p1);
                // Direct JNI virtual call; this path has no managed override dispatch.
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_writeIndentation_Lcom_fasterxml_jackson_core_JsonGenerator_I, __args);
            }
        }
    }
}
