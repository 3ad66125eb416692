/*
 * Lets managed code call the error and info methods of a Java object that implements the
 * reporting-manager interface, and lets Java call a managed implementation of the same two
 * methods. For an outbound call, each argument becomes a JNI local reference placed in a stack
 * buffer. The abstract Java method is then invoked by name and signature, and the references are
 * released in a finally block. Inbound calls arrive at the static n_ methods, which rebuild
 * managed values from raw handles and forward them to the managed object behind the Java this
 * pointer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Reporting
{
	[global::Android.Runtime.Register ("com/gigya/android/sdk/reporting/IReportingManager", DoNotGenerateAcw=true)]
	internal class IReportingManagerInvoker : global::Java.Lang.Object, IReportingManager {

		/// <summary>
		/// Static member table shared by all instances and bound to the Java interface name. Every
		/// __id string below is resolved through it, and it supplies the class handle returned by
		/// the properties at the end.
		/// </summary>
		static readonly JniPeerMembers _members_com_gigya_android_sdk_reporting_IReportingManager = new XAPeerMembers ("com/gigya/android/sdk/reporting/IReportingManager", typeof (IReportingManagerInvoker));

		static Delegate? cb_error_Error_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String__V;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_Error on the first request and returns the cached one
		/// afterwards; the cast fixes its native shape as environment, this and three references
		/// in, nothing out.
		/// </summary>
		static Delegate GetError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_error_Error_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String__V == null)
				cb_error_Error_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Error_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_error_Error_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String__V;
		}

		/// <summary>
		/// The handles belong to the calling JNI frame, so DoNotTransfer converts them without
		/// deleting them. A Java null string becomes null, and the ! only silences the nullable
		/// warning, so null still reaches Error.
		/// </summary>
		static void n_Error_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Reporting.IReportingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Error (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		/// <summary>
		/// The finally block deletes all three local references even when the Java call throws, so
		/// repeated calls do not pile up entries in the JNI local reference table.
		/// </summary>
		public unsafe void Error (string p0, string p1, string p2)
		{
			// Method name followed by its JNI signature: three String parameters and a void
			// return. It must match the Java declaration exactly, or the lookup fails.
			const string __id = "error.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			var native_p2 = JNIEnv.NewString (p2);
			try {
				// The buffer lives only for this call, and its slot order must follow the
				// signature.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Abstract dispatch runs whichever Java class implements the interface on this
				// object.
				_members_com_gigya_android_sdk_reporting_IReportingManager.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate? cb_info_Info_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map__V;
#pragma warning disable 0169
		static Delegate GetInfo_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_info_Info_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map__V == null)
				cb_info_Info_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Info_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_);
			return cb_info_Info_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map__V;
		}

		/// <summary>
		/// The third handle is a java.util.Map, which FromJniHandle presents as a managed
		/// IDictionary without taking ownership of the handle.
		/// </summary>
		static void n_Info_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Reporting.IReportingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, Java.Lang.Object>? p2 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Info (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		public unsafe void Info (string p0, string p1, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> p2)
		{
			const string __id = "info.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V";
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			// ToLocalJniHandle yields a local reference for the map, which is released with the
			// two strings.
			var native_p2 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p2);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members_com_gigya_android_sdk_reporting_IReportingManager.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeps p2 reachable until the Java call has returned, so the dictionary is not
				// collected while the handle taken from it is still in use.
				GC.KeepAlive (p2);
			}
		}

		static IntPtr java_class_ref {
			get { return _members_com_gigya_android_sdk_reporting_IReportingManager.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field, property, and method rarely used.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_gigya_android_sdk_reporting_IReportingManager; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field, property, and method rarely used.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_gigya_android_sdk_reporting_IReportingManager.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field, property, and method rarely used.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_gigya_android_sdk_reporting_IReportingManager.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the handle
		/// or leaves it with the caller.
		/// </summary>
		public IReportingManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
