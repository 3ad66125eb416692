/*
 * Lets C# code create and call the Java GigyaWebBridge class, and lets Java call back into C#
 * overrides of it. Each public virtual method turns its C# arguments into JNI values, calls the
 * Java method through the shared _members table, and then releases the local references it
 * created. For every Java method a static cached delegate, a lazy handler factory named in the
 * method's Register attribute, and a static n_ entry point route Java calls back into the managed
 * virtual method, so a C# subclass override runs when Java invokes it. The constructor must build
 * the Java peer before any method is called, because every call passes this object's handle.
 */
using Com.Gigya.Android.Sdk.Account;
using Com.Gigya.Android.Sdk.Api;
using Com.Gigya.Android.Sdk.Providers;
using Com.Gigya.Android.Sdk.Session;
using Com.Gigya.Android.Sdk.UI.Plugin.Webbridgetmanager;
using System;
using Android.Runtime;
using Android.Content;
using Java.Interop;
using System.Collections.Generic;
using Android.Webkit;
using Android.Views;

namespace Com.Gigya.Android.Sdk.UI.Plugin
{
    [Register ("com/gigya/android/sdk/ui/plugin/GigyaWebBridge", DoNotGenerateAcw=true)]
    [JavaTypeParameters (new string [] {"A extends com.gigya.android.sdk.account.models.GigyaAccount"})]
    public partial class GigyaWebBridge : Java.Lang.Object, IGigyaWebBridge {
        // The Java class handle for this binding, read from the shared _members table.
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        // ThresholdClass and ThresholdType report this binding's Java class and managed type to
        // the Java.Lang.Object base, which bases its member lookups on them.
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // Wraps a Java instance that already exists instead of creating one; transfer decides
        // whether the wrapper owns javaReference.
        protected GigyaWebBridge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // The eight parameters map in order onto the Java constructor signature below; the order
        // and the types must stay in step with that descriptor string.
        [Register (".ctor", "(Landroid/content/Context;Lcom/gigya/android/sdk/Config;Lcom/gigya/android/sdk/session/ISessionService;Lcom/gigya/android/sdk/api/IBusinessApiService;Lcom/gigya/android/sdk/account/IAccountService;Lcom/gigya/android/sdk/session/ISessionVerificationService;Lcom/gigya/android/sdk/providers/IProviderFactory;Lcom/gigya/android/sdk/ui/plugin/webbridgetmanager/IWebBridgeInterruptionManager;)V", "")]
        public unsafe GigyaWebBridge (global::Android.Content.Context p0, global::Com.Gigya.Android.Sdk.Config p1, global::Com.Gigya.Android.Sdk.Session.ISessionService p2, global::Com.Gigya.Android.Sdk.Api.IBusinessApiService p3, global::Com.Gigya.Android.Sdk.Account.IAccountService p4, global::Com.Gigya.Android.Sdk.Session.ISessionVerificationService p5, global::Com.Gigya.Android.Sdk.Providers.IProviderFactory p6, global::Com.Gigya.Android.Sdk.UI.Plugin.Webbridgetmanager.IWebBridgeInterruptionManager p7) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle here means the Java peer already exists and is bound to this
            // object, so no second Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [8];
                // A null argument becomes IntPtr.Zero, which Java receives as null; otherwise the
                // argument's existing Java handle is passed as is, without a new reference.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                __args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
                __args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
                __args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
                __args [6] = new JniArgumentValue ((p6 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
                __args [7] = new JniArgumentValue ((p7 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
                // GetType() is passed so that, for a C# subclass, the Java type matching that
                // subclass is the one instantiated rather than the base class.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/gigya/android/sdk/Config;Lcom/gigya/android/sdk/session/ISessionService;Lcom/gigya/android/sdk/api/IBusinessApiService;Lcom/gigya/android/sdk/account/IAccountService;Lcom/gigya/android/sdk/session/ISessionVerificationService;Lcom/gigya/android/sdk/providers/IProviderFactory;Lcom/gigya/android/sdk/ui/plugin/webbridgetmanager/IWebBridgeInterruptionManager;)V", GetType (), __args);
                // The new Java object's local reference is adopted as this wrapper's handle before
                // the Java constructor runs, so callbacks made during construction can find this
                // managed object.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor on the instance just allocated, with the same
                // arguments and descriptor as the start call.
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/gigya/android/sdk/Config;Lcom/gigya/android/sdk/session/ISessionService;Lcom/gigya/android/sdk/api/IBusinessApiService;Lcom/gigya/android/sdk/account/IAccountService;Lcom/gigya/android/sdk/session/ISessionVerificationService;Lcom/gigya/android/sdk/providers/IProviderFactory;Lcom/gigya/android/sdk/ui/plugin/webbridgetmanager/IWebBridgeInterruptionManager;)V", this, __args);
            } finally {
                // Keeps each argument's wrapper reachable until the JNI calls return. Otherwise
                // the garbage collector could finalize a wrapper and release its Java handle while
                // Java is still using it.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
                global::System.GC.KeepAlive (p2);
                global::System.GC.KeepAlive (p3);
                global::System.GC.KeepAlive (p4);
                global::System.GC.KeepAlive (p5);
                global::System.GC.KeepAlive (p6);
                global::System.GC.KeepAlive (p7);
            }
        }

        // Caches the marshalling delegate so it is built only once and stays referenced while Java
        // may still call it.
        static Delegate? cb_attachTo_AttachTo_Landroid_webkit_WebView_Lcom_gigya_android_sdk_GigyaPluginCallback_Landroid_view_View_;
#pragma warning disable 0169
        // Named in the AttachTo Register attribute, so the runtime finds it by that string;
        // renaming it without updating the attribute breaks the Java-to-C# route.
        static Delegate GetAttachTo_Landroid_webkit_WebView_Lcom_gigya_android_sdk_GigyaPluginCallback_Landroid_view_View_Handler ()
        {
            // The marshal type name encodes the native signature: two P pointers (JNI env and
            // this), three L object references, and V for void.
            if (cb_attachTo_AttachTo_Landroid_webkit_WebView_Lcom_gigya_android_sdk_GigyaPluginCallback_Landroid_view_View_ == null)
                cb_attachTo_AttachTo_Landroid_webkit_WebView_Lcom_gigya_android_sdk_GigyaPluginCallback_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_AttachTo_Landroid_webkit_WebView_Lcom_gigya_android_sdk_GigyaPluginCallback_Landroid_view_View_);
            return cb_attachTo_AttachTo_Landroid_webkit_WebView_Lcom_gigya_android_sdk_GigyaPluginCallback_Landroid_view_View_;
        }

