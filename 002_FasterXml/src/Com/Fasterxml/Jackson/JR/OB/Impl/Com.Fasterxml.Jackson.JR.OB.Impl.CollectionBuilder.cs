/*
 * Exposes a Java collection-building class to managed code over JNI. A managed call packs its
 * arguments into JniArgumentValue slots, invokes the Java method through the per-class _members
 * table, and wraps the returned reference, array or collection as a managed object. The abstract
 * members and virtual overloads also name connector methods in their Register attributes. When a
 * managed subclass overrides them, Java calls arrive in the static n_ callbacks, which resolve the
 * managed peer and forward to the override. The nested Default class repeats this pattern against
 * its own Java class and implements the abstract operations as direct calls into Java. Object
 * arguments passed by handle are kept alive with GC.KeepAlive until the call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.JR.OB.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='CollectionBuilder']"
	[global::Android.Runtime.Register ("com/fasterxml/jackson/jr/ob/impl/CollectionBuilder", DoNotGenerateAcw=true)]
	public abstract class CollectionBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Binds this wrapper to the Java class by its JNI name. Every field, method and
		/// constructor id used below is resolved through this table, which is why Default declares
		/// its own table instead of inheriting this one.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/jr/ob/impl/CollectionBuilder", typeof (CollectionBuilder));

		/// <summary>
		/// Hides the inherited class_ref, so code asking this type for its class gets the handle of
		/// this Java class rather than that of a base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle comes from the peer type cached in _members, so reading this property
				// does no class lookup of its own.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this class's member table, so helpers inherited from the
		/// base resolve ids against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members report this binding's own Java class and managed type. The
		/// runtime compares them with an instance's actual type when deciding how to dispatch calls
		/// made through the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. A subclass that does not override it reports
		/// CollectionBuilder as its threshold.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether the new wrapper takes
		/// over the passed reference or leaves it with the caller. Passing TransferLocalRef for a
		/// reference the caller also deletes would release it twice.
		/// </summary>
		protected CollectionBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='CollectionBuilder']/field[@name='_collectionType']"
		[Register ("_collectionType")]
		protected Java.Lang.Class CollectionType {
			// Reads the Java Class field on every access. GetObjectValue yields a fresh local
			// reference, and TransferLocalRef hands it to the returned wrapper, so the property
			// itself keeps no copy.
			get {
				// The id joins the Java field name and its JNI type descriptor with a dot. A
				// mismatch in either half is only detected when the lookup runs.
				var __id = "_collectionType.Ljava/lang/Class;";
			try {
					return global::Java.Lang.Object.GetObject<Java.Lang.Class> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				var __id = "_collectionType.Ljava/lang/Class;";
			// A temporary local reference is made for the store and deleted in finally, whether
			// SetValue succeeds or throws. Once stored, the Java field keeps the object through
			// its own reference, not through this local one.
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='CollectionBuilder']/field[@name='_features']"
		[Register ("_features")]
		protected int Features {
			get {
				// The descriptor after the dot marks an int field, so reads and writes use the
				// Int32 accessors and need no reference handling or cleanup.
				var __id = "_features.I";
				try {
				return _members.InstanceFields.GetInt32Value (__id, this);
			} finally {
			}
			}
			set {
				var __id = "_features.I";
				try {
				// The int is written by value straight into the Java field. Nothing is cached on
				// the managed side, so later reads always see what Java holds.
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='CollectionBuilder']/constructor[@name='CollectionBuilder' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Class&lt;?&gt;']]"
		[Register (".ctor", "(ILjava/lang/Class;)V", "")]
		protected unsafe CollectionBuilder (int p0, global::Java.Lang.Class p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the peer is being attached to a Java object that already
			// exists. Returning here keeps the constructor from creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The two stack-allocated slots must follow the (ILjava/lang/Class;)V descriptor:
				// the int first, then the Class reference. The block is unsafe because of this
				// pointer use.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null class is passed as a JNI null reference. Otherwise the existing handle is
				// borrowed, not duplicated, so p1 must stay reachable until the finally block.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Passing GetType() instead of the declared type lets a managed subclass get an
				// instance of its own Java peer class. In that case the Java object is allocated
				// here, and its constructor runs only in FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/Class;)V", GetType (), __args);
				// The handle is attached before FinishCreateInstance runs. If Java calls back into
				// an override during construction, that call can then find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/Class;)V", this, __args);
			} finally {
				// Keeps p1 reachable until the JNI call that borrowed its handle has finished.
				// Without this, the wrapper could be collected and its reference released in the
				// middle of the call.
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute of Add. It builds the marshalling
		/// delegate on first use and caches it in cb_add_Ljava_lang_Object_. The runtime uses the
		/// delegate to route Java calls of add to a managed override.
		/// </summary>
		static Delegate GetAdd_Ljava_lang_Object_Handler ()
		{
			if (cb_add_Ljava_lang_Object_ == null)
				cb_add_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Add_Ljava_lang_Object_);
			return cb_add_Ljava_lang_Object_;
		}

		/// <summary>
		/// This is the Java-to-managed entry for add. It wraps the receiver and the argument with
		/// DoNotTransfer because those references belong to the Java caller. It then returns the
		/// override's result to Java as a new local reference.
		/// </summary>
		static IntPtr n_Add_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Add on the resolved peer dispatches to the most derived managed override, so a
			// subclass's implementation runs here, not this binding's.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Add (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the cached add delegate. It stays null until the connector first runs and is
		/// reused after that.
		/// </summary>
		static Delegate cb_add_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for BuildArray(). It uses the same lazy caching as the add connector.
		/// </summary>
		static Delegate GetBuildArrayHandler ()
		{
			if (cb_buildArray == null)
				cb_buildArray = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_BuildArray);
			return cb_buildArray;
		}

		/// <summary>
		/// Java-to-managed entry for buildArray(). The receiver is resolved without taking
		/// ownership of the incoming reference.
		/// </summary>
		static IntPtr n_BuildArray (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray turns the managed array returned by the override back into a Java array
			// handle. The override works with Java.Lang.Object[] and never sees the Java array
			// directly.
			return JNIEnv.NewArray (__this.BuildArray ());
		}
#pragma warning restore 0169

		static Delegate cb_buildArray;

		/// <summary>
		/// Calls the Java buildArray and converts the returned Java object array into a managed
		/// Java.Lang.Object[]. With TransferLocalRef, GetArray takes charge of the local reference
		/// it is given.
		/// </summary>
		[Register ("buildArray", "()[Ljava/lang/Object;", "GetBuildArrayHandler")]
		public virtual unsafe global::Java.Lang.Object[] BuildArray ()
		{
			const string __id = "buildArray.()[Ljava/lang/Object;";
			try {
				// InvokeVirtualObjectMethod dispatches virtually when the instance's type is this
				// binding type and nonvirtually otherwise. As a result, a managed override that
				// calls base.BuildArray reaches the Java implementation instead of re-entering
				// itself through the connector.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (global::Java.Lang.Object[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the typed BuildArray overload. Its cache field is separate from that of
		/// the parameterless overload, so each overload keeps its own delegate.
		/// </summary>
		static Delegate GetBuildArray_Ljava_lang_Class_Handler ()
		{
			if (cb_buildArray_Ljava_lang_Class_ == null)
				cb_buildArray_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_BuildArray_Ljava_lang_Class_);
			return cb_buildArray_Ljava_lang_Class_;
		}

		/// <summary>
		/// The Class argument arrives as a reference borrowed from Java. It is wrapped without
		/// ownership before the managed override runs.
		/// </summary>
		static IntPtr n_BuildArray_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Whatever managed array the override returns is converted with NewArray. The element
			// class passed in plays no part in that conversion.
			return JNIEnv.NewArray(__this.BuildArray (p0));
		}
#pragma warning restore 0169

		static Delegate cb_buildArray_Ljava_lang_Class_;

		/// <summary>
		/// T is recorded through JavaTypeParameters because the managed signature erases it. The
		/// result is typed Java.Lang.Object[] whatever class is passed.
		/// </summary>
		[Register ("buildArray", "(Ljava/lang/Class;)[Ljava/lang/Object;", "GetBuildArray_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Java.Lang.Object[] BuildArray (global::Java.Lang.Class p0)
		{
			const string __id = "buildArray.(Ljava/lang/Class;)[Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// p0 is borrowed rather than turned into a new local reference, unlike p1 in the
				// two-argument SingletonArray. The KeepAlive in finally is what keeps that
				// borrowed handle valid.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (global::Java.Lang.Object[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the abstract buildCollection. A managed subclass must implement it, and
		/// Java reaches that implementation through this delegate.
		/// </summary>
		static Delegate GetBuildCollectionHandler ()
		{
			if (cb_buildCollection == null)
				cb_buildCollection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_BuildCollection);
			return cb_buildCollection;
		}

		/// <summary>
		/// Java-to-managed entry for buildCollection. The receiver is wrapped without ownership of
		/// the Java caller's reference.
		/// </summary>
		static IntPtr n_BuildCollection (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed ICollection from the override is converted into a java.util.Collection
			// local reference that Java receives as the return value.
			return global::Android.Runtime.JavaCollection<Java.Lang.Object>.ToLocalJniHandle (__this.BuildCollection ());
		}
#pragma warning restore 0169

		static Delegate cb_buildCollection;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='CollectionBuilder']/method[@name='defaultImpl' and count(parameter)=0]"
		[Register ("defaultImpl", "()Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder DefaultImpl ()
		{
			// Static factory. The call goes through StaticMethods against the class itself, so
			// there is no receiver, no argument slots and nothing to keep alive.
			const string __id = "defaultImpl.()Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The returned object is wrapped as a CollectionBuilder, and the wrapper takes
				// over its local reference. The method has no connector, so Java calls of
				// defaultImpl never reach managed code.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
		}
	}

#pragma warning disable 0169
		/// <summary>
		/// Connector for EmptyArray(). It uses the same lazy caching as the other connectors.
		/// </summary>
		static Delegate GetEmptyArrayHandler ()
		{
			if (cb_emptyArray == null)
				cb_emptyArray = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_EmptyArray);
			return cb_emptyArray;
		}

		/// <summary>
		/// Java-to-managed entry for emptyArray(). It resolves the receiver without ownership and
		/// forwards to the managed method.
		/// </summary>
		static IntPtr n_EmptyArray (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed array from EmptyArray() is turned back into a Java array with NewArray
			// before returning.
			return JNIEnv.NewArray (__this.EmptyArray ());
		}
#pragma warning restore 0169

		static Delegate cb_emptyArray;

		/// <summary>
		/// Same marshalling shape as BuildArray(): there are no arguments, so null is passed in
		/// place of an argument block.
		/// </summary>
		[Register ("emptyArray", "()[Ljava/lang/Object;", "GetEmptyArrayHandler")]
		public virtual unsafe global::Java.Lang.Object[] EmptyArray ()
		{
			const string __id = "emptyArray.()[Ljava/lang/Object;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java array is converted to a managed Java.Lang.Object[]. A null result
				// handle is passed to GetArray like any other handle.
				return (global::Java.Lang.Object[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the typed EmptyArray overload. It is cached separately from the
		/// parameterless overload.
		/// </summary>
		static Delegate GetEmptyArray_Ljava_lang_Class_Handler ()
		{
			if (cb_emptyArray_Ljava_lang_Class_ == null)
				cb_emptyArray_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_EmptyArray_Ljava_lang_Class_);
			return cb_emptyArray_Ljava_lang_Class_;
		}

		/// <summary>
		/// The element class is wrapped from a borrowed reference, with DoNotTransfer, before the
		/// override is called.
		/// </summary>
		static IntPtr n_EmptyArray_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray(__this.EmptyArray (p0));
		}
#pragma warning restore 0169

		static Delegate cb_emptyArray_Ljava_lang_Class_;

		/// <summary>
		/// As with BuildArray(Class), the generic parameter exists only as metadata. The managed
		/// return type stays Java.Lang.Object[].
		/// </summary>
		[Register ("emptyArray", "(Ljava/lang/Class;)[Ljava/lang/Object;", "GetEmptyArray_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Java.Lang.Object[] EmptyArray (global::Java.Lang.Class p0)
		{
			const string __id = "emptyArray.(Ljava/lang/Class;)[Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null class becomes a JNI null. Otherwise the handle is borrowed, so p0 must
				// stay alive until the finally block runs.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (global::Java.Lang.Object[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for EmptyCollection(). It is cached in cb_emptyCollection after its first use.
		/// </summary>
		static Delegate GetEmptyCollectionHandler ()
		{
			if (cb_emptyCollection == null)
				cb_emptyCollection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_EmptyCollection);
			return cb_emptyCollection;
		}

		/// <summary>
		/// Java-to-managed entry for emptyCollection(). It forwards to the managed method on the
		/// resolved receiver.
		/// </summary>
		static IntPtr n_EmptyCollection (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed collection is converted back into a java.util.Collection local reference
			// for the Java caller.
			return global::Android.Runtime.JavaCollection<Java.Lang.Object>.ToLocalJniHandle (__this.EmptyCollection ());
		}
#pragma warning restore 0169

		static Delegate cb_emptyCollection;

		/// <summary>
		/// Calls the Java emptyCollection with no arguments and wraps the result.
		/// </summary>
		[Register ("emptyCollection", "()Ljava/util/Collection;", "GetEmptyCollectionHandler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Object> EmptyCollection ()
		{
			const string __id = "emptyCollection.()Ljava/util/Collection;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned java.util.Collection as a managed ICollection
				// whose operations go through JNI to the Java object. TransferLocalRef makes that
				// wrapper own the local reference.
				return global::Android.Runtime.JavaCollection<Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='CollectionBuilder']/method[@name='isEnabled' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.jr.ob.JSON.Feature']]"
		[Register ("isEnabled", "(Lcom/fasterxml/jackson/jr/ob/JSON$Feature;)Z", "")]
		public unsafe bool IsEnabled (global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature p0)
		{
			// The Feature is passed by borrowed handle, and a null feature becomes a JNI null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The call is nonvirtual and the Register attribute names no connector. It
				// therefore always runs the Java isEnabled declared on CollectionBuilder, and a
				// managed subclass cannot intercept it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isEnabled.(Lcom/fasterxml/jackson/jr/ob/JSON$Feature;)Z", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the parameterless NewBuilder. Like every connector here, it only builds
		/// and caches a delegate and does no marshalling itself.
		/// </summary>
		static Delegate GetNewBuilderHandler ()
		{
			if (cb_newBuilder == null)
				cb_newBuilder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_NewBuilder);
			return cb_newBuilder;
		}

		/// <summary>
		/// Java-to-managed entry for newBuilder(). It resolves the receiver without taking its
		/// reference.
		/// </summary>
		static IntPtr n_NewBuilder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The builder returned by the managed override goes back to Java as a new local
			// reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.NewBuilder ());
		}
#pragma warning restore 0169

		static Delegate cb_newBuilder;

		/// <summary>
		/// Calls the Java newBuilder through the virtual-or-nonvirtual path that
		/// InvokeVirtualObjectMethod chooses.
		/// </summary>
		[Register ("newBuilder", "()Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;", "GetNewBuilderHandler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder NewBuilder ()
		{
			const string __id = "newBuilder.()Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject may return an existing managed peer if the Java object already has
				// one, so the result is not necessarily a fresh managed object.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the abstract NewBuilder(int), whose Java signature is
		/// (I)Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;.
		/// </summary>
		static Delegate GetNewBuilder_IHandler ()
		{
			if (cb_newBuilder_I == null)
				cb_newBuilder_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_NewBuilder_I);
			return cb_newBuilder_I;
		}

		/// <summary>
		/// The int arrives by value, so only the receiver needs resolving before the override is
		/// called.
		/// </summary>
		static IntPtr n_NewBuilder_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.NewBuilder (p0));
		}
#pragma warning restore 0169

		static Delegate cb_newBuilder_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the abstract NewBuilder(Class). It is cached separately from the int
		/// overload.
		/// </summary>
		static Delegate GetNewBuilder_Ljava_lang_Class_Handler ()
		{
			if (cb_newBuilder_Ljava_lang_Class_ == null)
				cb_newBuilder_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_NewBuilder_Ljava_lang_Class_);
			return cb_newBuilder_Ljava_lang_Class_;
		}

		/// <summary>
		/// Both the receiver and the Class argument are wrapped without ownership. Those references
		/// stay with the Java caller.
		/// </summary>
		static IntPtr n_NewBuilder_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.NewBuilder (p0));
		}
#pragma warning restore 0169

		static Delegate cb_newBuilder_Ljava_lang_Class_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the two-argument SingletonArray. It is cached in its own field.
		/// </summary>
		static Delegate GetSingletonArray_Ljava_lang_Class_Ljava_lang_Object_Handler ()
		{
			if (cb_singletonArray_Ljava_lang_Class_Ljava_lang_Object_ == null)
				cb_singletonArray_Ljava_lang_Class_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SingletonArray_Ljava_lang_Class_Ljava_lang_Object_);
			return cb_singletonArray_Ljava_lang_Class_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed entry for singletonArray(Class, Object). It wraps both borrowed
		/// arguments, calls the override, and converts the managed array it returns with NewArray.
		/// </summary>
		static IntPtr n_SingletonArray_Ljava_lang_Class_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray(__this.SingletonArray (p0, p1));
		}
#pragma warning restore 0169

		static Delegate cb_singletonArray_Ljava_lang_Class_Ljava_lang_Object_;

		/// <summary>
		/// Calls the Java singletonArray with an element class and a single element. The result
		/// comes back as a managed Java.Lang.Object[].
		/// </summary>
		[Register ("singletonArray", "(Ljava/lang/Class;Ljava/lang/Object;)[Ljava/lang/Object;", "GetSingletonArray_Ljava_lang_Class_Ljava_lang_Object_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Java.Lang.Object[] SingletonArray (global::Java.Lang.Class p0, global::Java.Lang.Object p1)
		{
			const string __id = "singletonArray.(Ljava/lang/Class;Ljava/lang/Object;)[Ljava/lang/Object;";
			// p1 is converted to a fresh local reference before the try block, unlike p0, which
			// only borrows its handle. That is why p1 alone needs a DeleteLocalRef in finally.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (global::Java.Lang.Object[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			} finally {
				// Deleting here, on success or exception, keeps repeated calls from piling up
				// local references in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_p1);
				// Both wrappers stay reachable until the call has finished: p0 because its handle
				// was borrowed, and p1 because its local reference was created from it.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the one-argument SingletonArray.
		/// </summary>
		static Delegate GetSingletonArray_Ljava_lang_Object_Handler ()
		{
			if (cb_singletonArray_Ljava_lang_Object_ == null)
				cb_singletonArray_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SingletonArray_Ljava_lang_Object_);
			return cb_singletonArray_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed entry for singletonArray(Object). The element is wrapped without
		/// ownership.
		/// </summary>
		static IntPtr n_SingletonArray_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray(__this.SingletonArray (p0));
		}
#pragma warning restore 0169

		static Delegate cb_singletonArray_Ljava_lang_Object_;

		[Register ("singletonArray", "(Ljava/lang/Object;)[Ljava/lang/Object;", "GetSingletonArray_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Java.Lang.Object[] SingletonArray (global::Java.Lang.Object p0)
		{
			const string __id = "singletonArray.(Ljava/lang/Object;)[Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The parameter is already Java.Lang.Object, so its Handle is read directly with
				// no cast. A null element is passed as a Java null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (global::Java.Lang.Object[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SingletonCollection.
		/// </summary>
		static Delegate GetSingletonCollection_Ljava_lang_Object_Handler ()
		{
			if (cb_singletonCollection_Ljava_lang_Object_ == null)
				cb_singletonCollection_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SingletonCollection_Ljava_lang_Object_);
			return cb_singletonCollection_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed entry for singletonCollection. The managed collection from the override
		/// is returned to Java as a java.util.Collection local reference.
		/// </summary>
		static IntPtr n_SingletonCollection_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaCollection<Java.Lang.Object>.ToLocalJniHandle (__this.SingletonCollection (p0));
		}
#pragma warning restore 0169

		static Delegate cb_singletonCollection_Ljava_lang_Object_;

		[Register ("singletonCollection", "(Ljava/lang/Object;)Ljava/util/Collection;", "GetSingletonCollection_Ljava_lang_Object_Handler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Object> SingletonCollection (global::Java.Lang.Object p0)
		{
			const string __id = "singletonCollection.(Ljava/lang/Object;)Ljava/util/Collection;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The element is borrowed by handle. The returned collection is wrapped as a
				// generic managed ICollection that owns the received local reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JavaCollection<Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the abstract Start.
		/// </summary>
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Start);
			return cb_start;
		}

		/// <summary>
		/// Java-to-managed entry for start(). It resolves the receiver and returns the override's
		/// builder as a new local reference.
		/// </summary>
		static IntPtr n_Start (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Start ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the cached Start delegate. The five abstract members that follow (Add,
		/// BuildCollection, both single-argument NewBuilder overloads and Start) each name a
		/// connector. A concrete managed subclass must implement all of them, and Java calls of
		/// those methods reach its implementations through the n_ callbacks above.
		/// </summary>
		static Delegate cb_start;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='CollectionBuilder']/method[@name='add' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("add", "(Ljava/lang/Object;)Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;", "GetAdd_Ljava_lang_Object_Handler")]
		public abstract global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder Add (global::Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='CollectionBuilder']/method[@name='buildCollection' and count(parameter)=0]"
		[Register ("buildCollection", "()Ljava/util/Collection;", "GetBuildCollectionHandler")]
		public abstract global::System.Collections.Generic.ICollection<global::Java.Lang.Object> BuildCollection ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='CollectionBuilder']/method[@name='newBuilder' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("newBuilder", "(I)Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;", "GetNewBuilder_IHandler")]
		public abstract global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder NewBuilder (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='CollectionBuilder']/method[@name='newBuilder' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;?&gt;']]"
		[Register ("newBuilder", "(Ljava/lang/Class;)Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;", "GetNewBuilder_Ljava_lang_Class_Handler")]
		public abstract global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder NewBuilder (global::Java.Lang.Class p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='CollectionBuilder']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;", "GetStartHandler")]
		public abstract global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder Start ();

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='CollectionBuilder.Default']"
		[global::Android.Runtime.Register ("com/fasterxml/jackson/jr/ob/impl/CollectionBuilder$Default", DoNotGenerateAcw=true)]
		public class Default : global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder {
			/// <summary>
			/// Default needs its own member table so that method and field ids resolve against
			/// CollectionBuilder$Default. Its static cb_ fields and connectors hide the base ones,
			/// so its callbacks resolve the receiver as Default.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/jr/ob/impl/CollectionBuilder$Default", typeof (Default));

			/// <summary>
			/// Hides the base class_ref, so code asking Default for its class gets the nested Java
			/// class, not CollectionBuilder.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base machinery Default's member table, so ids are looked up on the nested
			/// Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports Default's own Java class as the threshold for dispatch decisions made
			/// through the base.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed threshold type, taken from Default's member table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing CollectionBuilder$Default object. The handle and its ownership
			/// pass unchanged to the base wrapper constructor.
			/// </summary>
			protected Default (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='CollectionBuilder.Default']/field[@name='_current']"
			[Register ("_current")]
			protected global::System.Collections.ICollection Current {
				// Reads the Java collection field and wraps it with the non-generic
				// JavaCollection, so elements come out untyped. Each read builds the wrapper from
				// a new local reference.
				get {
					var __id = "_current.Ljava/util/Collection;";
				try {
						return global::Android.Runtime.JavaCollection.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				}
				set {
					var __id = "_current.Ljava/util/Collection;";
				// The handle that JavaCollection.ToLocalJniHandle produces for value is released
				// in finally, after the field has taken its own reference.
				IntPtr native_value = global::Android.Runtime.JavaCollection.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='CollectionBuilder.Default']/constructor[@name='CollectionBuilder.Default' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Class&lt;?&gt;']]"
			[Register (".ctor", "(ILjava/lang/Class;)V", "")]
			protected unsafe Default (int p0, global::Java.Lang.Class p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the base constructor: construction is skipped when this
				// peer is already attached to a Java object.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// Same allocation and construction sequence as the base constructor, but
					// resolved through Default's member table, so the Java constructor called is
					// the one declared on CollectionBuilder$Default.
					var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/Class;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/Class;)V", this, __args);
				} finally {
					// Keeps the Class wrapper alive until construction has finished with its
					// borrowed handle.
					global::System.GC.KeepAlive (p1);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for the protected _list hook. It lets a managed subclass of Default supply
			/// the Java _list result.
			/// </summary>
			static Delegate Get_list_IHandler ()
			{
				if (cb__list_I == null)
					cb__list_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n__list_I);
				return cb__list_I;
			}

			/// <summary>
			/// Java-to-managed entry for _list(int). The managed collection from the override is
			/// converted back into a java.util.Collection local reference.
			/// </summary>
			static IntPtr n__list_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder.Default> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JavaCollection<Java.Lang.Object>.ToLocalJniHandle (__this._list (p0));
			}
#pragma warning restore 0169

			static Delegate cb__list_I;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='CollectionBuilder.Default']/method[@name='_list' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("_list", "(I)Ljava/util/Collection;", "Get_list_IHandler")]
			protected virtual unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Object> _list (int p0)
			{
				// The int goes by value and is the only argument, so there is nothing to keep
				// alive. The returned java.util.Collection is wrapped as a generic managed
				// ICollection.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// The method id is written inline rather than held in a local constant. It
					// must still match the Java name and the (I)Ljava/util/Collection; descriptor
					// exactly.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("_list.(I)Ljava/util/Collection;", this, __args);
					return global::Android.Runtime.JavaCollection<Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
			}
		}
#pragma warning disable 0169
			/// <summary>
			/// Default repeats the add connector, so a managed subclass of Default routes Java add
			/// calls to its own override through the callback below.
			/// </summary>
			static Delegate GetAdd_Ljava_lang_Object_Handler ()
			{
				if (cb_add_Ljava_lang_Object_ == null)
					cb_add_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Add_Ljava_lang_Object_);
				return cb_add_Ljava_lang_Object_;
			}

			/// <summary>
			/// Resolves the receiver as Default rather than as the base type, then forwards the
			/// wrapped argument to Add.
			/// </summary>
			static IntPtr n_Add_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder.Default> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Add (p0));
			}
#pragma warning restore 0169

			static Delegate cb_add_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='CollectionBuilder.Default']/method[@name='add' and count(parameter)=1 and parameter[1][@type='T']]"
			[Register ("add", "(Ljava/lang/Object;)Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;", "GetAdd_Ljava_lang_Object_Handler")]
			public override unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder Add (global::Java.Lang.Object p0)
			{
				// Implements the abstract Add by calling the Java add. The returned reference is
				// wrapped as whatever CollectionBuilder the Java method returns; the code makes no
				// assumption that it is this instance.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Ljava/lang/Object;)Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// p0's handle was borrowed for the argument slot, so it stays alive until the
					// call returns.
					global::System.GC.KeepAlive (p0);
				}
			}
#pragma warning disable 0169
			/// <summary>
			/// Default's own BuildCollection connector, cached in the cb_buildCollection field that
			/// hides the base class's.
			/// </summary>
			static Delegate GetBuildCollectionHandler ()
			{
				if (cb_buildCollection == null)
					cb_buildCollection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_BuildCollection);
				return cb_buildCollection;
			}

			/// <summary>
			/// Java-to-managed entry for buildCollection on Default. The override's collection goes
			/// back to Java as a local reference.
			/// </summary>
			static IntPtr n_BuildCollection (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder.Default> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JavaCollection<Java.Lang.Object>.ToLocalJniHandle (__this.BuildCollection ());
			}
#pragma warning restore 0169

			static Delegate cb_buildCollection;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='CollectionBuilder.Default']/method[@name='buildCollection' and count(parameter)=0]"
			[Register ("buildCollection", "()Ljava/util/Collection;", "GetBuildCollectionHandler")]
			public override unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Object> BuildCollection ()
			{
				const string __id = "buildCollection.()Ljava/util/Collection;";
				try {
					// Implements the abstract BuildCollection with a direct call into the Java
					// method. The result is wrapped as a generic collection that owns its local
					// reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaCollection<Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
			}
		}
#pragma warning disable 0169
			/// <summary>
			/// Connector for Default's NewBuilder(int).
			/// </summary>
			static Delegate GetNewBuilder_IHandler ()
			{
				if (cb_newBuilder_I == null)
					cb_newBuilder_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_NewBuilder_I);
				return cb_newBuilder_I;
			}

			/// <summary>
			/// Resolves the receiver as Default and passes the int through unchanged.
			/// </summary>
			static IntPtr n_NewBuilder_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder.Default> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.NewBuilder (p0));
			}
#pragma warning restore 0169

			static Delegate cb_newBuilder_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='CollectionBuilder.Default']/method[@name='newBuilder' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("newBuilder", "(I)Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;", "GetNewBuilder_IHandler")]
			public override unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder NewBuilder (int p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Implements the abstract NewBuilder(int) by calling Java. There are no
					// references to keep alive, because the only argument is an int.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("newBuilder.(I)Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
			}
		}
#pragma warning disable 0169
			/// <summary>
			/// Connector for Default's NewBuilder(Class).
			/// </summary>
			static Delegate GetNewBuilder_Ljava_lang_Class_Handler ()
			{
				if (cb_newBuilder_Ljava_lang_Class_ == null)
					cb_newBuilder_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_NewBuilder_Ljava_lang_Class_);
				return cb_newBuilder_Ljava_lang_Class_;
			}

			/// <summary>
			/// Wraps the borrowed Class reference before forwarding to the override.
			/// </summary>
			static IntPtr n_NewBuilder_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder.Default> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.NewBuilder (p0));
			}
#pragma warning restore 0169

			static Delegate cb_newBuilder_Ljava_lang_Class_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='CollectionBuilder.Default']/method[@name='newBuilder' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;?&gt;']]"
			[Register ("newBuilder", "(Ljava/lang/Class;)Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;", "GetNewBuilder_Ljava_lang_Class_Handler")]
			public override unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder NewBuilder (global::Java.Lang.Class p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null class is passed as a Java null. Otherwise the handle is borrowed and
					// kept valid by the KeepAlive in finally.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("newBuilder.(Ljava/lang/Class;)Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}
#pragma warning disable 0169
			/// <summary>
			/// Connector for Default's Start.
			/// </summary>
			static Delegate GetStartHandler ()
			{
				if (cb_start == null)
					cb_start = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Start);
				return cb_start;
			}

			/// <summary>
			/// Java-to-managed entry for start() on Default. It returns the override's builder as a
			/// new local reference.
			/// </summary>
			static IntPtr n_Start (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder.Default> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Start ());
			}
#pragma warning restore 0169

			static Delegate cb_start;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='CollectionBuilder.Default']/method[@name='start' and count(parameter)=0]"
			[Register ("start", "()Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;", "GetStartHandler")]
			public override unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder Start ()
			{
				const string __id = "start.()Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;";
				try {
					// Implements the abstract Start with a call into Java. The builder is wrapped
					// with TransferLocalRef, so the wrapper owns the reference it receives.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
