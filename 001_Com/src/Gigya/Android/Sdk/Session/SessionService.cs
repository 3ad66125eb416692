/*
 * Exposes the Java class com.gigya.android.sdk.session.SessionService to C# through JNI, so C#
 * code can construct it and call its methods, and a C# subclass can override them. Outbound calls
 * go through the public members. Each one packs its arguments into JniArgumentValue slots and
 * invokes the Java method by name and signature through the shared static _members table, which
 * holds the Java class reference and caches the method IDs. Inbound calls go through the static n_
 * methods. Java reaches them via delegates that the Get...Handler methods create once and cache;
 * each n_ method finds the managed peer for the Java object, converts the arguments and calls the
 * virtual member. Object arguments are held with GC.KeepAlive until the Java call returns, and the
 * temporary Java strings the outbound calls create are deleted in finally blocks.
 */
using Android.Runtime;
using Java.Lang;
using System;
using Java.Interop;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Java.Security;
using Android.Content;

namespace Com.Gigya.Android.Sdk.Session
{
    /// <summary>
    /// Managed peer of the Java class: each instance holds a handle to one Java object. Register
    /// ties this type to the Java class name, and DoNotGenerateAcw stops the build from emitting a
    /// Java wrapper for this type, because the Java class already exists.
    /// </summary>
    [Register("com/gigya/android/sdk/session/SessionService", DoNotGenerateAcw=true)]
    public class SessionService : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.Session.ISessionService
    {
        /// <summary>
        /// Shared by every instance: it resolves the Java class once and caches the method IDs,
        /// keyed by the name-and-signature strings used in the calls below. It also records
        /// SessionService as the managed type that decides between virtual and nonvirtual Java
        /// calls.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/session/SessionService", typeof (SessionService));

        /// <summary>
        /// Raw JNI handle of the Java class, read from the shared table; the handle belongs to
        /// _members, so callers must not delete it.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the base Object this class's member table, so the base's own Java calls and peer
        /// bookkeeping use this Java type rather than java.lang.Object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Java class handle that the base Object uses in its dispatch checks; it is the same
        /// handle that class_ref returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type paired with ThresholdClass for the base Object's dispatch checks.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists, for example when GetObject meets a
        /// SessionService reference coming from Java. transfer says whether this wrapper takes over
        /// and later releases the passed reference.
        /// </summary>
        protected SessionService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java SessionService from four arguments, each passed by its Java handle; a
        /// null argument reaches the Java constructor as a Java null.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;Lcom/gigya/android/sdk/Config;Lcom/gigya/android/sdk/persistence/IPersistenceService;Lcom/gigya/android/sdk/session/SessionStateHandler;)V", "")]
        public unsafe SessionService (global::Android.Content.Context? p0, global::Com.Gigya.Android.Sdk.Config? p1, global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService? p2, global::Com.Gigya.Android.Sdk.Session.SessionStateHandler? p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI signature of the Java constructor, used both to find the constructor and as its
            // cache key; it must match the Java parameter types exactly, or the lookup fails at
            // run time.
            const string __id = "(Landroid/content/Context;Lcom/gigya/android/sdk/Config;Lcom/gigya/android/sdk/persistence/IPersistenceService;Lcom/gigya/android/sdk/session/SessionStateHandler;)V";

            // The handle is already set when Java constructed this object itself and then
            // activated its managed peer; returning here keeps a second Java instance from being
            // created.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            try {
                // The argument slots live on the stack for this call only, and their order 0 to 3
                // must follow the signature: Context, Config, IPersistenceService,
                // SessionStateHandler.
                var __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // The persistence service is an interface, so a non-null p2 must also derive from
                // Java.Lang.Object, or this cast throws InvalidCastException before Java is
                // reached.
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                __args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
                // Allocates the Java object. When the runtime type is a subclass of
                // SessionService, GetType makes this build the Java class registered for that
                // subclass, so Java calls reach its overrides.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                // Binds this wrapper to the new object and takes ownership of the returned local
                // reference, so that reference is neither leaked nor deleted twice.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor with the same arguments in the case where the start
                // step only allocated the object; the handle must already be set so the
                // constructor runs against this peer.
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Keeps each argument's managed wrapper reachable until the Java constructor
                // returns; otherwise the collector could finalize a wrapper and free its handle
                // while Java is still using it.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
                global::System.GC.KeepAlive (p2);
                global::System.GC.KeepAlive (p3);
            }
        }