        // Entry point when Java calls attachTo on this object. It recovers the managed wrappers
        // and then forwards to the virtual method, which may be a C# override.
        static void n_AttachTo_Landroid_webkit_WebView_Lcom_gigya_android_sdk_GigyaPluginCallback_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            // DoNotTransfer because the references belong to the Java caller for the length of the
            // call; the wrappers must not release them.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaPluginCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
            var p2 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p2, JniHandleOwnership.DoNotTransfer)!;
            __this.AttachTo (p0, p1, p2);
        }
#pragma warning restore 0169

        // The descriptor reads as three object parameters, a WebView, a GigyaPluginCallback and a
        // View, with V meaning no return value.
        [Register ("attachTo", "(Landroid/webkit/WebView;Lcom/gigya/android/sdk/GigyaPluginCallback;Landroid/view/View;)V", "GetAttachTo_Landroid_webkit_WebView_Lcom_gigya_android_sdk_GigyaPluginCallback_Landroid_view_View_Handler")]
        public virtual unsafe void AttachTo (global::Android.Webkit.WebView p0, global::Com.Gigya.Android.Sdk.GigyaPluginCallback p1, global::Android.Views.View p2)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                // Virtual dispatch on the Java side runs the Java attachTo of this object's actual
                // class.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("attachTo.(Landroid/webkit/WebView;Lcom/gigya/android/sdk/GigyaPluginCallback;Landroid/view/View;)V", this, __args);
            } finally {
                            // No local references were created in this method, since existing
                            // handles were passed, so only the arguments need to be kept alive.
                            global::System.GC.KeepAlive (p0);
            global::System.GC.KeepAlive (p1);
            global::System.GC.KeepAlive (p2);
            }
        }

        // Same caching, handler and entry-point pattern as AttachTo, here for the single WebView
        // argument, with the marshal signature PPL_V.
        static Delegate? cb_detachFrom_DetachFrom_Landroid_webkit_WebView_;
