/*
 * Binds the Java DeferredMap, an AbstractMap subclass, for use and subclassing from managed code.
 * Both constructors create the Java object through the same start, attach and finish sequence; one
 * passes a boolean, the other a boolean and an int. _buildMap, BuildIfNeeded and EntrySet forward
 * to Java with virtual dispatch. Each has an n_ callback, so Java reaches a managed override when
 * it calls that method. Maps and sets cross the boundary wrapped as JavaDictionary and JavaSet.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.JR.OB.Impl {
	[global::Android.Runtime.RegisterAttribute ("com/fasterxml/jackson/jr/ob/impl/DeferredMap", DoNotGenerateAcw=true)]
	public class DeferredMap : global::Java.Util.AbstractMap {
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

		protected DeferredMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/jr/ob/impl/DeferredMap", typeof (DeferredMap));

		[global::Android.Runtime.Register (".ctor", "(Z)V", "")]
		public unsafe DeferredMap (bool p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java peer that is already attached means the object exists on the Java side, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The runtime type is passed so a managed subclass gets its own Java-side class. The
			// handle is set before FinishCreateInstance runs the Java (Z)V constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
		}

		[global::Android.Runtime.Register (".ctor", "(ZI)V", "")]
		public unsafe DeferredMap (bool p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The argument order in __args must match the (ZI)V signature: the boolean at index 0,
			// then the int at index 1.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __r = _members.InstanceMethods.StartCreateInstance ("(ZI)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(ZI)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to _buildMap on a managed override; it is built once, on
		/// the first request.
		/// </summary>
		static Delegate cb__buildMap_I;
#pragma warning disable 0169
		static Delegate Get_buildMap_IHandler ()
		{
			if (cb__buildMap_I == null)
				cb__buildMap_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n__buildMap_I);
			return cb__buildMap_I;
		}

		static IntPtr n__buildMap_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Impl.DeferredMap __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.DeferredMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed IDictionary returned by the override is turned into a local Java Map
			// reference by JavaDictionary.ToLocalJniHandle, and Java then owns that reference.
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Object, global::Java.Lang.Object> __ret = __this._buildMap (p0);
			return global::Android.Runtime.JavaDictionary<global::Java.Lang.Object, global::Java.Lang.Object>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169
		[global::Android.Runtime.Register ("_buildMap", "(I)Ljava/util/Map;", "Get_buildMap_IHandler")]
		protected virtual unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Object, global::Java.Lang.Object> _buildMap (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The int is passed through unchanged. The Java Map that comes back is wrapped as a
			// JavaDictionary, so keys and values are untyped Java objects.
			return global::Android.Runtime.JavaDictionary<global::Java.Lang.Object, global::Java.Lang.Object>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("_buildMap.(I)Ljava/util/Map;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_buildIfNeeded;
#pragma warning disable 0169
		static Delegate GetBuildIfNeededHandler ()
		{
			if (cb_buildIfNeeded == null)
				cb_buildIfNeeded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_BuildIfNeeded);
			return cb_buildIfNeeded;
		}

		static void n_BuildIfNeeded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Impl.DeferredMap __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.DeferredMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback returns nothing, so nothing has to be converted back for Java.
			__this.BuildIfNeeded ();
		}
#pragma warning restore 0169
		[global::Android.Runtime.Register ("buildIfNeeded", "()V", "GetBuildIfNeededHandler")]
		protected virtual unsafe void BuildIfNeeded ()
		{
			// Takes no arguments and returns no value; any effect it has stays inside the Java
			// object's state.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("buildIfNeeded.()V", this, null);
		}

		static Delegate cb_entrySet;
#pragma warning disable 0169
		static Delegate GetEntrySetHandler ()
		{
			if (cb_entrySet == null)
				cb_entrySet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_EntrySet);
			return cb_entrySet;
		}

		static IntPtr n_EntrySet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Impl.DeferredMap __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.DeferredMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The non-generic ICollection from the override is turned into a local Java Set
			// reference by JavaSet.ToLocalJniHandle.
			global::System.Collections.ICollection __ret = __this.EntrySet ();
			return global::Android.Runtime.JavaSet.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169
		[global::Android.Runtime.Register ("entrySet", "()Ljava/util/Set;", "GetEntrySetHandler")]
		public override unsafe global::System.Collections.ICollection EntrySet ()
		{
			// Overrides AbstractMap's entrySet. The Java Set is wrapped as a non-generic JavaSet,
			// so entries come out as Java objects that callers must cast.
			return global::Android.Runtime.JavaSet.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("entrySet.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
