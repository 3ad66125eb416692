/*
 * Exposes a Java FIDO service class and its nested enum of request codes to .NET through JNI. Each
 * class keeps its own static JniPeerMembers for its Java class name, and every property,
 * constructor and method reaches Java by string signatures looked up through that object. The
 * enum's constants, Code, ValueOf and Values each make a fresh call into Java on every use rather
 * than holding managed copies.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Auth
{
	[global::Android.Runtime.Register ("com/gigya/android/sdk/auth/FidoApiService", DoNotGenerateAcw=true)]
	public class FidoApiService : global::Java.Lang.Object {

		/// <summary>
		/// Hides the base member so that JNI lookups use this Java class rather than
		/// java.lang.Object.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The JNI class name here must match the Java class exactly, or every member lookup below
		/// fails at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/auth/FidoApiService", typeof (FidoApiService));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members;}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Together with ThresholdType, this tells the base class which Java class and managed
			// type mark the edge of this binding when it resolves virtual calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer decides whether the
		/// wrapper takes over the passed reference.
		/// </summary>
		protected FidoApiService (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FidoApiService () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this instance, so creating
			// a second one would leave an unused Java object behind.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass start its own Java class instead of
			// this one.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle is bound before FinishCreateInstance runs the Java constructor, so Java
			// calls made during construction can reach this managed instance.
			SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("com/gigya/android/sdk/auth/FidoApiService$FidoApiServiceCodes", DoNotGenerateAcw=true)]
		public sealed class FidoApiServiceCodes : global::Java.Lang.Enum {

			[global::Android.Runtime.Register ("REQUEST_CODE_INVALID")]
			public static global::Com.Gigya.Android.Sdk.Auth.FidoApiService.FidoApiServiceCodes RequestCodeInvalid {
				get {
					// Each read fetches the Java static field again through JNI; TransferLocalRef
					// lets the wrapper take over and release the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.FidoApiService.FidoApiServiceCodes> (_members.StaticFields.GetObjectValue ("REQUEST_CODE_INVALID.Lcom/gigya/android/sdk/auth/FidoApiService$FidoApiServiceCodes;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("REQUEST_CODE_REGISTER")]
			public static global::Com.Gigya.Android.Sdk.Auth.FidoApiService.FidoApiServiceCodes RequestCodeRegister {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.FidoApiService.FidoApiServiceCodes> (_members.StaticFields.GetObjectValue ("REQUEST_CODE_REGISTER.Lcom/gigya/android/sdk/auth/FidoApiService$FidoApiServiceCodes;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("REQUEST_CODE_SIGN")]
			public static global::Com.Gigya.Android.Sdk.Auth.FidoApiService.FidoApiServiceCodes RequestCodeSign {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.FidoApiService.FidoApiServiceCodes> (_members.StaticFields.GetObjectValue ("REQUEST_CODE_SIGN.Lcom/gigya/android/sdk/auth/FidoApiService$FidoApiServiceCodes;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal new static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The nested enum needs its own peer members because its Java name uses the $
			/// nested-class form.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/auth/FidoApiService$FidoApiServiceCodes", typeof (FidoApiServiceCodes));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {return _members;}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal FidoApiServiceCodes (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register ("code", "()I", "")]
			public unsafe int Code ()
			{
				// Dispatches virtually through Java, so any constant that overrides code() returns
				// its own value.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("code.()I", this, null);
			}

			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/gigya/android/sdk/auth/FidoApiService$FidoApiServiceCodes;", "")]
			public static unsafe global::Com.Gigya.Android.Sdk.Auth.FidoApiService.FidoApiServiceCodes ValueOf (string p0)
			{
				// The Java string is a local reference that must be freed by hand; the finally
				// block frees it even when Java throws, as Enum.valueOf does for an unknown name.
				nint native_p0 = JNIEnv.NewString (p0);
				try {
					// One argument slot is enough for the single string parameter, and stackalloc
					// keeps it off the managed heap.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/gigya/android/sdk/auth/FidoApiService$FidoApiServiceCodes;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.FidoApiService.FidoApiServiceCodes> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[global::Android.Runtime.Register ("values", "()[Lcom/gigya/android/sdk/auth/FidoApiService$FidoApiServiceCodes;", "")]
			public static unsafe global::Com.Gigya.Android.Sdk.Auth.FidoApiService.FidoApiServiceCodes[] Values ()
			{
				// Copies the Java array into a new managed array whose order follows Java's
				// declaration order, so changing that array does not change the Java constants.
				return (global::Com.Gigya.Android.Sdk.Auth.FidoApiService.FidoApiServiceCodes[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/gigya/android/sdk/auth/FidoApiService$FidoApiServiceCodes;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Gigya.Android.Sdk.Auth.FidoApiService.FidoApiServiceCodes));
			}
		}
	}
}