#pragma warning disable 0169
        static Delegate GetDetachFrom_Landroid_webkit_WebView_Handler ()
        {
            if (cb_detachFrom_DetachFrom_Landroid_webkit_WebView_ == null)
                cb_detachFrom_DetachFrom_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DetachFrom_Landroid_webkit_WebView_);
            return cb_detachFrom_DetachFrom_Landroid_webkit_WebView_;
        }

        static void n_DetachFrom_Landroid_webkit_WebView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.DetachFrom (p0);
        }
#pragma warning restore 0169

        // Passes the WebView's handle, or null, straight through and keeps the wrapper alive until
        // the call returns.
        [Register ("detachFrom", "(Landroid/webkit/WebView;)V", "GetDetachFrom_Landroid_webkit_WebView_Handler")]
        public virtual unsafe void DetachFrom (global::Android.Webkit.WebView p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("detachFrom.(Landroid/webkit/WebView;)V", this, __args);
            } finally {
                            global::System.GC.KeepAlive (p0);
            }
        }

        // Cached delegate for Java's getIds(String) callback into C#.
        static Delegate? cb_getIds_GetIds_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetGetIds_Ljava_lang_String_Handler ()
        {
            if (cb_getIds_GetIds_Ljava_lang_String_ == null)
                cb_getIds_GetIds_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetIds_Ljava_lang_String_);
            return cb_getIds_GetIds_Ljava_lang_String_;
        }

        static void n_GetIds_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java string is copied into a C# string; a null Java reference gives a null C#
            // string.
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetIds (p0);
        }
#pragma warning restore 0169

        // The descriptor "(Ljava/lang/String;)V" means one String parameter and no return value.
        [Register ("getIds", "(Ljava/lang/String;)V", "GetGetIds_Ljava_lang_String_Handler")]
        public virtual unsafe void GetIds (string? p0)
        {
            // Creates a Java string local reference that this method owns and must delete.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("getIds.(Ljava/lang/String;)V", this, __args);
            } finally {
                // Deleting in finally frees the argument string even if the Java call throws.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Cached delegate for the one-string invoke overload; Z in PPL_Z marks its boolean return.
        static Delegate? cb_invoke_Invoke_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetInvoke_Ljava_lang_String_Handler ()
        {
            if (cb_invoke_Invoke_Ljava_lang_String_ == null)
                cb_invoke_Invoke_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Invoke_Ljava_lang_String_);
            return cb_invoke_Invoke_Ljava_lang_String_;
        }

        // Returns the managed Invoke result straight back to Java as a JNI boolean.
        static bool n_Invoke_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.Invoke (p0);
            return __ret;
        }
#pragma warning restore 0169

        // This overload takes one string and returns the boolean result of the Java invoke.
        [Register ("invoke", "(Ljava/lang/String;)Z", "GetInvoke_Ljava_lang_String_Handler")]
        public virtual unsafe bool Invoke (string? p0)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // The boolean is returned by value, so no reference needs releasing; only the
                // argument string does.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("invoke.(Ljava/lang/String;)Z", this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Cached delegate for the three-string invoke overload, whose PPLLL_Z marshal type means
        // three object arguments and a boolean return.
        static Delegate? cb_invoke_Invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetInvoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_invoke_Invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_invoke_Invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_Invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_invoke_Invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        // Each of the three Java strings is copied separately, and any of them may arrive as null.
        static bool n_Invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.Invoke (p0, p1, p2);
            return __ret;
        }
