/*
 * Exposes a Java implementation of the push customizer interface to managed code as read-only
 * properties, and lets Java read those properties from a managed implementation. Each getter
 * invokes the matching Java getter by its signature string through the static member table,
 * passing no arguments. The three integer getters need no reference handling, while the class
 * getter wraps the returned Java reference. Static n_ methods serve the Java-to-managed direction,
 * and the Get...Handler methods create their delegates once and then reuse them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Push {
	/// <summary>
	/// Wraps a Java IGigyaPushCustomizer for managed callers. Every property read calls through
	/// to Java, and nothing is cached here.
	/// </summary>
	[global::Android.Runtime.Register ("com/gigya/android/sdk/push/IGigyaPushCustomizer", DoNotGenerateAcw=true)]
	internal class IGigyaPushCustomizerInvoker : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.Push.IGigyaPushCustomizer {
		/// <summary>
		/// Same handle as ThresholdClass, taken from the shared member table.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_gigya_android_sdk_push_IGigyaPushCustomizer.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_gigya_android_sdk_push_IGigyaPushCustomizer; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_gigya_android_sdk_push_IGigyaPushCustomizer.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_gigya_android_sdk_push_IGigyaPushCustomizer.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of the handle.
		/// </summary>
		public IGigyaPushCustomizerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}


		/// <summary>
		/// Stays null until its handler is first requested, then holds the delegate for reuse.
		/// </summary>
		static Delegate? cb_getApproveActionIcon_GetApproveActionIcon_I;
#pragma warning disable 0169
		static Delegate GetGetApproveActionIconHandler ()
		{
			if (cb_getApproveActionIcon_GetApproveActionIcon_I == null)
				cb_getApproveActionIcon_GetApproveActionIcon_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetApproveActionIcon);
			return cb_getApproveActionIcon_GetApproveActionIcon_I;
		}

		/// <summary>
		/// Java reads the int straight from the managed property; a primitive needs no reference
		/// conversion either way.
		/// </summary>
		static int n_GetApproveActionIcon (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Push.IGigyaPushCustomizer __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Push.IGigyaPushCustomizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ApproveActionIcon;
		}
#pragma warning restore 0169

		public unsafe int ApproveActionIcon {
			get {
				const string __id = "getApproveActionIcon.()I";
				// Passes null for the argument array because the Java getter takes no parameters.
				var __rm = _members_com_gigya_android_sdk_push_IGigyaPushCustomizer.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getCustomActionActivity_GetCustomActionActivity_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetGetCustomActionActivityHandler ()
		{
			if (cb_getCustomActionActivity_GetCustomActionActivity_Ljava_lang_Class_ == null)
				cb_getCustomActionActivity_GetCustomActionActivity_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomActionActivity);
			return cb_getCustomActionActivity_GetCustomActionActivity_Ljava_lang_Class_;
		}

		static IntPtr n_GetCustomActionActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Push.IGigyaPushCustomizer __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Push.IGigyaPushCustomizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to the returned Class for the caller to own.
			return JNIEnv.ToLocalJniHandle (__this.CustomActionActivity);
		}
#pragma warning restore 0169

		public unsafe global::Java.Lang.Class? CustomActionActivity {
			get {
				const string __id = "getCustomActionActivity.()Ljava/lang/Class;";
				var __rm = _members_com_gigya_android_sdk_push_IGigyaPushCustomizer.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference, so nothing is left to delete
				// here; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getDenyActionIcon_GetDenyActionIcon_I;
#pragma warning disable 0169
		static Delegate GetGetDenyActionIconHandler ()
		{
			if (cb_getDenyActionIcon_GetDenyActionIcon_I == null)
				cb_getDenyActionIcon_GetDenyActionIcon_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDenyActionIcon);
			return cb_getDenyActionIcon_GetDenyActionIcon_I;
		}

		static int n_GetDenyActionIcon (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Push.IGigyaPushCustomizer __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Push.IGigyaPushCustomizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same pattern as the approve icon: the int goes back to Java unchanged.
			return __this.DenyActionIcon;
		}
#pragma warning restore 0169

		public unsafe int DenyActionIcon {
			get {
				const string __id = "getDenyActionIcon.()I";
				// The int comes back from Java as is, with no range check on this side.
				var __rm = _members_com_gigya_android_sdk_push_IGigyaPushCustomizer.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getSmallIcon_GetSmallIcon_I;
#pragma warning disable 0169
		static Delegate GetGetSmallIconHandler ()
		{
			if (cb_getSmallIcon_GetSmallIcon_I == null)
				cb_getSmallIcon_GetSmallIcon_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSmallIcon);
			return cb_getSmallIcon_GetSmallIcon_I;
		}

		static int n_GetSmallIcon (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Push.IGigyaPushCustomizer __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Push.IGigyaPushCustomizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the managed value to Java without conversion.
			return __this.SmallIcon;
		}
#pragma warning restore 0169

		public unsafe int SmallIcon {
			get {
				const string __id = "getSmallIcon.()I";
				// Like the other icon getters, this invokes Java on each read with no arguments.
				var __rm = _members_com_gigya_android_sdk_push_IGigyaPushCustomizer.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// One table for the interface, shared by all instances. It resolves the Java class and
		/// getter method IDs from the signature strings above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members_com_gigya_android_sdk_push_IGigyaPushCustomizer = new XAPeerMembers ("com/gigya/android/sdk/push/IGigyaPushCustomizer", typeof (IGigyaPushCustomizerInvoker));

	}
}
