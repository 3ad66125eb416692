// Binding of the Java type com.gigya.android.sdk.network.adapter.RestAdapterCallback, written as the binding generator would (it was missing from the binding).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Network.Adapter {

	[global::Android.Runtime.Register ("com/gigya/android/sdk/network/adapter/RestAdapterCallback", "", "Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallbackInvoker")]
	public partial interface IRestAdapterCallback : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/gigya/android/sdk/network/adapter/RestAdapterCallback", DoNotGenerateAcw=true)]
	internal partial class IRestAdapterCallbackInvoker : global::Java.Lang.Object, IRestAdapterCallback {
		/// <summary>
		/// Member cache for the Java interface, keyed by the interface's class path, with the
		/// invoker's typeof recorded as the managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/network/adapter/RestAdapterCallback", typeof (IRestAdapterCallbackInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Public so the runtime can build an invoker when a Java object implementing the interface
		/// crosses into C# and must be exposed as IRestAdapterCallback. The interface's Register
		/// attribute names this class for that purpose.
		/// </summary>
		public IRestAdapterCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
