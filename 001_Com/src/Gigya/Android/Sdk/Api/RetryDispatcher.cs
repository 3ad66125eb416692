/*
 * Exposes a Java retry dispatcher, its builder and its handler callback interface to managed code
 * over JNI, forwarding each managed call to the Java method with the same name and signature, and
 * letting Java call back into managed overrides. Each type keeps a static member table keyed by
 * its Java class name. Methods look up a Java method in that table by a "name.signature" id and
 * pass their arguments through a stack array. For each overridable method, a static delegate field
 * is filled lazily by the Get...Handler method named in its Register attribute; that delegate
 * gives Java a native entry point whose n_ method finds the managed peer and calls the virtual
 * member. The builder's ErrorCode, Request and Tries return a builder, while Handler returns a
 * RetryDispatcher on which Dispatch can then be called.
 */
using Com.Gigya.Android.Sdk.Api;
using Com.Gigya.Android.Sdk.Network.Adapter;
using Com.Gigya.Android.Sdk.Network;
using System;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Api
{
    /// <summary>
    /// Binds this type to the existing Java class at that path. DoNotGenerateAcw means no Java
    /// wrapper class is produced for this type itself, so Java sees the original class, while
    /// managed subclasses get Java classes of their own.
    /// </summary>
    [global::Android.Runtime.Register("com/gigya/android/sdk/api/RetryDispatcher", DoNotGenerateAcw = true)]
    public class RetryDispatcher : Java.Lang.Object
    {
        /// <summary>
        /// Per-class JNI lookup table: it resolves the Java class and caches method IDs by their id
        /// strings, and every call in RetryDispatcher goes through it. The typeof argument tells it
        /// which managed type counts as the unsubclassed peer.
        /// </summary>
        static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/gigya/android/sdk/api/RetryDispatcher", typeof(RetryDispatcher));

        /// <summary>
        /// Native-callback delegate for dispatch, null until GetDispatchHandler first runs and
        /// reused afterwards. It is held in a static so the delegate Java calls through is not
        /// collected.
        /// </summary>
        static Delegate cb_dispatch_Dispatch_V;

        /// <summary>
        /// Raw JNI class handle taken from the member table; it is internal so other types in the
        /// assembly can reach it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// The threshold class and type let the runtime tell an instance of exactly this type from
        /// a managed subclass. For the exact type a virtual Java call is made; for a subclass, the
        /// declared class's method is called non-virtually, so an override that calls base does not
        /// loop back into itself.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists, such as one returned from a Java call; transfer
        /// says whether this wrapper takes over the JNI reference it is given.
        /// </summary>
        protected RetryDispatcher(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe RetryDispatcher() : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A nonzero Handle here means the Java side has already created the object and is
            // activating this managed peer, so creating a second Java instance must be skipped.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance allocates the Java object. When GetType() is a managed subclass,
            // it uses that subclass's Java class, so the overrides can be reached from Java.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            // TransferLocalRef makes the wrapper take the new local reference, promote it to a
            // lasting one and release the local, so the handle stays valid after this constructor
            // returns.
            SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // The Java constructor runs only in FinishCreateInstance, after the handle is set, so
            // any call back into managed code during construction finds this peer.
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Named in Dispatch's Register attribute and called when a managed subclass that overrides
        /// Dispatch is registered. JNINativeWrapper wraps n_Dispatch so that a managed exception is
        /// handled at the boundary instead of unwinding into Java.
        /// </summary>
        static Delegate GetDispatchHandler()
        {
            if (cb_dispatch_Dispatch_V == null)
                cb_dispatch_Dispatch_V = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Dispatch));
            return cb_dispatch_Dispatch_V;
        }

        /// <summary>
        /// Native entry Java uses for dispatch on a managed subclass. It maps the Java this to its
        /// managed peer with DoNotTransfer, because the caller still owns that reference, and then
        /// calls the virtual Dispatch so the override runs.
        /// </summary>
        static void n_Dispatch(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<RetryDispatcher>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.Dispatch();
        }

        [global::Android.Runtime.Register("dispatch", "()V", "GetDispatchHandler")]
        public virtual unsafe void Dispatch()
        {
            // The id joins the Java name and the JNI signature with a dot; "()V" is a no-argument
            // void method. InvokeVirtualVoidMethod uses the threshold type to choose a virtual or
            // non-virtual call, so base.Dispatch() from an override reaches the Java
            // implementation.
            const string __id = "dispatch.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Binds the Java nested Builder class; the $ in the path marks the nesting.
        /// </summary>
        [global::Android.Runtime.Register("com/gigya/android/sdk/api/RetryDispatcher$Builder", DoNotGenerateAcw = true)]
        public class Builder : Java.Lang.Object
        {
            /// <summary>
            /// Separate member table for the Builder's Java class, shadowing the outer one; Builder
            /// members resolve through this table only.
            /// </summary>
            static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/gigya/android/sdk/api/RetryDispatcher$Builder", typeof(Builder));

            /// <summary>
            /// One cached callback delegate per overridable Builder method, each filled lazily by
            /// its matching Get...Handler method.
            /// </summary>
            static Delegate cb_errorCode_ErrorCode_I_Lcom_gigya_android_sdk_api_RetryDispatcher_Builder_;
            static Delegate cb_handler_Handler_Lcom_gigya_android_sdk_api_RetryDispatcher_IRetryHandler__Lcom_gigya_android_sdk_api_RetryDispatcher_;
            static Delegate cb_request_Request_Lcom_gigya_android_sdk_api_GigyaApiRequest__Lcom_gigya_android_sdk_api_RetryDispatcher_Builder_;
            static Delegate cb_tries_Tries_I_Lcom_gigya_android_sdk_api_RetryDispatcher_Builder_;

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// Same threshold rule as the outer class, applied to the Builder's Java class.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            protected Builder(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [global::Android.Runtime.Register(".ctor", "(Lcom/gigya/android/sdk/network/adapter/IRestAdapter;Lcom/gigya/android/sdk/api/IApiRequestFactory;)V", "")]
            public unsafe Builder(IRestAdapter p0, IApiRequestFactory p1) : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "(Lcom/gigya/android/sdk/network/adapter/IRestAdapter;Lcom/gigya/android/sdk/api/IApiRequestFactory;)V";

                // As in the outer constructor, an already set Handle means Java is activating an
                // existing object, so nothing more is created.
                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    // Two JNI argument slots on the stack, one per constructor parameter, in the
                    // signature's order: IRestAdapter, then IApiRequestFactory.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    // A null argument becomes a Java null. A non-null one is cast to
                    // Java.Lang.Object to reach its handle, so an implementation that does not
                    // derive from Java.Lang.Object throws InvalidCastException here.
                    __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                    __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
                    // Same create sequence as the outer constructor: allocate, adopt the
                    // reference, then run the Java constructor with both arguments.
                    var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                    SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                }
                finally
                {
                    // KeepAlive holds both wrappers until the Java constructor returns, so a
                    // finalizer cannot release their handles while Java is still using them;
                    // because it sits in finally, it also runs if the call throws.
                    GC.KeepAlive(p0);
                    GC.KeepAlive(p1);
                }
            }

            /// <summary>
            /// _JniMarshal_PPI_L matches the native shape: env and this pointers, an int argument
            /// and an object return.
            /// </summary>
            static Delegate GetErrorCode_IHandler()
            {
                if (cb_errorCode_ErrorCode_I_Lcom_gigya_android_sdk_api_RetryDispatcher_Builder_ == null)
                    cb_errorCode_ErrorCode_I_Lcom_gigya_android_sdk_api_RetryDispatcher_Builder_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_ErrorCode_I));
                return cb_errorCode_ErrorCode_I_Lcom_gigya_android_sdk_api_RetryDispatcher_Builder_;
            }

            /// <summary>
            /// Java enters here when a managed subclass overrides ErrorCode. ToLocalJniHandle hands
            /// the returned builder back to the Java caller as a new local reference.
            /// </summary>
            static IntPtr n_ErrorCode_I(IntPtr jnienv, IntPtr native__this, int p0)
            {
                var __this = Java.Lang.Object.GetObject<Builder>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.ErrorCode(p0));
            }

            [global::Android.Runtime.Register("errorCode", "(I)Lcom/gigya/android/sdk/api/RetryDispatcher$Builder;", "GetErrorCode_IHandler")]
            public virtual unsafe RetryDispatcher.Builder ErrorCode(int p0)
            {
                // The int is passed by value in the single argument slot, so there is no handle to
                // keep alive. GetObject reuses an existing managed peer for the same Java object,
                // so if the Java method returns its own instance, the caller gets this same
                // wrapper back.
                const string __id = "errorCode.(I)Lcom/gigya/android/sdk/api/RetryDispatcher$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return Java.Lang.Object.GetObject<RetryDispatcher.Builder>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }

            static Delegate GetHandler_Lcom_gigya_android_sdk_api_RetryDispatcher_IRetryHandler_Handler()
            {
                if (cb_handler_Handler_Lcom_gigya_android_sdk_api_RetryDispatcher_IRetryHandler__Lcom_gigya_android_sdk_api_RetryDispatcher_ == null)
                    cb_handler_Handler_Lcom_gigya_android_sdk_api_RetryDispatcher_IRetryHandler__Lcom_gigya_android_sdk_api_RetryDispatcher_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_Handler_Lcom_gigya_android_sdk_api_RetryDispatcher_IRetryHandler_));
                return cb_handler_Handler_Lcom_gigya_android_sdk_api_RetryDispatcher_IRetryHandler__Lcom_gigya_android_sdk_api_RetryDispatcher_;
            }

            /// <summary>
            /// Both this and the handler argument are looked up without taking ownership. A handler
            /// implemented in Java is wrapped in IRetryHandlerInvoker, while one implemented in
            /// managed code resolves to that managed object.
            /// </summary>
            static IntPtr n_Handler_Lcom_gigya_android_sdk_api_RetryDispatcher_IRetryHandler_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<Builder>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                var p0 = Java.Lang.Object.GetObject<RetryDispatcher.IRetryHandler>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.Handler(p0));
            }

            [global::Android.Runtime.Register("handler", "(Lcom/gigya/android/sdk/api/RetryDispatcher$IRetryHandler;)Lcom/gigya/android/sdk/api/RetryDispatcher;", "GetHandler_Lcom_gigya_android_sdk_api_RetryDispatcher_IRetryHandler_Handler")]
            public virtual unsafe RetryDispatcher Handler(RetryDispatcher.IRetryHandler p0)
            {
                // Unlike the other Builder setters, this one returns a RetryDispatcher rather than
                // a Builder, so it ends a builder chain. Its handler argument needs the same
                // Java.Lang.Object cast as the constructor arguments.
                const string __id = "handler.(Lcom/gigya/android/sdk/api/RetryDispatcher$IRetryHandler;)Lcom/gigya/android/sdk/api/RetryDispatcher;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return Java.Lang.Object.GetObject<RetryDispatcher>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Keeps the handler's wrapper reachable until the Java call returns, even if
                    // that call throws.
                    GC.KeepAlive(p0);
                }
            }

            static Delegate GetRequest_Lcom_gigya_android_sdk_api_GigyaApiRequest_Handler()
            {
                if (cb_request_Request_Lcom_gigya_android_sdk_api_GigyaApiRequest__Lcom_gigya_android_sdk_api_RetryDispatcher_Builder_ == null)
                    cb_request_Request_Lcom_gigya_android_sdk_api_GigyaApiRequest__Lcom_gigya_android_sdk_api_RetryDispatcher_Builder_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_Request_Lcom_gigya_android_sdk_api_GigyaApiRequest_));
                return cb_request_Request_Lcom_gigya_android_sdk_api_GigyaApiRequest__Lcom_gigya_android_sdk_api_RetryDispatcher_Builder_;
            }

            /// <summary>
            /// Resolves the request argument to its wrapper before calling the virtual Request, so
            /// an override receives a managed object rather than a raw handle.
            /// </summary>
            static IntPtr n_Request_Lcom_gigya_android_sdk_api_GigyaApiRequest_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<Builder>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                var p0 = Java.Lang.Object.GetObject<GigyaApiRequest>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.Request(p0));
            }

            [global::Android.Runtime.Register("request", "(Lcom/gigya/android/sdk/api/GigyaApiRequest;)Lcom/gigya/android/sdk/api/RetryDispatcher$Builder;", "GetRequest_Lcom_gigya_android_sdk_api_GigyaApiRequest_Handler")]
            public virtual unsafe RetryDispatcher.Builder Request(GigyaApiRequest p0)
            {
                const string __id = "request.(Lcom/gigya/android/sdk/api/GigyaApiRequest;)Lcom/gigya/android/sdk/api/RetryDispatcher$Builder;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // GigyaApiRequest is a bound class, so its Handle is read directly without
                    // a cast. A null request is passed as a Java null.
                    __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return Java.Lang.Object.GetObject<RetryDispatcher.Builder>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    GC.KeepAlive(p0);
                }
            }

            static Delegate GetTries_IHandler()
            {
                if (cb_tries_Tries_I_Lcom_gigya_android_sdk_api_RetryDispatcher_Builder_ == null)
                    cb_tries_Tries_I_Lcom_gigya_android_sdk_api_RetryDispatcher_Builder_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_Tries_I));
                return cb_tries_Tries_I_Lcom_gigya_android_sdk_api_RetryDispatcher_Builder_;
            }

            static IntPtr n_Tries_I(IntPtr jnienv, IntPtr native__this, int p0)
            {
                var __this = Java.Lang.Object.GetObject<Builder>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.Tries(p0));
            }

            [global::Android.Runtime.Register("tries", "(I)Lcom/gigya/android/sdk/api/RetryDispatcher$Builder;", "GetTries_IHandler")]
            public virtual unsafe RetryDispatcher.Builder Tries(int p0)
            {
                // Like ErrorCode, this takes one int by value and returns a builder. The value
                // reaches Java unchanged, with no range check on this side, so zero or negative
                // counts arrive as given.
                const string __id = "tries.(I)Lcom/gigya/android/sdk/api/RetryDispatcher$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return Java.Lang.Object.GetObject<RetryDispatcher.Builder>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Managed view of the Java callback interface. The Register attribute's third argument
        /// names IRetryHandlerInvoker as the wrapper used when a Java implementation crosses into
        /// managed code. Because the interface extends IJavaObject, a managed implementation must
        /// also be a Java object, normally by deriving from Java.Lang.Object.
        /// </summary>
        [global::Android.Runtime.Register("com/gigya/android/sdk/api/RetryDispatcher$IRetryHandler", "", "Com.Gigya.Android.Sdk.Api.RetryDispatcher/IRetryHandlerInvoker")]
        public interface IRetryHandler : global::Android.Runtime.IJavaObject, IDisposable, IJavaPeerable
        {
            /// <summary>
            /// The connector string includes the invoker's nested name and the IxdaZa.Android
            /// assembly name, so renaming either breaks the routing of Java calls to managed
            /// implementations.
            /// </summary>
            [global::Android.Runtime.Register("onCompleteWithError", "(Lcom/gigya/android/sdk/network/GigyaError;)V", "GetOnCompleteWithError_Lcom_gigya_android_sdk_network_GigyaError_Handler:Com.Gigya.Android.Sdk.Api.RetryDispatcher/IRetryHandlerInvoker, IxdaZa.Android")]
            void OnCompleteWithError(GigyaError p0);

            [global::Android.Runtime.Register("onCompleteWithResponse", "(Lcom/gigya/android/sdk/api/GigyaApiResponse;)V", "GetOnCompleteWithResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse_Handler:Com.Gigya.Android.Sdk.Api.RetryDispatcher/IRetryHandlerInvoker, IxdaZa.Android")]
            void OnCompleteWithResponse(GigyaApiResponse p0);

            /// <summary>
            /// The only callback that takes a plain string, which is converted between a jstring
            /// and a managed string each time it crosses, in n_OnUpdateDate_Ljava_lang_String_ and
            /// OnUpdateDate below.
            /// </summary>
            [global::Android.Runtime.Register("onUpdateDate", "(Ljava/lang/String;)V", "GetOnUpdateDate_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.Api.RetryDispatcher/IRetryHandlerInvoker, IxdaZa.Android")]
            void OnUpdateDate(string p0);
        }

        /// <summary>
        /// Wraps a Java object that implements the interface so managed code can call it; its three
        /// instance methods forward to Java. Its static n_ methods handle the other direction and
        /// are the entry points Java uses to reach a managed implementation.
        /// </summary>
        [global::Android.Runtime.Register("com/gigya/android/sdk/api/RetryDispatcher$IRetryHandler", DoNotGenerateAcw = true)]
        internal class IRetryHandlerInvoker : Java.Lang.Object, IRetryHandler
        {
            /// <summary>
            /// Member table for the Java interface; typeof(IRetryHandlerInvoker) marks the invoker
            /// as its peer type.
            /// </summary>
            static readonly JniPeerMembers _members_com_gigya_android_sdk_api_RetryDispatcher_IRetryHandler = new global::Android.Runtime.XAPeerMembers("com/gigya/android/sdk/api/RetryDispatcher$IRetryHandler", typeof(IRetryHandlerInvoker));

            /// <summary>
            /// One lazily created callback delegate for each of the three interface methods.
            /// </summary>
            static Delegate cb_onCompleteWithError_OnCompleteWithError_Lcom_gigya_android_sdk_network_GigyaError__V;
            static Delegate cb_onCompleteWithResponse_OnCompleteWithResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse__V;
            static Delegate cb_onUpdateDate_OnUpdateDate_Ljava_lang_String__V;

            static IntPtr java_class_ref
            {
                get { return _members_com_gigya_android_sdk_api_RetryDispatcher_IRetryHandler.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members_com_gigya_android_sdk_api_RetryDispatcher_IRetryHandler; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members_com_gigya_android_sdk_api_RetryDispatcher_IRetryHandler.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members_com_gigya_android_sdk_api_RetryDispatcher_IRetryHandler.ManagedPeerType; }
            }

            /// <summary>
            /// Public so the runtime can construct it from a handle when a Java implementation is
            /// first seen in managed code.
            /// </summary>
            public IRetryHandlerInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
            {
            }

            /// <summary>
            /// Reached through the connector string on the interface, not through this class's own
            /// attributes. The delegate it returns becomes the native method Java calls on managed
            /// implementations.
            /// </summary>
            static Delegate GetOnCompleteWithError_Lcom_gigya_android_sdk_network_GigyaError_Handler()
            {
                if (cb_onCompleteWithError_OnCompleteWithError_Lcom_gigya_android_sdk_network_GigyaError__V == null)
                    cb_onCompleteWithError_OnCompleteWithError_Lcom_gigya_android_sdk_network_GigyaError__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnCompleteWithError_Lcom_gigya_android_sdk_network_GigyaError_));
                return cb_onCompleteWithError_OnCompleteWithError_Lcom_gigya_android_sdk_network_GigyaError__V;
            }

            static void n_OnCompleteWithError_Lcom_gigya_android_sdk_network_GigyaError_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                // Looks up the managed object behind the Java this as IRetryHandler, so the call
                // reaches whichever class implements it. The error argument is wrapped without
                // taking over the caller's reference.
                var __this = Java.Lang.Object.GetObject<IRetryHandler>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                var p0 = Java.Lang.Object.GetObject<GigyaError>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                __this.OnCompleteWithError(p0);
            }

            public unsafe void OnCompleteWithError(GigyaError p0)
            {
                const string __id = "onCompleteWithError.(Lcom/gigya/android/sdk/network/GigyaError;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                    // InvokeAbstractVoidMethod always makes a virtual call, since an interface
                    // method has no base implementation to call directly.
                    _members_com_gigya_android_sdk_api_RetryDispatcher_IRetryHandler.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(p0);
                }
            }

            static Delegate GetOnCompleteWithResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse_Handler()
            {
                if (cb_onCompleteWithResponse_OnCompleteWithResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse__V == null)
                    cb_onCompleteWithResponse_OnCompleteWithResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnCompleteWithResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse_));
                return cb_onCompleteWithResponse_OnCompleteWithResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse__V;
            }

            static void n_OnCompleteWithResponse_Lcom_gigya_android_sdk_api_GigyaApiResponse_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                // Same path as the error callback, with a GigyaApiResponse argument wrapped
                // without taking ownership.
                var __this = Java.Lang.Object.GetObject<IRetryHandler>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                var p0 = Java.Lang.Object.GetObject<GigyaApiResponse>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                __this.OnCompleteWithResponse(p0);
            }

            public unsafe void OnCompleteWithResponse(GigyaApiResponse p0)
            {
                const string __id = "onCompleteWithResponse.(Lcom/gigya/android/sdk/api/GigyaApiResponse;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                    _members_com_gigya_android_sdk_api_RetryDispatcher_IRetryHandler.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(p0);
                }
            }

            static Delegate GetOnUpdateDate_Ljava_lang_String_Handler()
            {
                if (cb_onUpdateDate_OnUpdateDate_Ljava_lang_String__V == null)
                    cb_onUpdateDate_OnUpdateDate_Ljava_lang_String__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnUpdateDate_Ljava_lang_String_));
                return cb_onUpdateDate_OnUpdateDate_Ljava_lang_String__V;
            }

            static void n_OnUpdateDate_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<IRetryHandler>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                // GetString copies the Java string into a managed string; DoNotTransfer leaves
                // freeing the caller's reference to Java.
                var p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                __this.OnUpdateDate(p0);
            }

            public unsafe void OnUpdateDate(string p0)
            {
                const string __id = "onUpdateDate.(Ljava/lang/String;)V";
                // NewString creates a Java string and returns a local reference to it, which the
                // single argument slot then carries.
                IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    _members_com_gigya_android_sdk_api_RetryDispatcher_IRetryHandler.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
                }
                finally
                {
                    // The local reference is deleted in finally, even when the Java call throws;
                    // without this, each call would leave one local reference behind.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }
    }
}
