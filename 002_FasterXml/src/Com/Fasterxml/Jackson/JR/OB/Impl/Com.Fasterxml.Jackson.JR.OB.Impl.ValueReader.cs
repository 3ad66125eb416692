/*
 * Wraps the abstract Java class ValueReader. The abstract Read and ReadNext each take a JSONReader
 * and a JsonParser and return an object. Managed subclasses override Read and ReadNext, and Java
 * reaches those overrides through the n_ entry points whose delegates the Get…Handler methods
 * create and cache. ValueReaderInvoker is the concrete class used to wrap a Java ValueReader whose
 * managed type is not known; it forwards Read and ReadNext to Java with abstract dispatch, so the
 * Java object's own class decides which implementation runs. _tokenDesc has an overridable
 * instance form and a static two-argument form, and both return a Java string converted to a
 * managed one.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Fasterxml.Jackson.JR.OB.Impl {

	[global::Android.Runtime.Register ("com/fasterxml/jackson/jr/ob/impl/ValueReader", DoNotGenerateAcw=true)]
	public abstract class ValueReader : global::Java.Lang.Object {
		/// <summary>
		/// The JNI class handle for com/fasterxml/jackson/jr/ob/impl/ValueReader, resolved through
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference already exists; transfer says whether this wrapper owns it.
		/// </summary>
		protected ValueReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds to the Java no-argument constructor with signature ()V.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ValueReader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the base constructor has already attached a Java object, so only
			// one Java object is made per wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The constructor takes no arguments, so null is passed for the argument array;
			// SetHandle comes before FinishCreateInstance so callbacks made during Java
			// construction can find this wrapper.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the callback delegate for _tokenDesc once Get_tokenDesc…Handler has created it, so
		/// later requests reuse the same delegate.
		/// </summary>
		static Delegate cb__tokenDesc_Lcom_fasterxml_jackson_core_JsonParser_;
#pragma warning disable 0169
		static Delegate Get_tokenDesc_Lcom_fasterxml_jackson_core_JsonParser_Handler ()
		{
			if (cb__tokenDesc_Lcom_fasterxml_jackson_core_JsonParser_ == null)
				cb__tokenDesc_Lcom_fasterxml_jackson_core_JsonParser_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n__tokenDesc_Lcom_fasterxml_jackson_core_JsonParser_);
			return cb__tokenDesc_Lcom_fasterxml_jackson_core_JsonParser_;
		}

		/// <summary>
		/// Java calls this when _tokenDesc(JsonParser) is overridden in managed code; both
		/// references belong to the Java caller, so neither is transferred, and the managed string
		/// result becomes a new Java string through NewString.
		/// </summary>
		static IntPtr n__tokenDesc_Lcom_fasterxml_jackson_core_JsonParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Impl.ValueReader __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.ValueReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonParser p0 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this._tokenDesc (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='ValueReader']/method[@name='_tokenDesc' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.JsonParser']]"
		[Register ("_tokenDesc", "(Lcom/fasterxml/jackson/core/JsonParser;)Ljava/lang/String;", "Get_tokenDesc_Lcom_fasterxml_jackson_core_JsonParser_Handler")]
		protected virtual unsafe string _tokenDesc (global::FasterXml.Jackson.Core.JsonParser p0)
		{
			// p0 is passed by its existing Handle, or IntPtr.Zero when null, with no extra
			// reference, so GC.KeepAlive stops the wrapper from being collected before the Java
			// call returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("_tokenDesc.(Lcom/fasterxml/jackson/core/JsonParser;)Ljava/lang/String;", this, __args);
				// GetString converts the returned Java string and, with TransferLocalRef, releases
				// the local reference it came in.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='ValueReader']/method[@name='_tokenDesc' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.core.JsonParser'] and parameter[2][@type='com.fasterxml.jackson.core.JsonToken']]"
		[Register ("_tokenDesc", "(Lcom/fasterxml/jackson/core/JsonParser;Lcom/fasterxml/jackson/core/JsonToken;)Ljava/lang/String;", "")]
		protected static unsafe string _tokenDesc (global::FasterXml.Jackson.Core.JsonParser p0, global::FasterXml.Jackson.Core.JsonToken p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Each argument is passed as its Handle, or IntPtr.Zero for null, in signature
				// order: JsonParser first, then JsonToken.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("_tokenDesc.(Lcom/fasterxml/jackson/core/JsonParser;Lcom/fasterxml/jackson/core/JsonToken;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Holds the callback delegate for read, created lazily by the handler method below and
		/// then reused.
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
		/// Java calls this when read runs on an object with a managed override; it wraps the
		/// JSONReader and JsonParser without taking ownership, calls the managed Read, and returns
		/// its result as a local handle.
		/// </summary>
		static IntPtr n_Read_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Impl.ValueReader __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.ValueReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonParser p1 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Read (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='ValueReader']/method[@name='read' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.jr.ob.impl.JSONReader'] and parameter[2][@type='com.fasterxml.jackson.core.JsonParser']]"
		[Register ("read", "(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;)Ljava/lang/Object;", "GetRead_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Handler")]
		public abstract global::Java.Lang.Object Read (global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0, global::FasterXml.Jackson.Core.JsonParser p1);

		/// <summary>
		/// Holds the callback delegate for readNext, created on first request and then reused.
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
		/// Java calls this when readNext is overridden in managed code; all three references remain
		/// Java's, and the ReadNext result is returned as a new local handle.
		/// </summary>
		static IntPtr n_ReadNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Impl.ValueReader __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.ValueReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonParser p1 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReadNext (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='ValueReader']/method[@name='readNext' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.jr.ob.impl.JSONReader'] and parameter[2][@type='com.fasterxml.jackson.core.JsonParser']]"
		[Register ("readNext", "(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;)Ljava/lang/Object;", "GetReadNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Handler")]
		public abstract global::Java.Lang.Object ReadNext (global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0, global::FasterXml.Jackson.Core.JsonParser p1);

		/// <summary>
		/// Every JNI lookup for the abstract class goes through this table, keyed to
		/// com/fasterxml/jackson/jr/ob/impl/ValueReader.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/jr/ob/impl/ValueReader", typeof (ValueReader));
	}

	/// <summary>
	/// Registered under the same Java class name as ValueReader, so the abstract class can still be
	/// given a concrete managed wrapper for any Java ValueReader object.
	/// </summary>
	[global::Android.Runtime.Register ("com/fasterxml/jackson/jr/ob/impl/ValueReader", DoNotGenerateAcw=true)]
	internal class ValueReaderInvoker : ValueReader {

		/// <summary>
		/// Only wraps an existing Java reference; there is no constructor here that creates a new
		/// Java object.
		/// </summary>
		public ValueReaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Its own _members table, built with typeof(ValueReaderInvoker), makes ManagedPeerType
			// report the invoker rather than the abstract class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='ValueReader']/method[@name='read' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.jr.ob.impl.JSONReader'] and parameter[2][@type='com.fasterxml.jackson.core.JsonParser']]"
		[Register ("read", "(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;)Ljava/lang/Object;", "GetRead_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Handler")]
		public override unsafe global::Java.Lang.Object Read (global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0, global::FasterXml.Jackson.Core.JsonParser p1)
		{
			// Both arguments are passed by their existing handles, with no new references, and
			// kept alive until the call finishes.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// InvokeAbstractObjectMethod dispatches on the Java object's actual class, so the
				// subclass's read runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("read.(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;)Ljava/lang/Object;", this, __args);
				// The returned local reference becomes owned by the Java.Lang.Object wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='ValueReader']/method[@name='readNext' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.jr.ob.impl.JSONReader'] and parameter[2][@type='com.fasterxml.jackson.core.JsonParser']]"
		[Register ("readNext", "(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;)Ljava/lang/Object;", "GetReadNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Handler")]
		public override unsafe global::Java.Lang.Object ReadNext (global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0, global::FasterXml.Jackson.Core.JsonParser p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Same route as Read: abstract dispatch to the Java subclass's readNext, with the
				// two arguments passed in JSONReader, JsonParser order.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("readNext.(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;)Ljava/lang/Object;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Uses the same Java class name as ValueReader's table, but maps it to the invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/jr/ob/impl/ValueReader", typeof (ValueReaderInvoker));
	}
}
