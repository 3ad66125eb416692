/*
 * Exposes the Java class com/fasterxml/jackson/core/filter/TokenFilter to .NET as a managed peer
 * that can be called and subclassed. Calls from .NET go through the shared _members table, which
 * finds each Java method by its name and JNI signature and invokes it on the Java object behind
 * Handle. Calls from Java into a managed subclass go the other way. The Register attribute on each
 * overridable method names a Get...Handler method that builds and caches a delegate, and that
 * delegate's static _RegisterNatives_ target finds the managed peer for the incoming handle and
 * calls the matching virtual method. Arguments and results are converted between managed objects,
 * strings and JNI references at each crossing.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace FasterXml.Jackson.Core.Filter
{
    /// <summary>
    /// Maps this type to the Java class name. DoNotGenerateAcw means no Java callable wrapper is
    /// emitted for the binding type itself, because the Java class already exists.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/fasterxml/jackson/core/filter/TokenFilter", DoNotGenerateAcw = true)]
    public class TokenFilter : Java.Lang.Object
    {
        /// <summary>
        /// One lookup table is shared by every member below. It resolves Java fields and methods
        /// from strings of the form name.signature, so each such string must match the Java member
        /// exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/fasterxml/jackson/core/filter/TokenFilter", typeof(TokenFilter));

        /// <summary>
        /// Reads the Java static field INCLUDE_ALL on every access. GetObject takes over the local
        /// reference from the field read because of TransferLocalRef, and it returns the managed
        /// peer already bound to that Java object if there is one.
        /// </summary>
        [global::Android.Runtime.Register("INCLUDE_ALL")]
        public static TokenFilter IncludeAll => GetObject<TokenFilter>(_members.StaticFields.GetObjectValue("INCLUDE_ALL.Lcom/fasterxml/jackson/core/filter/TokenFilter;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// JNI handle of the Java class itself, read from the same table that backs ThresholdClass.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the Java.Lang.Object base access to this type's member table, so base-class
        /// machinery resolves members against TokenFilter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report to the base class which Java class and managed
        /// type this binding level owns.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that already exists. transfer
        /// says whether the new peer takes over the given reference and must release it, or only
        /// borrows it.
        /// </summary>
        protected TokenFilter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object for a new managed instance. The Register attribute ties this
        /// constructor to the Java no-argument constructor, whose signature is ()V.
        /// </summary>
        [Register(".ctor", "()V", "")]
        protected unsafe TokenFilter() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when the Java side created the object first and the runtime is
            // now building its managed peer. In that case a second Java instance must not be
            // created, so construction stops here.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // The runtime type is passed instead of typeof(TokenFilter), so a managed subclass
                // gets an instance of its own generated Java class, which carries its overrides.
                // StartCreateInstance allocates the object but does not run a constructor yet.
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
                // The peer is bound to the new reference before the Java constructor runs. Any
                // override that Java calls during construction can then already find this managed
                // object.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java ()V constructor on the object bound just above.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-.NET path of _includeScalar. The same trio of field,
        /// getter and static trampoline repeats for every virtual method below.
        /// </summary>
        static Delegate cb__includeScalar;
#pragma warning disable 0169
        static Delegate Get_includeScalarHandler()
        {
            if (cb__includeScalar == null)
                cb__includeScalar = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(_RegisterNatives_includeScalar));
            return cb__includeScalar;
        }

        /// <summary>
        /// Java calls this when _includeScalar runs on an instance of a managed subclass. jnienv is
        /// the calling thread's JNI environment, and native__this is the Java object.
        /// </summary>
        static bool _RegisterNatives_includeScalar(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because Java still owns the incoming reference. GetObject
            // finds the managed peer, and the virtual call then reaches the subclass override.
            var __this = GetObject<TokenFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this._includeScalar();
        }
#pragma warning restore 0169

        /// <summary>
        /// Protected, so only subclasses call or override it. _JniMarshal_PP_Z in its handler
        /// stands for two pointer parameters and a boolean result, which matches the ()Z signature.
        /// </summary>
        [Register("_includeScalar", "()Z", "Get_includeScalarHandler")]
        protected virtual unsafe bool _includeScalar()
        {
            // The argument pointer is null because the method takes no arguments. InvokeVirtual*
            // dispatches virtually when the peer's type is TokenFilter itself, and non-virtually
            // to the Java method when the peer is a managed subclass. As a result, an override
            // that calls base reaches the Java code instead of calling itself again.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("_includeScalar.()Z", this, null);
        }

        /// <summary>
        /// Same handler pattern as _includeScalar, but for a void method: _JniMarshal_PP_V returns
        /// nothing.
        /// </summary>
        static Delegate cb_filterFinishArray;
#pragma warning disable 0169
        static Delegate GetFilterFinishArrayHandler()
        {
            if (cb_filterFinishArray == null)
                cb_filterFinishArray = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(_RegisterNatives_FilterFinishArray));
            return cb_filterFinishArray;
        }

        static void _RegisterNatives_FilterFinishArray(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<TokenFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the managed virtual method, so a subclass override handles the Java call.
            __this.FilterFinishArray();
        }
#pragma warning restore 0169

        /// <summary>
        /// This is the .NET-to-Java direction. Java calls to a managed override arrive through
        /// _RegisterNatives_FilterFinishArray instead.
        /// </summary>
        [Register("filterFinishArray", "()V", "GetFilterFinishArrayHandler")]
        public virtual unsafe void FilterFinishArray()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("filterFinishArray.()V", this, null);
        }

        static Delegate cb_filterFinishObject;
#pragma warning disable 0169
        static Delegate GetFilterFinishObjectHandler()
        {
            if (cb_filterFinishObject == null)
                cb_filterFinishObject = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(_RegisterNatives_FilterFinishObject));
            return cb_filterFinishObject;
        }

        static void _RegisterNatives_FilterFinishObject(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<TokenFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.FilterFinishObject();
        }
#pragma warning restore 0169

        /// <summary>
        /// Same shape as FilterFinishArray, calling the Java filterFinishObject.
        /// </summary>
        [Register("filterFinishObject", "()V", "GetFilterFinishObjectHandler")]
        public virtual unsafe void FilterFinishObject()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("filterFinishObject.()V", this, null);
        }

        /// <summary>
        /// _JniMarshal_PP_L returns a pointer, which carries the JNI reference of the TokenFilter
        /// result.
        /// </summary>
        static Delegate cb_filterStartArray;
#pragma warning disable 0169
        static Delegate GetFilterStartArrayHandler()
        {
            if (cb_filterStartArray == null)
                cb_filterStartArray = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(_RegisterNatives_FilterStartArray));
            return cb_filterStartArray;
        }

        static IntPtr _RegisterNatives_FilterStartArray(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<TokenFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle turns the managed result into a new local reference, which Java
            // receives as the method's return value.
            return JNIEnv.ToLocalJniHandle(__this.FilterStartArray());
        }
#pragma warning restore 0169

        [Register("filterStartArray", "()Lcom/fasterxml/jackson/core/filter/TokenFilter;", "GetFilterStartArrayHandler")]
        public virtual unsafe FasterXml.Jackson.Core.Filter.TokenFilter FilterStartArray()
        {
            // TransferLocalRef lets GetObject release the call's local reference once it has the
            // peer. A Java null comes back as null.
            return GetObject<FasterXml.Jackson.Core.Filter.TokenFilter>(_members.InstanceMethods.InvokeVirtualObjectMethod("filterStartArray.()Lcom/fasterxml/jackson/core/filter/TokenFilter;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_filterStartObject;
#pragma warning disable 0169
        static Delegate GetFilterStartObjectHandler()
        {
            if (cb_filterStartObject == null)
                cb_filterStartObject = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(_RegisterNatives_FilterStartObject));
            return cb_filterStartObject;
        }

        static IntPtr _RegisterNatives_FilterStartObject(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<TokenFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.FilterStartObject());
        }
#pragma warning restore 0169

        [Register("filterStartObject", "()Lcom/fasterxml/jackson/core/filter/TokenFilter;", "GetFilterStartObjectHandler")]
        public virtual unsafe FasterXml.Jackson.Core.Filter.TokenFilter FilterStartObject()
        {
            // Mirrors FilterStartArray for objects and handles the result the same way.
            return GetObject<FasterXml.Jackson.Core.Filter.TokenFilter>(_members.InstanceMethods.InvokeVirtualObjectMethod("filterStartObject.()Lcom/fasterxml/jackson/core/filter/TokenFilter;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_includeBinary;
#pragma warning disable 0169
        static Delegate GetIncludeBinaryHandler()
        {
            if (cb_includeBinary == null)
                cb_includeBinary = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(_RegisterNatives_IncludeBinary));
            return cb_includeBinary;
        }

        /// <summary>
        /// Boolean result, no arguments, so this follows the _includeScalar path exactly.
        /// </summary>
        static bool _RegisterNatives_IncludeBinary(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<TokenFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IncludeBinary();
        }
#pragma warning restore 0169

        [Register("includeBinary", "()Z", "GetIncludeBinaryHandler")]
        public virtual unsafe bool IncludeBinary()
        {
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("includeBinary.()Z", this, null);
        }

        static Delegate cb_includeBoolean_Z;
#pragma warning disable 0169
        static Delegate GetIncludeBoolean_ZHandler()
        {
            if (cb_includeBoolean_Z == null)
                cb_includeBoolean_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_Z(_RegisterNatives_IncludeBoolean_Z));
            return cb_includeBoolean_Z;
        }

        /// <summary>
        /// The JNI boolean arrives already converted to a managed bool.
        /// </summary>
        static bool _RegisterNatives_IncludeBoolean_Z(IntPtr jnienv, IntPtr native__this, bool value)
        {
            var __this = GetObject<TokenFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IncludeBoolean(value);
        }
#pragma warning restore 0169

        [Register("includeBoolean", "(Z)Z", "GetIncludeBoolean_ZHandler")]
        public virtual unsafe bool IncludeBoolean(bool value)
        {
            const string __id = "includeBoolean.(Z)Z";

            // The single argument goes into a stack-allocated JniArgumentValue, which is why the
            // method is unsafe. The buffer lives only for this call.
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(value);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
        }

        static Delegate cb_includeElement_I;
#pragma warning disable 0169
        static Delegate GetIncludeElement_IHandler()
        {
            if (cb_includeElement_I == null)
                cb_includeElement_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(_RegisterNatives_IncludeElement_I));
            return cb_includeElement_I;
        }

        /// <summary>
        /// The Java int index arrives as a managed int. The returned filter goes back to Java as a
        /// fresh local reference.
        /// </summary>
        static IntPtr _RegisterNatives_IncludeElement_I(IntPtr jnienv, IntPtr native__this, int index)
        {
            var __this = GetObject<TokenFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.IncludeElement(index));
        }
#pragma warning restore 0169

        [Register("includeElement", "(I)Lcom/fasterxml/jackson/core/filter/TokenFilter;", "GetIncludeElement_IHandler")]
        public virtual unsafe FasterXml.Jackson.Core.Filter.TokenFilter IncludeElement(int index)
        {
            const string __id = "includeElement.(I)Lcom/fasterxml/jackson/core/filter/TokenFilter;";

            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(index);
            // Same result handling as FilterStartArray: a Java null becomes null, and any other
            // result becomes its managed peer.
            return GetObject<FasterXml.Jackson.Core.Filter.TokenFilter>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_includeEmbeddedValue_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetIncludeEmbeddedValue_Ljava_lang_Object_Handler()
        {
            if (cb_includeEmbeddedValue_Ljava_lang_Object_ == null)
                cb_includeEmbeddedValue_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(_RegisterNatives_IncludeEmbeddedValue_Ljava_lang_Object_));
            return cb_includeEmbeddedValue_Ljava_lang_Object_;
        }

        static bool _RegisterNatives_IncludeEmbeddedValue_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_ob)
        {
            var __this = GetObject<TokenFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java owns native_ob, so it is wrapped with DoNotTransfer. A null from Java gives a
            // null ob.
            var ob = GetObject<Java.Lang.Object>(native_ob, JniHandleOwnership.DoNotTransfer);
            return __this.IncludeEmbeddedValue(ob);
        }
#pragma warning restore 0169

        [Register("includeEmbeddedValue", "(Ljava/lang/Object;)Z", "GetIncludeEmbeddedValue_Ljava_lang_Object_Handler")]
        public virtual unsafe bool IncludeEmbeddedValue(Java.Lang.Object ob)
        {
            const string __id = "includeEmbeddedValue.(Ljava/lang/Object;)Z";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // A null ob is sent as a zero handle, which Java receives as null.
                __args[0] = new JniArgumentValue(ob == null ? IntPtr.Zero : ((global::Java.Lang.Object) ob).Handle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            }
            finally
            {
                // Keeps ob reachable until the Java call returns, so collecting it cannot release
                // its Java reference while Java may still be using it.
                GC.KeepAlive(ob);
            }
        }

        static Delegate cb_includeNull;
#pragma warning disable 0169
        static Delegate GetIncludeNullHandler()
        {
            if (cb_includeNull == null)
                cb_includeNull = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(_RegisterNatives_IncludeNull));
            return cb_includeNull;
        }

        /// <summary>
        /// No-argument boolean trampoline, the same as IncludeBinary.
        /// </summary>
        static bool _RegisterNatives_IncludeNull(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<TokenFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IncludeNull();
        }
#pragma warning restore 0169

        [Register("includeNull", "()Z", "GetIncludeNullHandler")]
        public virtual unsafe bool IncludeNull()
        {
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("includeNull.()Z", this, null);
        }

        static Delegate cb_includeNumber_D;
#pragma warning disable 0169
        static Delegate GetIncludeNumber_DHandler()
        {
            if (cb_includeNumber_D == null)
                cb_includeNumber_D = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPD_Z(_RegisterNatives_IncludeNumber_D));
            return cb_includeNumber_D;
        }

        /// <summary>
        /// Receives the Java double unchanged and calls the double overload.
        /// </summary>
        static bool _RegisterNatives_IncludeNumber_D(IntPtr jnienv, IntPtr native__this, double v)
        {
            var __this = GetObject<TokenFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IncludeNumber(v);
        }
#pragma warning restore 0169

        /// <summary>
        /// Four primitive overloads share the Java name includeNumber and differ only in signature.
        /// IncludeNumber(5) binds in C# to the int overload and calls (I)Z, IncludeNumber(5L) calls
        /// (J)Z, IncludeNumber(1.5f) calls (F)Z, and IncludeNumber(1.5) calls this (D)Z one.
        /// </summary>
        [Register("includeNumber", "(D)Z", "GetIncludeNumber_DHandler")]
        public virtual unsafe bool IncludeNumber(double v)
        {
            const string __id = "includeNumber.(D)Z";

            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(v);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
        }

        static Delegate cb_includeNumber_F;
#pragma warning disable 0169
        static Delegate GetIncludeNumber_FHandler()
        {
            if (cb_includeNumber_F == null)
                cb_includeNumber_F = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPF_Z(_RegisterNatives_IncludeNumber_F));
            return cb_includeNumber_F;
        }

        /// <summary>
        /// v is a float, so C# picks the float overload, and the override for (F)Z is the one
        /// reached.
        /// </summary>
        static bool _RegisterNatives_IncludeNumber_F(IntPtr jnienv, IntPtr native__this, float v)
        {
            var __this = GetObject<TokenFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IncludeNumber(v);
        }
#pragma warning restore 0169

        /// <summary>
        /// Needs its own registration and handler, because Java treats each overload signature as a
        /// separate method.
        /// </summary>
        [Register("includeNumber", "(F)Z", "GetIncludeNumber_FHandler")]
        public virtual unsafe bool IncludeNumber(float v)
        {
            const string __id = "includeNumber.(F)Z";

            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(v);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
        }

        static Delegate cb_includeNumber_I;
#pragma warning disable 0169
        static Delegate GetIncludeNumber_IHandler()
        {
            if (cb_includeNumber_I == null)
                cb_includeNumber_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_Z(_RegisterNatives_IncludeNumber_I));
            return cb_includeNumber_I;
        }

        /// <summary>
        /// The int parameter selects the int overload, matching the (I)Z registration.
        /// </summary>
        static bool _RegisterNatives_IncludeNumber_I(IntPtr jnienv, IntPtr native__this, int v)
        {
            var __this = GetObject<TokenFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IncludeNumber(v);
        }
#pragma warning restore 0169

        [Register("includeNumber", "(I)Z", "GetIncludeNumber_IHandler")]
        public virtual unsafe bool IncludeNumber(int v)
        {
            const string __id = "includeNumber.(I)Z";

            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(v);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
        }

        static Delegate cb_includeNumber_Ljava_math_BigDecimal_;
#pragma warning disable 0169
        static Delegate GetIncludeNumber_Ljava_math_BigDecimal_Handler()
        {
            if (cb_includeNumber_Ljava_math_BigDecimal_ == null)
                cb_includeNumber_Ljava_math_BigDecimal_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(_RegisterNatives_IncludeNumber_Ljava_math_BigDecimal_));
            return cb_includeNumber_Ljava_math_BigDecimal_;
        }

        static bool _RegisterNatives_IncludeNumber_Ljava_math_BigDecimal_(IntPtr jnienv, IntPtr native__this, IntPtr native_v)
        {
            var __this = GetObject<TokenFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the BigDecimal with DoNotTransfer because the reference still belongs to the
            // calling Java frame.
            var v = GetObject<Java.Math.BigDecimal>(native_v, JniHandleOwnership.DoNotTransfer);
            return __this.IncludeNumber(v);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reference-typed overload. A null BigDecimal is passed as a zero handle, and the finally
        /// block keeps v alive through the call, as IncludeEmbeddedValue does.
        /// </summary>
        [Register("includeNumber", "(Ljava/math/BigDecimal;)Z", "GetIncludeNumber_Ljava_math_BigDecimal_Handler")]
        public virtual unsafe bool IncludeNumber(Java.Math.BigDecimal v)
        {
            const string __id = "includeNumber.(Ljava/math/BigDecimal;)Z";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(v == null ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(v);
            }
        }

        static Delegate cb_includeNumber_Ljava_math_BigInteger_;
#pragma warning disable 0169
        static Delegate GetIncludeNumber_Ljava_math_BigInteger_Handler()
        {
            if (cb_includeNumber_Ljava_math_BigInteger_ == null)
                cb_includeNumber_Ljava_math_BigInteger_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(_RegisterNatives_IncludeNumber_Ljava_math_BigInteger_));
            return cb_includeNumber_Ljava_math_BigInteger_;
        }

        static bool _RegisterNatives_IncludeNumber_Ljava_math_BigInteger_(IntPtr jnienv, IntPtr native__this, IntPtr native_v)
        {
            var __this = GetObject<TokenFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same conversion as the BigDecimal trampoline, with a BigInteger peer.
            var v = GetObject<Java.Math.BigInteger>(native_v, JniHandleOwnership.DoNotTransfer);
            return __this.IncludeNumber(v);
        }
#pragma warning restore 0169

        /// <summary>
        /// Distinct from the BigDecimal overload only by its JNI signature. The argument and
        /// lifetime handling are identical.
        /// </summary>
        [Register("includeNumber", "(Ljava/math/BigInteger;)Z", "GetIncludeNumber_Ljava_math_BigInteger_Handler")]
        public virtual unsafe bool IncludeNumber(Java.Math.BigInteger v)
        {
            const string __id = "includeNumber.(Ljava/math/BigInteger;)Z";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(v == null ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(v);
            }
        }

        static Delegate cb_includeNumber_J;
#pragma warning disable 0169
        static Delegate GetIncludeNumber_JHandler()
        {
            if (cb_includeNumber_J == null)
                cb_includeNumber_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_Z(_RegisterNatives_IncludeNumber_J));
            return cb_includeNumber_J;
        }

        /// <summary>
        /// A Java long maps to a C# long, so the (J)Z overload is called.
        /// </summary>
        static bool _RegisterNatives_IncludeNumber_J(IntPtr jnienv, IntPtr native__this, long v)
        {
            var __this = GetObject<TokenFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IncludeNumber(v);
        }
#pragma warning restore 0169

        [Register("includeNumber", "(J)Z", "GetIncludeNumber_JHandler")]
        public virtual unsafe bool IncludeNumber(long v)
        {
            const string __id = "includeNumber.(J)Z";

            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(v);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
        }

        static Delegate cb_includeProperty_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetIncludeProperty_Ljava_lang_String_Handler()
        {
            if (cb_includeProperty_Ljava_lang_String_ == null)
                cb_includeProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(_RegisterNatives_IncludeProperty_Ljava_lang_String_));
            return cb_includeProperty_Ljava_lang_String_;
        }

        static IntPtr _RegisterNatives_IncludeProperty_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_name)
        {
            var __this = GetObject<TokenFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // JNIEnv.GetString copies the Java string into a managed string. The Java reference
            // stays with the caller.
            var name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.IncludeProperty(name));
        }
#pragma warning restore 0169

        /// <summary>
        /// Called for a property name, it returns the filter that Java's includeProperty produces.
        /// A Java null comes back as null.
        /// </summary>
        [Register("includeProperty", "(Ljava/lang/String;)Lcom/fasterxml/jackson/core/filter/TokenFilter;", "GetIncludeProperty_Ljava_lang_String_Handler")]
        public virtual unsafe FasterXml.Jackson.Core.Filter.TokenFilter IncludeProperty(string name)
        {
            const string __id = "includeProperty.(Ljava/lang/String;)Lcom/fasterxml/jackson/core/filter/TokenFilter;";
            // Creates a Java string local reference for the call. Nothing else owns it, so the
            // finally block must delete it.
            var native_name = JNIEnv.NewString (name);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (native_name);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return GetObject<FasterXml.Jackson.Core.Filter.TokenFilter>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                    // Frees the string's local reference whether or not the call throws.
                    JNIEnv.DeleteLocalRef(native_name);
            }
        }

        static Delegate cb_includeRawValue;
#pragma warning disable 0169
        static Delegate GetIncludeRawValueHandler()
        {
            if (cb_includeRawValue == null)
                cb_includeRawValue = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(_RegisterNatives_IncludeRawValue));
            return cb_includeRawValue;
        }

        static bool _RegisterNatives_IncludeRawValue(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<TokenFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // No-argument boolean trampoline, like IncludeNull.
            return __this.IncludeRawValue();
        }
#pragma warning restore 0169

        [Register("includeRawValue", "()Z", "GetIncludeRawValueHandler")]
        public virtual unsafe bool IncludeRawValue()
        {
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("includeRawValue.()Z", this, null);
        }

        static Delegate cb_includeRootValue_I;
#pragma warning disable 0169
        static Delegate GetIncludeRootValue_IHandler()
        {
            if (cb_includeRootValue_I == null)
                cb_includeRootValue_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(_RegisterNatives_IncludeRootValue_I));
            return cb_includeRootValue_I;
        }

        static IntPtr _RegisterNatives_IncludeRootValue_I(IntPtr jnienv, IntPtr native__this, int index)
        {
            var __this = GetObject<TokenFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the managed result to Java as a new local reference, as in IncludeElement.
            return JNIEnv.ToLocalJniHandle(__this.IncludeRootValue(index));
        }
#pragma warning restore 0169

        /// <summary>
        /// Same shape as IncludeElement, but through includeRootValue.
        /// </summary>
        [Register("includeRootValue", "(I)Lcom/fasterxml/jackson/core/filter/TokenFilter;", "GetIncludeRootValue_IHandler")]
        public virtual unsafe FasterXml.Jackson.Core.Filter.TokenFilter IncludeRootValue(int index)
        {
            const string __id = "includeRootValue.(I)Lcom/fasterxml/jackson/core/filter/TokenFilter;";

            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(index);
            return GetObject<FasterXml.Jackson.Core.Filter.TokenFilter>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_includeString_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetIncludeString_Ljava_lang_String_Handler()
        {
            if (cb_includeString_Ljava_lang_String_ == null)
                cb_includeString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(_RegisterNatives_IncludeString_Ljava_lang_String_));
            return cb_includeString_Ljava_lang_String_;
        }

        static bool _RegisterNatives_IncludeString_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            var __this = GetObject<TokenFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the incoming Java string into a managed string before the virtual call.
            var value = JNIEnv.GetString(native_value, JniHandleOwnership.DoNotTransfer);
            return __this.IncludeString(value);
        }
#pragma warning restore 0169

        [Register("includeString", "(Ljava/lang/String;)Z", "GetIncludeString_Ljava_lang_String_Handler")]
        public virtual unsafe bool IncludeString(string value)
        {
            const string __id = "includeString.(Ljava/lang/String;)Z";
            // The string argument follows the same create, call and delete pattern as
            // IncludeProperty.
            var native_value = JNIEnv.NewString (value);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (native_value);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            }
            finally
            {
                    // Runs on both success and exception, so each call releases the reference it
                    // created.
                    JNIEnv.DeleteLocalRef(native_value);
            }
        }

        static Delegate cb_includeValue_Lcom_fasterxml_jackson_core_JsonParser_;
#pragma warning disable 0169
        static Delegate GetIncludeValue_Lcom_fasterxml_jackson_core_JsonParser_Handler()
        {
            if (cb_includeValue_Lcom_fasterxml_jackson_core_JsonParser_ == null)
                cb_includeValue_Lcom_fasterxml_jackson_core_JsonParser_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(_RegisterNatives_IncludeValue_Lcom_fasterxml_jackson_core_JsonParser_));
            return cb_includeValue_Lcom_fasterxml_jackson_core_JsonParser_;
        }

        static bool _RegisterNatives_IncludeValue_Lcom_fasterxml_jackson_core_JsonParser_(IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            var __this = GetObject<TokenFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Core.JsonParser resolves within the enclosing FasterXml.Jackson namespace. It is the
            // same type that IncludeValue names in full.
            var p = GetObject<Core.JsonParser>(native_p, JniHandleOwnership.DoNotTransfer);
            return __this.IncludeValue(p);
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes the parser's handle to Java includeValue and returns its boolean answer.
        /// </summary>
        [Register("includeValue", "(Lcom/fasterxml/jackson/core/JsonParser;)Z", "GetIncludeValue_Lcom_fasterxml_jackson_core_JsonParser_Handler")]
        public virtual unsafe bool IncludeValue(FasterXml.Jackson.Core.JsonParser p)
        {
            const string __id = "includeValue.(Lcom/fasterxml/jackson/core/JsonParser;)Z";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // A null parser becomes a zero handle. Otherwise the peer's existing handle is
                // lent for the call without transferring ownership.
                __args[0] = new JniArgumentValue(p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            }
            finally
            {
                // Holds the parser peer until the Java call has returned, so its handle stays
                // valid during the call.
                GC.KeepAlive(p);
            }
        }
    }
}
