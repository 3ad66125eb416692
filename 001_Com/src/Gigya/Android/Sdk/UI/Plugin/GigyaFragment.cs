/*
 * Lets managed code call a Java object that implements the Java interface
 * com/gigya/android/sdk/ui/plugin/IGigyaPluginFragment, and lets Java call into a managed
 * implementation of the same interface. Each interface method has two paths. The public instance
 * method packs its arguments into JNI values and invokes the Java method by name and JNI
 * descriptor. The static n_ method turns raw JNI handles back into managed objects and calls the
 * managed implementation. Static delegate fields cache the wrapped n_ methods on first request,
 * and every lookup goes through the one _members object declared at the end of the class.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Com.Gigya.Android.Sdk;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.UI.Plugin
{
    /// <summary>
    /// Maps this class to the Java interface name. DoNotGenerateAcw=true means no Android Callable
    /// Wrapper class is produced, because this type only wraps Java objects that already exist.
    /// </summary>
    [global::Android.Runtime.Register ("com/gigya/android/sdk/ui/plugin/IGigyaPluginFragment", DoNotGenerateAcw=true)]
    internal class IGigyaPluginFragmentInvoker : Java.Lang.Object, IGigyaPluginFragment, global::Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
        /// <summary>
        /// Each cb_ field is null until its Get...Handler method first runs, then holds that
        /// delegate for the life of the process. The part after the method name spells the JNI
        /// descriptor: for example IILandroid_content_Intent__V means (int, int, Intent) returning
        /// void.
        /// </summary>
        static Delegate? cb_dismissWhenDone_DismissWhenDone_V;
        static Delegate? cb_evaluateActivityResult_EvaluateActivityResult_IILandroid_content_Intent__V;
        static Delegate? cb_evaluatePermissionsResult_EvaluatePermissionsResult_IarrayLjava_lang_String_arrayI_V;
        static Delegate? cb_loadUrl_LoadUrl_Landroid_view_View__V;
        static Delegate? cb_setCallback_SetCallback_Lcom_gigya_android_sdk_GigyaPluginCallback__V;
        static Delegate? cb_setHtml_SetHtml_Ljava_lang_String__V;
        static Delegate? cb_setUpUiElements_SetUpUiElements_Landroid_view_View__V;
        static Delegate? cb_setUpWebViewElement_SetUpWebViewElement_V;

        /// <summary>
        /// The raw JNI class handle of the Java interface, read from the shared peer-members object
        /// rather than looked up again.
        /// </summary>
        static IntPtr java_class_ref {
            get {
                return _members_com_gigya_android_sdk_ui_plugin_IGigyaPluginFragment.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members_com_gigya_android_sdk_ui_plugin_IGigyaPluginFragment; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members_com_gigya_android_sdk_ui_plugin_IGigyaPluginFragment.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members_com_gigya_android_sdk_ui_plugin_IGigyaPluginFragment.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference. The transfer value tells the Java.Lang.Object base
        /// whether this wrapper takes over the passed JNI reference or leaves it with the caller.
        /// </summary>
        public IGigyaPluginFragmentInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

        /// <summary>
        /// Builds the delegate only on first call and reuses it afterwards. The cast to
        /// _JniMarshal_PP_V fixes the native shape (env, this) returning void.
        /// JNINativeWrapper.CreateDelegate wraps it so a managed exception is handed back to the
        /// JNI caller instead of escaping across the boundary.
        /// </summary>
        static Delegate GetDismissWhenDoneHandler ()
        {
            if (cb_dismissWhenDone_DismissWhenDone_V == null)
                cb_dismissWhenDone_DismissWhenDone_V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DismissWhenDone);
            return cb_dismissWhenDone_DismissWhenDone_V;
        }

        /// <summary>
        /// Entry point from Java. GetObject finds or creates the managed peer for native__this, and
        /// DoNotTransfer leaves the caller's JNI reference untouched. The call then goes to the
        /// managed DismissWhenDone.
        /// </summary>
        static void n_DismissWhenDone (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Gigya.Android.Sdk.UI.Plugin.IGigyaPluginFragment __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.IGigyaPluginFragment> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.DismissWhenDone ();
        }

        /// <summary>
        /// The string is the Java method name plus its descriptor "()V", meaning no parameters and
        /// a void return. The null argument pointer stands for the empty argument list.
        /// </summary>
        public unsafe void DismissWhenDone ()
        {
            _members_com_gigya_android_sdk_ui_plugin_IGigyaPluginFragment.InstanceMethods.InvokeAbstractVoidMethod ("dismissWhenDone.()V", this, null);
        }

        static Delegate GetEvaluateActivityResult_IILandroid_content_Intent_Handler ()
        {
            if (cb_evaluateActivityResult_EvaluateActivityResult_IILandroid_content_Intent__V == null)
                cb_evaluateActivityResult_EvaluateActivityResult_IILandroid_content_Intent__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_EvaluateActivityResult_IILandroid_content_Intent_);
            return cb_evaluateActivityResult_EvaluateActivityResult_IILandroid_content_Intent__V;
        }

        /// <summary>
        /// The two ints arrive unchanged. If the Intent handle is zero, GetObject yields null and
        /// the managed method receives a null Intent.
        /// </summary>
        static void n_EvaluateActivityResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
        {
            global::Com.Gigya.Android.Sdk.UI.Plugin.IGigyaPluginFragment __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.IGigyaPluginFragment> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Android.Content.Intent? p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.EvaluateActivityResult (p0, p1, p2);
        }

        public unsafe void EvaluateActivityResult (int p0, int p1, global::Android.Content.Intent? p2)
        {
            try {
                // Three argument slots on the stack, in the same order as the descriptor
                // (IILandroid/content/Intent;)V. A null Intent is sent as IntPtr.Zero, which Java
                // sees as null.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                _members_com_gigya_android_sdk_ui_plugin_IGigyaPluginFragment.InstanceMethods.InvokeAbstractVoidMethod ("evaluateActivityResult.(IILandroid/content/Intent;)V", this, __args);
            } finally {
                // Keeps the Intent wrapper reachable until the Java call returns, so its handle
                // cannot be released while Java may still be reading it.
                GC.KeepAlive (p2);
            }
        }

        static Delegate GetEvaluatePermissionsResult_IarrayLjava_lang_String_arrayIHandler ()
        {
            if (cb_evaluatePermissionsResult_EvaluatePermissionsResult_IarrayLjava_lang_String_arrayI_V == null)
                cb_evaluatePermissionsResult_EvaluatePermissionsResult_IarrayLjava_lang_String_arrayI_V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_EvaluatePermissionsResult_IarrayLjava_lang_String_arrayI);
            return cb_evaluatePermissionsResult_EvaluatePermissionsResult_IarrayLjava_lang_String_arrayI_V;
        }

        /// <summary>
        /// Copies the Java String[] and int[] into new managed arrays and calls the implementation.
        /// It then copies the managed arrays back into the Java arrays, so element writes made by
        /// the implementation reach the Java caller. A null array skips both conversion and
        /// copy-back.
        /// </summary>
        static void n_EvaluatePermissionsResult_IarrayLjava_lang_String_arrayI (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Com.Gigya.Android.Sdk.UI.Plugin.IGigyaPluginFragment __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.IGigyaPluginFragment> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            string[]? p1 = (string[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (string));
            int[]? p2 = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (int));
            __this.EvaluatePermissionsResult (p0, p1, p2);
            if (p1 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
            if (p2 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
        }

        /// <summary>
        /// NewArray copies each managed array into a fresh Java array before the call. For example,
        /// if the Java side sets the first int to -1, p2[0] reads -1 after this method returns,
        /// because the finally block copies the values back.
        /// </summary>
        public unsafe void EvaluatePermissionsResult (int p0, string[]? p1, int[]? p2)
        {
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
            IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue (native_p2);
                _members_com_gigya_android_sdk_ui_plugin_IGigyaPluginFragment.InstanceMethods.InvokeAbstractVoidMethod ("evaluatePermissionsResult.(I[Ljava/lang/String;[I)V", this, __args);
            } finally {
                // Copy-back and cleanup happen only for non-null inputs. The copy must come before
                // DeleteLocalRef, because the handle is no longer valid once it is deleted.
                if (p1 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                }
                if (p2 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
                }
                // Keeps both managed arrays reachable until the copy-back above has finished.
                GC.KeepAlive (p1);
                GC.KeepAlive (p2);
            }
        }

        static Delegate GetLoadUrl_Landroid_view_View_Handler ()
        {
            if (cb_loadUrl_LoadUrl_Landroid_view_View__V == null)
                cb_loadUrl_LoadUrl_Landroid_view_View__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadUrl_Landroid_view_View_);
            return cb_loadUrl_LoadUrl_Landroid_view_View__V;
        }

        /// <summary>
        /// A zero View handle becomes a null View before the managed LoadUrl is called.
        /// </summary>
        static void n_LoadUrl_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Gigya.Android.Sdk.UI.Plugin.IGigyaPluginFragment __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.IGigyaPluginFragment> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.LoadUrl (p0);
        }

        public unsafe void LoadUrl (global::Android.Views.View? p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Passes the View's own Java handle, so Java receives the same object the wrapper
                // stands for, or null when p0 is null.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members_com_gigya_android_sdk_ui_plugin_IGigyaPluginFragment.InstanceMethods.InvokeAbstractVoidMethod ("loadUrl.(Landroid/view/View;)V", this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        static Delegate GetSetCallback_Lcom_gigya_android_sdk_GigyaPluginCallback_Handler ()
        {
            if (cb_setCallback_SetCallback_Lcom_gigya_android_sdk_GigyaPluginCallback__V == null)
                cb_setCallback_SetCallback_Lcom_gigya_android_sdk_GigyaPluginCallback__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCallback_Lcom_gigya_android_sdk_GigyaPluginCallback_);
            return cb_setCallback_SetCallback_Lcom_gigya_android_sdk_GigyaPluginCallback__V;
        }

        /// <summary>
        /// Resolves the callback's Java handle to its managed GigyaPluginCallback wrapper, or null
        /// for a zero handle, and forwards it.
        /// </summary>
        static void n_SetCallback_Lcom_gigya_android_sdk_GigyaPluginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Gigya.Android.Sdk.UI.Plugin.IGigyaPluginFragment __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.IGigyaPluginFragment> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Gigya.Android.Sdk.GigyaPluginCallback? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaPluginCallback> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.SetCallback (p0);
        }

        /// <summary>
        /// Sends the callback's underlying Java handle, so the Java side gets the exact Java
        /// instance behind the managed wrapper. KeepAlive in the finally block holds that wrapper
        /// until the call returns.
        /// </summary>
        public unsafe void SetCallback (global::Com.Gigya.Android.Sdk.GigyaPluginCallback? p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members_com_gigya_android_sdk_ui_plugin_IGigyaPluginFragment.InstanceMethods.InvokeAbstractVoidMethod ("setCallback.(Lcom/gigya/android/sdk/GigyaPluginCallback;)V", this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        static Delegate GetSetHtml_Ljava_lang_String_Handler ()
        {
            if (cb_setHtml_SetHtml_Ljava_lang_String__V == null)
                cb_setHtml_SetHtml_Ljava_lang_String__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHtml_Ljava_lang_String_);
            return cb_setHtml_SetHtml_Ljava_lang_String__V;
        }

        /// <summary>
        /// JNIEnv.GetString reads the Java string into a managed string. DoNotTransfer leaves the
        /// Java reference owned by the caller.
        /// </summary>
        static void n_SetHtml_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Gigya.Android.Sdk.UI.Plugin.IGigyaPluginFragment __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.IGigyaPluginFragment> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.SetHtml (p0);
        }

        /// <summary>
        /// NewString creates a Java string local reference that this method owns, so the finally
        /// block deletes it even if the Java call throws. There is no KeepAlive here, because the
        /// argument passed is that new reference and not a managed wrapper's handle.
        /// </summary>
        public unsafe void SetHtml (string? p0)
        {
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                _members_com_gigya_android_sdk_ui_plugin_IGigyaPluginFragment.InstanceMethods.InvokeAbstractVoidMethod ("setHtml.(Ljava/lang/String;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate GetSetUpUiElements_Landroid_view_View_Handler ()
        {
            if (cb_setUpUiElements_SetUpUiElements_Landroid_view_View__V == null)
                cb_setUpUiElements_SetUpUiElements_Landroid_view_View__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUpUiElements_Landroid_view_View_);
            return cb_setUpUiElements_SetUpUiElements_Landroid_view_View__V;
        }

        /// <summary>
        /// Same conversion as the LoadUrl entry point: a zero handle becomes a null View before the
        /// managed SetUpUiElements is called.
        /// </summary>
        static void n_SetUpUiElements_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Gigya.Android.Sdk.UI.Plugin.IGigyaPluginFragment __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.IGigyaPluginFragment> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.SetUpUiElements (p0);
        }

        /// <summary>
        /// Passes the View's Java handle, or zero for null, and holds the wrapper alive until the
        /// Java call returns.
        /// </summary>
        public unsafe void SetUpUiElements (global::Android.Views.View? p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members_com_gigya_android_sdk_ui_plugin_IGigyaPluginFragment.InstanceMethods.InvokeAbstractVoidMethod ("setUpUiElements.(Landroid/view/View;)V", this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        static Delegate GetSetUpWebViewElementHandler ()
        {
            if (cb_setUpWebViewElement_SetUpWebViewElement_V == null)
                cb_setUpWebViewElement_SetUpWebViewElement_V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetUpWebViewElement);
            return cb_setUpWebViewElement_SetUpWebViewElement_V;
        }

        /// <summary>
        /// Entry point from Java for the no-argument setUpWebViewElement. It only resolves the
        /// managed peer and forwards the call.
        /// </summary>
        static void n_SetUpWebViewElement (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Gigya.Android.Sdk.UI.Plugin.IGigyaPluginFragment __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.IGigyaPluginFragment> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.SetUpWebViewElement ();
        }

        /// <summary>
        /// Invokes setUpWebViewElement with descriptor "()V" and no argument array.
        /// </summary>
        public unsafe void SetUpWebViewElement ()
        {
            _members_com_gigya_android_sdk_ui_plugin_IGigyaPluginFragment.InstanceMethods.InvokeAbstractVoidMethod ("setUpWebViewElement.()V", this, null);
        }

        /// <summary>
        /// One static member table, keyed by the Java interface name and this invoker type.
        /// InstanceMethods resolves each method by its name and descriptor string and keeps the
        /// result for later calls from any instance.
        /// </summary>
        static readonly JniPeerMembers _members_com_gigya_android_sdk_ui_plugin_IGigyaPluginFragment = new XAPeerMembers ("com/gigya/android/sdk/ui/plugin/IGigyaPluginFragment", typeof (IGigyaPluginFragmentInvoker));
    }
}
