/*
 * Lets managed code call a Java object that implements the request factory interface, and lets
 * Java call back into a managed implementation of it. For each interface method, a public instance
 * method turns its arguments into JNI references, invokes the Java method by name and JNI
 * signature, and wraps the returned Java object. A matching static n_ method does the reverse: it
 * unwraps the Java arguments, calls the managed interface method and hands back a new local
 * reference. All calls share one static peer-members object, and each callback delegate is cached
 * in its own static field once it is first created.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using Object = Java.Lang.Object;
namespace Com.Gigya.Android.Sdk.Api
{
    [global::Android.Runtime.RegisterAttribute ("com/gigya/android/sdk/api/IApiRequestFactory", DoNotGenerateAcw=true)]
    internal class IApiRequestFactoryInvoker : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.Api.IApiRequestFactory {
        /// <summary>
        /// Binds this wrapper to the Java interface by its JNI class name. Every InvokeAbstract*
        /// call below looks its method up through InstanceMethods on this object, so the class name
        /// here and the signature strings passed to those calls must match the Java side exactly.
        /// </summary>
        static readonly JniPeerMembers _members_com_gigya_android_sdk_api_IApiRequestFactory = new XAPeerMembers ("com/gigya/android/sdk/api/IApiRequestFactory", typeof (IApiRequestFactoryInvoker));

        /// <summary>
        /// Raw handle of the Java class reference that the shared peer-members object resolves,
        /// read straight from its PeerReference.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members_com_gigya_android_sdk_api_IApiRequestFactory.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members_com_gigya_android_sdk_api_IApiRequestFactory; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members_com_gigya_android_sdk_api_IApiRequestFactory.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members_com_gigya_android_sdk_api_IApiRequestFactory.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference. The transfer value tells the base class whether this
        /// wrapper now owns the handle or must make its own reference to it.
        /// </summary>
        public IApiRequestFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// Cached delegate for the two-argument create callback. It stays null until the getter
        /// below first runs.
        /// </summary>
        static Delegate cb_create_Create_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the native-callable delegate on first request through
        /// JNINativeWrapper.CreateDelegate and returns the same instance afterwards. The cast to
        /// _JniMarshal_PPLL_L fixes the native shape as two pointers (env, this) plus two object
        /// references, returning an object reference.
        /// </summary>
        static Delegate GetCreate_Ljava_lang_String_Ljava_util_Map_Handler ()
        {
            if (cb_create_Create_Ljava_lang_String_Ljava_util_Map_ == null)
                cb_create_Create_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Create_Ljava_lang_String_Ljava_util_Map_);
            return cb_create_Create_Ljava_lang_String_Ljava_util_Map_;
        }

        /// <summary>
        /// Entry point when Java calls create(String, Map) on a managed implementation. The
        /// arguments are borrowed references (DoNotTransfer), so nothing here releases them. The
        /// result goes back as a fresh local reference that Java then owns.
        /// </summary>
        static IntPtr n_Create_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Gigya.Android.Sdk.Api.IApiRequestFactory __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.IApiRequestFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
            // The ! on p0 only silences the nullable warning. A null Java string still reaches
            // Create as null.
            var __ret = JNIEnv.ToLocalJniHandle (__this.Create (p0!, p1));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Managed call into Java create(String, Map). Two new local references are made for the
        /// string and the map, and both must be released whatever happens in the call.
        /// </summary>
        public unsafe global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest Create (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (p1);
            try {
                // The argument block lives on the stack for this call only. Its slot order must
                // follow the parameter order in the JNI descriptor, String then Map.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                var __rm = _members_com_gigya_android_sdk_api_IApiRequestFactory.InstanceMethods.InvokeAbstractObjectMethod ("create.(Ljava/lang/String;Ljava/util/Map;)Lcom/gigya/android/sdk/api/GigyaApiRequest;", this, __args);
                // TransferLocalRef hands the returned local reference to the wrapper, so it is not
                // deleted here alongside the argument references.
                return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Runs even if the Java method throws, so repeated calls do not pile up local
                // references in the current JNI frame.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                // Keeps the managed dictionary reachable until the Java call has returned, so it
                // is not collected while Java may still be using the map built from it.
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Cached delegate for the three-argument create callback, which adds the HTTP method
        /// parameter.
        /// </summary>
        static Delegate cb_create_Create_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod_;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy pattern as the two-argument getter, but with one more object-reference
        /// parameter (_JniMarshal_PPLLL_L).
        /// </summary>
        static Delegate GetCreate_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod_Handler ()
        {
            if (cb_create_Create_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod_ == null)
                cb_create_Create_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Create_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod_);
            return cb_create_Create_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod_;
        }

        /// <summary>
        /// Java-to-managed path for create(String, Map, HttpMethod). The HttpMethod reference is
        /// resolved to its existing managed wrapper, not copied.
        /// </summary>
        static IntPtr n_Create_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Com.Gigya.Android.Sdk.Api.IApiRequestFactory __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.IApiRequestFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter.HttpMethod p2 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter.HttpMethod> (native_p2, JniHandleOwnership.DoNotTransfer)!;
            var __ret = JNIEnv.ToLocalJniHandle (__this.Create (p0!, p1, p2));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Three-argument create. Only p0 and p1 get new local references. p2 is already a Java
        /// object, so its own handle is passed as is and is not deleted afterwards.
        /// </summary>
        public unsafe global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest Create (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1, global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter.HttpMethod p2)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                // A null p2 becomes IntPtr.Zero, which Java receives as a null HttpMethod
                // argument.
                __args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                var __rm = _members_com_gigya_android_sdk_api_IApiRequestFactory.InstanceMethods.InvokeAbstractObjectMethod ("create.(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/network/adapter/RestAdapter$HttpMethod;)Lcom/gigya/android/sdk/api/GigyaApiRequest;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                GC.KeepAlive (p1);
                // p2 gains no new reference of its own, so KeepAlive is all that keeps its
                // wrapper, and with it the handle in slot 2, valid until the call returns.
                GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Cached delegate for the four-argument create callback, whose last parameter is a map of
        /// extra string pairs.
        /// </summary>
        static Delegate cb_create_Create_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod_Ljava_util_HashMap_;
#pragma warning disable 0169
        static Delegate GetCreate_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod_Ljava_util_HashMap_Handler ()
        {
            if (cb_create_Create_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod_Ljava_util_HashMap_ == null)
                cb_create_Create_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_Create_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod_Ljava_util_HashMap_);
            return cb_create_Create_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod_Ljava_util_HashMap_;
        }

        /// <summary>
        /// Java-to-managed path for the four-argument create. The fourth reference is read as a
        /// string-to-string dictionary, while the second stays string-to-Java-object.
        /// </summary>
        static IntPtr n_Create_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_network_adapter_RestAdapter_HttpMethod_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
        {
            global::Com.Gigya.Android.Sdk.Api.IApiRequestFactory __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.IApiRequestFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter.HttpMethod p2 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter.HttpMethod> (native_p2, JniHandleOwnership.DoNotTransfer)!;
            global::System.Collections.Generic.IDictionary<string, string?>? p3 = global::Android.Runtime.JavaDictionary<string, string?>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
            var __ret = JNIEnv.ToLocalJniHandle (__this.Create (p0!, p1, p2, p3));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Four-argument create. Three local references are made (p0, p1, p3), and the finally
        /// block must delete each one. p2 again reuses its existing handle.
        /// </summary>
        public unsafe global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest Create (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1, global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter.HttpMethod p2, global::System.Collections.Generic.IDictionary<string, string?>? p3)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (p1);
            IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, string?>.ToLocalJniHandle (p3);
            try {
                // Slot order is String, Map, HttpMethod, HashMap, the same as the descriptor
                // below. For example, swapping slots 1 and 3 would hand Java the string map where
                // it expects the object map.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                __args [3] = new JniArgumentValue (native_p3);
                // The descriptor declares the last parameter as java.util.HashMap, so the Java
                // lookup only succeeds against a method with exactly that parameter type.
                var __rm = _members_com_gigya_android_sdk_api_IApiRequestFactory.InstanceMethods.InvokeAbstractObjectMethod ("create.(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/network/adapter/RestAdapter$HttpMethod;Ljava/util/HashMap;)Lcom/gigya/android/sdk/api/GigyaApiRequest;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                JNIEnv.DeleteLocalRef (native_p3);
                GC.KeepAlive (p1);
                GC.KeepAlive (p2);
                GC.KeepAlive (p3);
            }
        }

        /// <summary>
        /// Cached delegate for the setSDK callback. Its name ends in _V because the Java method
        /// returns void.
        /// </summary>
        static Delegate cb_setSDK_SetSDK_Ljava_lang_String__V;
#pragma warning disable 0169
        /// <summary>
        /// _JniMarshal_PPL_V takes env, this and one object reference and returns nothing, so the
        /// callback below has no result to convert.
        /// </summary>
        static Delegate GetSetSDK_Ljava_lang_String_Handler ()
        {
            if (cb_setSDK_SetSDK_Ljava_lang_String__V == null)
                cb_setSDK_SetSDK_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSDK_Ljava_lang_String_);
            return cb_setSDK_SetSDK_Ljava_lang_String__V;
        }

        /// <summary>
        /// Java-to-managed setSDK. It converts the borrowed string and forwards it. With no return
        /// value, no reference is created.
        /// </summary>
        static void n_SetSDK_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Gigya.Android.Sdk.Api.IApiRequestFactory __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.IApiRequestFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetSDK (p0!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Sends one string to Java setSDK. The single local reference made for it is released in
        /// finally even if Java throws.
        /// </summary>
        public unsafe void SetSDK (string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                _members_com_gigya_android_sdk_api_IApiRequestFactory.InstanceMethods.InvokeAbstractVoidMethod ("setSDK.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Cached delegate for the sign callback, which maps one request object to an HTTP request
        /// object.
        /// </summary>
        static Delegate cb_sign_Sign_Lcom_gigya_android_sdk_api_GigyaApiRequest_;
#pragma warning disable 0169
        static Delegate GetSign_Lcom_gigya_android_sdk_api_GigyaApiRequest_Handler ()
        {
            if (cb_sign_Sign_Lcom_gigya_android_sdk_api_GigyaApiRequest_ == null)
                cb_sign_Sign_Lcom_gigya_android_sdk_api_GigyaApiRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Sign_Lcom_gigya_android_sdk_api_GigyaApiRequest_);
            return cb_sign_Sign_Lcom_gigya_android_sdk_api_GigyaApiRequest_;
        }

        /// <summary>
        /// Java-to-managed sign. The incoming request reference is borrowed and resolved to its
        /// managed wrapper, and the returned object goes back to Java as a new local reference.
        /// </summary>
        static IntPtr n_Sign_Lcom_gigya_android_sdk_api_GigyaApiRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Gigya.Android.Sdk.Api.IApiRequestFactory __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.IApiRequestFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            var __ret = JNIEnv.ToLocalJniHandle (__this.Sign (p0));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java sign on an existing request wrapper. No new argument reference is created, so
        /// the finally block has nothing to delete and only keeps p0 alive.
        /// </summary>
        public unsafe global::Com.Gigya.Android.Sdk.Api.GigyaApiHttpRequest Sign (global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null request becomes IntPtr.Zero, so Java sees a null argument.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members_com_gigya_android_sdk_api_IApiRequestFactory.InstanceMethods.InvokeAbstractObjectMethod ("sign.(Lcom/gigya/android/sdk/api/GigyaApiRequest;)Lcom/gigya/android/sdk/api/GigyaApiHttpRequest;", this, __args);
                // The result is wrapped with TransferLocalRef, so this wrapper takes ownership of
                // Java's returned local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiHttpRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached delegate for the unsigned callback. It has the same native shape as sign: one
        /// object in, one object out.
        /// </summary>
        static Delegate cb_unsigned_Unsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_;
#pragma warning disable 0169
        static Delegate GetUnsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_Handler ()
        {
            if (cb_unsigned_Unsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_ == null)
                cb_unsigned_Unsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Unsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_);
            return cb_unsigned_Unsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_;
        }

        /// <summary>
        /// Java-to-managed unsigned. It follows the sign callback step for step and differs only in
        /// which interface method it forwards to.
        /// </summary>
        static IntPtr n_Unsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Gigya.Android.Sdk.Api.IApiRequestFactory __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.IApiRequestFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            var __ret = JNIEnv.ToLocalJniHandle (__this.Unsigned (p0));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java unsigned with the same argument handling as Sign. Only the method name in the
        /// descriptor differs, so the two calls stay separate solely through that string.
        /// </summary>
        public unsafe global::Com.Gigya.Android.Sdk.Api.GigyaApiHttpRequest Unsigned (global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members_com_gigya_android_sdk_api_IApiRequestFactory.InstanceMethods.InvokeAbstractObjectMethod ("unsigned.(Lcom/gigya/android/sdk/api/GigyaApiRequest;)Lcom/gigya/android/sdk/api/GigyaApiHttpRequest;", this, __args);
                // As in Sign, ownership of the returned local reference moves to the new wrapper.
                return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiHttpRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps the request wrapper, and with it the handle in slot 0, alive until the
                // Java call has finished.
                GC.KeepAlive (p0);
            }
        }

    }
}
