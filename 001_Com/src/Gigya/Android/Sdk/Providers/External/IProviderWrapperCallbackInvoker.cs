/*
 * Bridges a Java object that implements the IProviderWrapperCallback interface into managed code,
 * in both directions. The public OnCanceled, OnFailed and OnLogin methods convert their managed
 * arguments to JNI references and invoke the Java implementation by name and signature through the
 * shared static _members table. The static n_ methods go the other way: they receive raw JNI
 * handles, find the managed peer for the Java this, convert the arguments and call the matching
 * interface method. Each Get...Handler method wraps its n_ method in a delegate on first request
 * and caches it in a static field.
 */
using Android.Runtime;
using Com.Gigya.Android.Sdk.Providers.External;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Gigya.Android.Sdk.Providers.External
{
    /// <summary>
    /// IProviderWrapper Callback.
    /// </summary>
    [Register("com/gigya/android/sdk/providers/external/IProviderWrapperCallback", DoNotGenerateAcw = true)]
    internal class IProviderWrapperCallbackInvoker : Java.Lang.Object, IProviderWrapperCallback
    {
        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override unsafe global::System.IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override unsafe global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Create instance and take ownership of a Java Interface instance.
        /// </summary>
        public IProviderWrapperCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        static Delegate? cb_onCanceled_OnCanceled_V;
        static Delegate GetOnCanceledHandler()
        {
            // The delegate is built only when the field is still null, and the cached instance is
            // returned afterwards; CreateDelegate wraps n_OnCanceled so it can be handed to native
            // code.
            if (cb_onCanceled_OnCanceled_V is null)
                cb_onCanceled_OnCanceled_V = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_OnCanceled);
            return cb_onCanceled_OnCanceled_V;
        }

        static void n_OnCanceled(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the handle belongs to the JNI caller: the lookup only
            // finds or wraps the managed peer and must not release the reference.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.External.IProviderWrapperCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnCanceled();
        }
        public unsafe void OnCanceled()
        {
            const string __id = "onCanceled.()V";
            // The id is the Java method name plus its JNI signature, and the argument pointer is
            // null because onCanceled takes none. Abstract invocation dispatches to the Java
            // object's own implementation of the interface method.
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        static Delegate? cb_onFailed_OnFailed_Ljava_lang_String__V;
        static Delegate GetOnFailed_Ljava_lang_String_Handler()
        {
            if (cb_onFailed_OnFailed_Ljava_lang_String__V is null)
                cb_onFailed_OnFailed_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_OnFailed_Ljava_lang_String_);
            return cb_onFailed_OnFailed_Ljava_lang_String__V;
        }

        static void n_OnFailed_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.External.IProviderWrapperCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java string is copied into a managed string, and the caller keeps ownership of
            // native_p0.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.OnFailed(p0);
        }
        public unsafe void OnFailed(string? p0)
        {
            const string __id = "onFailed.(Ljava/lang/String;)V";
            // NewString creates a local reference that must be released. The finally block deletes
            // it even when the Java call throws, so repeated calls do not pile up local
            // references.
            var native_p0 = JNIEnv.NewString(p0);
            try {
                // A single argument slot is allocated on the stack and filled with the string's
                // local reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static Delegate? cb_onLogin_OnLogin_Ljava_util_Map__V;
        static Delegate GetOnLogin_Ljava_util_Map_Handler()
        {
            if (cb_onLogin_OnLogin_Ljava_util_Map__V is null)
                cb_onLogin_OnLogin_Ljava_util_Map__V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_OnLogin_Ljava_util_Map_);
            return cb_onLogin_OnLogin_Ljava_util_Map__V;
        }

        static void n_OnLogin_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.External.IProviderWrapperCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // FromJniHandle wraps the Java Map as a dictionary with string keys and
            // Java.Lang.Object values, without taking the caller's reference.
            var p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.OnLogin(p0);
        }
        public unsafe void OnLogin(global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0)
        {
            const string __id = "onLogin.(Ljava/util/Map;)V";
            // ToLocalJniHandle turns the managed dictionary into a Java Map local reference, which
            // is deleted in the finally block.
            var native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_p0);
                // KeepAlive keeps p0 reachable until the Java call has returned and the reference
                // is released.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// This member table is keyed on the Java interface name. Every invoke above uses it to
        /// look up method ids, and the threshold properties use it to report the Java class and
        /// managed type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/gigya/android/sdk/providers/external/IProviderWrapperCallback", typeof(IProviderWrapperCallbackInvoker));
    }
}