        /// <summary>
        /// Cached delegate for Java-to-managed isValid calls; it stays null until the runtime first
        /// asks for the handler.
        /// </summary>
        static Delegate? cb_isValid_IsValid_Z;

        /// <summary>
        /// Named as the connector in the Register attribute on IsValid. The runtime calls it when
        /// it registers the Java class of a managed subclass, and the delegate is built once and
        /// then reused. JNINativeWrapper wraps n_IsValid so that a managed exception goes to the
        /// runtime's handler instead of unwinding into Java.
        /// </summary>
        static Delegate GetIsValidHandler ()
        {
            if (cb_isValid_IsValid_Z == null)
                cb_isValid_IsValid_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
            return cb_isValid_IsValid_Z;
        }

        /// <summary>
        /// Entry point when Java calls isValid on an object whose managed peer overrides it. It
        /// finds the peer from the Java this without taking ownership of that reference, and
        /// returns the virtual property, so an override's answer reaches Java as a jboolean.
        /// </summary>
        [MethodImpl (MethodImplOptions.NoInlining)]
        static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Gigya.Android.Sdk.Session.SessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.SessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsValid;
        }

        /// <summary>
        /// No value is stored on the managed side; each read asks the Java object again.
        /// </summary>
        public virtual unsafe bool IsValid {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.session']/class[@name='SessionService']/method[@name='isValid' and count(parameter)=0]"
            [Register ("isValid", "()Z", "GetIsValidHandler")]
            get {
                // For a subclass instance the call is made nonvirtually on SessionService, so an
                // override that reads base.IsValid reaches the Java method instead of calling
                // itself again.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isValid.()Z", this, null);
            }
        }

        static Delegate? cb_getSession_GetSession_Lcom_gigya_android_sdk_session_SessionInfo_;

        /// <summary>
        /// Builds, once, the delegate Java uses to reach n_GetSession; the Register attribute on
        /// the Session getter names this method.
        /// </summary>
        static Delegate GetGetSessionHandler ()
        {
            if (cb_getSession_GetSession_Lcom_gigya_android_sdk_session_SessionInfo_ == null)
                cb_getSession_GetSession_Lcom_gigya_android_sdk_session_SessionInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSession);
            return cb_getSession_GetSession_Lcom_gigya_android_sdk_session_SessionInfo_;
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Gigya.Android.Sdk.Session.SessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.SessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Hands Java a new local reference to the session's Java object, or a zero handle when
            // the property returns null; Java then owns that reference.
            return JNIEnv.ToLocalJniHandle (__this.Session);
        }

        static Delegate? cb_setSession_SetSession_Lcom_gigya_android_sdk_session_SessionInfo__V;

        /// <summary>
        /// Builds, once, the delegate for Java calls to setSession, as named on the Session setter.
        /// </summary>
        static Delegate GetSetSession_Lcom_gigya_android_sdk_session_SessionInfo_Handler ()
        {
            if (cb_setSession_SetSession_Lcom_gigya_android_sdk_session_SessionInfo__V == null)
                cb_setSession_SetSession_Lcom_gigya_android_sdk_session_SessionInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSession_Lcom_gigya_android_sdk_session_SessionInfo_);
            return cb_setSession_SetSession_Lcom_gigya_android_sdk_session_SessionInfo__V;
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        static void n_SetSession_Lcom_gigya_android_sdk_session_SessionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Gigya.Android.Sdk.Session.SessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.SessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the incoming Java SessionInfo into its managed wrapper, reusing an existing
            // peer if there is one; a Java null arrives as null.
            global::Com.Gigya.Android.Sdk.Session.SessionInfo? value = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.SessionInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // Goes through the virtual setter, so a subclass override sees the value Java passed.
            __this.Session = value;
        }

        /// <summary>
        /// Backed by the Java getSession and setSession pair. Nothing is cached here, so each get
        /// returns whatever the Java object holds at that moment.
        /// </summary>
        public virtual unsafe global::Com.Gigya.Android.Sdk.Session.SessionInfo? Session {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.session']/class[@name='SessionService']/method[@name='getSession' and count(parameter)=0]"
            [Register ("getSession", "()Lcom/gigya/android/sdk/session/SessionInfo;", "GetGetSessionHandler")]
            get {
                // Takes over the returned local reference and wraps it. A Java null gives null,
                // and a SessionInfo that already has a managed peer comes back as that same peer.
                return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.SessionInfo> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSession.()Lcom/gigya/android/sdk/session/SessionInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.session']/class[@name='SessionService']/method[@name='setSession' and count(parameter)=1 and parameter[1][@type='com.gigya.android.sdk.session.SessionInfo']]"
            [Register ("setSession", "(Lcom/gigya/android/sdk/session/SessionInfo;)V", "GetSetSession_Lcom_gigya_android_sdk_session_SessionInfo_Handler")]
            set {
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    // Null becomes a zero handle, which setSession receives as a Java null.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setSession.(Lcom/gigya/android/sdk/session/SessionInfo;)V", this, __args);
                } finally {
                    // Keeps the value's wrapper alive until setSession returns, so its Java object
                    // cannot be released in the middle of the call.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        static Delegate? cb_addInterceptor_AddInterceptor_Lcom_gigya_android_sdk_GigyaInterceptor__V;

        /// <summary>
        /// Builds, once, the delegate for Java calls to addInterceptor.
        /// </summary>
        static Delegate GetAddInterceptor_Lcom_gigya_android_sdk_GigyaInterceptor_Handler ()
        {
            if (cb_addInterceptor_AddInterceptor_Lcom_gigya_android_sdk_GigyaInterceptor__V == null)
                cb_addInterceptor_AddInterceptor_Lcom_gigya_android_sdk_GigyaInterceptor__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddInterceptor_Lcom_gigya_android_sdk_GigyaInterceptor_);
            return cb_addInterceptor_AddInterceptor_Lcom_gigya_android_sdk_GigyaInterceptor__V;
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        static void n_AddInterceptor_Lcom_gigya_android_sdk_GigyaInterceptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Gigya.Android.Sdk.Session.SessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.SessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the Java interceptor without taking ownership and passes it to the virtual
            // AddInterceptor, so a subclass override also sees interceptors added from Java.
            global::Com.Gigya.Android.Sdk.GigyaInterceptor? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaInterceptor> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.AddInterceptor (p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.session']/class[@name='SessionService']/method[@name='addInterceptor' and count(parameter)=1 and parameter[1][@type='com.gigya.android.sdk.GigyaInterceptor']]"
        [Register ("addInterceptor", "(Lcom/gigya/android/sdk/GigyaInterceptor;)V", "GetAddInterceptor_Lcom_gigya_android_sdk_GigyaInterceptor_Handler")]
        public virtual unsafe void AddInterceptor (global::Com.Gigya.Android.Sdk.GigyaInterceptor? p0)
        {
            // Passes the interceptor's handle to Java addInterceptor, or a Java null when p0 is
            // null; how repeated adds are stored is handled by the Java method, not here.
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("addInterceptor.(Lcom/gigya/android/sdk/GigyaInterceptor;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        static Delegate? cb_cancelSessionCountdownTimer_CancelSessionCountdownTimer_V;

        /// <summary>
        /// Builds, once, the delegate for Java calls to cancelSessionCountdownTimer.
        /// </summary>
        static Delegate GetCancelSessionCountdownTimerHandler ()
        {
            if (cb_cancelSessionCountdownTimer_CancelSessionCountdownTimer_V == null)
                cb_cancelSessionCountdownTimer_CancelSessionCountdownTimer_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelSessionCountdownTimer);
            return cb_cancelSessionCountdownTimer_CancelSessionCountdownTimer_V;
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        static void n_CancelSessionCountdownTimer (IntPtr jnienv, IntPtr native__this)
        {
            // Routes a Java call to the virtual method, so a subclass override runs.
            global::Com.Gigya.Android.Sdk.Session.SessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.SessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.CancelSessionCountdownTimer ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.session']/class[@name='SessionService']/method[@name='cancelSessionCountdownTimer' and count(parameter)=0]"
        [Register ("cancelSessionCountdownTimer", "()V", "GetCancelSessionCountdownTimerHandler")]
        public virtual unsafe void CancelSessionCountdownTimer ()
        {
            // Forwards the call with no arguments; any effect happens in the Java object, since
            // this wrapper holds no state of its own.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("cancelSessionCountdownTimer.()V", this, null);
        }

        static Delegate? cb_clear_Clear_Z_V;

        /// <summary>
        /// Builds, once, the delegate for Java calls to clear(boolean).
        /// </summary>
        static Delegate GetClear_ZHandler ()
        {
            if (cb_clear_Clear_Z_V == null)
                cb_clear_Clear_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Clear_Z);
            return cb_clear_Clear_Z_V;
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        static void n_Clear_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            // The jboolean argument arrives already converted to bool; only the Java this needs a
            // lookup.
            global::Com.Gigya.Android.Sdk.Session.SessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.SessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Clear (p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.session']/class[@name='SessionService']/method[@name='clear' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("clear", "(Z)V", "GetClear_ZHandler")]
        public virtual unsafe void Clear (bool p0)
        {
            // A boolean needs no reference handling, so the single slot holds the value directly
            // and there is no KeepAlive or finally block. For example, Clear(true) sends jboolean
            // true to clear(Z)V.
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("clear.(Z)V", this, __args);
        }

        static Delegate? cb_clearCookiesOnLogout_ClearCookiesOnLogout_V;

        static Delegate GetClearCookiesOnLogoutHandler ()
        {
            // Builds, once, the delegate for Java calls to clearCookiesOnLogout.
            if (cb_clearCookiesOnLogout_ClearCookiesOnLogout_V == null)
                cb_clearCookiesOnLogout_ClearCookiesOnLogout_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearCookiesOnLogout);
            return cb_clearCookiesOnLogout_ClearCookiesOnLogout_V;
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        static void n_ClearCookiesOnLogout (IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed peer and runs the virtual ClearCookiesOnLogout, so a subclass
            // override handles calls made from Java.
            global::Com.Gigya.Android.Sdk.Session.SessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.SessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ClearCookiesOnLogout ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.session']/class[@name='SessionService']/method[@name='clearCookiesOnLogout' and count(parameter)=0]"
        [Register ("clearCookiesOnLogout", "()V", "GetClearCookiesOnLogoutHandler")]
        public virtual unsafe void ClearCookiesOnLogout ()
        {
            // Forwards the call with no arguments; this wrapper only dispatches to Java.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("clearCookiesOnLogout.()V", this, null);
        }

        static Delegate? cb_decryptSession_DecryptSession_Ljava_lang_String_Ljava_security_Key__Ljava_lang_String_;

        static Delegate GetDecryptSession_Ljava_lang_String_Ljava_security_Key_Handler ()
        {
            // Builds, once, the delegate for Java calls to decryptSession, whose marshaller type
            // takes two references and returns one.
            if (cb_decryptSession_DecryptSession_Ljava_lang_String_Ljava_security_Key__Ljava_lang_String_ == null)
                cb_decryptSession_DecryptSession_Ljava_lang_String_Ljava_security_Key__Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_DecryptSession_Ljava_lang_String_Ljava_security_Key_);
            return cb_decryptSession_DecryptSession_Ljava_lang_String_Ljava_security_Key__Ljava_lang_String_;
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        static IntPtr n_DecryptSession_Ljava_lang_String_Ljava_security_Key_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Gigya.Android.Sdk.Session.SessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.SessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java string into a managed string without deleting Java's reference; a
            // Java null gives null.
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // The key arrives as the Java interface java.security.Key and is wrapped as IKey.
            global::Java.Security.IKey? p1 = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_p1, JniHandleOwnership.DoNotTransfer)!;
            string? __ret = __this.DecryptSession (p0, p1);
            // Returns the override's result as a new Java string for Java to own; a null result
            // becomes a zero handle, which Java sees as null.
            return JNIEnv.NewString (__ret);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.session']/class[@name='SessionService']/method[@name='decryptSession' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.security.Key']]"
        [Register ("decryptSession", "(Ljava/lang/String;Ljava/security/Key;)Ljava/lang/String;", "GetDecryptSession_Ljava_lang_String_Ljava_security_Key_Handler")]
        public virtual unsafe string? DecryptSession (string? p0, global::Java.Security.IKey? p1)
        {
            // Makes a temporary Java copy of p0, or a zero handle for null. It is a local
            // reference, so the finally block deletes it even if the Java method throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                // A non-null key must derive from Java.Lang.Object, or this cast throws
                // InvalidCastException before decryptSession is called.
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Takes over the returned local reference, converts it to a managed string and
                // releases it; a Java null result becomes null.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("decryptSession.(Ljava/lang/String;Ljava/security/Key;)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Cleanup differs by kind: the string is a raw handle that this method created and
                // must delete, while the key is a managed wrapper that only has to stay reachable
                // until now.
                JNIEnv.DeleteLocalRef (native_p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        static Delegate? cb_encryptSession_EncryptSession_Ljava_lang_String_Ljava_security_Key__Ljava_lang_String_;

        static Delegate GetEncryptSession_Ljava_lang_String_Ljava_security_Key_Handler ()
        {
            // Builds, once, the delegate for Java calls to encryptSession.
            if (cb_encryptSession_EncryptSession_Ljava_lang_String_Ljava_security_Key__Ljava_lang_String_ == null)
                cb_encryptSession_EncryptSession_Ljava_lang_String_Ljava_security_Key__Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EncryptSession_Ljava_lang_String_Ljava_security_Key_);
            return cb_encryptSession_EncryptSession_Ljava_lang_String_Ljava_security_Key__Ljava_lang_String_;
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        static IntPtr n_EncryptSession_Ljava_lang_String_Ljava_security_Key_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Gigya.Android.Sdk.Session.SessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.SessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the arguments in the same way as the decryptSession entry point: the string
            // is copied without ownership and the key is wrapped as IKey.
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Security.IKey? p1 = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_p1, JniHandleOwnership.DoNotTransfer)!;
            string? __ret = __this.EncryptSession (p0, p1);
            // A null result goes back to Java as a zero handle.
            return JNIEnv.NewString (__ret);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.session']/class[@name='SessionService']/method[@name='encryptSession' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.security.Key']]"
        [Register ("encryptSession", "(Ljava/lang/String;Ljava/security/Key;)Ljava/lang/String;", "GetEncryptSession_Ljava_lang_String_Ljava_security_Key_Handler")]
        public virtual unsafe string? EncryptSession (string? p0, global::Java.Security.IKey? p1)
        {
            // Same marshalling as DecryptSession: a temporary local string for p0, deleted in the
            // finally block.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // The managed result is whatever string encryptSession returned from p0 and p1,
                // with the local reference already released.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("encryptSession.(Ljava/lang/String;Ljava/security/Key;)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        static Delegate? cb_load_Load_V;

        static Delegate GetLoadHandler ()
        {
            // Builds, once, the delegate for Java calls to load.
            if (cb_load_Load_V == null)
                cb_load_Load_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Load);
            return cb_load_Load_V;
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        static void n_Load (IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed peer and runs the virtual Load, so a subclass override handles the
            // Java call.
            global::Com.Gigya.Android.Sdk.Session.SessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.SessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Load ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.session']/class[@name='SessionService']/method[@name='load' and count(parameter)=0]"
        [Register ("load", "()V", "GetLoadHandler")]
        public virtual unsafe void Load ()
        {
            // Forwards to Java load with no arguments and no result.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("load.()V", this, null);
        }

        static Delegate? cb_refreshSessionExpiration_RefreshSessionExpiration_V;

        static Delegate GetRefreshSessionExpirationHandler ()
        {
            // Builds, once, the delegate for Java calls to refreshSessionExpiration.
            if (cb_refreshSessionExpiration_RefreshSessionExpiration_V == null)
                cb_refreshSessionExpiration_RefreshSessionExpiration_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RefreshSessionExpiration);
            return cb_refreshSessionExpiration_RefreshSessionExpiration_V;
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        static void n_RefreshSessionExpiration (IntPtr jnienv, IntPtr native__this)
        {
            // Routes the Java call to the virtual method on the managed peer.
            global::Com.Gigya.Android.Sdk.Session.SessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.SessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.RefreshSessionExpiration ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.session']/class[@name='SessionService']/method[@name='refreshSessionExpiration' and count(parameter)=0]"
        [Register ("refreshSessionExpiration", "()V", "GetRefreshSessionExpirationHandler")]
        public virtual unsafe void RefreshSessionExpiration ()
        {
            // Forwards to Java with no arguments; this wrapper computes nothing itself.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("refreshSessionExpiration.()V", this, null);
        }

        static Delegate? cb_registerExpirationObserver_RegisterExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V;

        static Delegate GetRegisterExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_Handler ()
        {
            // Builds, once, the delegate for Java calls to registerExpirationObserver.
            if (cb_registerExpirationObserver_RegisterExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V == null)
                cb_registerExpirationObserver_RegisterExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_);
            return cb_registerExpirationObserver_RegisterExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V;
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        static void n_RegisterExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Gigya.Android.Sdk.Session.SessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.SessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The observer arrives as the Java SessionStateObserver interface. If it is a Java
            // object implemented in C#, GetObject maps it back to its original managed instance.
            global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.RegisterExpirationObserver (p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.session']/class[@name='SessionService']/method[@name='registerExpirationObserver' and count(parameter)=1 and parameter[1][@type='com.gigya.android.sdk.session.SessionStateObserver']]"
        [Register ("registerExpirationObserver", "(Lcom/gigya/android/sdk/session/SessionStateObserver;)V", "GetRegisterExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_Handler")]
        public virtual unsafe void RegisterExpirationObserver (global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver? p0)
        {
            try {
                var __args = stackalloc JniArgumentValue [1];
                // A non-null observer must derive from Java.Lang.Object, or this cast throws
                // InvalidCastException before Java is called.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("registerExpirationObserver.(Lcom/gigya/android/sdk/session/SessionStateObserver;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        static Delegate? cb_removeExpirationObserver_RemoveExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V;

        static Delegate GetRemoveExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_Handler ()
        {
            // Builds, once, the delegate for Java calls to removeExpirationObserver.
            if (cb_removeExpirationObserver_RemoveExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V == null)
                cb_removeExpirationObserver_RemoveExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_);
            return cb_removeExpirationObserver_RemoveExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V;
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        static void n_RemoveExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Gigya.Android.Sdk.Session.SessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.SessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the Java observer without taking ownership, then hands it to the virtual
            // RemoveExpirationObserver.
            global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveExpirationObserver (p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.session']/class[@name='SessionService']/method[@name='removeExpirationObserver' and count(parameter)=1 and parameter[1][@type='com.gigya.android.sdk.session.SessionStateObserver']]"
        [Register ("removeExpirationObserver", "(Lcom/gigya/android/sdk/session/SessionStateObserver;)V", "GetRemoveExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_Handler")]
        public virtual unsafe void RemoveExpirationObserver (global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver? p0)
        {
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Passes the same kind of handle as the register call; which entry is removed is
                // decided by Java removeExpirationObserver.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("removeExpirationObserver.(Lcom/gigya/android/sdk/session/SessionStateObserver;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        static Delegate? cb_save_Save_Lcom_gigya_android_sdk_session_SessionInfo__V;

        static Delegate GetSave_Lcom_gigya_android_sdk_session_SessionInfo_Handler ()
        {
            // Builds, once, the delegate for Java calls to save.
            if (cb_save_Save_Lcom_gigya_android_sdk_session_SessionInfo__V == null)
                cb_save_Save_Lcom_gigya_android_sdk_session_SessionInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Save_Lcom_gigya_android_sdk_session_SessionInfo_);
            return cb_save_Save_Lcom_gigya_android_sdk_session_SessionInfo__V;
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        static void n_Save_Lcom_gigya_android_sdk_session_SessionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Gigya.Android.Sdk.Session.SessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.SessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the Java SessionInfo, or gives null for a Java null, and passes it to the
            // virtual Save.
            global::Com.Gigya.Android.Sdk.Session.SessionInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.SessionInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.Save (p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.session']/class[@name='SessionService']/method[@name='save' and count(parameter)=1 and parameter[1][@type='com.gigya.android.sdk.session.SessionInfo']]"
        [Register ("save", "(Lcom/gigya/android/sdk/session/SessionInfo;)V", "GetSave_Lcom_gigya_android_sdk_session_SessionInfo_Handler")]
        public virtual unsafe void Save (global::Com.Gigya.Android.Sdk.Session.SessionInfo? p0)
        {
            try {
                var __args = stackalloc JniArgumentValue [1];
                // A null p0 reaches Java save as a Java null; the wrapper adds no check of its
                // own.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("save.(Lcom/gigya/android/sdk/session/SessionInfo;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        static Delegate? cb_setClearCookies_SetClearCookies_Z_V;

        static Delegate GetSetClearCookies_ZHandler ()
        {
            // Builds, once, the delegate for Java calls to setClearCookies.
            if (cb_setClearCookies_SetClearCookies_Z_V == null)
                cb_setClearCookies_SetClearCookies_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetClearCookies_Z);
            return cb_setClearCookies_SetClearCookies_Z_V;
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        static void n_SetClearCookies_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            // Routes the Java call, with its boolean already converted, to the virtual method.
            global::Com.Gigya.Android.Sdk.Session.SessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.SessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetClearCookies (p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.session']/class[@name='SessionService']/method[@name='setClearCookies' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setClearCookies", "(Z)V", "GetSetClearCookies_ZHandler")]
        public virtual unsafe void SetClearCookies (bool p0)
        {
            // The boolean travels by value in a single slot, so no reference needs releasing
            // afterwards.
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setClearCookies.(Z)V", this, __args);
        }

        static Delegate? cb_startSessionCountdownTimerIfNeeded_StartSessionCountdownTimerIfNeeded_V;

        static Delegate GetStartSessionCountdownTimerIfNeededHandler ()
        {
            // Builds, once, the delegate for Java calls to startSessionCountdownTimerIfNeeded.
            if (cb_startSessionCountdownTimerIfNeeded_StartSessionCountdownTimerIfNeeded_V == null)
                cb_startSessionCountdownTimerIfNeeded_StartSessionCountdownTimerIfNeeded_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartSessionCountdownTimerIfNeeded);
            return cb_startSessionCountdownTimerIfNeeded_StartSessionCountdownTimerIfNeeded_V;
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        static void n_StartSessionCountdownTimerIfNeeded (IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed peer and runs the virtual method, so a subclass override handles
            // the Java call.
            global::Com.Gigya.Android.Sdk.Session.SessionService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.SessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StartSessionCountdownTimerIfNeeded ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.session']/class[@name='SessionService']/method[@name='startSessionCountdownTimerIfNeeded' and count(parameter)=0]"
        [Register ("startSessionCountdownTimerIfNeeded", "()V", "GetStartSessionCountdownTimerIfNeededHandler")]
        public virtual unsafe void StartSessionCountdownTimerIfNeeded ()
        {
            // Forwards to Java with no arguments; any check implied by the name happens in the
            // Java method, not in this wrapper.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("startSessionCountdownTimerIfNeeded.()V", this, null);
        }
    }
}
