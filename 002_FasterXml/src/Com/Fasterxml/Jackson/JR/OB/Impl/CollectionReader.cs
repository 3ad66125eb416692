/*
 * Exposes the Java CollectionReader, a ValueReader built from a Class and a second ValueReader, to
 * managed code, and lets managed subclasses override its read methods. Calls made from managed
 * code reach the Java methods through _members. Calls from Java into an overriding managed
 * subclass come in through the static n_ callbacks instead. Their delegates are built on first
 * request by the Get...Handler methods named in each Register attribute. The two protected
 * properties read and write the Java fields directly, so every get or set crosses JNI and sees the
 * Java object's current value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.JR.OB.Impl {
	[global::Android.Runtime.RegisterAttribute ("com/fasterxml/jackson/jr/ob/impl/CollectionReader", DoNotGenerateAcw=true)]
	public class CollectionReader : global::Com.Fasterxml.Jackson.JR.OB.Impl.ValueReader {
		/// <summary>
		/// Gives the JNI handle of the Java class; `new` hides the class_ref inherited from
		/// ValueReader, so code in this type resolves against CollectionReader.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper; no Java
		/// constructor runs on this path.
		/// </summary>
		protected CollectionReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/jr/ob/impl/CollectionReader", typeof (CollectionReader));

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Class;Lcom/fasterxml/jackson/jr/ob/impl/ValueReader;)V", "")]
		public unsafe CollectionReader (global::Java.Lang.Class p0, global::Com.Fasterxml.Jackson.JR.OB.Impl.ValueReader p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached to this instance, the constructor stops here, so
			// a second Java object is not created for it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The runtime type is passed in, so a managed subclass gets its own Java-side
				// class instead of a plain CollectionReader. The handle is attached with SetHandle
				// before FinishCreateInstance runs the Java constructor. Because of that order, a
				// Java callback made during construction can already find this managed instance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;Lcom/fasterxml/jackson/jr/ob/impl/ValueReader;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;Lcom/fasterxml/jackson/jr/ob/impl/ValueReader;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Caches the delegate Java uses to call back into a managed Read; it is created on the
		/// first request and reused after that.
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
		/// Java calls this when its read reaches a managed override. The receiver and both
		/// arguments are wrapped with DoNotTransfer, since those references belong to the calling
		/// JNI frame. The result is returned as a fresh local reference, which Java then owns.
		/// </summary>
		static IntPtr n_Read_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionReader __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonParser p1 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.Read (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169
		/// <summary>
		/// Calls the Java read(JSONReader, JsonParser). The dispatch takes the instance's runtime
		/// type into account, so base.Read called from a managed subclass runs the Java
		/// implementation instead of looping back through n_Read into the override.
		/// </summary>
		[global::Android.Runtime.Register ("read", "(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;)Ljava/lang/Object;", "GetRead_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Handler")]
		public override unsafe global::Java.Lang.Object Read (global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0, global::FasterXml.Jackson.Core.JsonParser p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("read.(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;)Ljava/lang/Object;", this, __args);
				// The result is typed only as Java.Lang.Object, so callers must cast it to the
				// type they expect.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Same lazy delegate cache as for read, but used for the readNext callback.
		/// </summary>
		static Delegate cb_readNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_;
#pragma warning disable 0169
		static Delegate GetReadNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Handler ()
		{
			if (cb_readNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_ == null)
				cb_readNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ReadNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_);
			return cb_readNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_;
		}

		/// <summary>
		/// Same wrapping and ownership rules as n_Read, applied to readNext.
		/// </summary>
		static IntPtr n_ReadNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionReader __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonParser p1 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.ReadNext (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169
		/// <summary>
		/// Follows the same argument, dispatch and KeepAlive rules as Read; only the Java method
		/// key differs.
		/// </summary>
		[global::Android.Runtime.Register ("readNext", "(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;)Ljava/lang/Object;", "GetReadNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Handler")]
		public override unsafe global::Java.Lang.Object ReadNext (global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0, global::FasterXml.Jackson.Core.JsonParser p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("readNext.(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;)Ljava/lang/Object;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Maps to the Java field _collectionType. There is no managed copy, so each access makes a
		/// JNI field read or write.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("_collectionType")]
		protected global::Java.Lang.Class CollectionType {

			get {
				const string __id = "_collectionType.Ljava/lang/Class;";
				try {
					// GetObjectValue returns a new local reference, and TransferLocalRef gives it
					// to the returned wrapper.
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			set {
				const string __id = "_collectionType.Ljava/lang/Class;";
				IntPtr native_value;

				// ToLocalJniHandle makes a fresh local reference (zero for null) for SetValue to
				// store in the field. The finally deletes that local reference even if SetValue
				// throws, so repeated sets do not fill the JNI local reference table. The Java
				// field keeps its own reference after the delete.
				native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Maps to the Java field _valueReader, with the same read-through and write-through
		/// behaviour as CollectionType.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("_valueReader")]
		protected global::Com.Fasterxml.Jackson.JR.OB.Impl.ValueReader ValueReader {

			get {
				const string __id = "_valueReader.Lcom/fasterxml/jackson/jr/ob/impl/ValueReader;";
				try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.ValueReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			set {
				const string __id = "_valueReader.Lcom/fasterxml/jackson/jr/ob/impl/ValueReader;";
				IntPtr native_value;

				// Same local-reference handling as the CollectionType setter: the temporary
				// reference is created, stored and always deleted.
				native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
