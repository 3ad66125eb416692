/*
 * Exposes the Java class com/fasterxml/jackson/jr/ob/JSONObjectException and its nested Reference
 * class to managed code through JNI. Each managed member forwards to the Java member whose name
 * and signature its Register attribute gives, and every call finds its method through the shared
 * _members table. Calls also run from Java into managed code, through the static n_ callbacks. The
 * cached cb_ delegates expose those callbacks, so that when Java calls a virtual member, a managed
 * subclass's override runs. Constructors create the Java object and attach its handle to this
 * wrapper. Strings become Java local references that are freed after each call, and object
 * arguments are kept alive with GC.KeepAlive until the Java call returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.JR.OB
{
    /// <summary>
    /// DoNotGenerateAcw tells the build not to create a Java callable wrapper for this type,
    /// because the registered Java class already exists and is the real object behind each
    /// instance.
    /// </summary>
    [Register("com/fasterxml/jackson/jr/ob/JSONObjectException", DoNotGenerateAcw = true)]
    public class JSONObjectException : FasterXml.Jackson.Core.JsonProcessingException
    {
        /// <summary>
        /// Callback delegates, one per overridable Java method. Each starts null, is created on
        /// first request by its matching Get...Handler method, and is reused after that.
        /// </summary>
        static Delegate cb_getPath;
        static Delegate cb_getPathReference;
        static Delegate cb__appendPathDesc_Ljava_lang_StringBuilder_;
        static Delegate cb__buildMessage;
        static Delegate cb_getPathReference_Ljava_lang_StringBuilder_;
        static Delegate cb_prependPath_Lcom_fasterxml_jackson_jr_ob_JSONObjectException_Reference_;
        static Delegate cb_prependPath_Ljava_lang_Object_I;
        static Delegate cb_prependPath_Ljava_lang_Object_Ljava_lang_String_;

        /// <summary>
        /// Binds this wrapper to the Java class by its JNI name. Method lookups below use keys of
        /// the form "name.signature", and class_ref, ThresholdClass and ThresholdType all read from
        /// this same table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/fasterxml/jackson/jr/ob/JSONObjectException", typeof(JSONObjectException));

        /// <summary>
        /// Raw JNI handle of the Java class, for code in the same assembly that needs the class
        /// reference itself rather than an instance.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns this class's own table, so members resolved through the instance bind to
        /// JSONObjectException rather than to the base exception's Java class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Java.Lang.Object compares the instance's runtime type against this threshold to choose
        /// between virtual and non-virtual calls. Both threshold values come from _members, so they
        /// name exactly this class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists, with no new object created. transfer says
        /// whether this wrapper takes over the given reference or only borrows it. The runtime uses
        /// this when a Java instance reaches managed code without a managed peer.
        /// </summary>
        protected JSONObjectException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe JSONObjectException(string p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Ljava/lang/String;)V";
            // A non-zero Handle means this managed peer is being attached to a Java object that
            // already exists, so creating a second Java object must be skipped.
            if (Handle != IntPtr.Zero)
                return;
            // The managed message becomes a Java string local reference; a null message is passed
            // as a null reference.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // The argument array lives on the stack and is sized to the Java constructor's
                // parameter count, here one.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // GetType() is passed so that a managed subclass gets an instance of its own Java
                // type rather than of JSONObjectException. The handle is attached between the
                // Start and Finish calls, so this wrapper already owns the new object when
                // FinishCreateInstance runs.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Runs in finally so the string's local reference is released even if the Java
                // constructor throws. JNI local references are limited within one native frame,
                // and the Java object keeps its own reference to the message if it stores it.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Register(".ctor", "(Ljava/lang/String;Lcom/fasterxml/jackson/core/JsonLocation;)V", "")]
        public unsafe JSONObjectException(string p0, FasterXml.Jackson.Core.JsonLocation p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Ljava/lang/String;Lcom/fasterxml/jackson/core/JsonLocation;)V";
            if (Handle != IntPtr.Zero)
                return;
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                // A null location is passed to Java as a null reference.
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                // Keeps the location wrapper reachable until the Java call that used its handle
                // has returned; otherwise a collection in between could release that handle.
                GC.KeepAlive(p1);
            }
        }

        [Register(".ctor", "(Ljava/lang/String;Lcom/fasterxml/jackson/core/JsonLocation;Ljava/lang/Throwable;)V", "")]
        public unsafe JSONObjectException(string p0, FasterXml.Jackson.Core.JsonLocation p1, Java.Lang.Throwable p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Ljava/lang/String;Lcom/fasterxml/jackson/core/JsonLocation;Ljava/lang/Throwable;)V";
            if (Handle != IntPtr.Zero)
                return;
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                // The cause travels by handle like the location; either may be null.
                __args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
            }
        }

        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
        public unsafe JSONObjectException(string p0, Java.Lang.Throwable p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same steps as the other constructors, with a message and a cause but no location.
            const string __id = "(Ljava/lang/String;Ljava/lang/Throwable;)V";
            if (Handle != IntPtr.Zero)
                return;
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// The Register attribute on the Path getter names this method. The runtime calls it to get
        /// the delegate that Java invokes when a managed subclass overrides Path.
        /// </summary>
        static Delegate GetGetPathHandler()
        {
            if (cb_getPath == null)
                cb_getPath = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPath));
            return cb_getPath;
        }

        /// <summary>
        /// Entry point from Java. It finds or creates the managed peer for the Java this without
        /// taking ownership of that borrowed reference, reads the possibly overridden Path, and
        /// turns the list back into a Java local reference for the caller.
        /// </summary>
        static IntPtr n_GetPath(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<JSONObjectException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<Reference>.ToLocalJniHandle(__this.Path);
        }

        public virtual unsafe IList<Reference> Path
        {
            [Register("getPath", "()Ljava/util/List;", "GetGetPathHandler")]
            get
            {
                // For a plain JSONObjectException this dispatches virtually. For a managed
                // subclass it calls this class's Java method non-virtually, so an override that
                // calls base does not re-enter itself.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getPath.()Ljava/util/List;", this, null);
                // Wraps the returned java.util.List as an IList of Reference. The wrapper takes
                // over the local reference, so nothing needs to be deleted here.
                return JavaList<Reference>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetPathReferenceHandler()
        {
            if (cb_getPathReference == null)
                cb_getPathReference = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPathReference));
            return cb_getPathReference;
        }

        static IntPtr n_GetPathReference(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<JSONObjectException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed string into a new Java string, which becomes Java's return
            // value; a null string gives a null reference.
            return JNIEnv.NewString(__this.PathReference);
        }

        public virtual unsafe string PathReference
        {
            [Register("getPathReference", "()Ljava/lang/String;", "GetGetPathReferenceHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getPathReference.()Ljava/lang/String;", this, null);
                // Copies the Java string into a managed string and releases the local reference
                // that came back from the call.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate Get_appendPathDesc_Ljava_lang_StringBuilder_Handler()
        {
            if (cb__appendPathDesc_Ljava_lang_StringBuilder_ == null)
                cb__appendPathDesc_Ljava_lang_StringBuilder_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n__appendPathDesc_Ljava_lang_StringBuilder_));
            return cb__appendPathDesc_Ljava_lang_StringBuilder_;
        }

        static void n__appendPathDesc_Ljava_lang_StringBuilder_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<JSONObjectException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java lends the StringBuilder, so its wrapper is obtained with DoNotTransfer and the
            // Java caller keeps ownership.
            var p0 = Java.Lang.Object.GetObject<Java.Lang.StringBuilder>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this._appendPathDesc(p0);
        }

        /// <summary>
        /// Protected and virtual so a managed subclass can override it, and Java calls reach that
        /// override through n__appendPathDesc. p0 is passed by handle, so any change the Java
        /// method makes to the builder is visible through p0 afterwards.
        /// </summary>
        [Register("_appendPathDesc", "(Ljava/lang/StringBuilder;)V", "Get_appendPathDesc_Ljava_lang_StringBuilder_Handler")]
        protected virtual unsafe void _appendPathDesc(Java.Lang.StringBuilder p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("_appendPathDesc.(Ljava/lang/StringBuilder;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        static Delegate Get_buildMessageHandler()
        {
            if (cb__buildMessage == null)
                cb__buildMessage = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n__buildMessage));
            return cb__buildMessage;
        }

        static IntPtr n__buildMessage(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<JSONObjectException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the string from the possibly overridden method to Java as a new local
            // reference.
            return JNIEnv.NewString(__this._buildMessage());
        }

        /// <summary>
        /// Calls Java _buildMessage and copies its string result; a managed subclass may override
        /// it, and Java then reaches the override through n__buildMessage.
        /// </summary>
        [Register("_buildMessage", "()Ljava/lang/String;", "Get_buildMessageHandler")]
        protected virtual unsafe string _buildMessage()
        {
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("_buildMessage.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Static factory that calls Java from with a parser and a message and wraps the exception
        /// it returns. Static calls have no override to consider, so no handler name is registered.
        /// A null parser is passed as a null reference.
        /// </summary>
        [Register("from", "(Lcom/fasterxml/jackson/core/JsonParser;Ljava/lang/String;)Lcom/fasterxml/jackson/jr/ob/JSONObjectException;", "")]
        public static unsafe JSONObjectException From(FasterXml.Jackson.Core.JsonParser p0, string p1)
        {
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                __args[1] = new JniArgumentValue(native_p1);
                var __rm = _members.StaticMethods.InvokeObjectMethod("from.(Lcom/fasterxml/jackson/core/JsonParser;Ljava/lang/String;)Lcom/fasterxml/jackson/jr/ob/JSONObjectException;", __args);
                // GetObject returns the existing managed peer if the returned Java object already
                // has one. Otherwise it makes a new JSONObjectException wrapper that takes over
                // the local reference.
                return Java.Lang.Object.GetObject<JSONObjectException>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Same as the two-argument From, with a Throwable cause passed as a third argument by
        /// handle.
        /// </summary>
        [Register("from", "(Lcom/fasterxml/jackson/core/JsonParser;Ljava/lang/String;Ljava/lang/Throwable;)Lcom/fasterxml/jackson/jr/ob/JSONObjectException;", "")]
        public static unsafe JSONObjectException From(FasterXml.Jackson.Core.JsonParser p0, string p1, Java.Lang.Throwable p2)
        {
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                __args[1] = new JniArgumentValue(native_p1);
                __args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("from.(Lcom/fasterxml/jackson/core/JsonParser;Ljava/lang/String;Ljava/lang/Throwable;)Lcom/fasterxml/jackson/jr/ob/JSONObjectException;", __args);
                return Java.Lang.Object.GetObject<JSONObjectException>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
                GC.KeepAlive(p0);
                GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// Passes only an object handle, so no string conversion is needed, and only a GC.KeepAlive
        /// on the IOException wrapper follows the call.
        /// </summary>
        [Register("fromUnexpectedIOE", "(Ljava/io/IOException;)Lcom/fasterxml/jackson/jr/ob/JSONObjectException;", "")]
        public static unsafe JSONObjectException FromUnexpectedIOE(Java.IO.IOException p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("fromUnexpectedIOE.(Ljava/io/IOException;)Lcom/fasterxml/jackson/jr/ob/JSONObjectException;", __args);
                return Java.Lang.Object.GetObject<JSONObjectException>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Lazily creates the callback through which Java reaches a managed override of
        /// GetPathReference.
        /// </summary>
        static Delegate GetGetPathReference_Ljava_lang_StringBuilder_Handler()
        {
            if (cb_getPathReference_Ljava_lang_StringBuilder_ == null)
                cb_getPathReference_Ljava_lang_StringBuilder_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetPathReference_Ljava_lang_StringBuilder_));
            return cb_getPathReference_Ljava_lang_StringBuilder_;
        }

        static IntPtr n_GetPathReference_Ljava_lang_StringBuilder_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<JSONObjectException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Java.Lang.StringBuilder>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Gives Java a fresh local reference to the builder that the possibly overridden
            // method returned.
            return JNIEnv.ToLocalJniHandle(__this.GetPathReference(p0));
        }

        /// <summary>
        /// Unlike PathReference, this takes a caller-supplied builder and returns a StringBuilder.
        /// The result goes through GetObject, so if Java returns the same builder it was given, the
        /// existing wrapper p0 comes back rather than a new one.
        /// </summary>
        [Register("getPathReference", "(Ljava/lang/StringBuilder;)Ljava/lang/StringBuilder;", "GetGetPathReference_Ljava_lang_StringBuilder_Handler")]
        public virtual unsafe Java.Lang.StringBuilder GetPathReference(Java.Lang.StringBuilder p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getPathReference.(Ljava/lang/StringBuilder;)Ljava/lang/StringBuilder;", this, __args);
                return Java.Lang.Object.GetObject<Java.Lang.StringBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Lazily creates the callback for the Reference overload of prependPath.
        /// </summary>
        static Delegate GetPrependPath_Lcom_fasterxml_jackson_jr_ob_JSONObjectException_Reference_Handler()
        {
            if (cb_prependPath_Lcom_fasterxml_jackson_jr_ob_JSONObjectException_Reference_ == null)
                cb_prependPath_Lcom_fasterxml_jackson_jr_ob_JSONObjectException_Reference_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_PrependPath_Lcom_fasterxml_jackson_jr_ob_JSONObjectException_Reference_));
            return cb_prependPath_Lcom_fasterxml_jackson_jr_ob_JSONObjectException_Reference_;
        }

        static void n_PrependPath_Lcom_fasterxml_jackson_jr_ob_JSONObjectException_Reference_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<JSONObjectException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Reference arrives as a borrowed reference and is wrapped without taking
            // ownership before the managed method, possibly an override, is called.
            var p0 = Java.Lang.Object.GetObject<Reference>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.PrependPath(p0);
        }

        /// <summary>
        /// Forwards a Reference to Java prependPath by its handle, so p0 must wrap a Java object,
        /// as each Reference constructor provides; null is passed as a null reference.
        /// </summary>
        [Register("prependPath", "(Lcom/fasterxml/jackson/jr/ob/JSONObjectException$Reference;)V", "GetPrependPath_Lcom_fasterxml_jackson_jr_ob_JSONObjectException_Reference_Handler")]
        public virtual unsafe void PrependPath(Reference p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("prependPath.(Lcom/fasterxml/jackson/jr/ob/JSONObjectException$Reference;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        static Delegate GetPrependPath_Ljava_lang_Object_IHandler()
        {
            if (cb_prependPath_Ljava_lang_Object_I == null)
                cb_prependPath_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_PrependPath_Ljava_lang_Object_I));
            return cb_prependPath_Ljava_lang_Object_I;
        }

        /// <summary>
        /// The int argument arrives as a plain value and needs no conversion; only the object is
        /// looked up as a managed peer.
        /// </summary>
        static void n_PrependPath_Ljava_lang_Object_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            var __this = Java.Lang.Object.GetObject<JSONObjectException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.PrependPath(p0, p1);
        }

        /// <summary>
        /// Sends an object and an int. The int is copied into the argument array by value, so only
        /// p0 needs GC.KeepAlive.
        /// </summary>
        [Register("prependPath", "(Ljava/lang/Object;I)V", "GetPrependPath_Ljava_lang_Object_IHandler")]
        public virtual unsafe void PrependPath(Java.Lang.Object p0, int p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                __args[1] = new JniArgumentValue(p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod("prependPath.(Ljava/lang/Object;I)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        static Delegate GetPrependPath_Ljava_lang_Object_Ljava_lang_String_Handler()
        {
            if (cb_prependPath_Ljava_lang_Object_Ljava_lang_String_ == null)
                cb_prependPath_Ljava_lang_Object_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_PrependPath_Ljava_lang_Object_Ljava_lang_String_));
            return cb_prependPath_Ljava_lang_Object_Ljava_lang_String_;
        }

        static void n_PrependPath_Ljava_lang_Object_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<JSONObjectException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
            // GetString with DoNotTransfer copies the Java string and leaves its reference alone,
            // since the Java caller still owns it.
            var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.PrependPath(p0, p1);
        }

        /// <summary>
        /// The string's local reference is created before the try block, so the finally deletes it
        /// whenever it was created, even if the Java call throws.
        /// </summary>
        [Register("prependPath", "(Ljava/lang/Object;Ljava/lang/String;)V", "GetPrependPath_Ljava_lang_Object_Ljava_lang_String_Handler")]
        public virtual unsafe void PrependPath(Java.Lang.Object p0, string p1)
        {
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                __args[1] = new JniArgumentValue(native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod("prependPath.(Ljava/lang/Object;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Static call that passes a Throwable and a Reference and wraps the JSONObjectException
        /// Java returns. Either argument may be null and is then sent as a null reference.
        /// </summary>
        [Register("wrapWithPath", "(Ljava/lang/Throwable;Lcom/fasterxml/jackson/jr/ob/JSONObjectException$Reference;)Lcom/fasterxml/jackson/jr/ob/JSONObjectException;", "")]
        public static unsafe JSONObjectException WrapWithPath(Java.Lang.Throwable p0, Reference p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("wrapWithPath.(Ljava/lang/Throwable;Lcom/fasterxml/jackson/jr/ob/JSONObjectException$Reference;)Lcom/fasterxml/jackson/jr/ob/JSONObjectException;", __args);
                return Java.Lang.Object.GetObject<JSONObjectException>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Variant that passes an object and an int index instead of a Reference; only the two
        /// object arguments need GC.KeepAlive.
        /// </summary>
        [Register("wrapWithPath", "(Ljava/lang/Throwable;Ljava/lang/Object;I)Lcom/fasterxml/jackson/jr/ob/JSONObjectException;", "")]
        public static unsafe JSONObjectException WrapWithPath(Java.Lang.Throwable p0, Java.Lang.Object p1, int p2)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                __args[2] = new JniArgumentValue(p2);
                var __rm = _members.StaticMethods.InvokeObjectMethod("wrapWithPath.(Ljava/lang/Throwable;Ljava/lang/Object;I)Lcom/fasterxml/jackson/jr/ob/JSONObjectException;", __args);
                return Java.Lang.Object.GetObject<JSONObjectException>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Variant that passes an object and a string. The string's local reference is freed in
        /// finally, after the Java call.
        /// </summary>
        [Register("wrapWithPath", "(Ljava/lang/Throwable;Ljava/lang/Object;Ljava/lang/String;)Lcom/fasterxml/jackson/jr/ob/JSONObjectException;", "")]
        public static unsafe JSONObjectException WrapWithPath(Java.Lang.Throwable p0, Java.Lang.Object p1, string p2)
        {
            IntPtr native_p2 = JNIEnv.NewString(p2);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                __args[2] = new JniArgumentValue(native_p2);
                var __rm = _members.StaticMethods.InvokeObjectMethod("wrapWithPath.(Ljava/lang/Throwable;Ljava/lang/Object;Ljava/lang/String;)Lcom/fasterxml/jackson/jr/ob/JSONObjectException;", __args);
                return Java.Lang.Object.GetObject<JSONObjectException>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p2);
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Managed wrapper for the nested Java class JSONObjectException$Reference, marked
        /// Java.IO.ISerializable. It exposes three Java properties, FieldName, From and Index, each
        /// a getter and setter that call Java, with nothing cached on the managed side.
        /// </summary>
        [Register("com/fasterxml/jackson/jr/ob/JSONObjectException$Reference", DoNotGenerateAcw = true)]
        public class Reference : Java.Lang.Object, Java.IO.ISerializable
        {
            /// <summary>
            /// One callback delegate per getter and per setter, each created lazily by its matching
            /// Get...Handler method.
            /// </summary>
            static Delegate cb_getFieldName;
            static Delegate cb_setFieldName_Ljava_lang_String_;
            static Delegate cb_getFrom;
            static Delegate cb_setFrom_Ljava_lang_Object_;
            static Delegate cb_getIndex;
            static Delegate cb_setIndex_I;

            /// <summary>
            /// Table for the nested Java class. Inside Reference this field hides the outer class's
            /// _members, so every call below binds to JSONObjectException$Reference.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/fasterxml/jackson/jr/ob/JSONObjectException$Reference", typeof(Reference));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java Reference, with the same handle-ownership rules as the outer
            /// class's protected constructor.
            /// </summary>
            protected Reference(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Protected, so only subclasses can create a Reference with no arguments. With nothing
            /// to convert, null stands for the empty argument list and no cleanup is needed.
            /// </summary>
            [Register(".ctor", "()V", "")]
            protected unsafe Reference() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "()V";
                if (Handle != IntPtr.Zero)
                    return;
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, null);
            }

            /// <summary>
            /// Creates a Java Reference around one object; p0 may be null and is then passed as a
            /// null reference.
            /// </summary>
            [Register(".ctor", "(Ljava/lang/Object;)V", "")]
            public unsafe Reference(Java.Lang.Object p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "(Ljava/lang/Object;)V";
                if (Handle != IntPtr.Zero)
                    return;
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(p0);
                }
            }

            /// <summary>
            /// Creates a Java Reference from an object and an int. The int needs no cleanup, so the
            /// finally only keeps p0 alive.
            /// </summary>
            [Register(".ctor", "(Ljava/lang/Object;I)V", "")]
            public unsafe Reference(Java.Lang.Object p0, int p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "(Ljava/lang/Object;I)V";
                if (Handle != IntPtr.Zero)
                    return;
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                    __args[1] = new JniArgumentValue(p1);
                    var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(p0);
                }
            }

            /// <summary>
            /// Creates a Java Reference from an object and a string. The string's local reference
            /// is created before try, so the finally deletes it even if construction fails.
            /// </summary>
            [Register(".ctor", "(Ljava/lang/Object;Ljava/lang/String;)V", "")]
            public unsafe Reference(Java.Lang.Object p0, string p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "(Ljava/lang/Object;Ljava/lang/String;)V";
                if (Handle != IntPtr.Zero)
                    return;
                IntPtr native_p1 = JNIEnv.NewString(p1);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                    __args[1] = new JniArgumentValue(native_p1);
                    var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p1);
                    GC.KeepAlive(p0);
                }
            }

            static Delegate GetGetFieldNameHandler()
            {
                if (cb_getFieldName == null)
                    cb_getFieldName = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetFieldName));
                return cb_getFieldName;
            }

            static IntPtr n_GetFieldName(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<Reference>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Returns the possibly overridden FieldName to Java as a new string; null gives a
                // null reference.
                return JNIEnv.NewString(__this.FieldName);
            }

            static Delegate GetSetFieldName_Ljava_lang_String_Handler()
            {
                if (cb_setFieldName_Ljava_lang_String_ == null)
                    cb_setFieldName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetFieldName_Ljava_lang_String_));
                return cb_setFieldName_Ljava_lang_String_;
            }

            static void n_SetFieldName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<Reference>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Copies the Java string without taking its reference, then runs the managed
                // setter, which may be an override.
                var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.FieldName = p0;
            }

            /// <summary>
            /// Each read makes a JNI call and returns a new managed copy of the Java string, so two
            /// reads give equal but separate string objects.
            /// </summary>
            public virtual unsafe string FieldName
            {
                [Register("getFieldName", "()Ljava/lang/String;", "GetGetFieldNameHandler")]
                get
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getFieldName.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                [Register("setFieldName", "(Ljava/lang/String;)V", "GetSetFieldName_Ljava_lang_String_Handler")]
                set
                {
                    // Deleting this local reference after the call does not free the Java string
                    // if the Java setter stored it, because Java holds its own reference.
                    IntPtr native_value = JNIEnv.NewString(value);
                    try
                    {
                        JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                        __args[0] = new JniArgumentValue(native_value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod("setFieldName.(Ljava/lang/String;)V", this, __args);
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

            static Delegate GetGetFromHandler()
            {
                if (cb_getFrom == null)
                    cb_getFrom = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetFrom));
                return cb_getFrom;
            }

            static IntPtr n_GetFrom(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<Reference>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Gives Java a new local reference to the Java object behind the possibly
                // overridden From value.
                return JNIEnv.ToLocalJniHandle(__this.From);
            }

            static Delegate GetSetFrom_Ljava_lang_Object_Handler()
            {
                if (cb_setFrom_Ljava_lang_Object_ == null)
                    cb_setFrom_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetFrom_Ljava_lang_Object_));
                return cb_setFrom_Ljava_lang_Object_;
            }

            static void n_SetFrom_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<Reference>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Wraps the incoming object without taking ownership before calling the managed
                // setter.
                var p0 = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.From = p0;
            }

            /// <summary>
            /// Not related to the outer class's static From factories; this is the Java getFrom and
            /// setFrom pair, with the value typed as Java.Lang.Object.
            /// </summary>
            public virtual unsafe Java.Lang.Object From
            {
                [Register("getFrom", "()Ljava/lang/Object;", "GetGetFromHandler")]
                get
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getFrom.()Ljava/lang/Object;", this, null);
                    return Java.Lang.Object.GetObject<Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                [Register("setFrom", "(Ljava/lang/Object;)V", "GetSetFrom_Ljava_lang_Object_Handler")]
                set
                {
                    try
                    {
                        JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                        // A null value is sent to Java as a null reference, and GC.KeepAlive in
                        // the finally keeps the wrapper alive until setFrom returns.
                        __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                        _members.InstanceMethods.InvokeVirtualVoidMethod("setFrom.(Ljava/lang/Object;)V", this, __args);
                    }
                    finally
                    {
                        GC.KeepAlive(value);
                    }
                }
            }

            static Delegate GetGetIndexHandler()
            {
                if (cb_getIndex == null)
                    cb_getIndex = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetIndex));
                return cb_getIndex;
            }

            static int n_GetIndex(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<Reference>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Ints cross JNI unchanged, so the value is returned directly with no handle
                // conversion.
                return __this.Index;
            }

            static Delegate GetSetIndex_IHandler()
            {
                if (cb_setIndex_I == null)
                    cb_setIndex_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetIndex_I));
                return cb_setIndex_I;
            }

            static void n_SetIndex_I(IntPtr jnienv, IntPtr native__this, int p0)
            {
                var __this = Java.Lang.Object.GetObject<Reference>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.Index = p0;
            }

            /// <summary>
            /// The setter needs no try/finally, because an int holds no reference to release or
            /// keep alive.
            /// </summary>
            public virtual unsafe int Index
            {
                [Register("getIndex", "()I", "GetGetIndexHandler")]
                get
                {
                    return _members.InstanceMethods.InvokeVirtualInt32Method("getIndex.()I", this, null);
                }
                [Register("setIndex", "(I)V", "GetSetIndex_IHandler")]
                set
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setIndex.(I)V", this, __args);
                }
            }
        }
    }
}
