/*
 * Exposes a Java enum to managed code. Each static property reads the matching enum constant from
 * the Java class and returns its managed peer. The constants are fetched through JNI on every
 * access rather than being stored. ValueOf and Values call the Java enum's static methods, and all
 * access goes through the one static _members table bound to the Java class name.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace FasterXml.Jackson.Core.Format
{
    /// <java-name>
    /// com/fasterxml/jackson/core/format/MatchStrength
    /// </java-name>
    [global::Android.Runtime.Register("com/fasterxml/jackson/core/format/MatchStrength", DoNotGenerateAcw = true)]
    public sealed class MatchStrength : global::Java.Lang.Enum
    {
        /// <java-name>
        /// NO_MATCH
        /// </java-name>
        [global::Android.Runtime.Register("NO_MATCH")]
        public static global::FasterXml.Jackson.Core.Format.MatchStrength NoMatch
        {
            get
            {
                // Reads the static field as a local reference and transfers it to GetObject. Each
                // access crosses JNI again, although the Java constant itself is a single object.
                return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.MatchStrength>(_members.StaticFields.GetObjectValue("NO_MATCH.Lcom/fasterxml/jackson/core/format/MatchStrength;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <java-name>
        /// INCONCLUSIVE
        /// </java-name>
        [global::Android.Runtime.Register("INCONCLUSIVE")]
        public static global::FasterXml.Jackson.Core.Format.MatchStrength Inconclusive
        {
            get
            {
                // Same pattern for INCONCLUSIVE; the field name and descriptor must match the Java
                // declaration exactly.
                return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.MatchStrength>(_members.StaticFields.GetObjectValue("INCONCLUSIVE.Lcom/fasterxml/jackson/core/format/MatchStrength;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <java-name>
        /// WEAK_MATCH
        /// </java-name>
        [global::Android.Runtime.Register("WEAK_MATCH")]
        public static global::FasterXml.Jackson.Core.Format.MatchStrength WeakMatch
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.MatchStrength>(_members.StaticFields.GetObjectValue("WEAK_MATCH.Lcom/fasterxml/jackson/core/format/MatchStrength;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <java-name>
        /// SOLID_MATCH
        /// </java-name>
        [global::Android.Runtime.Register("SOLID_MATCH")]
        public static global::FasterXml.Jackson.Core.Format.MatchStrength SolidMatch
        {
            get
            {
                // Same static field read for SOLID_MATCH.
                return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.MatchStrength>(_members.StaticFields.GetObjectValue("SOLID_MATCH.Lcom/fasterxml/jackson/core/format/MatchStrength;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <java-name>
        /// FULL_MATCH
        /// </java-name>
        [global::Android.Runtime.Register("FULL_MATCH")]
        public static global::FasterXml.Jackson.Core.Format.MatchStrength FullMatch
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.MatchStrength>(_members.StaticFields.GetObjectValue("FULL_MATCH.Lcom/fasterxml/jackson/core/format/MatchStrength;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Handle of the Java enum class resolved by _members, shared within the assembly.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Internal constructor, so managed code cannot create new values; instances come only from
        /// Java constants through GetObject.
        /// </summary>
        internal MatchStrength(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <java-name>
        /// valueOf
        /// </java-name>
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/fasterxml/jackson/core/format/MatchStrength;", "")]
        public static unsafe global::FasterXml.Jackson.Core.Format.MatchStrength ValueOf(string name)
        {
            // The name becomes a local Java string, which is deleted in finally whether or not
            // valueOf succeeds.
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                // One argument slot holds the string handle for the (Ljava/lang/String;)
                // signature.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                // If no constant has this exact name, the Java valueOf throws and the error
                // surfaces from this call.
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/fasterxml/jackson/core/format/MatchStrength;", __args);
                return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.MatchStrength>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        /// <java-name>
        /// values
        /// </java-name>
        [global::Android.Runtime.Register("values", "()[Lcom/fasterxml/jackson/core/format/MatchStrength;", "")]
        public static unsafe global::FasterXml.Jackson.Core.Format.MatchStrength[] Values()
        {
            // GetArray copies the returned Java array into a managed MatchStrength[], keeping the
            // Java array's order. TransferLocalRef lets it release the local array reference.
            return (MatchStrength[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/fasterxml/jackson/core/format/MatchStrength;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(MatchStrength));
        }

        /// <summary>
        /// Shared by all members; it resolves the Java enum class from this name.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/fasterxml/jackson/core/format/MatchStrength", typeof(MatchStrength));
    }
}
