/*
 * Exposes a Java filter-context object to .NET by forwarding each field access, property and
 * method over JNI to the Java member with the matching name and signature. Every outgoing call
 * goes through the shared _members table, keyed by "name.signature" strings. Object arguments
 * travel as raw handles, and their .NET wrappers are kept alive until the call returns. Returned
 * local references are wrapped with ownership transferred, so they are released once wrapped.
 * Overridable members also have a static callback, built lazily, through which Java reaches a .NET
 * override. Construction must run StartCreateInstance, SetHandle and FinishCreateInstance in that
 * order.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core.Filter {
	/// <summary>
	/// Binds this .NET type to the named Java class; DoNotGenerateAcw stops the build from emitting
	/// a Java wrapper class for this type itself, because the Java class is the one being wrapped.
	/// </summary>
	[global::Android.Runtime.Register ("com/fasterxml/jackson/core/filter/TokenFilterContext", DoNotGenerateAcw=true)]
	public class TokenFilterContext : global::FasterXml.Jackson.Core.JsonStreamContext {


		/// <summary>
		/// Maps directly onto the Java instance field, with no caching on the .NET side, so each
		/// get or set crosses JNI and always sees the current Java value.
		/// </summary>
		[Register ("_child")]
		protected global::FasterXml.Jackson.Core.Filter.TokenFilterContext? Child {
			// The reference read from the field is handed to GetObject with TransferLocalRef, so
			// the wrapper layer releases that local reference; a null Java field yields a zero
			// handle and a null result.
			get { return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilterContext> (_members.InstanceFields.GetObjectValue ("_child.Lcom/fasterxml/jackson/core/filter/TokenFilterContext;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The setter needs its own local reference to pass to SetValue; the Java field
				// then holds the object independently of it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_child.Lcom/fasterxml/jackson/core/filter/TokenFilterContext;", this, new JniObjectReference (native_value));
				} finally {
					// Runs in finally so the temporary local reference is freed even when SetValue
					// throws, keeping the local reference table from filling up during repeated
					// sets.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Reads and writes the Java boolean field named in the attribute; the ".Z" suffix is the
		/// JNI type code for boolean, and each access is a separate JNI call.
		/// </summary>
		[Register ("_needToHandleName")]
		protected bool NeedToHandleName {
			get { return _members.InstanceFields.GetBooleanValue ("_needToHandleName.Z", this); }
			set { _members.InstanceFields.SetValue ("_needToHandleName.Z", this, value); }
		}

		/// <summary>
		/// Reads the Java field directly, whereas IsStartHandled calls the overridable Java method;
		/// an override of isStartHandled changes what IsStartHandled returns but never what this
		/// property returns.
		/// </summary>
		[Register ("_startHandled")]
		protected bool StartHandled {
			get { return _members.InstanceFields.GetBooleanValue ("_startHandled.Z", this); }
			set { _members.InstanceFields.SetValue ("_startHandled.Z", this, value); }
		}

		/// <summary>
		/// Hides the base member of the same name so code in this class resolves to this Java
		/// class's handle rather than the base class's.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's table makes member lookups made through the base type use this
		/// Java class rather than the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both thresholds report this class, so at this level of the hierarchy the runtime sees
		/// this Java class and this managed type, not those of the base.
		/// </summary>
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

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer says whether the new wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected TokenFilterContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    /// <summary>
    /// Passes a zero handle to the base so no Java object exists yet; the body then creates one
    /// unless a handle was already attached.
    /// </summary>
    [Register (".ctor", "(ILcom/fasterxml/jackson/core/filter/TokenFilterContext;Lcom/fasterxml/jackson/core/filter/TokenFilter;Z)V", "")]
    protected unsafe TokenFilterContext (int type, global::FasterXml.Jackson.Core.Filter.TokenFilterContext? parent, global::FasterXml.Jackson.Core.Filter.TokenFilter? filter, bool startHandled) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A non-zero handle means a Java object is already bound to this instance, for example
        // when Java created the object and this wrapper is being activated for it, so creating a
        // second Java object here would leave one of them orphaned.
        if (Handle != IntPtr.Zero)
            return;
        try {
            // Arguments must match the signature order: int, context, filter, boolean. A null
            // parent or filter is sent as a zero handle, which Java receives as null.
            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue (type);
            __args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
            __args [2] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
            __args [3] = new JniArgumentValue (startHandled);
            // Passing GetType() rather than this class lets a derived .NET type create an instance
            // of its own Java counterpart, so that Java-side virtual calls reach the overrides.
            var __r = _members.InstanceMethods.StartCreateInstance ("(ILcom/fasterxml/jackson/core/filter/TokenFilterContext;Lcom/fasterxml/jackson/core/filter/TokenFilter;Z)V", this.GetType (), __args);
            // The handle is attached before the Java constructor body runs in
            // FinishCreateInstance, so any callback the constructor makes into an overridden
            // method finds a registered managed peer.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(ILcom/fasterxml/jackson/core/filter/TokenFilterContext;Lcom/fasterxml/jackson/core/filter/TokenFilter;Z)V", this, __args);
        } finally {
            // Keeps the managed wrappers, and with them the Java objects their handles point to,
            // reachable until the Java constructor has read the handles.
            GC.KeepAlive (parent);
            GC.KeepAlive (filter);
        }
    }

		/// <summary>
		/// Overrides the base property but calls the Java method nonvirtually, so the Java
		/// implementation in this class always runs. Its Register attribute names no handler, so
		/// Java never calls a .NET override of this getter.
		/// </summary>
		public unsafe override string CurrentName {
			[Register ("getCurrentName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCurrentName.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Converts the Java string into a .NET string and releases the local
					// reference; a Java null comes back as null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the callback delegate once created, so every later registration request reuses the
		/// same instance.
		/// </summary>
		static Delegate? cb_getFilter;
#pragma warning disable CS0169
		/// <summary>
		/// Named as the handler in the Filter attribute; the runtime asks for it when a .NET
		/// subclass overrides Filter, to bind Java's getFilter to that override.
		/// </summary>
		static Delegate GetGetFilterHandler ()
		{
			// Created on first request only; later calls return the cached delegate.
			if (cb_getFilter == null)
				cb_getFilter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFilter);
			return cb_getFilter;
		}

		/// <summary>
		/// Entry point from Java: resolves the managed peer without taking ownership of the
		/// caller's reference, then returns a new local reference that the Java caller takes over.
		/// </summary>
		static IntPtr n_GetFilter (IntPtr jnienv, IntPtr native__this)
		{
			TokenFilterContext __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilterContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Filter);
		}
#pragma warning restore CS0169

		/// <summary>
		/// The Java method is called virtually only when this instance's type is exactly this
		/// class. For a .NET subclass, it calls this class's Java implementation directly, so
		/// base.Filter inside an override does not loop back into that override.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Informational", "CA1416:Validate platform compatibility", Justification = "Delegate implementation has already validated presence of members & type converter.")]
		public virtual unsafe global::FasterXml.Jackson.Core.Filter.TokenFilter? Filter {
			[Register ("getFilter", "()Lcom/fasterxml/jackson/core/filter/TokenFilter;", "GetGetFilterHandler")]
			get {
				const string __id = "getFilter.()Lcom/fasterxml/jackson/core/filter/TokenFilter;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilter>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate that carries Java calls to isStartHandled into .NET overrides of
		/// IsStartHandled.
		/// </summary>
		static Delegate? cb_isStartHandled;
#pragma warning disable CS0169
		/// <summary>
		/// Returned to the runtime for registration when a subclass overrides IsStartHandled; it is
		/// built once and then reused.
		/// </summary>
		static Delegate GetIsStartHandledHandler ()
		{
			if (cb_isStartHandled == null)
				cb_isStartHandled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsStartHandled);
			return cb_isStartHandled;
		}

		/// <summary>
		/// The boolean goes straight back to Java, so unlike the object-returning callbacks no
		/// reference has to be created.
		/// </summary>
		static bool n_IsStartHandled (IntPtr jnienv, IntPtr native__this)
		{
			TokenFilterContext __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilterContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsStartHandled;
		}
#pragma warning restore CS0169

		/// <summary>
		/// Dispatches through the Java method, so a Java or .NET override is honored, unlike the
		/// StartHandled field accessor.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Informational", "CA1416:Validate platform compatibility", Justification = "Delegate implementation has already validated presence of members & type converter.")]
		public virtual unsafe bool IsStartHandled {
			[Register ("isStartHandled", "()Z", "GetIsStartHandledHandler")]
			get {
				const string __id = "isStartHandled.()Z";
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
			}
		}

		/// <summary>
		/// The Java method returns the narrower context type, but the property keeps the base type
		/// so that it can override; callers who need the filter-specific members must cast.
		/// </summary>
		public unsafe override global::FasterXml.Jackson.Core.JsonStreamContext Parent {
			[Register ("getParent", "()Lcom/fasterxml/jackson/core/filter/TokenFilterContext;", "")]
			get {
				const string __id = "getParent.()Lcom/fasterxml/jackson/core/filter/TokenFilterContext;";
					// Nonvirtual and without a handler, so this class's Java implementation always
					// answers, whatever subclass the instance is.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonStreamContext>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate that lets Java's appendDesc reach a .NET override of AppendDesc.
		/// </summary>
		static Delegate? cb_appendDesc_Ljava_lang_StringBuilder_;
#pragma warning disable CS0169
		static Delegate GetAppendDesc_Ljava_lang_StringBuilder_Handler ()
		{
			if (cb_appendDesc_Ljava_lang_StringBuilder_ == null)
				cb_appendDesc_Ljava_lang_StringBuilder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AppendDesc_Ljava_lang_StringBuilder_);
			return cb_appendDesc_Ljava_lang_StringBuilder_;
		}

		/// <summary>
		/// The builder is wrapped without taking ownership, because the Java caller still owns it.
		/// Appends made by the override land in the same Java StringBuilder the caller reads
		/// afterwards.
		/// </summary>
		static void n_AppendDesc_Ljava_lang_StringBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sb)
		{
			TokenFilterContext __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilterContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.StringBuilder? sb = global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuilder> (native_sb, JniHandleOwnership.DoNotTransfer);
			__this.AppendDesc (sb);
		}
#pragma warning restore CS0169

		/// <summary>
		/// Protected, so only subclasses call it; the builder is modified in place on the Java side
		/// and nothing is returned.
		/// </summary>
		[Register ("appendDesc", "(Ljava/lang/StringBuilder;)V", "GetAppendDesc_Ljava_lang_StringBuilder_Handler")]
		protected virtual unsafe void AppendDesc (global::Java.Lang.StringBuilder? sb)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((sb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sb).Handle);
				const string __id = "appendDesc.(Ljava/lang/StringBuilder;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the builder's wrapper reachable until the Java call has finished using its
				// handle.
				GC.KeepAlive (sb);
			}
		}

		/// <summary>
		/// Caches the callback for checkValue, which takes a filter and returns a filter.
		/// </summary>
		static Delegate? cb_checkValue_Lcom_fasterxml_jackson_core_filter_TokenFilter_;
#pragma warning disable CS0169
		static Delegate GetCheckValue_Lcom_fasterxml_jackson_core_filter_TokenFilter_Handler ()
		{
			if (cb_checkValue_Lcom_fasterxml_jackson_core_filter_TokenFilter_ == null)
				cb_checkValue_Lcom_fasterxml_jackson_core_filter_TokenFilter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CheckValue_Lcom_fasterxml_jackson_core_filter_TokenFilter_);
			return cb_checkValue_Lcom_fasterxml_jackson_core_filter_TokenFilter_;
		}

		/// <summary>
		/// Both the context and the filter argument are borrowed from the Java caller. The returned
		/// filter becomes a new local reference for Java, or a zero handle when the override
		/// returns null.
		/// </summary>
		static IntPtr n_CheckValue_Lcom_fasterxml_jackson_core_filter_TokenFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filter)
		{
			TokenFilterContext __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilterContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::FasterXml.Jackson.Core.Filter.TokenFilter? filter = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CheckValue (filter));
		}
#pragma warning restore CS0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Informational", "CA1416:Validate platform compatibility", Justification = "Delegate implementation has already validated presence of members & type converter.")]
		[Register ("checkValue", "(Lcom/fasterxml/jackson/core/filter/TokenFilter;)Lcom/fasterxml/jackson/core/filter/TokenFilter;", "GetCheckValue_Lcom_fasterxml_jackson_core_filter_TokenFilter_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.Filter.TokenFilter? CheckValue (global::FasterXml.Jackson.Core.Filter.TokenFilter? filter)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				const string __id = "checkValue.(Lcom/fasterxml/jackson/core/filter/TokenFilter;)Lcom/fasterxml/jackson/core/filter/TokenFilter;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilter>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (filter);
			}
		}

		/// <summary>
		/// Caches the callback that routes Java's closeArray into a .NET override of CloseArray.
		/// </summary>
		static Delegate? cb_closeArray_Lcom_fasterxml_jackson_core_JsonGenerator_;
#pragma warning disable CS0169
		static Delegate GetCloseArray_Lcom_fasterxml_jackson_core_JsonGenerator_Handler ()
		{
			if (cb_closeArray_Lcom_fasterxml_jackson_core_JsonGenerator_ == null)
				cb_closeArray_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CloseArray_Lcom_fasterxml_jackson_core_JsonGenerator_);
			return cb_closeArray_Lcom_fasterxml_jackson_core_JsonGenerator_;
		}

		/// <summary>
		/// The generator is borrowed from the Java caller, and the context the override returns
		/// goes back as a fresh local reference.
		/// </summary>
		static IntPtr n_CloseArray_Lcom_fasterxml_jackson_core_JsonGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gen)
		{
			TokenFilterContext __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilterContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::FasterXml.Jackson.Core.JsonGenerator? gen = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (native_gen, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CloseArray (gen));
		}
#pragma warning restore CS0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Informational", "CA1416:Validate platform compatibility", Justification = "Delegate implementation has already validated presence of members & type converter.")]
		[Register ("closeArray", "(Lcom/fasterxml/jackson/core/JsonGenerator;)Lcom/fasterxml/jackson/core/filter/TokenFilterContext;", "GetCloseArray_Lcom_fasterxml_jackson_core_JsonGenerator_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.Filter.TokenFilterContext? CloseArray (global::FasterXml.Jackson.Core.JsonGenerator? gen)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((gen == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gen).Handle);
				const string __id = "closeArray.(Lcom/fasterxml/jackson/core/JsonGenerator;)Lcom/fasterxml/jackson/core/filter/TokenFilterContext;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilterContext>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (gen);
			}
		}

		/// <summary>
		/// Caches the callback for closeObject, which has the same shape as closeArray: a generator
		/// in, a context out.
		/// </summary>
		static Delegate? cb_closeObject_Lcom_fasterxml_jackson_core_JsonGenerator_;
#pragma warning disable CS0169
		static Delegate GetCloseObject_Lcom_fasterxml_jackson_core_JsonGenerator_Handler ()
		{
			if (cb_closeObject_Lcom_fasterxml_jackson_core_JsonGenerator_ == null)
				cb_closeObject_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CloseObject_Lcom_fasterxml_jackson_core_JsonGenerator_);
			return cb_closeObject_Lcom_fasterxml_jackson_core_JsonGenerator_;
		}

		/// <summary>
		/// Same marshalling as the closeArray callback: the generator is borrowed, and the result
		/// is handed back as a new local reference.
		/// </summary>
		static IntPtr n_CloseObject_Lcom_fasterxml_jackson_core_JsonGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gen)
		{
			TokenFilterContext __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilterContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::FasterXml.Jackson.Core.JsonGenerator? gen = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (native_gen, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CloseObject (gen));
		}
#pragma warning restore CS0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Informational", "CA1416:Validate platform compatibility", Justification = "Delegate implementation has already validated presence of members & type converter.")]
		[Register ("closeObject", "(Lcom/fasterxml/jackson/core/JsonGenerator;)Lcom/fasterxml/jackson/core/filter/TokenFilterContext;", "GetCloseObject_Lcom_fasterxml_jackson_core_JsonGenerator_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.Filter.TokenFilterContext? CloseObject (global::FasterXml.Jackson.Core.JsonGenerator? gen)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((gen == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gen).Handle);
				const string __id = "closeObject.(Lcom/fasterxml/jackson/core/JsonGenerator;)Lcom/fasterxml/jackson/core/filter/TokenFilterContext;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilterContext>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (gen);
			}
		}

		/// <summary>
		/// Caches the callback for createChildArrayContext, whose arguments are a filter and a
		/// boolean.
		/// </summary>
		static Delegate? cb_createChildArrayContext_Lcom_fasterxml_jackson_core_filter_TokenFilter_Z;
#pragma warning disable CS0169
		static Delegate GetCreateChildArrayContext_Lcom_fasterxml_jackson_core_filter_TokenFilter_ZHandler ()
		{
			if (cb_createChildArrayContext_Lcom_fasterxml_jackson_core_filter_TokenFilter_Z == null)
				cb_createChildArrayContext_Lcom_fasterxml_jackson_core_filter_TokenFilter_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_CreateChildArrayContext_Lcom_fasterxml_jackson_core_filter_TokenFilter_Z);
			return cb_createChildArrayContext_Lcom_fasterxml_jackson_core_filter_TokenFilter_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain value and needs no conversion; only the filter handle has
		/// to be resolved to a wrapper.
		/// </summary>
		static IntPtr n_CreateChildArrayContext_Lcom_fasterxml_jackson_core_filter_TokenFilter_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_filter, bool writeStart)
		{
			TokenFilterContext __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilterContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::FasterXml.Jackson.Core.Filter.TokenFilter? filter = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateChildArrayContext (filter, writeStart));
		}
#pragma warning restore CS0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Informational", "CA1416:Validate platform compatibility", Justification = "Delegate implementation has already validated presence of members & type converter.")]
		[Register ("createChildArrayContext", "(Lcom/fasterxml/jackson/core/filter/TokenFilter;Z)Lcom/fasterxml/jackson/core/filter/TokenFilterContext;", "GetCreateChildArrayContext_Lcom_fasterxml_jackson_core_filter_TokenFilter_ZHandler")]
		public virtual unsafe global::FasterXml.Jackson.Core.Filter.TokenFilterContext? CreateChildArrayContext (global::FasterXml.Jackson.Core.Filter.TokenFilter? filter, bool writeStart)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				__args [1] = new JniArgumentValue (writeStart);
				const string __id = "createChildArrayContext.(Lcom/fasterxml/jackson/core/filter/TokenFilter;Z)Lcom/fasterxml/jackson/core/filter/TokenFilterContext;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilterContext>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (filter);
			}
		}

		/// <summary>
		/// Caches the callback for createChildObjectContext, which mirrors the array variant in
		/// signature.
		/// </summary>
		static Delegate? cb_createChildObjectContext_Lcom_fasterxml_jackson_core_filter_TokenFilter_Z;
#pragma warning disable CS0169
		static Delegate GetCreateChildObjectContext_Lcom_fasterxml_jackson_core_filter_TokenFilter_ZHandler ()
		{
			if (cb_createChildObjectContext_Lcom_fasterxml_jackson_core_filter_TokenFilter_Z == null)
				cb_createChildObjectContext_Lcom_fasterxml_jackson_core_filter_TokenFilter_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_CreateChildObjectContext_Lcom_fasterxml_jackson_core_filter_TokenFilter_Z);
			return cb_createChildObjectContext_Lcom_fasterxml_jackson_core_filter_TokenFilter_Z;
		}

		/// <summary>
		/// Resolves the borrowed filter handle, calls the override, and returns its context to Java
		/// as a new local reference.
		/// </summary>
		static IntPtr n_CreateChildObjectContext_Lcom_fasterxml_jackson_core_filter_TokenFilter_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_filter, bool writeStart)
		{
			TokenFilterContext __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilterContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::FasterXml.Jackson.Core.Filter.TokenFilter? filter = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateChildObjectContext (filter, writeStart));
		}
#pragma warning restore CS0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Informational", "CA1416:Validate platform compatibility", Justification = "Delegate implementation has already validated presence of members & type converter.")]
		[Register ("createChildObjectContext", "(Lcom/fasterxml/jackson/core/filter/TokenFilter;Z)Lcom/fasterxml/jackson/core/filter/TokenFilterContext;", "GetCreateChildObjectContext_Lcom_fasterxml_jackson_core_filter_TokenFilter_ZHandler")]
		public virtual unsafe global::FasterXml.Jackson.Core.Filter.TokenFilterContext? CreateChildObjectContext (global::FasterXml.Jackson.Core.Filter.TokenFilter? filter, bool writeStart)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				__args [1] = new JniArgumentValue (writeStart);
				const string __id = "createChildObjectContext.(Lcom/fasterxml/jackson/core/filter/TokenFilter;Z)Lcom/fasterxml/jackson/core/filter/TokenFilterContext;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilterContext>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (filter);
			}
		}

		/// <summary>
		/// Static and registered with no handler, so it cannot be overridden from .NET; it goes
		/// through the static method table rather than the instance table.
		/// </summary>
		[Register ("createRootContext", "(Lcom/fasterxml/jackson/core/filter/TokenFilter;)Lcom/fasterxml/jackson/core/filter/TokenFilterContext;", "")]
		public static unsafe global::FasterXml.Jackson.Core.Filter.TokenFilterContext? CreateRootContext (global::FasterXml.Jackson.Core.Filter.TokenFilter? filter)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				const string __id = "createRootContext.(Lcom/fasterxml/jackson/core/filter/TokenFilter;)Lcom/fasterxml/jackson/core/filter/TokenFilterContext;";
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilterContext>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (filter);
			}
		}

		/// <summary>
		/// Caches the callback through which Java's findChildOf reaches a .NET override.
		/// </summary>
		static Delegate? cb_findChildOf_Lcom_fasterxml_jackson_core_filter_TokenFilterContext_;
#pragma warning disable CS0169
		static Delegate GetFindChildOf_Lcom_fasterxml_jackson_core_filter_TokenFilterContext_Handler ()
		{
			if (cb_findChildOf_Lcom_fasterxml_jackson_core_filter_TokenFilterContext_ == null)
				cb_findChildOf_Lcom_fasterxml_jackson_core_filter_TokenFilterContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FindChildOf_Lcom_fasterxml_jackson_core_filter_TokenFilterContext_);
			return cb_findChildOf_Lcom_fasterxml_jackson_core_filter_TokenFilterContext_;
		}

		/// <summary>
		/// The parent context is borrowed from the Java caller, so it is wrapped without taking
		/// ownership of its reference.
		/// </summary>
		static IntPtr n_FindChildOf_Lcom_fasterxml_jackson_core_filter_TokenFilterContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parent)
		{
			TokenFilterContext __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilterContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::FasterXml.Jackson.Core.Filter.TokenFilterContext? parent = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilterContext> (native_parent, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindChildOf (parent));
		}
#pragma warning restore CS0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Informational", "CA1416:Validate platform compatibility", Justification = "Delegate implementation has already validated presence of members & type converter.")]
		[Register ("findChildOf", "(Lcom/fasterxml/jackson/core/filter/TokenFilterContext;)Lcom/fasterxml/jackson/core/filter/TokenFilterContext;", "GetFindChildOf_Lcom_fasterxml_jackson_core_filter_TokenFilterContext_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.Filter.TokenFilterContext? FindChildOf (global::FasterXml.Jackson.Core.Filter.TokenFilterContext? parent)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				const string __id = "findChildOf.(Lcom/fasterxml/jackson/core/filter/TokenFilterContext;)Lcom/fasterxml/jackson/core/filter/TokenFilterContext;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilterContext>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (parent);
			}
		}

		/// <summary>
		/// Caches the callback for nextTokenToRead, which takes no arguments.
		/// </summary>
		static Delegate? cb_nextTokenToRead;
#pragma warning disable CS0169
		static Delegate GetNextTokenToReadHandler ()
		{
			if (cb_nextTokenToRead == null)
				cb_nextTokenToRead = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_NextTokenToRead);
			return cb_nextTokenToRead;
		}

		/// <summary>
		/// Only the instance handle has to be resolved; the token object the override returns goes
		/// to Java as a new local reference.
		/// </summary>
		static IntPtr n_NextTokenToRead (IntPtr jnienv, IntPtr native__this)
		{
			TokenFilterContext __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilterContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.NextTokenToRead ());
		}
#pragma warning restore CS0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Informational", "CA1416:Validate platform compatibility", Justification = "Delegate implementation has already validated presence of members & type converter.")]
		[Register ("nextTokenToRead", "()Lcom/fasterxml/jackson/core/JsonToken;", "GetNextTokenToReadHandler")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonToken NextTokenToRead ()
		{
			const string __id = "nextTokenToRead.()Lcom/fasterxml/jackson/core/JsonToken;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the callback for reset, whose arguments are an int, a filter and a boolean.
		/// </summary>
		static Delegate? cb_reset_ILcom_fasterxml_jackson_core_filter_TokenFilter_Z;
#pragma warning disable CS0169
		static Delegate GetReset_ILcom_fasterxml_jackson_core_filter_TokenFilter_ZHandler ()
		{
			if (cb_reset_ILcom_fasterxml_jackson_core_filter_TokenFilter_Z == null)
				cb_reset_ILcom_fasterxml_jackson_core_filter_TokenFilter_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_L) n_Reset_ILcom_fasterxml_jackson_core_filter_TokenFilter_Z);
			return cb_reset_ILcom_fasterxml_jackson_core_filter_TokenFilter_Z;
		}

		/// <summary>
		/// The int and boolean pass through unchanged; only the filter handle needs resolving to a
		/// wrapper.
		/// </summary>
		static IntPtr n_Reset_ILcom_fasterxml_jackson_core_filter_TokenFilter_Z (IntPtr jnienv, IntPtr native__this, int type, IntPtr native_filter, bool startWritten)
		{
			TokenFilterContext __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilterContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::FasterXml.Jackson.Core.Filter.TokenFilter? filter = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Reset (type, filter, startWritten));
		}
#pragma warning restore CS0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Informational", "CA1416:Validate platform compatibility", Justification = "Delegate implementation has already validated presence of members & type converter.")]
		[Register ("reset", "(ILcom/fasterxml/jackson/core/filter/TokenFilter;Z)Lcom/fasterxml/jackson/core/filter/TokenFilterContext;", "GetReset_ILcom_fasterxml_jackson_core_filter_TokenFilter_ZHandler")]
		protected virtual unsafe global::FasterXml.Jackson.Core.Filter.TokenFilterContext? Reset (int type, global::FasterXml.Jackson.Core.Filter.TokenFilter? filter, bool startWritten)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (type);
				__args [1] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				__args [2] = new JniArgumentValue (startWritten);
				const string __id = "reset.(ILcom/fasterxml/jackson/core/filter/TokenFilter;Z)Lcom/fasterxml/jackson/core/filter/TokenFilterContext;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilterContext>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (filter);
			}
		}

		/// <summary>
		/// Caches the callback for setFieldName, which takes a string and returns a filter.
		/// </summary>
		static Delegate? cb_setFieldName_Ljava_lang_String_;
#pragma warning disable CS0169
		static Delegate GetSetFieldName_Ljava_lang_String_Handler ()
		{
			if (cb_setFieldName_Ljava_lang_String_ == null)
				cb_setFieldName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetFieldName_Ljava_lang_String_);
			return cb_setFieldName_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string into a .NET string before calling the override; Java
		/// keeps ownership of the original.
		/// </summary>
		static IntPtr n_SetFieldName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			TokenFilterContext __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilterContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetFieldName (name));
		}
#pragma warning restore CS0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Informational", "CA1416:Validate platform compatibility", Justification = "Delegate implementation has already validated presence of members & type converter.")]
		[Register ("setFieldName", "(Ljava/lang/String;)Lcom/fasterxml/jackson/core/filter/TokenFilter;", "GetSetFieldName_Ljava_lang_String_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.Filter.TokenFilter? SetFieldName (string? name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				const string __id = "setFieldName.(Ljava/lang/String;)Lcom/fasterxml/jackson/core/filter/TokenFilter;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilter>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			// Frees the Java string created above, even if the call throws, because nothing else
			// holds that local reference.
			JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Caches the callback for skipParentChecks, which takes no arguments and returns nothing.
		/// </summary>
		static Delegate? cb_skipParentChecks;
#pragma warning disable CS0169
		static Delegate GetSkipParentChecksHandler ()
		{
			if (cb_skipParentChecks == null)
				cb_skipParentChecks = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SkipParentChecks);
			return cb_skipParentChecks;
		}

		/// <summary>
		/// Resolves the managed peer and calls its override; no value is returned to Java.
		/// </summary>
		static void n_SkipParentChecks (IntPtr jnienv, IntPtr native__this)
		{
			TokenFilterContext __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilterContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SkipParentChecks ();
		}
#pragma warning restore CS0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Informational", "CA1416:Validate platform compatibility", Justification = "Delegate implementation has already validated presence of members & type converter.")]
		[Register ("skipParentChecks", "()V", "GetSkipParentChecksHandler")]
		public virtual unsafe void SkipParentChecks ()
		{
			const string __id = "skipParentChecks.()V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Caches the callback that routes Java's writeImmediatePath into a .NET override.
		/// </summary>
		static Delegate? cb_writeImmediatePath_Lcom_fasterxml_jackson_core_JsonGenerator_;
#pragma warning disable CS0169
		static Delegate GetWriteImmediatePath_Lcom_fasterxml_jackson_core_JsonGenerator_Handler ()
		{
			if (cb_writeImmediatePath_Lcom_fasterxml_jackson_core_JsonGenerator_ == null)
				cb_writeImmediatePath_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteImmediatePath_Lcom_fasterxml_jackson_core_JsonGenerator_);
			return cb_writeImmediatePath_Lcom_fasterxml_jackson_core_JsonGenerator_;
		}

		/// <summary>
		/// The generator is borrowed from the Java caller; the override writes through that same
		/// Java generator.
		/// </summary>
		static void n_WriteImmediatePath_Lcom_fasterxml_jackson_core_JsonGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gen)
		{
			TokenFilterContext __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilterContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::FasterXml.Jackson.Core.JsonGenerator? gen = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (native_gen, JniHandleOwnership.DoNotTransfer);
			__this.WriteImmediatePath (gen);
		}
#pragma warning restore CS0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Informational", "CA1416:Validate platform compatibility", Justification = "Delegate implementation has already validated presence of members & type converter.")]
		[Register ("writeImmediatePath", "(Lcom/fasterxml/jackson/core/JsonGenerator;)V", "GetWriteImmediatePath_Lcom_fasterxml_jackson_core_JsonGenerator_Handler")]
		public virtual unsafe void WriteImmediatePath (global::FasterXml.Jackson.Core.JsonGenerator? gen)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((gen == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gen).Handle);
				const string __id = "writeImmediatePath.(Lcom/fasterxml/jackson/core/JsonGenerator;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (gen);
			}
		}

		/// <summary>
		/// Caches the callback for writePath, which has the same shape as writeImmediatePath.
		/// </summary>
		static Delegate? cb_writePath_Lcom_fasterxml_jackson_core_JsonGenerator_;
#pragma warning disable CS0169
		static Delegate GetWritePath_Lcom_fasterxml_jackson_core_JsonGenerator_Handler ()
		{
			if (cb_writePath_Lcom_fasterxml_jackson_core_JsonGenerator_ == null)
				cb_writePath_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WritePath_Lcom_fasterxml_jackson_core_JsonGenerator_);
			return cb_writePath_Lcom_fasterxml_jackson_core_JsonGenerator_;
		}

		/// <summary>
		/// Resolves the borrowed generator and invokes the override; no result goes back to Java.
		/// </summary>
		static void n_WritePath_Lcom_fasterxml_jackson_core_JsonGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gen)
		{
			TokenFilterContext __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Filter.TokenFilterContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::FasterXml.Jackson.Core.JsonGenerator? gen = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (native_gen, JniHandleOwnership.DoNotTransfer);
			__this.WritePath (gen);
		}
#pragma warning restore CS0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Informational", "CA1416:Validate platform compatibility", Justification = "Delegate implementation has already validated presence of members & type converter.")]
		[Register ("writePath", "(Lcom/fasterxml/jackson/core/JsonGenerator;)V", "GetWritePath_Lcom_fasterxml_jackson_core_JsonGenerator_Handler")]
		public virtual unsafe void WritePath (global::FasterXml.Jackson.Core.JsonGenerator? gen)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((gen == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gen).Handle);
				const string __id = "writePath.(Lcom/fasterxml/jackson/core/JsonGenerator;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (gen);
			}
		}

		/// <summary>
		/// Shared by every member above. It resolves the Java class by name and looks up fields and
		/// methods by their "name.signature" keys, caching each resolved ID after its first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/filter/TokenFilterContext", typeof (TokenFilterContext));
	}
}
