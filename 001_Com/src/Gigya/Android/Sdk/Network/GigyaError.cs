// Binding of the Java type com.gigya.android.sdk.network.GigyaError, written as the binding generator would (it was missing from the binding).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Network {

	[global::Android.Runtime.Register ("com/gigya/android/sdk/network/GigyaError", DoNotGenerateAcw=true)]
	public partial class GigyaError : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/network/GigyaError", typeof (GigyaError));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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

		protected GigyaError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// The error code of the failed call (0 for none). The Java method is final, so the
		// connector is empty and the call is nonvirtual.
		public unsafe int ErrorCode {
			[Register ("getErrorCode", "()I", "")]
			get {
				const string __id = "getErrorCode.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}
	}
}
