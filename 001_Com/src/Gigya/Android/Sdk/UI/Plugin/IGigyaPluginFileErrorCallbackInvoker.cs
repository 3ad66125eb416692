/*
 * Lets managed code call onFileError on a Java object that implements
 * com/gigya/android/sdk/ui/plugin/IGigyaPluginFileErrorCallback. It also lets Java reach a managed
 * implementation through the static n_ method, whose wrapped delegate is cached in the single cb_
 * field. Every lookup goes through the peer-members object declared last in the class.
 */
using System;
using Com.Gigya.Android.Sdk.Network;
using Com.Gigya.Android.Sdk.UI.Plugin;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.UI.Plugin
{
    [global::Android.Runtime.Register ("com/gigya/android/sdk/ui/plugin/IGigyaPluginFileErrorCallback", DoNotGenerateAcw=true)]
    internal class IGigyaPluginFileErrorCallbackInvoker : Java.Lang.Object, IGigyaPluginFileErrorCallback, global::Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
        /// <summary>
        /// Null until the Get handler first runs, then holds the wrapped n_OnFileError delegate for
        /// reuse.
        /// </summary>
        static Delegate? cb_onFileError_OnFileError_Lcom_gigya_android_sdk_network_GigyaError__V;

        static IntPtr java_class_ref {
            get {
                return _members_com_gigya_android_sdk_ui_plugin_IGigyaPluginFileErrorCallback.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members_com_gigya_android_sdk_ui_plugin_IGigyaPluginFileErrorCallback; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // The class handle and, below, the managed type both come from the shared peer-members
            // object, so they always describe the same interface.
            get { return _members_com_gigya_android_sdk_ui_plugin_IGigyaPluginFileErrorCallback.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members_com_gigya_android_sdk_ui_plugin_IGigyaPluginFileErrorCallback.ManagedPeerType; }
        }

        public IGigyaPluginFileErrorCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

        /// <summary>
        /// Creates the delegate once. The _JniMarshal_PPL_V cast fixes the native shape (env, this,
        /// one object reference) returning void.
        /// </summary>
        static Delegate GetOnFileError_Lcom_gigya_android_sdk_network_GigyaError_Handler ()
        {
            if (cb_onFileError_OnFileError_Lcom_gigya_android_sdk_network_GigyaError__V == null)
                cb_onFileError_OnFileError_Lcom_gigya_android_sdk_network_GigyaError__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFileError_Lcom_gigya_android_sdk_network_GigyaError_);
            return cb_onFileError_OnFileError_Lcom_gigya_android_sdk_network_GigyaError__V;
        }

        /// <summary>
        /// Resolves the managed peer for native__this without taking over its reference. The
        /// GigyaError handle becomes a managed wrapper, or null when it is zero.
        /// </summary>
        static void n_OnFileError_Lcom_gigya_android_sdk_network_GigyaError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Gigya.Android.Sdk.UI.Plugin.IGigyaPluginFileErrorCallback __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.IGigyaPluginFileErrorCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Gigya.Android.Sdk.Network.GigyaError? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.GigyaError> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnFileError (p0);
        }

        /// <summary>
        /// Sends the GigyaError's Java handle, or zero for null, under descriptor
        /// (Lcom/gigya/android/sdk/network/GigyaError;)V. KeepAlive holds the wrapper until Java
        /// returns.
        /// </summary>
        public unsafe void OnFileError (global::Com.Gigya.Android.Sdk.Network.GigyaError? p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members_com_gigya_android_sdk_ui_plugin_IGigyaPluginFileErrorCallback.InstanceMethods.InvokeAbstractVoidMethod ("onFileError.(Lcom/gigya/android/sdk/network/GigyaError;)V", this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Shared member table keyed by the Java interface name, through which the onFileError
        /// method ID is resolved and reused.
        /// </summary>
        static readonly JniPeerMembers _members_com_gigya_android_sdk_ui_plugin_IGigyaPluginFileErrorCallback = new XAPeerMembers ("com/gigya/android/sdk/ui/plugin/IGigyaPluginFileErrorCallback", typeof (IGigyaPluginFileErrorCallbackInvoker));
    }
}
