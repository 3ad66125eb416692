/*
 * Exposes a Java WebAuthn passkey service to C# by passing each call across JNI to the Java object
 * it wraps. The shared `_members` table finds every Java method and field by its JNI signature
 * string. Calls go in two directions. The public members marshal managed arguments to JNI handles
 * and invoke the Java method. The static `n_` methods do the reverse when Java calls back into a
 * managed subclass: they rebuild managed arguments, call the virtual member, and write results
 * back. The nested `WebAuthnApis` class wraps a Java enum whose constants are read from static
 * fields, and each constant reports a name through `Api`.
 */
using Android.Runtime;
using Com.Gigya.Android.Sdk.Account.Models;
using Com.Gigya.Android.Sdk.Api;
using Com.Gigya.Android.Sdk.Auth.Models;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections.Generic;

namespace Com.Gigya.Android.Sdk.Auth {
    /// <summary>
    /// The Java class already ships in the SDK, so no Java callable wrapper is generated for it.
    /// The Java type parameter A, bounded by GigyaAccount, has no C# counterpart and is recorded
    /// only in the attribute below.
    /// </summary>
    [global::Android.Runtime.Register ("com/gigya/android/sdk/auth/WebAuthnService", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters (new string [] {"A extends com.gigya.android.sdk.account.models.GigyaAccount"})]
    public class WebAuthnService : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.Auth.IWebAuthnService {
        // Holds the peer lookup table for the Java class named here. Constructors, property
        // getters and methods all resolve their Java counterpart through it by signature string,
        // so each signature below must match the Java declaration exactly or the lookup fails at
        // run time.
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/auth/WebAuthnService", typeof (WebAuthnService));

        // Gives other bindings the raw JNI class handle, taken from the same peer table.
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Hands the base `Java.Lang.Object` this class's peer table, so inherited plumbing
            // resolves members against this Java class rather than `java.lang.Object`.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Used with `ThresholdType` when the runtime decides between virtual and non-virtual
            // dispatch. With it, a managed subclass that calls the base member reaches the Java
            // implementation instead of looping back into its own override.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // This is the managed type registered for the Java class. An instance whose runtime
            // type differs from it is treated as a managed subclass for dispatch purposes.
            get { return _members.ManagedPeerType; }
        }

        // The runtime uses this constructor to wrap a Java object that already exists. The
        // `transfer` argument says whether the new wrapper takes over the JNI reference or leaves
        // it with the caller.
        protected WebAuthnService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", """(Lcom/gigya/android/sdk/auth/IOauthService;Lcom/gigya/android/sdk/auth/IFidoApiService;Lcom/gigya/android/sdk/session/ISessionService;Lcom/gigya/android/sdk/persistence/IPersistenceService;Lcom/gigya/android/sdk/api/IBusinessApiService;)V""", "")]
        public unsafe WebAuthnService (global::Com.Gigya.Android.Sdk.Auth.IOauthService p0, global::Com.Gigya.Android.Sdk.Auth.IFidoApiService p1, global::Com.Gigya.Android.Sdk.Session.ISessionService p2, global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService p3, global::Com.Gigya.Android.Sdk.Api.IBusinessApiService p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle can already be set when the Java side created the object and the runtime is
            // activating its managed peer. Creating a second Java instance here would leave two
            // objects for one wrapper.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            try {
                // One slot for each of the five service parameters in the constructor signature,
                // in the same order. A null service is passed to Java as a null reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                __args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
                __args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
                // `StartCreateInstance` allocates the Java object, `SetHandle` binds it to this
                // wrapper and takes ownership of the local reference, and `FinishCreateInstance`
                // completes construction. For a managed subclass, the Java constructor runs only
                // in the finish step, after the binding, so calls made from that constructor can
                // find this instance.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/gigya/android/sdk/auth/IOauthService;Lcom/gigya/android/sdk/auth/IFidoApiService;Lcom/gigya/android/sdk/session/ISessionService;Lcom/gigya/android/sdk/persistence/IPersistenceService;Lcom/gigya/android/sdk/api/IBusinessApiService;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/gigya/android/sdk/auth/IOauthService;Lcom/gigya/android/sdk/auth/IFidoApiService;Lcom/gigya/android/sdk/session/ISessionService;Lcom/gigya/android/sdk/persistence/IPersistenceService;Lcom/gigya/android/sdk/api/IBusinessApiService;)V", this, __args);
            } finally {
                // Only raw handles went into the argument array. Keeping the five wrappers
                // reachable until the constructor returns stops them from being collected, and
                // their Java references released, while Java is still using the handles.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
                global::System.GC.KeepAlive (p2);
                global::System.GC.KeepAlive (p3);
                global::System.GC.KeepAlive (p4);
            }
        }

        // Caches the native-callback delegate for `getPassKeys`, so it is built at most once per
        // process.
        static Delegate? cb_getPassKeys_GetPassKeys_Ljava_util_List_;
#pragma warning disable 0169
        // The `Register` attribute on the `PassKeys` getter names this method. The runtime calls
        // it when registering natives for a managed subclass, and later calls reuse the cached
        // delegate.
        static Delegate GetGetPassKeysHandler ()
        {
            if (cb_getPassKeys_GetPassKeys_Ljava_util_List_ is null)
                cb_getPassKeys_GetPassKeys_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPassKeys);
            return cb_getPassKeys_GetPassKeys_Ljava_util_List_;
        }

        // Java calls this when `getPassKeys` runs on an instance backed by a managed subclass. It
        // finds the managed peer without taking ownership of `this`, reads the possibly overridden
        // property, and converts the list into a new local JNI reference that becomes the Java
        // return value.
        static IntPtr n_GetPassKeys (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Auth.WebAuthnService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JavaList<Com.Gigya.Android.Sdk.Auth.Models.WebAuthnKeyModel>.ToLocalJniHandle (__this.PassKeys);
        }
#pragma warning restore 0169

        public virtual unsafe global::System.Collections.Generic.IList<Com.Gigya.Android.Sdk.Auth.Models.WebAuthnKeyModel> PassKeys {
            [global::Android.Runtime.Register ("getPassKeys", "()Ljava/util/List;", "GetGetPassKeysHandler")]
            get {
                const string __id = "getPassKeys.()Ljava/util/List;";
                // No arguments are passed, so the argument pointer is null.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The returned `java.util.List` local reference is handed to the `JavaList`
                // wrapper with ownership, so no separate delete is needed here.
                return global::Android.Runtime.JavaList<global::Com.Gigya.Android.Sdk.Auth.Models.WebAuthnKeyModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Caches the callback delegate for `onLogin`. It follows the same build-once rule as the
        // `getPassKeys` cache.
        static Delegate? cb_onLogin_OnLogin_Lcom_gigya_android_sdk_auth_models_WebAuthnOptionsBinding_arrayBarrayB_V;
#pragma warning disable 0169
        static Delegate GetOnLogin_Lcom_gigya_android_sdk_auth_models_WebAuthnOptionsBinding_arrayBarrayBHandler ()
        {
            if (cb_onLogin_OnLogin_Lcom_gigya_android_sdk_auth_models_WebAuthnOptionsBinding_arrayBarrayB_V is null)
                cb_onLogin_OnLogin_Lcom_gigya_android_sdk_auth_models_WebAuthnOptionsBinding_arrayBarrayB_V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLogin_Lcom_gigya_android_sdk_auth_models_WebAuthnOptionsBinding_arrayBarrayB);
            return cb_onLogin_OnLogin_Lcom_gigya_android_sdk_auth_models_WebAuthnOptionsBinding_arrayBarrayB_V;
        }

        // Java calls this for `onLogin` on a managed subclass. The byte arrays come in as separate
        // managed arrays. After the override runs, its changes are copied back into the Java
        // arrays, so the Java caller sees them as if the arrays had been shared. A null Java array
        // yields a null managed array and skips the copy-back.
        static void n_OnLogin_Lcom_gigya_android_sdk_auth_models_WebAuthnOptionsBinding_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Auth.WebAuthnService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Auth.Models.WebAuthnOptionsBinding> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            byte[]? p1 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[]? p2 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The `!` only silences nullability checking. A null array from Java still reaches the
            // override as null.
            __this.OnLogin (p0, p1!, p2!);
            if (p1 is not null)
                global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
            if (p2 is not null)
                global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("onLogin", "(Lcom/gigya/android/sdk/auth/models/WebAuthnOptionsBinding;[B[B)V", "GetOnLogin_Lcom_gigya_android_sdk_auth_models_WebAuthnOptionsBinding_arrayBarrayBHandler")]
        public virtual unsafe void OnLogin (global::Com.Gigya.Android.Sdk.Auth.Models.WebAuthnOptionsBinding? p0, byte[] p1, byte[] p2)
        {
            const string __id = "onLogin.(Lcom/gigya/android/sdk/auth/models/WebAuthnOptionsBinding;[B[B)V";
            // Java cannot read managed arrays directly, so both byte arrays are turned into Java
            // arrays held as local references before the call.
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
            IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
            try {
                // Three slots in the order of the JNI signature: the options object, then the two
                // byte arrays.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue (native_p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Runs even if the Java call throws. Any writes Java made to the arrays are copied
                // back into the caller's managed arrays, and each local reference is freed. A null
                // managed array has nothing to copy into, so its branch is skipped.
                if (p1 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                }
                if (p2 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
                }
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
                global::System.GC.KeepAlive (p2);
            }
        }

        // Caches the `onRegistration` callback delegate, built once on first request.
        static Delegate? cb_onRegistration_OnRegistration_Lcom_gigya_android_sdk_auth_models_WebAuthnOptionsBinding_arrayBarrayB_V;
#pragma warning disable 0169
        static Delegate GetOnRegistration_Lcom_gigya_android_sdk_auth_models_WebAuthnOptionsBinding_arrayBarrayBHandler ()
        {
            if (cb_onRegistration_OnRegistration_Lcom_gigya_android_sdk_auth_models_WebAuthnOptionsBinding_arrayBarrayB_V is null)
                cb_onRegistration_OnRegistration_Lcom_gigya_android_sdk_auth_models_WebAuthnOptionsBinding_arrayBarrayB_V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnRegistration_Lcom_gigya_android_sdk_auth_models_WebAuthnOptionsBinding_arrayBarrayB);
            return cb_onRegistration_OnRegistration_Lcom_gigya_android_sdk_auth_models_WebAuthnOptionsBinding_arrayBarrayB_V;
        }

        // Mirrors the `onLogin` callback: it rebuilds the options object and both byte arrays,
        // calls the override, then copies any array changes back to Java.
        static void n_OnRegistration_Lcom_gigya_android_sdk_auth_models_WebAuthnOptionsBinding_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Auth.WebAuthnService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Auth.Models.WebAuthnOptionsBinding> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            byte[]? p1 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[]? p2 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.OnRegistration (p0, p1!, p2!);
            if (p1 is not null)
                global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
            if (p2 is not null)
                global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("onRegistration", "(Lcom/gigya/android/sdk/auth/models/WebAuthnOptionsBinding;[B[B)V", "GetOnRegistration_Lcom_gigya_android_sdk_auth_models_WebAuthnOptionsBinding_arrayBarrayBHandler")]
        public virtual unsafe void OnRegistration (global::Com.Gigya.Android.Sdk.Auth.Models.WebAuthnOptionsBinding? p0, byte[] p1, byte[] p2)
        {
            const string __id = "onRegistration.(Lcom/gigya/android/sdk/auth/models/WebAuthnOptionsBinding;[B[B)V";
            // Uses the same marshalling as `OnLogin`: Java copies of both byte arrays, freed along
            // with the copy-back in the `finally` block.
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
            IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue (native_p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Copies Java-side writes back into the managed arrays before the local references
                // are dropped. Reversing these two calls would read from a freed reference.
                if (p1 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                }
                if (p2 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
                }
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
                global::System.GC.KeepAlive (p2);
            }
        }

        // Caches the delegate for `passkeyForUser`, whose JNI signature takes a string and returns
        // a boolean.
        static Delegate? cb_passkeyForUser_PasskeyForUser_Ljava_lang_String__Z;
#pragma warning disable 0169
        static Delegate GetPasskeyForUser_Ljava_lang_String_Handler ()
        {
            if (cb_passkeyForUser_PasskeyForUser_Ljava_lang_String__Z is null)
                cb_passkeyForUser_PasskeyForUser_Ljava_lang_String__Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_PasskeyForUser_Ljava_lang_String_);
            return cb_passkeyForUser_PasskeyForUser_Ljava_lang_String__Z;
        }

        // Java calls this for a managed subclass. The Java string is converted to a managed string
        // without taking ownership of the caller's reference, and the override's boolean is
        // returned to Java unchanged.
        static bool n_PasskeyForUser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Auth.WebAuthnService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            bool __ret = __this.PasskeyForUser (p0);
            return __ret;
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("passkeyForUser", "(Ljava/lang/String;)Z", "GetPasskeyForUser_Ljava_lang_String_Handler")]
        public virtual unsafe bool PasskeyForUser (string? p0)
        {
            const string __id = "passkeyForUser.(Ljava/lang/String;)Z";
            // The Java string is a local reference owned by this method. It is deleted in the
            // `finally` block even when the Java call throws.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // The JNI boolean result comes back as a managed `bool` and is returned as is.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Caches the delegate for `revoke`, the only member here that takes a callback object.
        static Delegate? cb_revoke_Revoke_Lcom_gigya_android_sdk_GigyaCallback__V;
#pragma warning disable 0169
        static Delegate GetRevoke_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
        {
            if (cb_revoke_Revoke_Lcom_gigya_android_sdk_GigyaCallback__V is null)
                cb_revoke_Revoke_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Revoke_Lcom_gigya_android_sdk_GigyaCallback_);
            return cb_revoke_Revoke_Lcom_gigya_android_sdk_GigyaCallback__V;
        }

        // Java calls this for a managed subclass. It wraps the callback argument as a managed peer
        // without taking ownership, then calls the override, which returns nothing to Java.
        static void n_Revoke_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Auth.WebAuthnService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.GigyaCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.Revoke (p0);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("revoke", "(Lcom/gigya/android/sdk/GigyaCallback;)V", "GetRevoke_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
        public virtual unsafe void Revoke (global::Com.Gigya.Android.Sdk.GigyaCallback? p0)
        {
            const string __id = "revoke.(Lcom/gigya/android/sdk/GigyaCallback;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The callback's handle goes to Java as is, and a null callback becomes a null
                // reference. `KeepAlive` below keeps the wrapper alive for the duration of the
                // call.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.gigya.android.sdk.auth']/class[@name='WebAuthnService']/field[@name='LOG_TAG']"
        [Register ("LOG_TAG")]
        public const string LogTag = (string) "WebAuthnService";

        // Wraps a Java enum nested in the service class. Instances exist only as the Java
        // constants, and managed code reaches them through the static properties below or through
        // `Values` and `ValueOf`.
        [global::Android.Runtime.Register ("com/gigya/android/sdk/auth/WebAuthnService$WebAuthnApis", DoNotGenerateAcw=true)]
        public sealed class WebAuthnApis : global::Java.Lang.Enum
        {
            /// <summary>
            /// This is a separate peer table for the nested Java class. Without it, field and
            /// method lookups would go against the outer class and fail.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/auth/WebAuthnService$WebAuthnApis", typeof (WebAuthnApis));

            // Metadata.xml XPath field reference: path="/api/package[@name='com.gigya.android.sdk.auth']/class[@name='WebAuthnService.WebAuthnApis']/field[@name='getAssertionOptions']"
            [Register ("getAssertionOptions")]
            public static global::Com.Gigya.Android.Sdk.Auth.WebAuthnService.WebAuthnApis GetAssertionOptions {
                // Each read makes a JNI static-field lookup and wraps the returned local reference
                // with ownership. Code that needs the constant repeatedly can keep the result.
                get {
                    const string __id = "getAssertionOptions.Lcom/gigya/android/sdk/auth/WebAuthnService$WebAuthnApis;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.WebAuthnService.WebAuthnApis> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.gigya.android.sdk.auth']/class[@name='WebAuthnService.WebAuthnApis']/field[@name='initRegisterCredentials']"
            [Register ("initRegisterCredentials")]
            public static global::Com.Gigya.Android.Sdk.Auth.WebAuthnService.WebAuthnApis InitRegisterCredentials {
                // Reads its constant the same way as `GetAssertionOptions`, only with a different
                // field name in the signature string.
                get {
                    const string __id = "initRegisterCredentials.Lcom/gigya/android/sdk/auth/WebAuthnService$WebAuthnApis;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.WebAuthnService.WebAuthnApis> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.gigya.android.sdk.auth']/class[@name='WebAuthnService.WebAuthnApis']/field[@name='registerCredentials']"
            [Register ("registerCredentials")]
            public static global::Com.Gigya.Android.Sdk.Auth.WebAuthnService.WebAuthnApis RegisterCredentials {
                // Reads its constant the same way. The field name and type descriptor must match
                // the Java enum constant.
                get {
                    const string __id = "registerCredentials.Lcom/gigya/android/sdk/auth/WebAuthnService$WebAuthnApis;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.WebAuthnService.WebAuthnApis> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.gigya.android.sdk.auth']/class[@name='WebAuthnService.WebAuthnApis']/field[@name='removeCredential']"
            [Register ("removeCredential")]
            public static global::Com.Gigya.Android.Sdk.Auth.WebAuthnService.WebAuthnApis RemoveCredential {
                // Reads its constant the same way, a fresh JNI static-field read on every access.
                get {
                    const string __id = "removeCredential.Lcom/gigya/android/sdk/auth/WebAuthnService$WebAuthnApis;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.WebAuthnService.WebAuthnApis> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.gigya.android.sdk.auth']/class[@name='WebAuthnService.WebAuthnApis']/field[@name='verifyAssertion']"
            [Register ("verifyAssertion")]
            public static global::Com.Gigya.Android.Sdk.Auth.WebAuthnService.WebAuthnApis VerifyAssertion {
                // Reads its constant the same way, the last of the five constants bound here.
                get {
                    const string __id = "verifyAssertion.Lcom/gigya/android/sdk/auth/WebAuthnService$WebAuthnApis;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.WebAuthnService.WebAuthnApis> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            /// <summary>
            /// Raw JNI handle of the nested enum class, for use by other bindings.
            /// </summary>
            internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                // Points the base enum wrapper at the nested class's peer table.
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                // Uses the nested class's handle when choosing between virtual and non-virtual
                // dispatch.
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                // The managed type registered for the nested enum class.
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Kept internal because only the runtime wraps existing Java constants. Managed code
            /// cannot create new enum values.
            /// </summary>
            internal WebAuthnApis (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.auth']/class[@name='WebAuthnService.WebAuthnApis']/method[@name='values' and count(parameter)=0]"
            [Register ("values", "()[Lcom/gigya/android/sdk/auth/WebAuthnService$WebAuthnApis;", "")]
            public static unsafe global::Com.Gigya.Android.Sdk.Auth.WebAuthnService.WebAuthnApis[] Values ()
            {
                // Calls the static `values()` of the Java enum, then converts the returned Java
                // array into a managed array of wrappers, taking ownership of the array reference.
                const string __id = "values.()[Lcom/gigya/android/sdk/auth/WebAuthnService$WebAuthnApis;";
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return (global::Com.Gigya.Android.Sdk.Auth.WebAuthnService.WebAuthnApis[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Gigya.Android.Sdk.Auth.WebAuthnService.WebAuthnApis));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.auth']/class[@name='WebAuthnService.WebAuthnApis']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("valueOf", "(Ljava/lang/String;)Lcom/gigya/android/sdk/auth/WebAuthnService$WebAuthnApis;", "")]
            public static unsafe global::Com.Gigya.Android.Sdk.Auth.WebAuthnService.WebAuthnApis? ValueOf (string? p0)
            {
                // Looks up a constant by its exact Java name. As with any Java enum, an unknown or
                // null name makes Java throw, and the error surfaces as a Java exception in
                // managed code rather than a null result.
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/gigya/android/sdk/auth/WebAuthnService$WebAuthnApis;";
                IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.WebAuthnService.WebAuthnApis> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.auth']/class[@name='WebAuthnService.WebAuthnApis']/method[@name='api' and count(parameter)=0]"
            [Register ("api", "()Ljava/lang/String;", "")]
            public unsafe string? Api ()
            {
                const string __id = "api.()Ljava/lang/String;";
                // `api()` is abstract on the Java enum, so each constant supplies its own body.
                // The call is always dispatched to the implementation of the constant this wrapper
                // stands for.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // Converts the returned Java string into a managed string and releases the local
                // reference it came in.
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

        }
    }
}
