// Binding of the Java type com.gigya.android.sdk.ui.WebLoginActivity, written as the binding generator would (it was missing from the binding).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.UI {

	[global::Android.Runtime.Register ("com/gigya/android/sdk/ui/WebLoginActivity", DoNotGenerateAcw=true)]
	public partial class WebLoginActivity : global::Java.Lang.Object {
		/// <summary>
		/// Member cache for the outer Java class. The nested invoker below declares its own
		/// _members, which hides this one inside that class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/ui/WebLoginActivity", typeof (WebLoginActivity));

		/// <summary>
		/// Lookups made through the outer wrapper resolve through the outer cache.
		/// </summary>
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

		/// <summary>
		/// Only the handle-wrapping constructor exists, so instances of this wrapper stand for Java
		/// objects made elsewhere; transfer decides who owns the reference.
		/// </summary>
		protected WebLoginActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("com/gigya/android/sdk/ui/WebLoginActivity$WebLoginActivityCallback", "", "Com.Gigya.Android.Sdk.UI.WebLoginActivity+IWebLoginActivityCallbackInvoker")]
		public partial interface IWebLoginActivityCallback : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		}

		[global::Android.Runtime.Register ("com/gigya/android/sdk/ui/WebLoginActivity$WebLoginActivityCallback", DoNotGenerateAcw=true)]
		internal partial class IWebLoginActivityCallbackInvoker : global::Java.Lang.Object, IWebLoginActivityCallback {
			/// <summary>
			/// Keyed by the nested type's binary name with a dollar sign, which JNI needs to find a
			/// nested Java interface; a dot there would not resolve.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/ui/WebLoginActivity$WebLoginActivityCallback", typeof (IWebLoginActivityCallbackInvoker));

			/// <summary>
			/// Returns the nested cache, so lookups target the callback interface and not the outer
			/// class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the invoker's type, since that is the managed type recorded in its cache.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Built by the runtime, as named in the interface's Register attribute, when a Java
			/// callback object must be exposed as IWebLoginActivityCallback.
			/// </summary>
			public IWebLoginActivityCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		}
	}
}
