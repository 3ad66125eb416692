/*
 * Exposes a Java enum, nested inside the Java GigyaWebBridge class, to C# as a managed peer type.
 * Each static property, and the Value, ValueOf and Values members, reaches Java through the single
 * shared _members table, using a name-plus-JNI-signature string to find the Java field or method.
 * Every Java reference returned by those calls is handed to a managed wrapper with
 * TransferLocalRef, so the wrapper owns and releases it. Local references this code creates
 * itself, such as the argument string in ValueOf, are deleted in a finally block.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Content;
using Java.Interop;


namespace Com.Gigya.Android.Sdk.UI.Plugin {
    public partial class GigyaWebBridge {
        /// <summary>
        /// DoNotGenerateAcw=true marks the Java class as already existing, so no Java-side wrapper
        /// class is produced for this managed type; the registered name uses '$' because Feature is
        /// a nested Java class.
        /// </summary>
        [global::Android.Runtime.Register ("com/gigya/android/sdk/ui/plugin/GigyaWebBridge$Feature", DoNotGenerateAcw=true)]
        public sealed class Feature : global::Java.Lang.Enum {
            [global::Android.Runtime.Register ("GET_IDS")]
            public static global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge.Feature GetIds {
                get {
                    // The lookup key is the Java field name, a dot, then its JNI type descriptor;
                    // a mismatch with the real Java field fails only when the property is read.
                    // Each read does a fresh JNI field lookup, and the returned local reference is
                    // handed to the wrapper with TransferLocalRef.
                    return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge.Feature>(_members.StaticFields.GetObjectValue ("GET_IDS.Lcom/gigya/android/sdk/ui/plugin/GigyaWebBridge$Feature;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.Register ("IS_SESSION_VALID")]
            public static global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge.Feature IsSessionValid {
                get {
                    return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge.Feature>(_members.StaticFields.GetObjectValue ("IS_SESSION_VALID.Lcom/gigya/android/sdk/ui/plugin/GigyaWebBridge$Feature;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.Register ("ON_CUSTOM_EVENT")]
            public static global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge.Feature OnCustomEvent {
                get {
                    return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge.Feature>(_members.StaticFields.GetObjectValue ("ON_CUSTOM_EVENT.Lcom/gigya/android/sdk/ui/plugin/GigyaWebBridge$Feature;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.Register ("ON_JS_EXCEPTION")]
            public static global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge.Feature OnJsException {
                get {
                    return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge.Feature>(_members.StaticFields.GetObjectValue ("ON_JS_EXCEPTION.Lcom/gigya/android/sdk/ui/plugin/GigyaWebBridge$Feature;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.Register ("ON_PLUGIN_EVENT")]
            public static global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge.Feature OnPluginEvent {
                get {
                    // All eight constant properties follow this same pattern and differ only in
                    // the field name in the key.
                    return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge.Feature>(_members.StaticFields.GetObjectValue ("ON_PLUGIN_EVENT.Lcom/gigya/android/sdk/ui/plugin/GigyaWebBridge$Feature;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.Register ("REGISTER_FOR_NAMESPACE_EVENTS")]
            public static global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge.Feature RegisterForNamespaceEvents {
                get {
                    return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge.Feature>(_members.StaticFields.GetObjectValue ("REGISTER_FOR_NAMESPACE_EVENTS.Lcom/gigya/android/sdk/ui/plugin/GigyaWebBridge$Feature;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.Register ("SEND_OAUTH_REQUEST")]
            public static global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge.Feature SendOauthRequest {
                get {
                    return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge.Feature>(_members.StaticFields.GetObjectValue ("SEND_OAUTH_REQUEST.Lcom/gigya/android/sdk/ui/plugin/GigyaWebBridge$Feature;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.Register ("SEND_REQUEST")]
            public static global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge.Feature SendRequest {
                get {
                    return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge.Feature>(_members.StaticFields.GetObjectValue ("SEND_REQUEST.Lcom/gigya/android/sdk/ui/plugin/GigyaWebBridge$Feature;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// The Java class handle behind this binding, taken from the shared _members table.
            /// </summary>
            internal new static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// ThresholdClass and ThresholdType report this binding's Java class and managed type
            /// to the Java.Lang.Object base, which bases its member lookups on them.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used to wrap a Java object that already exists; transfer tells the base whether the
            /// wrapper takes ownership of javaReference or only borrows it.
            /// </summary>
            internal Feature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            public unsafe string Value {
                [global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "")]
                get  {
                    // InvokeAbstractObjectMethod dispatches to whatever getValue implementation
                    // the Java constant's class provides. The returned Java string is converted
                    // and its local reference released through TransferLocalRef.
                    return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/gigya/android/sdk/ui/plugin/GigyaWebBridge$Feature;", "")]
            public static unsafe global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge.Feature ValueOf (string? p0)
            {
                // The C# string is copied into a new Java string local reference that this method
                // owns, so it must be deleted below.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    // A single stack-allocated JNI argument slot matches the one String parameter
                    // in the valueOf signature.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/gigya/android/sdk/ui/plugin/GigyaWebBridge$Feature;", __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                } finally {
                    // Runs even if the Java valueOf throws for an unknown name, so the argument
                    // string's local reference is never left behind.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            [global::Android.Runtime.Register ("values", "()[Lcom/gigya/android/sdk/ui/plugin/GigyaWebBridge$Feature;", "")]
            public static unsafe global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge.Feature[] Values ()
            {
                // Calls the static values() with no arguments and copies the resulting Java array
                // into a managed Feature[], taking ownership of the array reference.
                return (global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge.Feature[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/gigya/android/sdk/ui/plugin/GigyaWebBridge$Feature;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge.Feature));
            }

            /// <summary>
            /// Every member of Feature resolves its fields and methods through this table. The
            /// class name given here must match the Java nested class exactly, including the '$'.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/ui/plugin/GigyaWebBridge$Feature", typeof (Feature));
        }
    }
}
