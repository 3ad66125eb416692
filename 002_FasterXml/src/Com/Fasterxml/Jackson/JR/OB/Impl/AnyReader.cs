/*
 * Exposes the Java reader class com/fasterxml/jackson/jr/ob/impl/AnyReader to .NET as a managed
 * peer that forwards each call across JNI. Each bound method does three things: it packs its
 * managed arguments into JNI argument slots, invokes the Java method by its name-plus-descriptor
 * key through the shared static _members table, and wraps the returned local reference as a
 * managed object, collection, dictionary or array. In the other direction, each overridable method
 * has a lazily cached callback delegate and an n_ entry point, so Java can call into a managed
 * subclass override. A peer's Java handle has to be set by a constructor before any forwarded
 * method runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.JR.OB.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='AnyReader']"
	[global::Android.Runtime.Register ("com/fasterxml/jackson/jr/ob/impl/AnyReader", DoNotGenerateAcw=true)]
	public class AnyReader : global::Com.Fasterxml.Jackson.JR.OB.Impl.ValueReader {
		/// <summary>
		/// Gives the JNI class handle held by the shared _members table. It hides the base member
		/// of the same name, so lookups made against this type use the AnyReader Java class rather
		/// than ValueReader's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the class-wide member table, so machinery in the base class resolves methods and
		/// fields against this class's Java type rather than the base type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together name the Java class and managed type this
		/// binding stands for. The runtime compares an instance's actual type against them to tell
		/// a plain bound instance from a managed subclass.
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
		/// Wraps an existing Java object rather than creating one. transfer says whether this peer
		/// takes over the given reference or leaves it with the caller. The runtime uses this path
		/// when a Java AnyReader reference has to surface in managed code.
		/// </summary>
		protected AnyReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// One table per class, shared by all instances and all members below. It resolves and
		/// caches Java method and field IDs keyed by the __id strings, so each lookup is paid once
		/// per class rather than on every call.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fasterxml/jackson/jr/ob/impl/AnyReader", typeof (AnyReader));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='AnyReader']/field[@name='std']"
		[Register ("std")]
		public static global::Com.Fasterxml.Jackson.JR.OB.Impl.AnyReader Std {
			get {
				// Reads the Java static field std on each access, using the key form
				// name.descriptor. The local reference returned is handed to GetObject with
				// TransferLocalRef, so the wrapper takes it over. Repeated reads of the same Java
				// object can map back to an existing managed peer instead of building a new one.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.AnyReader> (_members.StaticFields.GetObjectValue ("std.Lcom/fasterxml/jackson/jr/ob/impl/AnyReader;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='AnyReader']/constructor[@name='AnyReader' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AnyReader ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI descriptor "()V" means no parameters and a void return, which is the Java
			// no-argument constructor.
			const string __id = "()V";
			// A non-zero handle means a Java object already backs this peer, for example when Java
			// created the object and is now activating its managed side. Going on would create a
			// second Java object for one peer, so the constructor stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type of this rather than typeof(AnyReader). A managed subclass
			// therefore gets its own Java peer class instantiated, not the plain Java AnyReader.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Binds the new Java object to this peer. TransferLocalRef lets the peer replace the
			// local reference with one it keeps and release the local one.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes creation against the handle just set. The Start, SetHandle, Finish order
			// has to hold, because this step works on the object the peer is now bound to.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Callback for Java's fromBoolean. It stays null until the runtime first asks for it
		/// through the handler below, and the same delegate is reused after that.
		/// </summary>
		static Delegate cb_fromBoolean_Z;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the third string of FromBoolean's Register attribute when the
		/// runtime registers native methods for a managed subclass. Nothing in this class calls it
		/// directly. The first call creates the delegate and later calls return the cached one.
		/// </summary>
		static Delegate GetFromBoolean_ZHandler ()
		{
			if (cb_fromBoolean_Z == null)
				cb_fromBoolean_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_FromBoolean_Z);
			return cb_fromBoolean_Z;
		}

		/// <summary>
		/// Entry point Java invokes for fromBoolean on a managed peer. jnienv is the calling
		/// thread's JNI environment, native__this is the Java object, and p0 is the JNI boolean
		/// already marshalled to bool. The delegate type _JniMarshal_PPZ_L matches this shape: two
		/// pointers, a boolean, and a reference result.
		/// </summary>
		static IntPtr n_FromBoolean_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller for the
			// length of the call, so the managed wrapper must not release it.
			global::Com.Fasterxml.Jackson.JR.OB.Impl.AnyReader __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.AnyReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a subclass override is what runs. Its result is turned
			// into a fresh local reference, which is the form a JNI native method hands back to
			// Java.
			return JNIEnv.ToLocalJniHandle (__this.FromBoolean (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='AnyReader']/method[@name='fromBoolean' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("fromBoolean", "(Z)Ljava/lang/Object;", "GetFromBoolean_ZHandler")]
		protected virtual unsafe global::Java.Lang.Object FromBoolean (bool p0)
		{
			// Method key in the form name.descriptor. "(Z)Ljava/lang/Object;" means one boolean
			// parameter and a java.lang.Object result.
			const string __id = "fromBoolean.(Z)Ljava/lang/Object;";
			// One stack slot for each Java parameter, here one. Stack allocation avoids a heap
			// array on every call, and the slots live only until the method returns.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Dispatches to Java. When a managed override reaches this through base, the call goes
			// to the Java implementation instead of looping back into the override.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef hands the returned local reference to the wrapper, which then owns
			// it. A Java null result comes back as a managed null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback for Java's fromEmbedded, built lazily by the handler below in the same
		/// way as the fromBoolean one.
		/// </summary>
		static Delegate cb_fromEmbedded_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetFromEmbedded_Ljava_lang_Object_Handler ()
		{
			if (cb_fromEmbedded_Ljava_lang_Object_ == null)
				cb_fromEmbedded_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FromEmbedded_Ljava_lang_Object_);
			return cb_fromEmbedded_Ljava_lang_Object_;
		}

		/// <summary>
		/// Entry for fromEmbedded. The single reference argument matches _JniMarshal_PPL_L: two
		/// pointers, one reference, and a reference result.
		/// </summary>
		static IntPtr n_FromEmbedded_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Impl.AnyReader __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.AnyReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument stays owned by Java, so it is wrapped with DoNotTransfer. A Java null
			// arrives as IntPtr.Zero and reaches the override as null.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FromEmbedded (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='AnyReader']/method[@name='fromEmbedded' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("fromEmbedded", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetFromEmbedded_Ljava_lang_Object_Handler")]
		protected virtual unsafe global::Java.Lang.Object FromEmbedded (global::Java.Lang.Object p0)
		{
			// "(Ljava/lang/Object;)Ljava/lang/Object;" takes one object and returns one.
			const string __id = "fromEmbedded.(Ljava/lang/Object;)Ljava/lang/Object;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A managed null is sent as IntPtr.Zero, which Java receives as null. Any other
				// value passes its existing handle, and no new reference is made.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call has returned. Without this, the wrapper
				// could be collected and its handle released while Java is still using the raw
				// pointer taken from it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback for Java's fromKey, made on first request and then reused.
		/// </summary>
		static Delegate cb_fromKey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFromKey_Ljava_lang_String_Handler ()
		{
			if (cb_fromKey_Ljava_lang_String_ == null)
				cb_fromKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FromKey_Ljava_lang_String_);
			return cb_fromKey_Ljava_lang_String_;
		}

		static IntPtr n_FromKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Impl.AnyReader __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.AnyReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string's characters into a managed string. The Java reference is not
			// released, because the caller still owns it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FromKey (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='AnyReader']/method[@name='fromKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromKey", "(Ljava/lang/String;)Ljava/lang/Object;", "GetFromKey_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Java.Lang.Object FromKey (string p0)
		{
			// Key for fromKey: one java.lang.String parameter and an Object result.
			const string __id = "fromKey.(Ljava/lang/String;)Ljava/lang/Object;";
			// Managed strings have no Java handle, so a new java.lang.String local reference is
			// built just for this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary string reference in finally, so it is released even when
				// the Java method throws. Local references left behind over many calls can fill
				// the thread's JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback for Java's fromNull, the only overridable method here that takes no
		/// arguments.
		/// </summary>
		static Delegate cb_fromNull;
#pragma warning disable 0169
		static Delegate GetFromNullHandler ()
		{
			if (cb_fromNull == null)
				cb_fromNull = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_FromNull);
			return cb_fromNull;
		}

		/// <summary>
		/// Only jnienv and native__this are received, which matches _JniMarshal_PP_L, because
		/// fromNull has no parameters.
		/// </summary>
		static IntPtr n_FromNull (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Impl.AnyReader __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.AnyReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FromNull ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='AnyReader']/method[@name='fromNull' and count(parameter)=0]"
		[Register ("fromNull", "()Ljava/lang/Object;", "GetFromNullHandler")]
		protected virtual unsafe global::Java.Lang.Object FromNull ()
		{
			const string __id = "fromNull.()Ljava/lang/Object;";
			// Passes null for the argument block since the descriptor "()Ljava/lang/Object;"
			// declares no parameters.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback for Java's fromString, made lazily by the handler below.
		/// </summary>
		static Delegate cb_fromString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFromString_Ljava_lang_String_Handler ()
		{
			if (cb_fromString_Ljava_lang_String_ == null)
				cb_fromString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FromString_Ljava_lang_String_);
			return cb_fromString_Ljava_lang_String_;
		}

		static IntPtr n_FromString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Impl.AnyReader __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.AnyReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string before the override runs. Any change
			// the override makes to its own copy has no effect on the Java side.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FromString (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='AnyReader']/method[@name='fromString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromString", "(Ljava/lang/String;)Ljava/lang/Object;", "GetFromString_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Java.Lang.Object FromString (string p0)
		{
			const string __id = "fromString.(Ljava/lang/String;)Ljava/lang/Object;";
			// Same temporary-reference pattern as FromKey: a java.lang.String is built from p0,
			// used for one call, and deleted in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback for Java's read. Read overrides ValueReader's, so a managed subclass of
		/// AnyReader can take over top-level reading through this path.
		/// </summary>
		static Delegate cb_read_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_;
#pragma warning disable 0169
		static Delegate GetRead_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Handler ()
		{
			if (cb_read_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_ == null)
				cb_read_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Read_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_);
			return cb_read_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_;
		}

		/// <summary>
		/// Entry for read with two reference arguments. It matches _JniMarshal_PPLL_L: two
		/// pointers, two references, and a reference result.
		/// </summary>
		static IntPtr n_Read_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Impl.AnyReader __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.AnyReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each argument is wrapped as its bound managed type, JSONReader and JsonParser, so
			// the override receives typed objects. Java keeps ownership of both references.
			global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonParser p1 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Read so the most derived managed override runs. Its result becomes
			// a local reference returned to Java.
			return JNIEnv.ToLocalJniHandle (__this.Read (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='AnyReader']/method[@name='read' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.jr.ob.impl.JSONReader'] and parameter[2][@type='com.fasterxml.jackson.core.JsonParser']]"
		[Register ("read", "(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;)Ljava/lang/Object;", "GetRead_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Handler")]
		public override unsafe global::Java.Lang.Object Read (global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0, global::FasterXml.Jackson.Core.JsonParser p1)
		{
			// Descriptor lists both parameter classes in order, JSONReader then JsonParser,
			// followed by the Object result. The order has to match the slots filled below.
			const string __id = "read.(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;)Ljava/lang/Object;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Each reference argument is mapped on its own: null goes to IntPtr.Zero, and any
				// other value to its current handle. Slot 0 holds the JSONReader and slot 1 the
				// JsonParser.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both wrappers are kept alive until the Java call ends, so neither handle can be
				// released mid-call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached callback for Java's readArrayFromArray, the one method here whose result is a
		/// Java array.
		/// </summary>
		static Delegate cb_readArrayFromArray_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_;
#pragma warning disable 0169
		static Delegate GetReadArrayFromArray_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_Handler ()
		{
			if (cb_readArrayFromArray_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_ == null)
				cb_readArrayFromArray_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_ReadArrayFromArray_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_);
			return cb_readArrayFromArray_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_;
		}

		/// <summary>
		/// Entry for readArrayFromArray. It has three reference arguments (JSONReader, JsonParser,
		/// CollectionBuilder), which matches _JniMarshal_PPLLL_L.
		/// </summary>
		static IntPtr n_ReadArrayFromArray_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Impl.AnyReader __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.AnyReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonParser p1 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder p2 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The managed Object[] returned by the override is built into a new Java Object[]
			// local reference with NewArray, because Java expects a Java array and cannot use the
			// managed one.
			return JNIEnv.NewArray (__this.ReadArrayFromArray (p0, p1, p2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='AnyReader']/method[@name='readArrayFromArray' and count(parameter)=3 and parameter[1][@type='com.fasterxml.jackson.jr.ob.impl.JSONReader'] and parameter[2][@type='com.fasterxml.jackson.core.JsonParser'] and parameter[3][@type='com.fasterxml.jackson.jr.ob.impl.CollectionBuilder']]"
		[Register ("readArrayFromArray", "(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;)[Ljava/lang/Object;", "GetReadArrayFromArray_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_Handler")]
		public virtual unsafe global::Java.Lang.Object[] ReadArrayFromArray (global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0, global::FasterXml.Jackson.Core.JsonParser p1, global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder p2)
		{
			// The result descriptor "[Ljava/lang/Object;" is a Java Object array.
			const string __id = "readArrayFromArray.(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;)[Ljava/lang/Object;";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetArray reads the returned Java array into a managed Object[] and takes over
				// the local reference. The cast is needed because GetArray is declared to return a
				// general Array.
				return (global::Java.Lang.Object[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached callback for Java's readCollectionFromArray, which returns a
		/// java.util.Collection.
		/// </summary>
		static Delegate cb_readCollectionFromArray_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_;
#pragma warning disable 0169
		static Delegate GetReadCollectionFromArray_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_Handler ()
		{
			if (cb_readCollectionFromArray_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_ == null)
				cb_readCollectionFromArray_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_ReadCollectionFromArray_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_);
			return cb_readCollectionFromArray_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_;
		}

		static IntPtr n_ReadCollectionFromArray_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Impl.AnyReader __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.AnyReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonParser p1 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder p2 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Turns the managed ICollection from the override into a local Java collection
			// reference, since a JNI native method can only hand references back to Java.
			return JavaCollection<global::Java.Lang.Object>.ToLocalJniHandle (__this.ReadCollectionFromArray (p0, p1, p2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='AnyReader']/method[@name='readCollectionFromArray' and count(parameter)=3 and parameter[1][@type='com.fasterxml.jackson.jr.ob.impl.JSONReader'] and parameter[2][@type='com.fasterxml.jackson.core.JsonParser'] and parameter[3][@type='com.fasterxml.jackson.jr.ob.impl.CollectionBuilder']]"
		[Register ("readCollectionFromArray", "(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;)Ljava/util/Collection;", "GetReadCollectionFromArray_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_Handler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Object> ReadCollectionFromArray (global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0, global::FasterXml.Jackson.Core.JsonParser p1, global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder p2)
		{
			// The result descriptor "Ljava/util/Collection;" is why the managed side uses
			// JavaCollection for conversion in both directions.
			const string __id = "readCollectionFromArray.(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;)Ljava/util/Collection;";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// FromJniHandle wraps the returned java.util.Collection as a managed ICollection
				// backed by the Java object, and takes over the local reference.
				return global::Android.Runtime.JavaCollection<global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached callback for Java's readFromObject, which takes a MapBuilder instead of a
		/// CollectionBuilder and returns a java.util.Map.
		/// </summary>
		static Delegate cb_readFromObject_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_;
#pragma warning disable 0169
		static Delegate GetReadFromObject_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_Handler ()
		{
			if (cb_readFromObject_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_ == null)
				cb_readFromObject_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_ReadFromObject_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_);
			return cb_readFromObject_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_;
		}

		static IntPtr n_ReadFromObject_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Impl.AnyReader __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.AnyReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonParser p1 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Fasterxml.Jackson.JR.OB.Impl.MapBuilder p2 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.MapBuilder> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Turns the managed dictionary returned by the override into a local Java map
			// reference, using the Object-to-Object pairing that the descriptor fixes.
			return JavaDictionary<global::Java.Lang.Object, global::Java.Lang.Object>.ToLocalJniHandle (__this.ReadFromObject (p0, p1, p2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='AnyReader']/method[@name='readFromObject' and count(parameter)=3 and parameter[1][@type='com.fasterxml.jackson.jr.ob.impl.JSONReader'] and parameter[2][@type='com.fasterxml.jackson.core.JsonParser'] and parameter[3][@type='com.fasterxml.jackson.jr.ob.impl.MapBuilder']]"
		[Register ("readFromObject", "(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;Lcom/fasterxml/jackson/jr/ob/impl/MapBuilder;)Ljava/util/Map;", "GetReadFromObject_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Object, global::Java.Lang.Object> ReadFromObject (global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0, global::FasterXml.Jackson.Core.JsonParser p1, global::Com.Fasterxml.Jackson.JR.OB.Impl.MapBuilder p2)
		{
			// The result descriptor "Ljava/util/Map;" leads to JavaDictionary with Object keys and
			// values, since the Java signature gives no narrower types.
			const string __id = "readFromObject.(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;Lcom/fasterxml/jackson/jr/ob/impl/MapBuilder;)Ljava/util/Map;";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned java.util.Map as a managed IDictionary backed by the Java
				// object, and takes over the local reference.
				return global::Android.Runtime.JavaDictionary<global::Java.Lang.Object, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached callback for Java's readNext, the second ValueReader member this class overrides.
		/// </summary>
		static Delegate cb_readNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_;
#pragma warning disable 0169
		static Delegate GetReadNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Handler ()
		{
			if (cb_readNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_ == null)
				cb_readNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ReadNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_);
			return cb_readNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_;
		}

		static IntPtr n_ReadNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Impl.AnyReader __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.AnyReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonParser p1 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual ReadNext so a managed subclass override runs. Its result goes back
			// to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ReadNext (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='AnyReader']/method[@name='readNext' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.jr.ob.impl.JSONReader'] and parameter[2][@type='com.fasterxml.jackson.core.JsonParser']]"
		[Register ("readNext", "(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;)Ljava/lang/Object;", "GetReadNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Handler")]
		public override unsafe global::Java.Lang.Object ReadNext (global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0, global::FasterXml.Jackson.Core.JsonParser p1)
		{
			// Same parameter list as read; only the method name in the key differs, and that name
			// is what selects the Java method.
			const string __id = "readNext.(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;)Ljava/lang/Object;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is owned by the wrapper from here on. A Java null
				// gives a managed null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
