/*
 * Binds a deprecated Java indenter class that extends the default indenter, exposing its shared
 * static instance and two constructors, one default and one that takes a line-feed string.
 * Construction follows the same create-or-attach sequence as the other wrappers, and the string
 * constructor makes and frees a temporary Java string. No indentation methods are declared here;
 * they come from the DefaultIndenter wrapper it extends.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core.Util
{
    public partial class DefaultPrettyPrinter
    {
        /// <summary>
        /// Marked obsolete so any managed use gets a compiler warning.
        /// </summary>
        [global::System.Obsolete ("This class is obsoleted in this android platform")]
        [global::Android.Runtime.Register ("com/fasterxml/jackson/core/util/DefaultPrettyPrinter$Lf2SpacesIndenter", DoNotGenerateAcw = true)]
        public class Lf2SpacesIndenter : global::FasterXml.Jackson.Core.Util.DefaultIndenter
        {
            /// <summary>
            /// Static Java field holding a shared instance; reading it builds or finds a wrapper
            /// each time.
            /// </summary>
            [Register ("instance")]
            [global::System.Obsolete ("deprecated")]
            public static global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.Lf2SpacesIndenter Instance {
                get {
                    const string __id = "instance.Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter$Lf2SpacesIndenter;";
                    // Fetched through this class's own member table, so the field is resolved on
                    // the nested class itself.
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.Lf2SpacesIndenter> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Member table for the nested Java class, kept apart from the DefaultIndenter base.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/util/DefaultPrettyPrinter$Lf2SpacesIndenter", typeof (Lf2SpacesIndenter));

            /// <summary>
            /// new hides the base wrapper's class_ref, which refers to a different Java class.
            /// </summary>
            internal static new IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Lets the runtime wrap an existing Java instance of this class.
            /// </summary>
            protected Lf2SpacesIndenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// No-argument constructor, obsolete like the class.
            /// </summary>
            [Register (".ctor", "()V", "")]
            [global::System.Obsolete ("deprecated")]
            public unsafe Lf2SpacesIndenter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "()V";

                // Returns early when a Java peer is already attached, so no second Java object is
                // made.
                if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                    return;

                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            }

            /// <summary>
            /// Builds the Java indenter with the given line-feed string passed to the Java
            /// constructor.
            /// </summary>
            [Register (".ctor", "(Ljava/lang/String;)V", "")]
            [global::System.Obsolete ("deprecated")]
            public unsafe Lf2SpacesIndenter (string lf) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "(Ljava/lang/String;)V";

                if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                    return;

                // The managed string becomes a Java string local reference owned by this
                // constructor.
                IntPtr native_lf = JNIEnv.NewString (lf);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_lf);
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                } finally {
                    // Freed in finally so the temporary string does not leak if construction
                    // throws.
                    JNIEnv.DeleteLocalRef (native_lf);
                }
            }
        }
    }
}
