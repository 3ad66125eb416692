/*
 * Binds the Java class ProviderWrapper to a managed class so that .NET code can construct it, read
 * and write its pId field, and call providerIdFromMetaData. Each operation goes through the static
 * _members table, which resolves JNI fields and methods by name and JNI signature. Managed strings
 * are turned into Java local references for each call and released in finally blocks.
 * ProviderIdFromMetaData is virtual and registered with a handler, so a managed subclass can
 * override it, and Java calls reach that override through n_ProviderIdFromMetaData.
 */
using Android.Content;
using Android.Runtime;
using Com.Gigya.Android.Sdk.Providers.External;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Gigya.Android.Sdk.Providers.External
{
    /// <summary>
    /// Provider Wrapper.
    /// </summary>
    [Register("com/gigya/android/sdk/providers/external/ProviderWrapper", DoNotGenerateAcw = true)]
    public class ProviderWrapper : Java.Lang.Object
    {
        // metadata.xml XPath field reference: path="/api/package[@name='com.gigya.android.sdk.providers.external']/class[@name='ProviderWrapper']/field[@name='pId']"
        [Register("pId")]
        protected string? PId {
            get {
                // The field is looked up by its name plus its JNI type, and the value comes back
                // as a local reference.
                var __v = _members.InstanceFields.GetObjectValue("pId.Ljava/lang/String;", this);
                // TransferLocalRef lets GetString free that local reference after copying the
                // text; a null Java field yields null.
                return JNIEnv.GetString(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // A null value yields a zero handle, so assigning null stores a Java null in the
                // field.
                IntPtr native_value = JNIEnv.NewString(value);
                try {
                    _members.InstanceFields.SetValue("pId.Ljava/lang/String;", this, new JniObjectReference(native_value));
                } finally {
                    // The Java field now refers to the string object itself, so the temporary
                    // local reference can be dropped whether or not SetValue threw.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// This is the Java class handle, read from _members.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Create instance and take ownership of a Java instance.
        /// </summary>
        protected ProviderWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk.providers.external']/class[@name='ProviderWrapper']/constructor[@name='ProviderWrapper' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        public unsafe ProviderWrapper(global::Android.Content.Context? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the base constructor already attached a Java object, the constructor returns
            // early so that no second instance is created.
            if (Handle != IntPtr.Zero)
                return;

            var native_p1 = JNIEnv.NewString(p1);
            try {
                const string __id = "(Landroid/content/Context;Ljava/lang/String;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null context is passed to Java as a null reference.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                // StartCreateInstance receives GetType(), so a managed subclass gets an instance
                // of its own Java counterpart rather than the base class.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                // The handle takes over the local reference returned by creation, and it is
                // attached before FinishCreateInstance runs the Java constructor.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // This releases the temporary string. p0 is kept alive until this point so that
                // its handle stays valid for the whole constructor call.
                JNIEnv.DeleteLocalRef (native_p1);
                GC.KeepAlive (p0);
            }
        }

        static Delegate? cb_providerIdFromMetaData_ProviderIdFromMetaData_Landroid_content_Context_Ljava_lang_String__Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetProviderIdFromMetaData_Landroid_content_Context_Ljava_lang_String_Handler ()
        {
            if (cb_providerIdFromMetaData_ProviderIdFromMetaData_Landroid_content_Context_Ljava_lang_String__Ljava_lang_String_ == null)
                cb_providerIdFromMetaData_ProviderIdFromMetaData_Landroid_content_Context_Ljava_lang_String__Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ProviderIdFromMetaData_Landroid_content_Context_Ljava_lang_String_);
            return cb_providerIdFromMetaData_ProviderIdFromMetaData_Landroid_content_Context_Ljava_lang_String__Ljava_lang_String_;
        }

        static IntPtr n_ProviderIdFromMetaData_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // This is the entry point from Java into managed code. It finds the managed peer for
            // the Java this and converts the context and the string without taking ownership of
            // their handles.
            global::Com.Gigya.Android.Sdk.Providers.External.ProviderWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.External.ProviderWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
            string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            // This calls the managed method, which may be overridden. Its result becomes a new
            // Java string whose local reference is returned to Java.
            string? __ret = __this.ProviderIdFromMetaData (p0, p1);
            return JNIEnv.NewString (__ret);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.external']/class[@name='ProviderWrapper']/method[@name='providerIdFromMetaData' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [Register ("providerIdFromMetaData", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "GetProviderIdFromMetaData_Landroid_content_Context_Ljava_lang_String_Handler")]
        public virtual unsafe string? ProviderIdFromMetaData (global::Android.Content.Context? p0, string? p1)
        {
            var native_p1 = JNIEnv.NewString (p1);
            try {
                const string __id = "providerIdFromMetaData.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                // The Java method is called through _members by its name and full signature.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // GetString consumes the returned local reference, and a null Java result becomes
                // null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// This member table is cached once for the Java class and shared by all instances and
        /// static members.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/providers/external/ProviderWrapper", typeof (ProviderWrapper));
    }
}
