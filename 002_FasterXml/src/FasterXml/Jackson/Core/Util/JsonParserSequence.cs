/*
 * Makes a Java parser-sequence class usable from .NET through JNI. Its properties read or write
 * Java instance fields by name and type signature, and its methods forward calls to the Java
 * methods with matching signatures, all through the shared _members table. Each overridable method
 * is paired with a static handler getter and a static n_ callback, so a Java call can reach a
 * managed override. The constructor creates the Java object only when no handle exists yet, and
 * CreateFlattened wraps the object that the Java static factory returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core.Util
{
    [Register("com/fasterxml/jackson/core/util/JsonParserSequence", DoNotGenerateAcw = true)]
    public class JsonParserSequence : JsonParserDelegate
    {
        /// <summary>
        /// Returns the JNI class handle held by _members. Because it is static, every instance sees
        /// the same value.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Both threshold members report this class and its managed type from _members, not the
            // base class's.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer says whether this wrapper takes over that JNI
        /// reference.
        /// </summary>
        protected JsonParserSequence (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Handler delegates, one per overridable Java method, made on first request by the getters
        /// below and then reused by every instance.
        /// </summary>
        static Delegate cb_addFlattenedActiveParsers_Ljava_util_List_;
        static Delegate cb_containedParsersCount;
        static Delegate cb_switchToNext;

        [Register ("_nextParser")]
        protected int NextParser
        {
            get
            {
                // The ".I" suffix is the JNI int signature, so the Java field must be an int; no
                // range check is done here or in the setter.
                return _members.InstanceFields.GetInt32Value ("_nextParser.I", (Java.Interop.IJavaPeerable) this);
            }
            set
            {
                _members.InstanceFields.SetValue ("_nextParser.I", (Java.Interop.IJavaPeerable) this, value);
            }
        }

        [Register ("_parsers")]
        protected IList<JsonParser> Parsers
        {
            get
            {
                // The id pairs the field name with its JNI type, an array of parsers.
                const string __id = "_parsers.[Lcom/fasterxml/jackson/core/JsonParser;";
                var __v = _members.InstanceFields.GetObjectValue (__id, (Java.Interop.IJavaPeerable) this);
                // TransferLocalRef hands the local reference from GetObjectValue to the returned
                // wrapper, so no separate delete is written here.
                return JavaArray<JsonParser>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "_parsers.[Lcom/fasterxml/jackson/core/JsonParser;";
                // Builds a local Java array from the list. The finally deletes that local
                // reference even if SetValue throws, because the Java field holds its own
                // reference.
                IntPtr native_value = Android.Runtime.JavaArray<JsonParser>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new Java.Interop.JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserSequence']/constructor[@name='JsonParserSequence' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.JsonParser[]']]"
        [Register (".ctor", "([Lcom/fasterxml/jackson/core/JsonParser;)V", "")]
        protected unsafe JsonParserSequence (JsonParser[] parsers)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object exists, so construction stops
            // here.
            if (Handle != IntPtr.Zero)
                return;

            // Copies the managed array into a new Java array, which is passed as the only
            // constructor argument.
            IntPtr native_parsers = JNIEnv.NewArray (parsers);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_parsers);
                // StartCreateInstance creates the Java object, and SetHandle binds it to this
                // wrapper before FinishCreateInstance runs the Java constructor with the same
                // argument.
                var __r = _members.InstanceMethods.StartCreateInstance ("([Lcom/fasterxml/jackson/core/JsonParser;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("([Lcom/fasterxml/jackson/core/JsonParser;)V", this, __args);
            } finally {
                if (parsers != null) {
                    // Copies the Java array back into parsers, so element changes made on the Java
                    // side show up in the managed array, and then frees the local reference.
                    JNIEnv.CopyArray (native_parsers, parsers);
                    JNIEnv.DeleteLocalRef (native_parsers);
                }

                GC.KeepAlive (parsers);
            }
        }

        static Delegate GetAddFlattenedActiveParsers_Ljava_util_List_Handler ()
        {
            // The delegate is created once, and later requests get the cached one.
            if (cb_addFlattenedActiveParsers_Ljava_util_List_ == null)
                cb_addFlattenedActiveParsers_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddFlattenedActiveParsers_Ljava_util_List_);
            return cb_addFlattenedActiveParsers_Ljava_util_List_;
        }

        static void n_AddFlattenedActiveParsers_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
        {
            // Called from Java. It finds the managed peer and wraps the Java list without taking
            // ownership, then runs the managed method, which may be an override.
            var __this = Java.Lang.Object.GetObject<JsonParserSequence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var result = JavaList<JsonParser>.FromJniHandle (native_result, JniHandleOwnership.DoNotTransfer);
            __this.AddFlattenedActiveParsers (result);
        }

        [Register ("addFlattenedActiveParsers", "(Ljava/util/List;)V", "GetAddFlattenedActiveParsers_Ljava_util_List_Handler")]
        protected virtual unsafe void AddFlattenedActiveParsers (IList<JsonParser> result)
        {
            // The finally releases the local list reference and keeps result alive until the Java
            // call has returned.
            IntPtr native_result = JavaList<JsonParser>.ToLocalJniHandle (result);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_result);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("addFlattenedActiveParsers.(Ljava/util/List;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_result);
                GC.KeepAlive (result);
            }
        }

        static Delegate GetContainedParsersCountHandler ()
        {
            if (cb_containedParsersCount == null)
                cb_containedParsersCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ContainedParsersCount);
            return cb_containedParsersCount;
        }

        static int n_ContainedParsersCount (IntPtr jnienv, IntPtr native__this)
        {
            // Same pattern as the list callback: it finds the managed peer and returns its count
            // to Java.
            var __this = Java.Lang.Object.GetObject<JsonParserSequence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ContainedParsersCount ();
        }

        [Register ("containedParsersCount", "()I", "GetContainedParsersCountHandler")]
        public virtual unsafe int ContainedParsersCount ()
        {
            // Invoked virtually, so a Java subclass override runs. The method takes no arguments,
            // so null is passed.
            return _members.InstanceMethods.InvokeVirtualInt32Method ("containedParsersCount.()I", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserSequence']/method[@name='createFlattened' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.core.JsonParser'] and parameter[2][@type='com.fasterxml.jackson.core.JsonParser']]"
        [Register ("createFlattened", "(Lcom/fasterxml/jackson/core/JsonParser;Lcom/fasterxml/jackson/core/JsonParser;)Lcom/fasterxml/jackson/core/util/JsonParserSequence;", "")]
        public static unsafe JsonParserSequence CreateFlattened (JsonParser first, JsonParser second)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null parser is passed to Java as a null reference. Any handling of it happens
                // in Java.
                __args [0] = new JniArgumentValue (first == null ? IntPtr.Zero : first.Handle);
                __args [1] = new JniArgumentValue (second == null ? IntPtr.Zero : second.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("createFlattened.(Lcom/fasterxml/jackson/core/JsonParser;Lcom/fasterxml/jackson/core/JsonParser;)Lcom/fasterxml/jackson/core/util/JsonParserSequence;", __args);
                // Wraps the returned Java object and takes over its local reference.
                return Java.Lang.Object.GetObject<JsonParserSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps both parsers from being collected while the JNI call is still using their
                // handles.
                GC.KeepAlive (first);
                GC.KeepAlive (second);
            }
        }

        static Delegate GetSwitchToNextHandler ()
        {
            if (cb_switchToNext == null)
                cb_switchToNext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SwitchToNext);
            return cb_switchToNext;
        }

        static bool n_SwitchToNext (IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed peer for the Java object and returns the result of its
            // SwitchToNext, which may be an override.
            var __this = Java.Lang.Object.GetObject<JsonParserSequence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SwitchToNext ();
        }

        [Register ("switchToNext", "()Z", "GetSwitchToNextHandler")]
        protected virtual unsafe bool SwitchToNext ()
        {
            // Returns the Java boolean result unchanged.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod ("switchToNext.()Z", this, null);
        }

        /// <summary>
        /// Holds the JNI class name and managed type that every field lookup and method lookup
        /// above goes through.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/fasterxml/jackson/core/util/JsonParserSequence", typeof (JsonParserSequence));
    }
}