#pragma warning restore 0169

        // The overloads are told apart only by their JNI descriptors, so each delegate, handler
        // name and descriptor must stay paired with its own overload.
        [Register ("invoke", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetInvoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe bool Invoke (string? p0, string? p1, string? p2)
        {
            // Three separate local references are created, and each is deleted in the finally
            // block below.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue (native_p2);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("invoke.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }

        // Cached delegate for invokeWebViewCallback, which takes two strings and returns nothing
        // (PPLL_V).
        static Delegate? cb_invokeWebViewCallback_InvokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetInvokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_invokeWebViewCallback_InvokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_invokeWebViewCallback_InvokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_InvokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_);
            return cb_invokeWebViewCallback_InvokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_;
        }

        static void n_InvokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.InvokeWebViewCallback (p0, p1);
        }
#pragma warning restore 0169

        // Forwards the two strings in order. Both local references are released in finally, so a
        // Java exception leaves neither behind.
        [Register ("invokeWebViewCallback", "(Ljava/lang/String;Ljava/lang/String;)V", "GetInvokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void InvokeWebViewCallback (string? p0, string? p1)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("invokeWebViewCallback.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        // Cached delegate for the isSessionValid(String) callback into C#.
        static Delegate? cb_isSessionValid_IsSessionValid_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetIsSessionValid_Ljava_lang_String_Handler ()
        {
            if (cb_isSessionValid_IsSessionValid_Ljava_lang_String_ == null)
                cb_isSessionValid_IsSessionValid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_IsSessionValid_Ljava_lang_String_);
            return cb_isSessionValid_IsSessionValid_Ljava_lang_String_;
        }

        static void n_IsSessionValid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.IsSessionValid (p0);
        }
#pragma warning restore 0169

        // This method returns nothing, so it does not produce a result for the caller.
        [Register ("isSessionValid", "(Ljava/lang/String;)V", "GetIsSessionValid_Ljava_lang_String_Handler")]
        public virtual unsafe void IsSessionValid (string? p0)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("isSessionValid.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Cached delegate for onPluginEvent, whose single argument is a java.util.Map.
        static Delegate? cb_onPluginEvent_OnPluginEvent_Ljava_util_Map_;
#pragma warning disable 0169
        static Delegate GetOnPluginEvent_Ljava_util_Map_Handler ()
        {
            if (cb_onPluginEvent_OnPluginEvent_Ljava_util_Map_ == null)
                cb_onPluginEvent_OnPluginEvent_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPluginEvent_Ljava_util_Map_);
            return cb_onPluginEvent_OnPluginEvent_Ljava_util_Map_;
        }

        static void n_OnPluginEvent_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java map is wrapped as a string-keyed dictionary, not copied; DoNotTransfer
            // leaves ownership of the map with the Java caller.
            IDictionary<string, Java.Lang.Object>? p0 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnPluginEvent (p0);
        }
#pragma warning restore 0169

        // The descriptor "(Ljava/util/Map;)V" takes a raw Map, which is why the C# side exposes it
        // as a dictionary of string keys and Java object values.
        [Register ("onPluginEvent", "(Ljava/util/Map;)V", "GetOnPluginEvent_Ljava_util_Map_Handler")]
        public virtual unsafe void OnPluginEvent (System.Collections.Generic.IDictionary<string, Java.Lang.Object>? p0)
        {
            // Produces a Java map local reference for the dictionary, which this method then
            // deletes.
            IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onPluginEvent.(Ljava/util/Map;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            // Keeps the dictionary and its values alive until the Java call that reads them has
            // returned.
            GC.KeepAlive (p0);
            }
        }

        // Cached delegate for sendOAuthRequest, which takes two strings and a Map (PPLLL_V).
        static Delegate? cb_sendOAuthRequest_SendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
        static Delegate GetSendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler ()
        {
            if (cb_sendOAuthRequest_SendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == null)
                cb_sendOAuthRequest_SendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_);
            return cb_sendOAuthRequest_SendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
        }

        static void n_SendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            // The map is wrapped in the same way as in onPluginEvent, borrowed rather than owned.
            IDictionary<string, Java.Lang.Object>? p2 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.SendOAuthRequest (p0, p1, p2);
        }
