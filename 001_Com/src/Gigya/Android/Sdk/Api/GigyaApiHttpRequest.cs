// Binding of the Java type com.gigya.android.sdk.api.GigyaApiHttpRequest, written as the binding generator would (it was missing from the binding).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Api {

	[global::Android.Runtime.Register ("com/gigya/android/sdk/api/GigyaApiHttpRequest", DoNotGenerateAcw=true)]
	public partial class GigyaApiHttpRequest : global::Java.Lang.Object {
		/// <summary>
		/// Caches the Java class found by this JNI name, and the IDs of its members, for this
		/// managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/api/GigyaApiHttpRequest", typeof (GigyaApiHttpRequest));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Exposes the per-type table so the base class looks members up on this Java class
			// rather than on java.lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// JNI handle of the bound Java class; it works with ThresholdType so the runtime can
			// spot this exact binding type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type recorded in _members, matching ThresholdClass on the Java side.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java instance; transfer states whether the
		/// reference becomes this peer's or stays the caller's.
		/// </summary>
		protected GigyaApiHttpRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
