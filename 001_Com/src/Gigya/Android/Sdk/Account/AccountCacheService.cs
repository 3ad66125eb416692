/*
 * Wraps a Java account cache object so managed code can call it through JNI, and lets Java call
 * back into managed subclasses that override its members. Each Java member has a pair of paths. In
 * the outbound path, a public virtual member packs its arguments into JniArgumentValue slots and
 * calls the Java method by name and signature through the shared _members table. In the inbound
 * path, a cached delegate from a Get…Handler method reaches a static n_ method, which turns raw
 * JNI handles back into managed objects and calls the same virtual member. The Java type parameter
 * A is erased, so account values cross as plain Java.Lang.Object.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
namespace Com.Gigya.Android.Sdk.Account
{
    /// <summary>
    /// Manages the local cache containing an account instance.
    /// </summary>
    [global::Android.Runtime.Register("com/gigya/android/sdk/account/accountCacheService", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters(new global::System.String[] {
	"A extends com.gigya.android.sdk.account.models.GigyaAccount"
})]
    public class AccountCacheService : global::Java.Lang.Object, IAccountService
    {
        // Single per-class lookup table for the Java class and its method IDs, shared by every
        // instance; all members below resolve their Java methods through it.
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/gigya/android/sdk/account/accountCacheService", typeof (AccountCacheService));

        // Raw JNI handle of the Java class, taken from the same peer type that _members holds.
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        // Together with ThresholdType, marks the declared Java class and managed type that the
        // InvokeVirtual* helpers compare against the runtime type of the instance. An override in
        // a managed subclass that calls base then reaches the Java implementation without looping
        // back into itself.
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // Used by the runtime to wrap a Java instance that already exists; transfer says whether
        // the wrapper takes ownership of the given reference.
        protected AccountCacheService (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "(Lcom/gigya/android/sdk/Config;Lcom/gigya/android/sdk/account/GigyaAccountClass;)V", "")]
        public unsafe AccountCacheService (global::Com.Gigya.Android.Sdk.Config p0, global::Com.Gigya.Android.Sdk.Account.GigyaAccountClass? p1)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the Java object already exists and this peer is already bound
            // to it (for example, when Java created a subclass instance), so creating another one
            // here would be wrong.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            try {
                // Two stack slots, one per constructor argument, in the order of the JNI
                // signature: Config, then GigyaAccountClass.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null wrapper is passed as IntPtr.Zero, which Java receives as null.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Passing the runtime type lets a managed subclass get its own Java counterpart
                // instead of the base Java class.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/gigya/android/sdk/Config;Lcom/gigya/android/sdk/account/GigyaAccountClass;)V", ((object) this).GetType (), __args);
                // The handle is bound before FinishCreateInstance runs the Java constructor, so
                // any overridden virtual that Java calls during construction can already find this
                // managed peer.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/gigya/android/sdk/Config;Lcom/gigya/android/sdk/account/GigyaAccountClass;)V", this, __args);
            } finally {
                // Keeps the argument wrappers reachable until the JNI call returns, so their
                // handles cannot be released while Java still reads them.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        // Lazily built delegate for the inbound getAccount path; the Register attribute on Account
        // names GetGetAccountHandler as the way to obtain it.
        static Delegate? cb_getAccount_GetAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_;
#pragma warning disable 0169
        static Delegate GetGetAccountHandler ()
        {
            // The delegate is created once and then reused, so every later registration returns
            // the same instance.
            if (cb_getAccount_GetAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_ is null)
                cb_getAccount_GetAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccount);
            return cb_getAccount_GetAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_;
        }

        // Inbound path: jnienv and native__this are borrowed references (DoNotTransfer), and the
        // returned value is a new local reference that Java takes over.
        static IntPtr n_GetAccount (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Gigya.Android.Sdk.Account.AccountCacheService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Account.AccountCacheService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Calls the virtual Account property, so a managed override answers the Java caller.
            return JNIEnv.ToLocalJniHandle (__this.Account);
        }
#pragma warning restore 0169

        public unsafe virtual global::Java.Lang.Object Account {
            [global::Android.Runtime.Register ("getAccount", "()Lcom/gigya/android/sdk/account/models/GigyaAccount;", "GetGetAccountHandler")]
            get {
                // The id is the Java name plus its JNI signature; "()L…GigyaAccount;" means no
                // arguments and an object result.
                const string __id = "getAccount.()Lcom/gigya/android/sdk/account/models/GigyaAccount;";
                // Passing null for the arguments is valid because the signature declares none.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef hands the returned local reference to the wrapper, which
                // releases it, so no explicit DeleteLocalRef is needed.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Cached inbound delegate for getAccountSchema, built the same lazy way as the getAccount
        // one.
        static Delegate? cb_getAccountSchema_GetAccountSchema_Ljava_lang_Class_;
#pragma warning disable 0169
        static Delegate GetGetAccountSchemaHandler ()
        {
            if (cb_getAccountSchema_GetAccountSchema_Ljava_lang_Class_ is null)
                cb_getAccountSchema_GetAccountSchema_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccountSchema);
            return cb_getAccountSchema_GetAccountSchema_Ljava_lang_Class_;
        }

        static IntPtr n_GetAccountSchema (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Gigya.Android.Sdk.Account.AccountCacheService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Account.AccountCacheService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the Java Class object as a new local reference for the caller.
            return JNIEnv.ToLocalJniHandle (__this.AccountSchema);
        }
#pragma warning restore 0169

        public unsafe virtual global::Java.Lang.Class AccountSchema {
            [global::Android.Runtime.Register ("getAccountSchema", "()Ljava/lang/Class;", "GetGetAccountSchemaHandler")]
            get {
                const string __id = "getAccountSchema.()Ljava/lang/Class;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Wraps the returned class reference and takes ownership of it, as in Account.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Cached inbound delegate for isCachedAccount; the trailing Z marks a JNI boolean result.
        static Delegate? cb_isCachedAccount_IsCachedAccount_Z;
#pragma warning disable 0169
        static Delegate GetIsCachedAccountHandler ()
        {
            if (cb_isCachedAccount_IsCachedAccount_Z is null)
                cb_isCachedAccount_IsCachedAccount_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCachedAccount);
            return cb_isCachedAccount_IsCachedAccount_Z;
        }

        static bool n_IsCachedAccount (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Gigya.Android.Sdk.Account.AccountCacheService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Account.AccountCacheService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A boolean crosses JNI as a plain value, so there is no handle to convert on return.
            return __this.IsCachedAccount;
        }
#pragma warning restore 0169

        public unsafe virtual bool IsCachedAccount {
            [global::Android.Runtime.Register ("isCachedAccount", "()Z", "GetIsCachedAccountHandler")]
            get {
                // "()Z" means no arguments and a boolean result. Because the result is a
                // primitive, nothing needs to be wrapped or released afterwards.
                const string __id = "isCachedAccount.()Z";
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            }
        }

        // Cached inbound delegate for getNextInvalidationTimestamp; J is the JNI code for a 64-bit
        // long.
        static Delegate? cb_getNextInvalidationTimestamp_GetNextInvalidationTimestamp_J;
#pragma warning disable 0169
        static Delegate GetGetNextInvalidationTimestampHandler ()
        {
            if (cb_getNextInvalidationTimestamp_GetNextInvalidationTimestamp_J is null)
                cb_getNextInvalidationTimestamp_GetNextInvalidationTimestamp_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNextInvalidationTimestamp);
            return cb_getNextInvalidationTimestamp_GetNextInvalidationTimestamp_J;
        }

        static long n_GetNextInvalidationTimestamp (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Gigya.Android.Sdk.Account.AccountCacheService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Account.AccountCacheService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The long is returned as is; the code does not convert it or fix its unit.
            return __this.NextInvalidationTimestamp;
        }
#pragma warning restore 0169

        public unsafe virtual long NextInvalidationTimestamp {
            [global::Android.Runtime.Register ("getNextInvalidationTimestamp", "()J", "GetGetNextInvalidationTimestampHandler")]
            get {
                const string __id = "getNextInvalidationTimestamp.()J";
                // InvokeVirtualInt64Method matches the "()J" signature; calling it with a
                // mismatched Invoke* variant would read the wrong return type.
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                return __rm;
            }
        }

        // Cached inbound delegate for calculateDiff, which takes two account objects and returns a
        // java.util.Map.
        static Delegate? cb_calculateDiff_CalculateDiff_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount__Ljava_util_Map_;
#pragma warning disable 0169
        static Delegate GetCalculateDiff_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_Handler ()
        {
            if (cb_calculateDiff_CalculateDiff_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount__Ljava_util_Map_ is null)
                cb_calculateDiff_CalculateDiff_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount__Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CalculateDiff_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_);
            return cb_calculateDiff_CalculateDiff_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount__Ljava_util_Map_;
        }

        // Two extra IntPtr parameters carry the two account references, which the caller still
        // owns.
        static IntPtr n_CalculateDiff_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Gigya.Android.Sdk.Account.AccountCacheService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Account.AccountCacheService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Either argument can become null if Java passes null; the null-forgiving operators on
            // the call below only silence the compiler and add no check.
            global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
            // Turns the managed dictionary returned by the override back into a Java Map local
            // reference for the Java caller.
            return global::Android.Runtime.JavaDictionary<global::System.String, global::Java.Lang.Object?>.ToLocalJniHandle (__this.CalculateDiff (p0!, p1!));
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("calculateDiff", "(Lcom/gigya/android/sdk/account/models/GigyaAccount;Lcom/gigya/android/sdk/account/models/GigyaAccount;)Ljava/util/Map;", "GetCalculateDiff_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_Handler")]
        public unsafe virtual global::System.Collections.Generic.IDictionary<global::System.String, global::Java.Lang.Object?> CalculateDiff (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
        {
            const string __id = "calculateDiff.(Lcom/gigya/android/sdk/account/models/GigyaAccount;Lcom/gigya/android/sdk/account/models/GigyaAccount;)Ljava/util/Map;";
            // New local references are made for both arguments, which is why they are deleted in
            // the finally block.
            var native_p0 = JNIEnv.ToLocalJniHandle (p0);
            var native_p1 = JNIEnv.ToLocalJniHandle (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                // The Map that Java returns arrives as a local reference in __rm.Handle.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // FromJniHandle with TransferLocalRef wraps the Java Map as an IDictionary and
                // takes ownership of that reference.
                return global::Android.Runtime.JavaDictionary<global::System.String, global::Java.Lang.Object?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the local references made above even if the call throws, so repeated
                // calls do not fill the JNI local reference table.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                // Keeps the managed wrappers alive until the references taken from them have been
                // used and freed.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        // Cached inbound delegate for invalidateAccount; V marks a void result.
        static Delegate? cb_invalidateAccount_InvalidateAccount_V;
#pragma warning disable 0169
        static Delegate GetInvalidateAccountHandler ()
        {
            if (cb_invalidateAccount_InvalidateAccount_V is null)
                cb_invalidateAccount_InvalidateAccount_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InvalidateAccount);
            return cb_invalidateAccount_InvalidateAccount_V;
        }

        static void n_InvalidateAccount (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Gigya.Android.Sdk.Account.AccountCacheService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Account.AccountCacheService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // No arguments and no result, so the inbound path only has to resolve the instance and
            // call the override.
            __this.InvalidateAccount ();
        }
#pragma warning restore 0169

        // Acts only on the Java side; the managed wrapper holds no cache state of its own.
        [global::Android.Runtime.Register ("invalidateAccount", "()V", "GetInvalidateAccountHandler")]
        public unsafe virtual void InvalidateAccount ()
        {
            const string __id = "invalidateAccount.()V";
            // With "()V", there are no arguments to pack and nothing to convert on return.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        // Cached inbound delegate for nextAccountInvalidationTimestamp, which takes no arguments
        // and returns void.
        static Delegate? cb_nextAccountInvalidationTimestamp_NextAccountInvalidationTimestamp_V;
#pragma warning disable 0169
        static Delegate GetNextAccountInvalidationTimestampHandler ()
        {
            if (cb_nextAccountInvalidationTimestamp_NextAccountInvalidationTimestamp_V is null)
                cb_nextAccountInvalidationTimestamp_NextAccountInvalidationTimestamp_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_NextAccountInvalidationTimestamp);
            return cb_nextAccountInvalidationTimestamp_NextAccountInvalidationTimestamp_V;
        }

        static void n_NextAccountInvalidationTimestamp (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Gigya.Android.Sdk.Account.AccountCacheService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Account.AccountCacheService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.NextAccountInvalidationTimestamp ();
        }
#pragma warning restore 0169

        // Despite its timestamp-like name, this member returns nothing; whatever it does happens
        // inside the Java object.
        [global::Android.Runtime.Register ("nextAccountInvalidationTimestamp", "()V", "GetNextAccountInvalidationTimestampHandler")]
        public unsafe virtual void NextAccountInvalidationTimestamp ()
        {
            const string __id = "nextAccountInvalidationTimestamp.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        // Cached inbound delegate for setAccount, which takes a single java.lang.String.
        static Delegate? cb_setAccount_SetAccount_Ljava_lang_String__V;
#pragma warning disable 0169
        static Delegate GetSetAccount_Ljava_lang_String_Handler ()
        {
            if (cb_setAccount_SetAccount_Ljava_lang_String__V is null)
                cb_setAccount_SetAccount_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAccount_Ljava_lang_String_);
            return cb_setAccount_SetAccount_Ljava_lang_String__V;
        }

        static void n_SetAccount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Gigya.Android.Sdk.Account.AccountCacheService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Account.AccountCacheService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java string into a managed string; the JNI reference stays owned by the
            // Java caller.
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetAccount (p0!);
        }
#pragma warning restore 0169

        // Takes the account as a string and passes it through to Java unchanged; any parsing
        // happens on the Java side.
        [global::Android.Runtime.Register ("setAccount", "(Ljava/lang/String;)V", "GetSetAccount_Ljava_lang_String_Handler")]
        public unsafe virtual void SetAccount (string p0)
        {
            const string __id = "setAccount.(Ljava/lang/String;)V";
            // Creates a new Java string holding a copy of p0; its local reference must be freed
            // once the call returns.
            var native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Deletes the string's local reference whether or not the Java call throws.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Cached inbound delegate for setAccountOverrideCache, which takes one boolean (the Z
        // before _V).
        static Delegate? cb_setAccountOverrideCache_SetAccountOverrideCache_Z_V;
#pragma warning disable 0169
        static Delegate GetSetAccountOverrideCache_ZHandler ()
        {
            if (cb_setAccountOverrideCache_SetAccountOverrideCache_Z_V is null)
                cb_setAccountOverrideCache_SetAccountOverrideCache_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAccountOverrideCache_Z);
            return cb_setAccountOverrideCache_SetAccountOverrideCache_Z_V;
        }

        static void n_SetAccountOverrideCache_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Gigya.Android.Sdk.Account.AccountCacheService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Account.AccountCacheService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetAccountOverrideCache (p0);
        }
#pragma warning restore 0169

        // The flag is handed to Java as is; what it changes is decided inside the Java method.
        [global::Android.Runtime.Register ("setAccountOverrideCache", "(Z)V", "GetSetAccountOverrideCache_ZHandler")]
        public unsafe virtual void SetAccountOverrideCache (bool p0)
        {
            const string __id = "setAccountOverrideCache.(Z)V";
            // A boolean fits directly in its argument slot, so no reference is created, and unlike
            // the reference-taking methods there is no finally cleanup.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        // Cached inbound delegate for setAccountScheme, which takes a java.lang.Class.
        static Delegate? cb_setAccountScheme_SetAccountScheme_Ljava_lang_Class__V;
#pragma warning disable 0169
        static Delegate GetSetAccountScheme_Ljava_lang_Class_Handler ()
        {
            if (cb_setAccountScheme_SetAccountScheme_Ljava_lang_Class__V is null)
                cb_setAccountScheme_SetAccountScheme_Ljava_lang_Class__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAccountScheme_Ljava_lang_Class_);
            return cb_setAccountScheme_SetAccountScheme_Ljava_lang_Class__V;
        }

        static void n_SetAccountScheme_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Gigya.Android.Sdk.Account.AccountCacheService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Account.AccountCacheService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Resolves the incoming reference to a managed Class wrapper without taking ownership;
            // a null reference gives null.
            global::Java.Lang.Class? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetAccountScheme (p0!);
        }
#pragma warning restore 0169

        // Pairs with AccountSchema: this setter passes the class to Java, and the getter reads a
        // class back from Java.
        [global::Android.Runtime.Register ("setAccountScheme", "(Ljava/lang/Class;)V", "GetSetAccountScheme_Ljava_lang_Class_Handler")]
        public unsafe virtual void SetAccountScheme (global::Java.Lang.Class p0)
        {
            const string __id = "setAccountScheme.(Ljava/lang/Class;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Reuses the wrapper's existing handle instead of creating a new local reference,
                // so only KeepAlive is needed below; a null class is sent as IntPtr.Zero.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps p0 alive so its handle stays valid for the whole JNI call.
                global::System.GC.KeepAlive (p0);
            }
        }

    }
}
