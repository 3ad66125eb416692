/*
 * Connects a Java object that implements com/gigya/android/sdk/persistence/IPersistenceService to
 * the managed IPersistenceService interface, in both directions. Managed callers use the instance
 * properties and methods here. Each one packs its arguments into JniArgumentValue slots and
 * invokes the Java abstract method by name and JNI signature through the shared static _members
 * table. For calls coming the other way, from Java, each static n_ method is the entry point. It
 * looks up the managed object behind native__this, converts the JNI arguments, calls the matching
 * interface member and converts the result back. The Get…Handler methods build those entry
 * delegates on first request and cache each one in its paired static field. Strings and objects
 * travel as JNI references that must be released by whichever side owns them, while long and bool
 * values travel by value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Persistence {
	/// <summary>
	/// Maps this type to the existing Java interface by its JNI name. DoNotGenerateAcw=true means
	/// no Android callable wrapper Java class is produced for it, because the Java side already
	/// defines the type and this class only wraps instances of it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/gigya/android/sdk/persistence/IPersistenceService", DoNotGenerateAcw=true)]
	internal class IPersistenceServiceInvoker : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService {
		/// <summary>
		/// Cache for the getCoreVersion entry delegate. It stays null until
		/// GetGetCoreVersionHandler first runs, and later requests return the same delegate.
		/// </summary>
		static Delegate? cb_getCoreVersion_GetCoreVersion_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The cast to _JniMarshal_PP_L fixes the native shape of the call, and
		/// JNINativeWrapper.CreateDelegate wraps n_GetCoreVersion so native code can call it. In
		/// the marshal type names used throughout, the letters before the underscore are the
		/// parameters: PP for the JNI env and this pointers, then L for an object reference or J
		/// for a long. The letter after the underscore is the return: L object, J long, Z boolean,
		/// V void.
		/// </summary>
		static Delegate GetGetCoreVersionHandler ()
		{
			if (cb_getCoreVersion_GetCoreVersion_Ljava_lang_String_ == null)
				cb_getCoreVersion_GetCoreVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCoreVersion);
			return cb_getCoreVersion_GetCoreVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for a Java call to getCoreVersion on an object whose implementation is
		/// managed. It returns a JNI handle to a Java string.
		/// </summary>
		static IntPtr n_GetCoreVersion (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed object registered for the incoming Java reference.
			// DoNotTransfer leaves ownership of native__this with the JNI call frame. The
			// null-forgiving operator only silences the nullable warning; nothing is checked here.
			global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is turned into a new Java string local reference. That reference
			// is returned to the Java caller rather than freed here.
			return JNIEnv.NewString (__this.CoreVersion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setCoreVersion entry delegate, filled by the handler below on first
		/// request.
		/// </summary>
		static Delegate? cb_setCoreVersion_SetCoreVersion_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetCoreVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setCoreVersion_SetCoreVersion_Ljava_lang_String__V == null)
				cb_setCoreVersion_SetCoreVersion_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCoreVersion_Ljava_lang_String_);
			return cb_setCoreVersion_SetCoreVersion_Ljava_lang_String__V;
		}

		/// <summary>
		/// Entry point for Java calling setCoreVersion(String) on a managed implementation.
		/// native_p0 is the Java string argument.
		/// </summary>
		static void n_SetCoreVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string's text into a managed string without taking ownership of
			// native_p0, which belongs to the JNI call frame.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// A null Java argument arrives as a null managed string, and the null-forgiving
			// operator passes it to the setter unchanged.
			__this.CoreVersion = p0!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed view of the getCoreVersion/setCoreVersion pair on the wrapped Java object.
		/// unsafe is needed for the stackalloc argument buffer in the setter.
		/// </summary>
		public unsafe string? CoreVersion {
			get {
				// Calls the Java getter through the method table in _members, keyed by name and
				// the signature "()Ljava/lang/String;". TransferLocalRef makes GetString take over
				// the returned local reference and release it after copying the text. A Java null
				// gives a null managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getCoreVersion.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Creates a Java string local reference from value. This reference is owned here,
				// and the finally block frees it even when the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One argument slot, matching the single String parameter in the signature.
					// The buffer lives on the stack and is gone when the setter returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Void call resolved by name plus the signature "(Ljava/lang/String;)V". The
					// signature text must match the Java interface exactly, or method lookup fails
					// at run time.
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setCoreVersion.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Freeing the reference here keeps repeated setter calls from piling up
					// entries in the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getGmid entry delegate. Gmid uses the same string getter/setter pattern as
		/// CoreVersion.
		/// </summary>
		static Delegate? cb_getGmid_GetGmid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetGmidHandler ()
		{
			if (cb_getGmid_GetGmid_Ljava_lang_String_ == null)
				cb_getGmid_GetGmid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGmid);
			return cb_getGmid_GetGmid_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the managed Gmid into a new Java string local reference returned to the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetGmid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Gmid);
		}
#pragma warning restore 0169

		static Delegate? cb_setGmid_SetGmid_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetGmid_Ljava_lang_String_Handler ()
		{
			if (cb_setGmid_SetGmid_Ljava_lang_String__V == null)
				cb_setGmid_SetGmid_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGmid_Ljava_lang_String_);
			return cb_setGmid_SetGmid_Ljava_lang_String__V;
		}

		/// <summary>
		/// Entry point for setGmid(String). The borrowed Java string is copied, and null passes
		/// through to the setter.
		/// </summary>
		static void n_SetGmid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Gmid = p0!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed view of getGmid/setGmid. The getter releases the returned reference through
		/// TransferLocalRef, and the setter frees its own reference in finally.
		/// </summary>
		public unsafe string? Gmid {
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getGmid.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setGmid.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getGmidRefreshTime entry delegate. The J in its name and in
		/// _JniMarshal_PP_J marks a Java long return.
		/// </summary>
		static Delegate? cb_getGmidRefreshTime_GetGmidRefreshTime_J;
#pragma warning disable 0169
		static Delegate GetGetGmidRefreshTimeHandler ()
		{
			if (cb_getGmidRefreshTime_GetGmidRefreshTime_J == null)
				cb_getGmidRefreshTime_GetGmidRefreshTime_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetGmidRefreshTime);
			return cb_getGmidRefreshTime_GetGmidRefreshTime_J;
		}

		/// <summary>
		/// Returns the managed long directly. Java long and C# long are both 64-bit signed, so no
		/// conversion or reference handling is needed, unlike the string members.
		/// </summary>
		static long n_GetGmidRefreshTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GmidRefreshTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setGmidRefreshTime entry delegate. _JniMarshal_PPJ_V takes the long as a
		/// plain value after the env and this pointers.
		/// </summary>
		static Delegate? cb_setGmidRefreshTime_SetGmidRefreshTime_J_V;
#pragma warning disable 0169
		static Delegate GetSetGmidRefreshTime_JHandler ()
		{
			if (cb_setGmidRefreshTime_SetGmidRefreshTime_J_V == null)
				cb_setGmidRefreshTime_SetGmidRefreshTime_J_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetGmidRefreshTime_J);
			return cb_setGmidRefreshTime_SetGmidRefreshTime_J_V;
		}

		/// <summary>
		/// p0 arrives as a plain 64-bit value, so there is nothing to convert or free before
		/// assigning it.
		/// </summary>
		static void n_SetGmidRefreshTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GmidRefreshTime = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed view of getGmidRefreshTime/setGmidRefreshTime. This class passes the 64-bit
		/// value through and does not interpret its unit.
		/// </summary>
		public unsafe long GmidRefreshTime {
			get {
				// InvokeAbstractInt64Method returns the Java long as it is. No local reference is
				// created, so no cleanup follows.
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getGmidRefreshTime.()J", this, null);
			}
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The long is stored by value in the slot. For example, setting 5000 puts 5000
				// into args[0] and passes it to setGmidRefreshTime(J)V. There is no try/finally
				// because nothing is allocated on the JNI side.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setGmidRefreshTime.(J)V", this, __args);
			}
		}

		/// <summary>
		/// Cache for the isSessionAvailable entry delegate. Z is the JNI code for boolean.
		/// </summary>
		static Delegate? cb_isSessionAvailable_IsSessionAvailable_Z;
#pragma warning disable 0169
		static Delegate GetIsSessionAvailableHandler ()
		{
			if (cb_isSessionAvailable_IsSessionAvailable_Z == null)
				cb_isSessionAvailable_IsSessionAvailable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSessionAvailable);
			return cb_isSessionAvailable_IsSessionAvailable_Z;
		}

		/// <summary>
		/// Returns the managed bool as the Java boolean result. No setter entry point exists for
		/// this member.
		/// </summary>
		static bool n_IsSessionAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSessionAvailable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only here: only isSessionAvailable is bound, so managed code cannot assign it
		/// through this wrapper.
		/// </summary>
		public unsafe bool IsSessionAvailable {
			get {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isSessionAvailable.()Z", this, null);
			}
		}

		/// <summary>
		/// Cache for the getPassKeys entry delegate. PassKeys has only a getter here; SavePassKeys
		/// and ClearPassKeys are separate void calls further down.
		/// </summary>
		static Delegate? cb_getPassKeys_GetPassKeys_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetPassKeysHandler ()
		{
			if (cb_getPassKeys_GetPassKeys_Ljava_lang_String_ == null)
				cb_getPassKeys_GetPassKeys_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPassKeys);
			return cb_getPassKeys_GetPassKeys_Ljava_lang_String_;
		}

		/// <summary>
		/// Same conversion as n_GetCoreVersion: the managed string becomes a new Java string local
		/// reference for the caller.
		/// </summary>
		static IntPtr n_GetPassKeys (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PassKeys);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only string getter. The returned local reference is taken over and released by
		/// GetString under TransferLocalRef.
		/// </summary>
		public unsafe string? PassKeys {
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getPassKeys.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the getPushToken entry delegate. PushToken follows the same string
		/// getter/setter pattern as CoreVersion.
		/// </summary>
		static Delegate? cb_getPushToken_GetPushToken_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetPushTokenHandler ()
		{
			if (cb_getPushToken_GetPushToken_Ljava_lang_String_ == null)
				cb_getPushToken_GetPushToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPushToken);
			return cb_getPushToken_GetPushToken_Ljava_lang_String_;
		}

		static IntPtr n_GetPushToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PushToken);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setPushToken entry delegate, built once through
		/// GetSetPushToken_Ljava_lang_String_Handler.
		/// </summary>
		static Delegate? cb_setPushToken_SetPushToken_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetPushToken_Ljava_lang_String_Handler ()
		{
			if (cb_setPushToken_SetPushToken_Ljava_lang_String__V == null)
				cb_setPushToken_SetPushToken_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPushToken_Ljava_lang_String_);
			return cb_setPushToken_SetPushToken_Ljava_lang_String__V;
		}

		/// <summary>
		/// Entry point for setPushToken(String). The borrowed Java string is copied and assigned,
		/// and null stays null.
		/// </summary>
		static void n_SetPushToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PushToken = p0!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter forward to getPushToken/setPushToken. Each outgoing string reference
		/// is freed in finally.
		/// </summary>
		public unsafe string? PushToken {
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getPushToken.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setPushToken.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getSession entry delegate. Session uses the same string pattern as the
		/// members above.
		/// </summary>
		static Delegate? cb_getSession_GetSession_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSessionHandler ()
		{
			if (cb_getSession_GetSession_Ljava_lang_String_ == null)
				cb_getSession_GetSession_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSession);
			return cb_getSession_GetSession_Ljava_lang_String_;
		}

		/// <summary>
		/// The managed Session value is converted into a Java string local reference returned to
		/// the caller.
		/// </summary>
		static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Session);
		}
#pragma warning restore 0169

		static Delegate? cb_setSession_SetSession_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetSession_Ljava_lang_String_Handler ()
		{
			if (cb_setSession_SetSession_Ljava_lang_String__V == null)
				cb_setSession_SetSession_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSession_Ljava_lang_String_);
			return cb_setSession_SetSession_Ljava_lang_String__V;
		}

		/// <summary>
		/// Entry point for setSession(String). A null Java argument reaches the Session setter as
		/// null.
		/// </summary>
		static void n_SetSession_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Session = p0!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed view of getSession/setSession on the wrapped Java object.
		/// </summary>
		public unsafe string? Session {
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getSession.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setSession.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getSessionEncryptionType entry delegate, another string getter with a
		/// matching setter.
		/// </summary>
		static Delegate? cb_getSessionEncryptionType_GetSessionEncryptionType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSessionEncryptionTypeHandler ()
		{
			if (cb_getSessionEncryptionType_GetSessionEncryptionType_Ljava_lang_String_ == null)
				cb_getSessionEncryptionType_GetSessionEncryptionType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSessionEncryptionType);
			return cb_getSessionEncryptionType_GetSessionEncryptionType_Ljava_lang_String_;
		}

		static IntPtr n_GetSessionEncryptionType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SessionEncryptionType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setSessionEncryptionType entry delegate, built on first request.
		/// </summary>
		static Delegate? cb_setSessionEncryptionType_SetSessionEncryptionType_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetSessionEncryptionType_Ljava_lang_String_Handler ()
		{
			if (cb_setSessionEncryptionType_SetSessionEncryptionType_Ljava_lang_String__V == null)
				cb_setSessionEncryptionType_SetSessionEncryptionType_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSessionEncryptionType_Ljava_lang_String_);
			return cb_setSessionEncryptionType_SetSessionEncryptionType_Ljava_lang_String__V;
		}

		static void n_SetSessionEncryptionType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SessionEncryptionType = p0!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed view of getSessionEncryptionType/setSessionEncryptionType. The value is passed
		/// as text and not checked here.
		/// </summary>
		public unsafe string? SessionEncryptionType {
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getSessionEncryptionType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setSessionEncryptionType.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getSessionExpiration entry delegate, a long return like GmidRefreshTime.
		/// </summary>
		static Delegate? cb_getSessionExpiration_GetSessionExpiration_J;
#pragma warning disable 0169
		static Delegate GetGetSessionExpirationHandler ()
		{
			if (cb_getSessionExpiration_GetSessionExpiration_J == null)
				cb_getSessionExpiration_GetSessionExpiration_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSessionExpiration);
			return cb_getSessionExpiration_GetSessionExpiration_J;
		}

		/// <summary>
		/// Returns the managed long directly as the Java long result.
		/// </summary>
		static long n_GetSessionExpiration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SessionExpiration;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setSessionExpiration entry delegate, a long argument with a void result.
		/// </summary>
		static Delegate? cb_setSessionExpiration_SetSessionExpiration_J_V;
#pragma warning disable 0169
		static Delegate GetSetSessionExpiration_JHandler ()
		{
			if (cb_setSessionExpiration_SetSessionExpiration_J_V == null)
				cb_setSessionExpiration_SetSessionExpiration_J_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetSessionExpiration_J);
			return cb_setSessionExpiration_SetSessionExpiration_J_V;
		}

		static void n_SetSessionExpiration_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SessionExpiration = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Any value in the long range passes through unchanged both ways. For example, setting 0
		/// sends 0 to setSessionExpiration(J)V, and the getter returns whatever the Java object
		/// reports.
		/// </summary>
		public unsafe long SessionExpiration {
			get {
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getSessionExpiration.()J", this, null);
			}
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setSessionExpiration.(J)V", this, __args);
			}
		}

		/// <summary>
		/// Cache for the getSocialProviders entry delegate. The result is a java.util.Set, so it
		/// uses the object-returning shape _JniMarshal_PP_L like the string getters.
		/// </summary>
		static Delegate? cb_getSocialProviders_GetSocialProviders_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetGetSocialProvidersHandler ()
		{
			if (cb_getSocialProviders_GetSocialProviders_Ljava_util_Set_ == null)
				cb_getSocialProviders_GetSocialProviders_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSocialProviders);
			return cb_getSocialProviders_GetSocialProviders_Ljava_util_Set_;
		}

		static IntPtr n_GetSocialProviders (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JavaSet<string>.ToLocalJniHandle turns the managed collection into a Java Set local
			// reference, which becomes the Java caller's return value.
			return JavaSet<string>.ToLocalJniHandle (__this.SocialProviders);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only. The Java Set is presented to managed code as ICollection&lt;string&gt;, and
		/// there is no setter; AddSocialProvider and RemoveSocialProviders are separate calls.
		/// </summary>
		public unsafe global::System.Collections.Generic.ICollection<string>? SocialProviders {
			get {
				// FromJniHandle wraps the returned Set reference and, under TransferLocalRef,
				// takes ownership of that local reference.
				return JavaSet<string>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getSocialProviders.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the getUcid entry delegate. Ucid follows the same string getter/setter pattern
		/// as CoreVersion.
		/// </summary>
		static Delegate? cb_getUcid_GetUcid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetUcidHandler ()
		{
			if (cb_getUcid_GetUcid_Ljava_lang_String_ == null)
				cb_getUcid_GetUcid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUcid);
			return cb_getUcid_GetUcid_Ljava_lang_String_;
		}

		static IntPtr n_GetUcid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Ucid);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setUcid entry delegate, built on first request.
		/// </summary>
		static Delegate? cb_setUcid_SetUcid_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetUcid_Ljava_lang_String_Handler ()
		{
			if (cb_setUcid_SetUcid_Ljava_lang_String__V == null)
				cb_setUcid_SetUcid_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUcid_Ljava_lang_String_);
			return cb_setUcid_SetUcid_Ljava_lang_String__V;
		}

		static void n_SetUcid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Ucid = p0!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed view of getUcid/setUcid. The getter releases the returned reference, and the
		/// setter frees the one it creates.
		/// </summary>
		public unsafe string? Ucid {
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getUcid.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setUcid.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the add(String, Object) entry delegate. PPLL_V means two object arguments and
		/// a void result.
		/// </summary>
		static Delegate? cb_add_Add_Ljava_lang_String_Ljava_lang_Object__V;
#pragma warning disable 0169
		static Delegate GetAdd_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_add_Add_Ljava_lang_String_Ljava_lang_Object__V == null)
				cb_add_Add_Ljava_lang_String_Ljava_lang_Object__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Add_Ljava_lang_String_Ljava_lang_Object_);
			return cb_add_Add_Ljava_lang_String_Ljava_lang_Object__V;
		}

		/// <summary>
		/// Both arguments arrive as borrowed references. p0 becomes a managed string, and p1 is
		/// mapped to its managed Java.Lang.Object peer.
		/// </summary>
		static void n_Add_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetObject returns the managed wrapper for the incoming Java object. DoNotTransfer
			// leaves the reference owned by the JNI frame.
			global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Add (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards add(String, Object) to Java. p0 is copied into a fresh Java string, while p1 is
		/// already a Java object and is passed by its existing handle.
		/// </summary>
		public unsafe void Add (string p0, global::Java.Lang.Object p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null p1 is sent as IntPtr.Zero, which Java sees as null. Otherwise the
				// wrapper's own handle is passed without creating a new reference.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("add.(Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
			} finally {
				// Only p0's reference was created here, so only it is freed. p1's handle belongs
				// to the caller's wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the p1 wrapper reachable until the Java call has returned, so garbage
				// collection cannot release its handle while Java is still using it.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cache for the addSocialProvider entry delegate, one string argument and a void result.
		/// </summary>
		static Delegate? cb_addSocialProvider_AddSocialProvider_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetAddSocialProvider_Ljava_lang_String_Handler ()
		{
			if (cb_addSocialProvider_AddSocialProvider_Ljava_lang_String__V == null)
				cb_addSocialProvider_AddSocialProvider_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddSocialProvider_Ljava_lang_String_);
			return cb_addSocialProvider_AddSocialProvider_Ljava_lang_String__V;
		}

		/// <summary>
		/// Entry point for addSocialProvider(String). The borrowed string is copied and passed to
		/// the managed implementation.
		/// </summary>
		static void n_AddSocialProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddSocialProvider (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// The attribute on p0 is metadata and adds no step to the call. p0 is copied into a Java
		/// string local reference, sent as the only argument and freed in finally.
		/// </summary>
		public unsafe void AddSocialProvider ([global::Android.Runtime.StringDefAttribute (Type="", Fields=new string[] {"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""})] string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("addSocialProvider.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the clearPassKeys entry delegate. _JniMarshal_PP_V takes no arguments beyond
		/// env and this.
		/// </summary>
		static Delegate? cb_clearPassKeys_ClearPassKeys_V;
#pragma warning disable 0169
		static Delegate GetClearPassKeysHandler ()
		{
			if (cb_clearPassKeys_ClearPassKeys_V == null)
				cb_clearPassKeys_ClearPassKeys_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearPassKeys);
			return cb_clearPassKeys_ClearPassKeys_V;
		}

		/// <summary>
		/// Nothing to convert: the managed peer is looked up and the call is made.
		/// </summary>
		static void n_ClearPassKeys (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearPassKeys ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Passing null as the argument pointer fits the signature "()V", which takes no
		/// parameters.
		/// </summary>
		public unsafe void ClearPassKeys ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("clearPassKeys.()V", this, null);
		}

		/// <summary>
		/// Cache for the getLong entry delegate. PPLL_L means two object arguments and an object
		/// result.
		/// </summary>
		static Delegate? cb_getLong_GetLong_Ljava_lang_String_Ljava_lang_Long__Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetGetLong_Ljava_lang_String_Ljava_lang_Long_Handler ()
		{
			if (cb_getLong_GetLong_Ljava_lang_String_Ljava_lang_Long__Ljava_lang_Long_ == null)
				cb_getLong_GetLong_Ljava_lang_String_Ljava_lang_Long__Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetLong_Ljava_lang_String_Ljava_lang_Long_);
			return cb_getLong_GetLong_Ljava_lang_String_Ljava_lang_Long__Ljava_lang_Long_;
		}

		/// <summary>
		/// Entry point for getLong(String, Long). The second argument and the result are boxed
		/// java.lang.Long objects, not primitive longs.
		/// </summary>
		static IntPtr n_GetLong_Ljava_lang_String_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// p1 is a Java.Lang.Long wrapper rather than a C# long, so a Java null can be
			// represented.
			global::Java.Lang.Long? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p1, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a new local reference for the returned Long, which becomes
			// the Java caller's return value.
			return JNIEnv.ToLocalJniHandle (__this.GetLong (p0!, p1!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getLong with a String key and a boxed Long. p1 is declared nullable, unlike
		/// the string p0.
		/// </summary>
		public unsafe global::Java.Lang.Long? GetLong (string p0, global::Java.Lang.Long? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// As in Add, a null p1 becomes IntPtr.Zero and a present Long is passed by its
				// existing handle.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getLong.(Ljava/lang/String;Ljava/lang/Long;)Ljava/lang/Long;", this, __args);
				// GetObject takes over the returned local reference. A Java null gives null,
				// otherwise a managed Java.Lang.Long wrapper, so callers must check before reading
				// the number.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p1 reachable until after the Java call, for the same reason as in Add.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cache for the getString entry delegate, two string arguments and a string result.
		/// </summary>
		static Delegate? cb_getString_GetString_Ljava_lang_String_Ljava_lang_String__Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetString_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getString_GetString_Ljava_lang_String_Ljava_lang_String__Ljava_lang_String_ == null)
				cb_getString_GetString_Ljava_lang_String_Ljava_lang_String__Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetString_Ljava_lang_String_Ljava_lang_String_);
			return cb_getString_GetString_Ljava_lang_String_Ljava_lang_String__Ljava_lang_String_;
		}

		/// <summary>
		/// Both string arguments are copied out of borrowed JNI references before the managed
		/// GetString runs.
		/// </summary>
		static IntPtr n_GetString_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new Java string local reference returned to the caller.
			return JNIEnv.NewString (__this.GetString (p0!, p1!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Two strings go out and one comes back. Each outgoing argument gets its own local
		/// reference, and both are freed in finally.
		/// </summary>
		public unsafe string? GetString (string p0, string p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getString.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// The result reference is owned by this call, and GetString releases it after
				// copying. A Java null gives a null managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Both references are released whether the Java call returned normally or threw.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cache for the removeLegacySession entry delegate, no arguments and a void result.
		/// </summary>
		static Delegate? cb_removeLegacySession_RemoveLegacySession_V;
#pragma warning disable 0169
		static Delegate GetRemoveLegacySessionHandler ()
		{
			if (cb_removeLegacySession_RemoveLegacySession_V == null)
				cb_removeLegacySession_RemoveLegacySession_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveLegacySession);
			return cb_removeLegacySession_RemoveLegacySession_V;
		}

		/// <summary>
		/// Looks up the managed peer and calls it. There are no arguments to convert and no result
		/// to return.
		/// </summary>
		static void n_RemoveLegacySession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveLegacySession ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java removeLegacySession with no arguments.
		/// </summary>
		public unsafe void RemoveLegacySession ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("removeLegacySession.()V", this, null);
		}

		/// <summary>
		/// Cache for the removeSession entry delegate, no arguments and a void result.
		/// </summary>
		static Delegate? cb_removeSession_RemoveSession_V;
#pragma warning disable 0169
		static Delegate GetRemoveSessionHandler ()
		{
			if (cb_removeSession_RemoveSession_V == null)
				cb_removeSession_RemoveSession_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveSession);
			return cb_removeSession_RemoveSession_V;
		}

		static void n_RemoveSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveSession ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java removeSession with no arguments. This is a separate method from
		/// removeLegacySession, with its own signature string.
		/// </summary>
		public unsafe void RemoveSession ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("removeSession.()V", this, null);
		}

		/// <summary>
		/// Cache for the removeSocialProviders entry delegate.
		/// </summary>
		static Delegate? cb_removeSocialProviders_RemoveSocialProviders_V;
#pragma warning disable 0169
		static Delegate GetRemoveSocialProvidersHandler ()
		{
			if (cb_removeSocialProviders_RemoveSocialProviders_V == null)
				cb_removeSocialProviders_RemoveSocialProviders_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveSocialProviders);
			return cb_removeSocialProviders_RemoveSocialProviders_V;
		}

		static void n_RemoveSocialProviders (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveSocialProviders ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java removeSocialProviders with no arguments.
		/// </summary>
		public unsafe void RemoveSocialProviders ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("removeSocialProviders.()V", this, null);
		}

		/// <summary>
		/// Cache for the savePassKeys entry delegate, one string argument and a void result.
		/// </summary>
		static Delegate? cb_savePassKeys_SavePassKeys_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSavePassKeys_Ljava_lang_String_Handler ()
		{
			if (cb_savePassKeys_SavePassKeys_Ljava_lang_String__V == null)
				cb_savePassKeys_SavePassKeys_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SavePassKeys_Ljava_lang_String_);
			return cb_savePassKeys_SavePassKeys_Ljava_lang_String__V;
		}

		/// <summary>
		/// Entry point for savePassKeys(String). The borrowed Java string is copied before the
		/// managed call.
		/// </summary>
		static void n_SavePassKeys_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SavePassKeys (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends p0 as a Java string to savePassKeys. The local reference is freed in finally after
		/// the call.
		/// </summary>
		public unsafe void SavePassKeys (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("savePassKeys.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handle of the Java interface class as resolved by _members, the same value
		/// ThresholdClass reports.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the member table that all the Invoke calls above go
		/// through. It is hidden from debugger and editor listings.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the base class uses as its threshold type. Here it is the interface
		/// type named in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with that Java class, taken from _members, which was built with
		/// typeof(IPersistenceServiceInvoker).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer tells the base whether to take over, copy or
		/// leave the given handle, so callers must pass the ownership that matches how they got the
		/// handle.
		/// </summary>
		public IPersistenceServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// One shared table for this class, built from the Java interface name and this managed
		/// type. It resolves and caches Java method IDs by the name-and-signature strings used
		/// above. Being static readonly, it is initialized before any member here first uses it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/gigya/android/sdk/persistence/IPersistenceService", typeof (IPersistenceServiceInvoker));
	}
}
