/*
 * Lets managed code drive a Java reporting-service object: ask whether it is active, send an error
 * report with a string map, and switch error reporting on or off. It also lets Java call back into
 * a managed implementation of the same members. Outbound members invoke the abstract Java method
 * named by an __id string through the static member table. Only SendErrorReport creates JNI
 * references, and it frees them in a finally block. Inbound calls land on the static n_ methods,
 * whose delegates are created on first request and cached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Reporting
{
	[global::Android.Runtime.Register ("com/gigya/android/sdk/reporting/IReportingService", DoNotGenerateAcw=true)]
	internal class IReportingServiceInvoker : global::Java.Lang.Object, IReportingService {

		/// <summary>
		/// Member table bound to the Java interface name; every outbound member resolves its method
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members_com_gigya_android_sdk_reporting_IReportingService = new XAPeerMembers ("com/gigya/android/sdk/reporting/IReportingService", typeof (IReportingServiceInvoker));

		static Delegate? cb_isActive_IsActive_Z;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_IsActive once, with environment and this pointer in and a
		/// boolean out, and returns the cached instance afterwards.
		/// </summary>
		static Delegate GetIsActiveHandler ()
		{
			if (cb_isActive_IsActive_Z == null)
				cb_isActive_IsActive_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsActive);
			return cb_isActive_IsActive_Z;
		}

		/// <summary>
		/// Finds the managed object behind the Java this handle, reads its IsActive property and
		/// hands the value back to Java as a JNI boolean.
		/// </summary>
		static bool n_IsActive (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Reporting.IReportingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsActive;
		}
#pragma warning restore 0169

		static Delegate? cb_sendErrorReport_SendErrorReport_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map__V;
#pragma warning disable 0169
		static Delegate GetSendErrorReport_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_sendErrorReport_SendErrorReport_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map__V == null)
				cb_sendErrorReport_SendErrorReport_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SendErrorReport_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_);
			return cb_sendErrorReport_SendErrorReport_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map__V;
		}

		/// <summary>
		/// Strings and map are converted without taking ownership of their handles, which stay with
		/// the calling frame. A Java null passes through as null despite the ! operators.
		/// </summary>
		static void n_SendErrorReport_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Reporting.IReportingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, Java.Lang.Object>? p2 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SendErrorReport (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		static Delegate? cb_setErrorReporting_SetErrorReporting_Z_V;
#pragma warning disable 0169
		static Delegate GetSetErrorReporting_ZHandler ()
		{
			if (cb_setErrorReporting_SetErrorReporting_Z_V == null)
				cb_setErrorReporting_SetErrorReporting_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetErrorReporting_Z);
			return cb_setErrorReporting_SetErrorReporting_Z_V;
		}

		/// <summary>
		/// A boolean arrives as a plain value, so there is nothing to convert or release.
		/// </summary>
		static void n_SetErrorReporting_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Gigya.Android.Sdk.Reporting.IReportingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetErrorReporting (p0);
		}
#pragma warning restore 0169

		static IntPtr java_class_ref {
			get { return _members_com_gigya_android_sdk_reporting_IReportingService.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field, property, and method rarely used.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_gigya_android_sdk_reporting_IReportingService; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field, property, and method rarely used.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_gigya_android_sdk_reporting_IReportingService.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field, property, and method rarely used.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_gigya_android_sdk_reporting_IReportingService.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides who owns the handle.
		/// </summary>
		public IReportingServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Calls isActive()Z on every read, since the managed side caches nothing. With no
		/// parameters, the argument pointer is null.
		/// </summary>
		public unsafe bool IsActive {
			get {
				const string __id = "isActive.()Z";
				return _members_com_gigya_android_sdk_reporting_IReportingService.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Converts both strings and the map to local references before the call. The finally block
		/// deletes all three even when Java throws, and GC.KeepAlive holds the dictionary until the
		/// handle taken from it is no longer needed.
		/// </summary>
		public unsafe void SendErrorReport (string p0, string p1, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> p2)
		{
			const string __id = "sendErrorReport.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V";
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			var native_p2 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p2);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members_com_gigya_android_sdk_reporting_IReportingService.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// A boolean needs no local reference, so unlike SendErrorReport there is no try/finally;
		/// the single stack slot carries the value as the Z parameter.
		/// </summary>
		public unsafe void SetErrorReporting (bool p0)
		{
			const string __id = "setErrorReporting.(Z)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members_com_gigya_android_sdk_reporting_IReportingService.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}
}
