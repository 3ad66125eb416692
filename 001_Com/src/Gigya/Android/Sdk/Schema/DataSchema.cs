/*
 * Exposes a Java schema object's fields to C# as properties that read and write the Java instance
 * directly over JNI, so every get or set reaches into the Java runtime rather than a managed copy.
 * Boolean fields use typed field accessors. String fields are converted to and from Java strings,
 * with a temporary local reference created and released around each write. All access goes through
 * one static peer-members table keyed by the Java class path, which also supplies the class handle
 * and managed type the runtime needs.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Schema
{
    /// <summary>
    /// C# binding for Java class com.gigya.android.sdk.schema.DataSchema
    /// </summary>
    [global::Android.Runtime.Register("com/gigya/android/sdk/schema/DataSchema", DoNotGenerateAcw = true)]
    public class DataSchema : global::Java.Lang.Object
    {
        /// <summary>
        /// The key "allowNull.Z" pairs the Java field name with its JNI type signature, where Z
        /// means boolean; a wrong name or signature fails only at run time, when the field is
        /// looked up.
        /// </summary>
        [global::Android.Runtime.Register("allowNull")]
        public bool AllowNull { get { return _members.InstanceFields.GetBooleanValue("allowNull.Z", this); } set { _members.InstanceFields.SetValue("allowNull.Z", this, value); } }

        [global::Android.Runtime.Register("encrypt")]
        public string? Encrypt
        {
            // GetObjectValue yields a local reference; TransferLocalRef hands it to GetString,
            // which releases it after copying the text into a managed string.
            get { return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("encrypt.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
            set
            {
                // NewString creates a JNI local reference holding a Java copy of the managed
                // string, which the field write then stores.
                var __v = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("encrypt.Ljava/lang/String;", this, new Java.Interop.JniObjectReference(__v));
                }
                finally
                {
                    // Deleting in finally frees the local reference even when the write throws;
                    // without it, repeated writes could fill the JNI local reference table.
                    JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        [global::Android.Runtime.Register("format")]
        public string? Format
        {
            get { return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("format.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
            set
            {
                var __v = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("format.Ljava/lang/String;", this, new Java.Interop.JniObjectReference(__v));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        [global::Android.Runtime.Register("required")]
        public bool Required { get { return _members.InstanceFields.GetBooleanValue("required.Z", this); } set { _members.InstanceFields.SetValue("required.Z", this, value); } }

        [global::Android.Runtime.Register("type")]
        public string? Type
        {
            get { return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("type.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
            set
            {
                var __v = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("type.Ljava/lang/String;", this, new Java.Interop.JniObjectReference(__v));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        [global::Android.Runtime.Register("writeAccess")]
        public string? WriteAccess
        {
            get { return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("writeAccess.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
            set
            {
                var __v = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("writeAccess.Ljava/lang/String;", this, new Java.Interop.JniObjectReference(__v));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(__v);
                }
            }
        }
        /// <summary>
        /// Handle of the Java class, taken from the shared peer members table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this binding's Java class and managed type to
        /// the runtime, which uses them when dispatching calls made through subclasses.
        /// </summary>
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
        /// Wraps a Java object that already exists; transfer states whether this wrapper takes
        /// ownership of the passed reference.
        /// </summary>
        protected DataSchema(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe DataSchema() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the runtime has already attached a Java peer, so creating a
            // second Java object here would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance runs the Java no-argument constructor "()V". SetHandle binds the
            // result to this wrapper before FinishCreateInstance completes setup, so these three
            // calls must stay in this order.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);

        }

        /// <summary>
        /// Shared by all instances and resolved once from the JNI class path; every field,
        /// constructor and class-handle access above depends on it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/gigya/android/sdk/schema/DataSchema", typeof(DataSchema));
    }
}
