// Binding of the Java type com.gigya.android.sdk.interruption.Resolver, written as the binding generator would (it was missing from the binding).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Interruption {

	[global::Android.Runtime.Register ("com/gigya/android/sdk/interruption/Resolver", DoNotGenerateAcw=true)]
	public abstract partial class Resolver : global::Java.Lang.Object {
		/// <summary>
		/// Looks up the Java class by its JNI name and caches member IDs; the public constructor
		/// creates instances through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/interruption/Resolver", typeof (Resolver));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this type's table, so the base class and the constructor resolve members on
			// this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Java class handle from _members, paired with ThresholdType so the runtime can tell
			// this binding type apart from a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered with _members, matching ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java resolver that already exists; transfer says whether this peer takes over
		/// the reference.
		/// </summary>
		protected Resolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds this constructor to the Java no-argument constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe Resolver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of a constructor that takes no arguments.
			const string __id = "()V";
			// A handle that is already set means the object came from Java and is being given a
			// managed peer, so no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;
			// Passing GetType() means a managed subclass gets its own Java counterpart, so Java
			// calls reach its overrides.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Adopts the local reference to the new Java object as this peer's handle and releases
			// the local one.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only after the handle is set, so calls made during
			// construction find this peer.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
