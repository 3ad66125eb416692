/*
 * Lets the abstract managed CollectionBuilder type stand for a Java CollectionBuilder object that
 * is handed over only as a JNI handle. Each override packs its arguments into a stack-allocated
 * JNI argument array and calls the abstract Java method through the shared static _members table.
 * The table is keyed by method name and JNI signature. The returned local reference is then
 * wrapped as a managed object. The invoker keeps no state of its own beyond the Java handle given
 * to its constructor.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.JR.OB.Impl {
	[global::Android.Runtime.RegisterAttribute ("com/fasterxml/jackson/jr/ob/impl/CollectionBuilder", DoNotGenerateAcw=true)]
	internal class CollectionBuilderInvoker : global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder {

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				// Every member of this class resolves its Java methods through this one static
				// table, so it is built once per type rather than once per instance.
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference and does not run any Java constructor; the transfer
		/// mode tells the base whether to take over, copy or leave the reference it is given.
		/// </summary>
		public CollectionBuilderInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// The keys used below take the form "name.signature" and must match the Java declarations
		/// exactly, or the method lookup fails when the call is made.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/jr/ob/impl/CollectionBuilder", typeof (CollectionBuilderInvoker));

		[global::Android.Runtime.RegisterAttribute ("add", "(Ljava/lang/Object;)Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;", "GetAdd_Ljava_lang_Object_Handler")]
		public override unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder Add (global::Java.Lang.Object p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null argument is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("add.(Ljava/lang/Object;)Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// leaked; a Java null comes back as a null managed reference.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call returns, so a finalizer cannot release
				// the handle stored in __args while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("buildCollection", "()Ljava/util/Collection;", "GetBuildCollectionHandler")]
		public override unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Object> BuildCollection ()
		{
			// The returned java.util.Collection is wrapped rather than copied, so the managed
			// ICollection reads and writes the Java collection itself.
			return global::Android.Runtime.JavaCollection<global::Java.Lang.Object>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("buildCollection.()Ljava/util/Collection;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.RegisterAttribute ("newBuilder", "(I)Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;", "GetNewBuilder_IHandler")]
		public override unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder NewBuilder (int p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The int is passed by value, with no handle involved, so this overload needs no
			// try/finally and no KeepAlive.
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("newBuilder.(I)Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.RegisterAttribute ("newBuilder", "(Ljava/lang/Class;)Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;", "GetNewBuilder_Ljava_lang_Class_Handler")]
		public override unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder NewBuilder (global::Java.Lang.Class p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("newBuilder.(Ljava/lang/Class;)Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("start", "()Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;", "GetStartHandler")]
		public override unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder Start ()
		{
			// Start takes no arguments, so null is passed in place of the argument array.
			return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("start.()Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
