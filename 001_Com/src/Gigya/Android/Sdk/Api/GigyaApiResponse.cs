// Binding of the Java type com.gigya.android.sdk.api.GigyaApiResponse, written as the binding generator would (it was missing from the binding).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Api {

	[global::Android.Runtime.Register ("com/gigya/android/sdk/api/GigyaApiResponse", DoNotGenerateAcw=true)]
	public partial class GigyaApiResponse : global::Java.Lang.Object {
		/// <summary>
		/// Looks up the Java class by its JNI name and caches member IDs for it; AsJson below
		/// resolves its method through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/api/GigyaApiResponse", typeof (GigyaApiResponse));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this type's table, so the base class and AsJson resolve members on this Java
			// class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// JNI class handle from _members, paired with ThresholdType to identify this exact
			// binding type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type stored in _members, the counterpart of ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java response object that already exists; transfer says whether this peer takes
		/// over the reference.
		/// </summary>
		protected GigyaApiResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// The response body as a JSON string. The local reference is released by GetString.
		[Register ("asJson", "()Ljava/lang/String;", "")]
		public unsafe string? AsJson ()
		{
			// Java method name plus JNI signature, meaning no arguments and a java.lang.String
			// result; it must match the Java method exactly or the lookup fails.
			const string __id = "asJson.()Ljava/lang/String;";
			// Calls this class's own Java asJson without virtual dispatch and with no arguments,
			// and gets back a local reference to the returned string.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Turns the Java string into a .NET string; a null Java result becomes null, which is
			// why the return type is string?.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
