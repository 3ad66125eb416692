/*
 * Wraps a Java ArrayComposer object so managed code can use it, with every field access,
 * constructor and method call going over JNI through the one static _members table. The _finish,
 * _start and end methods work both ways: managed callers reach the Java implementation through the
 * public or protected methods, and Java code reaches a managed override through the static n_
 * entry points, whose delegates the Get…Handler methods named in each Register attribute create
 * and cache. The Parent property reads and writes the Java field _parent directly, with no managed
 * copy kept.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Fasterxml.Jackson.JR.OB.Comp {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='ArrayComposer']"
	[Register ("com/fasterxml/jackson/jr/ob/comp/ArrayComposer", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"PARENT extends com.fasterxml.jackson.jr.ob.comp.ComposerBase"})]
	public class ArrayComposer : global::Com.Fasterxml.Jackson.JR.OB.Comp.SequenceComposer {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='ArrayComposer']/field[@name='_parent']"
		[Register ("_parent")]
		protected global::Com.Fasterxml.Jackson.JR.OB.Comp.ComposerBase Parent {
			// The field read returns a local JNI reference; TransferLocalRef hands it to the
			// wrapper, which releases it, so the caller does not.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ComposerBase> (_members.InstanceFields.GetObjectValue ("_parent.Lcom/fasterxml/jackson/jr/ob/comp/ComposerBase;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local handle made for the value is needed only for the SetValue call, and
				// the finally block releases it even if the write throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_parent.Lcom/fasterxml/jackson/jr/ob/comp/ComposerBase;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// The JNI class handle for com/fasterxml/jackson/jr/ob/comp/ArrayComposer, taken from the
		// same _members table that all member lookups use.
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
			// ThresholdClass and ThresholdType both come from _members, so the Java class and the
			// managed type reported to the base class always describe the same pair.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java reference; transfer says whether this wrapper takes over that
		// reference or only borrows it.
		protected ArrayComposer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='ArrayComposer']/constructor[@name='ArrayComposer' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.jr.ob.comp.ComposerBase'] and parameter[2][@type='com.fasterxml.jackson.core.JsonGenerator']]"
		[Register (".ctor", "(Lcom/fasterxml/jackson/jr/ob/comp/ComposerBase;Lcom/fasterxml/jackson/core/JsonGenerator;)V", "")]
		public unsafe ArrayComposer (global::Java.Lang.Object p0, global::FasterXml.Jackson.Core.JsonGenerator p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the base constructor already bound this wrapper to a Java
			// object, so creating a second one here would leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// p0 gets its own local reference, released in the finally block, while p1 is passed
			// by its existing Handle with no new reference, which is why both are kept alive until
			// the call ends.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (((global::Java.Lang.Object) p0));
			try {
				// The two slots follow the JNI signature order: the ComposerBase parent first,
				// then the JsonGenerator.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// GetType() is passed so that a managed subclass gets a Java object of its own
				// registered class, and SetHandle runs before FinishCreateInstance so the Java
				// constructor can already find this wrapper.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/fasterxml/jackson/jr/ob/comp/ComposerBase;Lcom/fasterxml/jackson/core/JsonGenerator;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fasterxml/jackson/jr/ob/comp/ComposerBase;Lcom/fasterxml/jackson/core/JsonGenerator;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Cached on first request so the same delegate is handed out every time the _finish
		// override is registered.
		static Delegate cb__finish;
#pragma warning disable 0169
		static Delegate Get_finishHandler ()
		{
			if (cb__finish == null)
				cb__finish = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n__finish);
			return cb__finish;
		}

		// Java enters here when _finish runs on an object with a managed override; native__this is
		// still owned by Java, hence DoNotTransfer, and the result goes back as a fresh local
		// handle.
		static IntPtr n__finish (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Comp.ArrayComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ArrayComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this._finish ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='ArrayComposer']/method[@name='_finish' and count(parameter)=0]"
		[Register ("_finish", "()Ljava/lang/Object;", "Get_finishHandler")]
		protected virtual unsafe global::Java.Lang.Object _finish ()
		{
			// Calls the Java _finish through virtual dispatch with no arguments, and wraps the
			// returned local reference as a plain Java.Lang.Object.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("_finish.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb__start;
#pragma warning disable 0169
		static Delegate Get_startHandler ()
		{
			if (cb__start == null)
				cb__start = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n__start);
			return cb__start;
		}

		static IntPtr n__start (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Comp.ArrayComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ArrayComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this._start ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='ArrayComposer']/method[@name='_start' and count(parameter)=0]"
		[Register ("_start", "()Lcom/fasterxml/jackson/jr/ob/comp/ArrayComposer;", "Get_startHandler")]
		protected virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Comp.ArrayComposer _start ()
		{
			// The local reference Java returns is handed to an ArrayComposer wrapper, which takes
			// ownership of it.
			return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ArrayComposer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("_start.()Lcom/fasterxml/jackson/jr/ob/comp/ArrayComposer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_end;
#pragma warning disable 0169
		static Delegate GetEndHandler ()
		{
			if (cb_end == null)
				cb_end = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_End);
			return cb_end;
		}

		// Same route as n__finish, but for end: it resolves the managed wrapper without taking
		// ownership and returns the result of End as a local handle.
		static IntPtr n_End (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Comp.ArrayComposer __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.ArrayComposer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.End ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.comp']/class[@name='ArrayComposer']/method[@name='end' and count(parameter)=0]"
		[Register ("end", "()Lcom/fasterxml/jackson/jr/ob/comp/ComposerBase;", "GetEndHandler")]
		public new virtual unsafe global::Java.Lang.Object End ()
		{
			// The JNI signature returns ComposerBase, but the result is wrapped only as
			// Java.Lang.Object, so a caller that needs a ComposerBase must convert it.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("end.()Lcom/fasterxml/jackson/jr/ob/comp/ComposerBase;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Every JNI name-and-signature lookup in this class resolves against
		// com/fasterxml/jackson/jr/ob/comp/ArrayComposer through this table.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/jr/ob/comp/ArrayComposer", typeof (ArrayComposer));
	}
}
