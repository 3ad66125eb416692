/*
 * Exposes a Java filtering JSON generator to managed code by forwarding every field, property and
 * method through JNI to the Java object whose handle this wrapper holds. All lookups go through
 * the shared static _members table, keyed by member name plus JNI descriptor. The protected fields
 * are read and written by name on each access, so no value is cached on the managed side. Each
 * virtual getter or check is paired with a static n_ callback and a lazily built delegate, named
 * in its Register attribute, so a Java call can reach a managed override. New instances come from
 * the four-argument constructor, which creates the Java object and then binds this wrapper to it.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace FasterXml.Jackson.Core.Filter
{
    /// <java-name>
    /// com/fasterxml/jackson/core/filter/FilteringGeneratorDelegate
    /// </java-name>
    [global::Android.Runtime.Register("com/fasterxml/jackson/core/filter/FilteringGeneratorDelegate", DoNotGenerateAcw = true)]
    public class FilteringGeneratorDelegate : global::FasterXml.Jackson.Core.Util.JsonGeneratorDelegate
    {
        /// <java-name>
        /// _itemFilter
        /// </java-name>
        [global::Android.Runtime.Register("_itemFilter")]
        protected global::FasterXml.Jackson.Core.Filter.TokenFilter? ItemFilter
        {
            get
            {
                // Reads the field as a local reference and hands ownership of it to GetObject,
                // which returns the managed peer; a null field yields null.
                return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilter?>(_members.InstanceFields.GetObjectValue("_itemFilter.Lcom/fasterxml/jackson/core/filter/TokenFilter;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // ToLocalJniHandle makes a fresh local reference for the value, or zero for null.
                // The finally block deletes it even if SetValue fails, so that no local reference
                // leaks into the JNI local reference table.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("_itemFilter.Lcom/fasterxml/jackson/core/filter/TokenFilter;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <java-name>
        /// _allowMultipleMatches
        /// </java-name>
        [global::Android.Runtime.Register("_allowMultipleMatches")]
        protected bool AllowMultipleMatches
        {
            get
            {
                // Boolean fields use the Z descriptor and pass by value, so unlike the object
                // fields there is no reference to release.
                return _members.InstanceFields.GetBooleanValue("_allowMultipleMatches.Z", this);
            }
            set
            {
                _members.InstanceFields.SetValue("_allowMultipleMatches.Z", this, value);
            }
        }

        /// <java-name>
        /// _includeImmediateParent
        /// </java-name>
        [global::Android.Runtime.Register("_includeImmediateParent")]
        [global::System.Obsolete("deprecated")]
        protected bool IncludeImmediateParent
        {
            get
            {
                // Although the property is marked obsolete, it is still read and written straight
                // through to the Java field, like the other flags.
                return _members.InstanceFields.GetBooleanValue("_includeImmediateParent.Z", this);
            }
            set
            {
                _members.InstanceFields.SetValue("_includeImmediateParent.Z", this, value);
            }
        }

        /// <java-name>
        /// _includePath
        /// </java-name>
        [global::Android.Runtime.Register("_includePath")]
        protected bool IncludePath
        {
            get
            {
                return _members.InstanceFields.GetBooleanValue("_includePath.Z", this);
            }
            set
            {
                _members.InstanceFields.SetValue("_includePath.Z", this, value);
            }
        }

        /// <java-name>
        /// rootFilter
        /// </java-name>
        [global::Android.Runtime.Register("rootFilter")]
        protected global::FasterXml.Jackson.Core.Filter.TokenFilter? RootFilter
        {
            get
            {
                // This uses the same local-reference read as ItemFilter, but the field name here
                // has no underscore prefix. The name and descriptor string must match the Java
                // field exactly, or the lookup fails at run time.
                return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilter?>(_members.InstanceFields.GetObjectValue("rootFilter.Lcom/fasterxml/jackson/core/filter/TokenFilter;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("rootFilter.Lcom/fasterxml/jackson/core/filter/TokenFilter;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Handle of the Java class that _members resolved, for use by other code in this assembly.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this binding's Java class and managed type, so
        /// base-class code can tell this exact type apart from managed subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used to wrap an existing Java object; transfer tells the base class whether this wrapper
        /// takes over the given reference.
        /// </summary>
        protected FilteringGeneratorDelegate(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <java-name>
        /// com/fasterxml/jackson/core/filter/FilteringGeneratorDelegate
        /// </java-name>
        [global::Android.Runtime.Register(".ctor", "(Lcom/fasterxml/jackson/core/JsonGenerator;Lcom/fasterxml/jackson/core/filter/TokenFilter;ZZ)V", "")]
        public unsafe FilteringGeneratorDelegate(global::FasterXml.Jackson.Core.JsonGenerator? d, global::FasterXml.Jackson.Core.Filter.TokenFilter? f, bool includePath, bool allowMultipleMatches) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when the Java object exists before this constructor runs, for
            // example when Java constructs a managed subclass. In that case a second Java object
            // must not be created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Four argument slots on the stack, in the order of the constructor signature:
                // generator, filter, includePath, allowMultipleMatches. A null generator or filter
                // is passed as a zero handle.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
                __args[0] = new JniArgumentValue((d == null) ? IntPtr.Zero : ((global::Java.Lang.Object)d).Handle);
                __args[1] = new JniArgumentValue((f == null) ? IntPtr.Zero : ((global::Java.Lang.Object)f).Handle);
                __args[2] = new JniArgumentValue(includePath);
                __args[3] = new JniArgumentValue(allowMultipleMatches);
                // StartCreateInstance returns the new Java object, SetHandle takes ownership of it
                // as this wrapper's handle, and FinishCreateInstance completes construction with
                // the same signature and arguments. The three calls must stay in this order.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/fasterxml/jackson/core/JsonGenerator;Lcom/fasterxml/jackson/core/filter/TokenFilter;ZZ)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/fasterxml/jackson/core/JsonGenerator;Lcom/fasterxml/jackson/core/filter/TokenFilter;ZZ)V", this, __args);
            }
            finally
            {
                // Only the raw handles of d and f were copied into the argument array, so
                // KeepAlive stops their wrappers from being collected and releasing those handles
                // before the JNI calls finish.
                GC.KeepAlive(d);
                GC.KeepAlive(f);
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed getFilter callback, built on first request and
        /// reused afterwards.
        /// </summary>
        private static Delegate? cb_getFilter;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on Filter. It wraps n_GetFilter with JNINativeWrapper
        /// once and returns the same delegate on later calls.
        /// </summary>
        private static Delegate GetGetFilterHandler()
        {
            if (cb_getFilter == null)
                cb_getFilter = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetFilter);
            return cb_getFilter;
        }

        /// <summary>
        /// Entry point when Java calls getFilter. It finds the managed peer without taking
        /// ownership of the borrowed reference, then returns a new local reference to its Filter,
        /// so a managed override answers the Java call.
        /// </summary>
        private static IntPtr n_GetFilter(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.FilteringGeneratorDelegate?>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Filter);
        }
#pragma warning restore 0169

        public virtual unsafe global::FasterXml.Jackson.Core.Filter.TokenFilter? Filter
        {
            [global::Android.Runtime.Register("getFilter", "()Lcom/fasterxml/jackson/core/filter/TokenFilter;", "GetGetFilterHandler")]
            get
            {
                // Invokes getFilter virtually on the Java side, so an override is honoured. The
                // returned local reference goes to GetObject, and a null result stays null.
                return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilter?>(_members.InstanceMethods.InvokeVirtualObjectMethod("getFilter.()Lcom/fasterxml/jackson/core/filter/TokenFilter;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate? cb_getFilterContext;
#pragma warning disable 0169
        private static Delegate GetGetFilterContextHandler()
        {
            if (cb_getFilterContext == null)
                cb_getFilterContext = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetFilterContext);
            return cb_getFilterContext;
        }

        private static IntPtr n_GetFilterContext(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.FilteringGeneratorDelegate?>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.FilterContext);
        }
#pragma warning restore 0169

        public virtual unsafe global::FasterXml.Jackson.Core.JsonStreamContext FilterContext
        {
            [global::Android.Runtime.Register("getFilterContext", "()Lcom/fasterxml/jackson/core/JsonStreamContext;", "GetGetFilterContextHandler")]
            get
            {
                // Same pattern as Filter, returning the JsonStreamContext peer built from the Java
                // result.
                return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonStreamContext>(_members.InstanceMethods.InvokeVirtualObjectMethod("getFilterContext.()Lcom/fasterxml/jackson/core/JsonStreamContext;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate? cb_getMatchCount;
#pragma warning disable 0169
        private static Delegate GetGetMatchCountHandler()
        {
            if (cb_getMatchCount == null)
                cb_getMatchCount = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetMatchCount);
            return cb_getMatchCount;
        }

        private static int n_GetMatchCount(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.FilteringGeneratorDelegate?>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // An int crosses JNI by value, so no reference conversion is needed in either
            // direction.
            return __this.MatchCount;
        }
#pragma warning restore 0169

        public virtual unsafe int MatchCount
        {
            [global::Android.Runtime.Register("getMatchCount", "()I", "GetGetMatchCountHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getMatchCount.()I", this, null);
            }
        }

        private static Delegate? cb__checkBinaryWrite;
#pragma warning disable 0169
        private static Delegate Get_checkBinaryWriteHandler()
        {
            if (cb__checkBinaryWrite == null)
                cb__checkBinaryWrite = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n__checkBinaryWrite);
            return cb__checkBinaryWrite;
        }

        private static bool n__checkBinaryWrite(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.FilteringGeneratorDelegate?>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this._checkBinaryWrite();
        }
#pragma warning restore 0169

        /// <summary>
        /// Protected hook that Java can reach. When Java invokes _checkBinaryWrite on a managed
        /// subclass that overrides it, the call arrives through n__checkBinaryWrite; otherwise this
        /// forwards to the Java method.
        /// </summary>
        [global::Android.Runtime.Register("_checkBinaryWrite", "()Z", "Get_checkBinaryWriteHandler")]
        protected virtual unsafe bool _checkBinaryWrite()
        {
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("_checkBinaryWrite.()Z", this, null);
        }

        private static Delegate? cb__checkParentPath;
#pragma warning disable 0169
        private static Delegate Get_checkParentPathHandler()
        {
            if (cb__checkParentPath == null)
                cb__checkParentPath = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n__checkParentPath);
            return cb__checkParentPath;
        }

        private static void n__checkParentPath(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.FilteringGeneratorDelegate?>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this._checkParentPath();
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("_checkParentPath", "()V", "Get_checkParentPathHandler")]
        protected virtual unsafe void _checkParentPath()
        {
            // The ()V signature takes no arguments and returns nothing, so the argument pointer is
            // null and no result is read.
            _members.InstanceMethods.InvokeVirtualVoidMethod("_checkParentPath.()V", this, null);
        }

        private static Delegate? cb__checkPropertyParentPath;
#pragma warning disable 0169
        private static Delegate Get_checkPropertyParentPathHandler()
        {
            if (cb__checkPropertyParentPath == null)
                cb__checkPropertyParentPath = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n__checkPropertyParentPath);
            return cb__checkPropertyParentPath;
        }

        private static void n__checkPropertyParentPath(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.FilteringGeneratorDelegate?>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this._checkPropertyParentPath();
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("_checkPropertyParentPath", "()V", "Get_checkPropertyParentPathHandler")]
        protected virtual unsafe void _checkPropertyParentPath()
        {
            // Same forwarding as _checkParentPath, but for the property-level check.
            _members.InstanceMethods.InvokeVirtualVoidMethod("_checkPropertyParentPath.()V", this, null);
        }

        private static Delegate? cb__checkRawValueWrite;
#pragma warning disable 0169
        private static Delegate Get_checkRawValueWriteHandler()
        {
            if (cb__checkRawValueWrite == null)
                cb__checkRawValueWrite = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n__checkRawValueWrite);
            return cb__checkRawValueWrite;
        }

        private static bool n__checkRawValueWrite(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.FilteringGeneratorDelegate?>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this._checkRawValueWrite();
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("_checkRawValueWrite", "()Z", "Get_checkRawValueWriteHandler")]
        protected virtual unsafe bool _checkRawValueWrite()
        {
            // Returns the Java boolean result of the raw-value check by value.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("_checkRawValueWrite.()Z", this, null);
        }

        /// <summary>
        /// Shared by all instances. It resolves the Java class from this name and backs every field
        /// and method lookup above.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/fasterxml/jackson/core/filter/FilteringGeneratorDelegate", typeof(FilteringGeneratorDelegate));
    }
}
