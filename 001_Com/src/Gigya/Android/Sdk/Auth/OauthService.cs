/*
 * Wraps a Java service class so .NET code can call its authorize, connect, disconnect, token and
 * login-parameter methods, and lets managed subclasses override them. Each public method turns its
 * managed arguments into JNI values, calls the Java method of the same name and signature through
 * the shared static `_members` table, then frees the local references it made. The static handler
 * getters and `n_` methods work in the other direction: when Java calls one of these methods on an
 * object whose managed type overrides it, the runtime gets the cached delegate, unwraps the JNI
 * arguments and calls the managed virtual method. The nested enum wrapper reads its constants from
 * Java static fields and calls Java's `valueOf` and `values`. A Java object must exist behind
 * `Handle` before any method is called, because every call passes `this` across JNI.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Android.Runtime;
using Java.Interop;
using Android.Views;
using Android.Content;
using Android.App;
using Java.Lang;
namespace Com.Gigya.Android.Sdk.Auth {
	/// <java-name>com/gigya/android/sdk/auth/OauthService</java-name>
	[global::Android.Runtime.Register ("com/gigya/android/sdk/auth/OauthService", DoNotGenerateAcw=true)]
	public class OauthService : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.Auth.IOauthService {
		/// <summary>
		/// Reads and writes the Java instance field directly, without going through any Java
		/// accessor method, so Java logic around the field does not run.
		/// </summary>
		[global::Android.Runtime.Register ("loginParameters")]
		public global::System.Collections.IDictionary LoginParameters {
			get {
				// TransferLocalRef hands the local reference from the field read to the dictionary
				// wrapper, so this getter releases nothing itself.
				return JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("loginParameters.Ljava/util/Map;", this).Handle, JniHandleOwnership.TransferLocalRef) as global::System.Collections.IDictionary;
			}
			set {
				// Builds a local JNI reference to a Java Map from the dictionary. The finally
				// block deletes that local reference, and the Java field keeps its own reference
				// to the map.
				var __v = JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("loginParameters.Ljava/util/Map;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		/// <summary>
		/// Handle of the Java class that `_members` resolved from the registered class name.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's member table, so base-class lookups resolve against this Java class
		/// and not against Java.Lang.Object.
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
		/// Wraps a Java object that already exists. `transfer` says whether this wrapper takes
		/// ownership of `javaReference`.
		/// </summary>
		protected OauthService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Lcom/gigya/android/sdk/api/IBusinessApiService;)V", "")]
		public unsafe OauthService (global::Com.Gigya.Android.Sdk.Api.IBusinessApiService p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally zero here. It is already set
			// when the Java side created the object and this managed peer is being attached to it,
			// and creating a second Java object then must be avoided.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Only one argument slot is needed, and it lives on the stack for the length of
				// this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null service becomes a Java null. A non-null service must be a Java-backed
				// object, or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passing GetType() lets a managed subclass get its own Java type created in place
				// of the base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/gigya/android/sdk/api/IBusinessApiService;)V", GetType (), __args);
				// The handle is set before FinishCreateInstance runs the Java constructor, so
				// calls from that constructor back into managed code can find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/gigya/android/sdk/api/IBusinessApiService;)V", this, __args);
			} finally {
				// Keeps the service reachable until the JNI calls finish, so its handle stays
				// valid while Java uses it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached marshalling delegate. It stays null until the runtime first asks for the handler.
		/// </summary>
		static Delegate? cb_authorize_Authorize_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Authorize. The runtime calls it when binding the Java
		/// method to managed code, and the delegate is built once and reused after that.
		/// </summary>
		static Delegate GetAuthorize_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_authorize_Authorize_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_authorize_Authorize_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Authorize_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_);
			return cb_authorize_Authorize_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		/// <summary>
		/// Entry point when Java calls authorize on a managed-backed object. The arguments are
		/// borrowed (DoNotTransfer) because Java still owns them, and the virtual call reaches any
		/// managed override.
		/// </summary>
		static void n_Authorize_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.OauthService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Gigya.Android.Sdk.GigyaCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// A Java null for either argument arrives here as a null, despite the null-forgiving
			// operators.
			__this.Authorize (p0!, p1!);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("authorize", "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetAuthorize_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
		public virtual unsafe void Authorize (string p0, global::Com.Gigya.Android.Sdk.GigyaCallback p1)
		{
			// NewString makes a local reference that must be deleted in the finally block, even if
			// the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Looked up by the "name.signature" key and called virtually, so a Java subclass
				// override runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("authorize.(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the callback's handle valid for the whole Java call.
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_clearLoginParams_ClearLoginParams_V;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate for the no-argument clear method, the same way as
		/// the other handlers.
		/// </summary>
		static Delegate GetClearLoginParamsHandler ()
		{
			if (cb_clearLoginParams_ClearLoginParams_V == null)
				cb_clearLoginParams_ClearLoginParams_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearLoginParams);
			return cb_clearLoginParams_ClearLoginParams_V;
		}

		/// <summary>
		/// Resolves the managed peer for the Java object and forwards the call to it.
		/// </summary>
		static void n_ClearLoginParams (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.OauthService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearLoginParams ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("clearLoginParams", "()V", "GetClearLoginParamsHandler")]
		public virtual unsafe void ClearLoginParams ()
		{
			// With no arguments, a null argument pointer is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clearLoginParams.()V", this, null);
		}

		static Delegate? cb_connect_Connect_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for connect, named in its Register attribute.
		/// </summary>
		static Delegate GetConnect_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_connect_Connect_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_connect_Connect_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Connect_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_);
			return cb_connect_Connect_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		/// <summary>
		/// Unwraps the string and callback without taking ownership, then calls the virtual
		/// Connect.
		/// </summary>
		static void n_Connect_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.OauthService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Gigya.Android.Sdk.GigyaCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Connect (p0!, p1!);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("connect", "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetConnect_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
		public virtual unsafe void Connect (string p0, global::Com.Gigya.Android.Sdk.GigyaCallback p1)
		{
			// Same marshalling pattern as Authorize: a local string reference, a callback handle
			// or Java null, and cleanup in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("connect.(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the four-argument disconnect method, whose third argument is a
		/// primitive boolean.
		/// </summary>
		static Delegate? cb_disconnect_Disconnect_Ljava_lang_String_Ljava_lang_String_ZLcom_gigya_android_sdk_GigyaCallback__V;
#pragma warning disable 0169
		static Delegate GetDisconnect_Ljava_lang_String_Ljava_lang_String_ZLcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_disconnect_Disconnect_Ljava_lang_String_Ljava_lang_String_ZLcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_disconnect_Disconnect_Ljava_lang_String_Ljava_lang_String_ZLcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZL_V) n_Disconnect_Ljava_lang_String_Ljava_lang_String_ZLcom_gigya_android_sdk_GigyaCallback_);
			return cb_disconnect_Disconnect_Ljava_lang_String_Ljava_lang_String_ZLcom_gigya_android_sdk_GigyaCallback__V;
		}

		/// <summary>
		/// The boolean arrives already converted. Only the two strings and the callback need
		/// unwrapping.
		/// </summary>
		static void n_Disconnect_Ljava_lang_String_Ljava_lang_String_ZLcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.OauthService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Gigya.Android.Sdk.GigyaCallback? p3 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect (p0!, p1!, p2, p3!);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("disconnect", "(Ljava/lang/String;Ljava/lang/String;ZLcom/gigya/android/sdk/GigyaCallback;)V", "GetDisconnect_Ljava_lang_String_Ljava_lang_String_ZLcom_gigya_android_sdk_GigyaCallback_Handler")]
		public virtual unsafe void Disconnect (string p0, string p1, bool p2, global::Com.Gigya.Android.Sdk.GigyaCallback p3)
		{
			// Each string gets its own local reference, and both are deleted in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The boolean is passed directly as a JNI primitive. It needs no reference and no
				// cleanup.
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("disconnect.(Ljava/lang/String;Ljava/lang/String;ZLcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p3);
			}
		}

		static Delegate? cb_setLoginParams_SetLoginParams_Ljava_util_Map__V;
#pragma warning disable 0169
		static Delegate GetSetLoginParams_Ljava_util_Map_Handler ()
		{
			if (cb_setLoginParams_SetLoginParams_Ljava_util_Map__V == null)
				cb_setLoginParams_SetLoginParams_Ljava_util_Map__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLoginParams_Ljava_util_Map_);
			return cb_setLoginParams_SetLoginParams_Ljava_util_Map__V;
		}

		/// <summary>
		/// Gives the incoming Java Map a managed dictionary view without taking ownership of its
		/// reference.
		/// </summary>
		static void n_SetLoginParams_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.OauthService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, Java.Lang.Object>? p0 = (global::System.Collections.Generic.IDictionary<string, Java.Lang.Object>?) JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLoginParams (p0!);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setLoginParams", "(Ljava/util/Map;)V", "GetSetLoginParams_Ljava_util_Map_Handler")]
		public virtual unsafe void SetLoginParams (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
		{
			// Creates a local Java Map reference from the dictionary for the duration of the call.
			var native_p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLoginParams.(Ljava/util/Map;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed dictionary reachable until the Java call returns.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_token_Token_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for token, built once and cached like the others.
		/// </summary>
		static Delegate GetToken_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
		{
			if (cb_token_Token_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V == null)
				cb_token_Token_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Token_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_);
			return cb_token_Token_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
		}

		/// <summary>
		/// Borrows both arguments from Java and dispatches to the virtual Token method.
		/// </summary>
		static void n_Token_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.OauthService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Gigya.Android.Sdk.GigyaCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Token (p0!, p1!);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("token", "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetToken_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
		public virtual unsafe void Token (string p0, global::Com.Gigya.Android.Sdk.GigyaCallback p1)
		{
			// Same sequence as Authorize: make the string reference, pack two arguments, call,
			// then delete the string reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("token.(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Shared table for this Java class. It holds the class reference and caches the method and
		/// field IDs looked up by the "name.signature" strings above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/auth/OauthService", typeof (OauthService));
		/// <java-name>com/gigya/android/sdk/auth/OauthService$OauthApis</java-name>
		[global::Android.Runtime.Register ("com/gigya/android/sdk/auth/OauthService$OauthApis", DoNotGenerateAcw=true)]
		public sealed class OauthApis : global::Java.Lang.Enum {
			/// <summary>
			/// Each read fetches the Java static field as a new local reference, and GetObject
			/// takes it over and returns the managed wrapper for that constant.
			/// </summary>
			[global::Android.Runtime.Register ("authorize")]
			public static global::Com.Gigya.Android.Sdk.Auth.OauthService.OauthApis Authorize {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.OauthService.OauthApis> (_members.StaticFields.GetObjectValue ("authorize.Lcom/gigya/android/sdk/auth/OauthService$OauthApis;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
			[global::Android.Runtime.Register ("connect")]
			public static global::Com.Gigya.Android.Sdk.Auth.OauthService.OauthApis Connect {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.OauthService.OauthApis> (_members.StaticFields.GetObjectValue ("connect.Lcom/gigya/android/sdk/auth/OauthService$OauthApis;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
			[global::Android.Runtime.Register ("disconnect")]
			public static global::Com.Gigya.Android.Sdk.Auth.OauthService.OauthApis Disconnect {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.OauthService.OauthApis> (_members.StaticFields.GetObjectValue ("disconnect.Lcom/gigya/android/sdk/auth/OauthService$OauthApis;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
			[global::Android.Runtime.Register ("token")]
			public static global::Com.Gigya.Android.Sdk.Auth.OauthService.OauthApis Token {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.OauthService.OauthApis> (_members.StaticFields.GetObjectValue ("token.Lcom/gigya/android/sdk/auth/OauthService$OauthApis;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// `new` hides the outer class's class_ref, so this one returns the nested enum's own
			/// Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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
			/// Wraps an existing Java enum constant. Constants are only obtained through the static
			/// properties, ValueOf or Values.
			/// </summary>
			internal OauthApis (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <java-name>
			/// api
			/// </java-name>
			[global::Android.Runtime.Register ("api", "()Ljava/lang/String;", "")]
			public unsafe string? Api ()
			{
				// Called through the abstract-method path because the Java enum declares this
				// method abstract and each constant supplies its own body. A Java null comes back
				// as null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("api.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <java-name>
			/// valueOf
			/// </java-name>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/gigya/android/sdk/auth/OauthService$OauthApis;", "")]
			public static unsafe global::Com.Gigya.Android.Sdk.Auth.OauthService.OauthApis? ValueOf (string? p0)
			{
				// Java's valueOf throws IllegalArgumentException for a name that matches no
				// constant, and that error surfaces here as a Java exception.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/gigya/android/sdk/auth/OauthService$OauthApis;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.OauthService.OauthApis> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name's local reference whether or not the lookup succeeded.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <java-name>
			/// values
			/// </java-name>
			[global::Android.Runtime.Register ("values", "()[Lcom/gigya/android/sdk/auth/OauthService$OauthApis;", "")]
			public static unsafe global::Com.Gigya.Android.Sdk.Auth.OauthService.OauthApis? []? Values ()
			{
				// Converts the returned Java array into a managed array of wrappers, one per
				// constant, in Java's declaration order.
				return (global::Com.Gigya.Android.Sdk.Auth.OauthService.OauthApis? []?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/gigya/android/sdk/auth/OauthService$OauthApis;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Gigya.Android.Sdk.Auth.OauthService.OauthApis));
			}

			/// <summary>
			/// Member table for the nested enum, kept separate from the outer class's `_members`
			/// because it resolves a different Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/auth/OauthService$OauthApis", typeof (OauthApis));
		}

	}
}