#pragma warning restore 0169

        // The argument order is two strings then the map, matching the descriptor; swapping the
        // two strings would go unnoticed by the type system.
        [Register ("sendOAuthRequest", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "GetSendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler")]
        public virtual unsafe void SendOAuthRequest (string? p0, string? p1, System.Collections.Generic.IDictionary<string, Java.Lang.Object>? p2)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            // The map's local reference is made last and deleted with the string references in
            // finally.
            IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p2);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue (native_p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("sendOAuthRequest.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                JNIEnv.DeleteLocalRef (native_p2);
            // Only the dictionary is kept alive; the two strings were already copied into Java
            // strings that this method owns.
            GC.KeepAlive (p2);
            }
        }

        // Cached delegate for sendRequest, which has the same shape as sendOAuthRequest but a
        // separate Java method name.
        static Delegate? cb_sendRequest_SendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
        static Delegate GetSendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler ()
        {
            if (cb_sendRequest_SendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == null)
                cb_sendRequest_SendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_);
            return cb_sendRequest_SendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
        }

        static void n_SendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            IDictionary<string, Java.Lang.Object>? p2 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.SendRequest (p0, p1, p2);
        }
#pragma warning restore 0169

        // Same marshalling as SendOAuthRequest, but it calls the Java sendRequest method.
        [Register ("sendRequest", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "GetSendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler")]
        public virtual unsafe void SendRequest (string? p0, string? p1, System.Collections.Generic.IDictionary<string, Java.Lang.Object>? p2)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p2);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue (native_p2);
                // All three local references stay valid until this call returns and are released
                // only afterwards.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("sendRequest.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                JNIEnv.DeleteLocalRef (native_p2);
            GC.KeepAlive (p2);
            }
        }

        // Cached delegate for the method that takes a boolean and returns an IGigyaWebBridge;
        // PPZ_L means a Java boolean argument and an object result.
        static Delegate? cb_withObfuscation_WithObfuscation_Z_Lcom_gigya_android_sdk_ui_plugin_IGigyaWebBridge_;
#pragma warning disable 0169
        static Delegate GetWithObfuscation_ZHandler ()
        {
            if (cb_withObfuscation_WithObfuscation_Z_Lcom_gigya_android_sdk_ui_plugin_IGigyaWebBridge_ == null)
                cb_withObfuscation_WithObfuscation_Z_Lcom_gigya_android_sdk_ui_plugin_IGigyaWebBridge_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_WithObfuscation_Z);
            return cb_withObfuscation_WithObfuscation_Z_Lcom_gigya_android_sdk_ui_plugin_IGigyaWebBridge_;
        }

        // The boolean arrives by value, so nothing needs converting or releasing on the way in.
        static IntPtr n_WithObfuscation_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Gigya.Android.Sdk.UI.Plugin.IGigyaWebBridge __ret = __this.WithObfuscation (p0);
            // Java expects a reference it can own, so the C# result is turned into a new local JNI
            // handle; a null result gives a null handle.
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        // The descriptor "(Z)L...IGigyaWebBridge;" means one boolean parameter and an
        // IGigyaWebBridge result.
        [Register ("withObfuscation", "(Z)Lcom/gigya/android/sdk/ui/plugin/IGigyaWebBridge;", "GetWithObfuscation_ZHandler")]
        public virtual unsafe global::Com.Gigya.Android.Sdk.UI.Plugin.IGigyaWebBridge WithObfuscation (bool p0)
        {
            // No try/finally is needed, because a boolean argument creates no JNI reference that
            // would need deleting.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withObfuscation.(Z)Lcom/gigya/android/sdk/ui/plugin/IGigyaWebBridge;", this, __args);
            // The returned Java object is wrapped as an IGigyaWebBridge, and the wrapper takes
            // ownership of its local reference.
            return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.IGigyaWebBridge> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        // Shared method table for every call in this class. The Java class name must match the
        // Java class exactly, or every call fails when it looks up a member.
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/ui/plugin/GigyaWebBridge", typeof (GigyaWebBridge));
    }
}
