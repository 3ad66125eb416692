/*
 * Wraps the Java class com/gigya/android/sdk/Gigya for .NET callers through JNI. Each wrapping
 * method or property packs its arguments into a JniArgumentValue buffer, calls the Java method
 * named by a "name.signature" key through the shared static _members cache, and turns any returned
 * Java reference into a managed peer. Each virtual instance member is paired with a static n_
 * callback and a lazily cached delegate, both named in its Register attribute, so that Java calls
 * on a managed subclass come back into the managed override. Static members and the public
 * constructor have no such callback. Java references created for a single call are local and are
 * deleted in finally blocks, and passed managed peers are kept reachable with GC.KeepAlive until
 * the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk;

/// <summary>
/// Binds this managed type to the existing Java class com/gigya/android/sdk/Gigya.
/// DoNotGenerateAcw=true stops the build from emitting a Java-side class for this type, because the
/// bound library already supplies one. The JavaTypeParameters attribute records that the Java class
/// is generic in T extends GigyaAccount, while the managed class is not generic. As a result,
/// account-typed values show up as Java.Lang.Object or Java.Lang.Class in the signatures below, and
/// it is the caller's job to keep their Java types correct.
/// </summary>
[global::Android.Runtime.Register ("com/gigya/android/sdk/Gigya", DoNotGenerateAcw=true)]
[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.gigya.android.sdk.account.models.GigyaAccount"})]
public class Gigya : global::Java.Lang.Object {

	// Gives the raw jclass handle for com/gigya/android/sdk/Gigya so that code in the same
	// assembly can make JNI calls without a lookup of its own. The new modifier hides the member
	// of the same name on Java.Lang.Object, so this returns the Gigya class rather than the base
	// class.
	internal static new nint class_ref {
		get {
			// Reads the handle that _members has already resolved and cached. No new JNI reference
			// is created here, so a caller must never delete the handle it gets back, and it stays
			// valid only while the cache holds the class.
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	// This single static cache serves every wrapper member of the type. It resolves the Java class
	// by its JNI name and keeps the method IDs it looks up, keyed by strings such as
	// "isLoggedIn.()Z". Each key must match the Java method's name and JNI signature exactly, or
	// the lookup fails when that member is first called. The suppression is there because the
	// field lives for the whole process and is never disposed.
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Usage", "CA2213:Disposable fields should be disposed", Justification = "Type is explicitly registered for a specific JNI type.")]
	static readonly global::Java.Interop.JniPeerMembers _members =
		new global::Android.Runtime.XAPeerMembers ("com/gigya/android/sdk/Gigya", typeof (Gigya));

	// Hands the base Java.Lang.Object machinery this type's own member cache, so that inherited
	// operations resolve against com/gigya/android/sdk/Gigya and not against java/lang/Object. The
	// two Browsable attributes only hide the member from the debugger and from IntelliSense.
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Returns the same static instance on every call, so every Gigya wrapper, subclass
		// instances included, shares one set of cached method IDs.
		get {return _members;}
	}

	// Gives the base class the jclass it compares against when it decides how to dispatch. For an
	// instance whose runtime type is exactly this class, calls go through normal virtual dispatch
	// in Java. For a managed subclass, calls go to this class's Java implementation, which keeps
	// base calls from looping back into the override.
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		// Like class_ref, this reads the cached class handle and creates no new reference.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	// The managed counterpart of ThresholdClass. Comparing an instance's GetType() with this type
	// is how the runtime tells a plain wrapper apart from a managed subclass that overrides
	// members.
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// ManagedPeerType is the typeof(Gigya) that was passed when _members was built.
		get { return _members.ManagedPeerType; }
	}

	// The runtime calls this constructor when a Java-created Gigya object first crosses into
	// managed code and needs a wrapper. transfer says whether the new wrapper takes over
	// javaReference (and must release it) or only borrows it. Subclasses need an equivalent
	// constructor so Java-created instances of them can also be wrapped.
	protected Gigya (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Holds the callback delegate once it has been built, so it is created at most once per
	// process after the first request from the runtime. The same static-field-plus-getter pattern
	// repeats for every overridable member below.
	static Delegate cb_getAccountSchema_GetAccountSchema_Ljava_lang_Class_;
	// The runtime calls this getter when it registers native methods for a managed subclass that
	// overrides AccountSchema. It finds the getter by the exact name given as the third argument
	// of the Register attribute on the property getter, so renaming this method breaks that
	// registration.
	static Delegate GetGetAccountSchemaHandler ()
	{
		// The null check gives lazy creation. JNINativeWrapper.CreateDelegate wraps
		// n_GetAccountSchema so that a managed exception thrown inside the override is raised back
		// into Java instead of unwinding through native JNI frames. The delegate type has to match
		// n_GetAccountSchema's parameters, (IntPtr jnienv, IntPtr native__this), and its IntPtr
		// return.
		if (cb_getAccountSchema_GetAccountSchema_Ljava_lang_Class_ == null)
			cb_getAccountSchema_GetAccountSchema_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAccountSchema));
		return cb_getAccountSchema_GetAccountSchema_Ljava_lang_Class_;
	}

	// Java enters here when getAccountSchema() is called on an instance whose managed type
	// overrides AccountSchema. It resolves the managed peer for native__this, reads the property,
	// which runs the override, and hands the result back as a JNI handle.
	static IntPtr n_GetAccountSchema (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer is used because native__this belongs to the JNI caller's frame, and JNI
		// frees it when the native method returns, so the wrapper must not release it.
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// ToLocalJniHandle makes a new local reference for the return value. JNI releases it when
		// control goes back to Java, so nothing here has to delete it. A null result becomes a
		// null Java reference.
		return JNIEnv.ToLocalJniHandle (__this.AccountSchema);
	}

	// Reads the Java getter getAccountSchema, whose signature "()Ljava/lang/Class;" means it takes
	// no arguments and returns a java.lang.Class. Because the Java class is generic in T, the
	// managed side sees a plain Class and cannot check which account type it names.
	public virtual unsafe global::Java.Lang.Class? AccountSchema {
		[global::Android.Runtime.Register ("getAccountSchema", "()Ljava/lang/Class;", "GetGetAccountSchemaHandler")]
		get {
			const string __id = "getAccountSchema.()Ljava/lang/Class;";
			// null stands for an empty argument list. InvokeVirtualObjectMethod resolves the
			// method ID on first use through the "name.signature" key and calls it on this
			// object's Java instance. If that call throws in Java, the exception surfaces here as
			// a managed exception.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef lets GetObject take ownership of the local reference the call
			// returned and release it. A null Java result comes back as a null managed value,
			// which is why the property is nullable.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Binds to the Java constructor that takes twelve arguments: an Application, Config,
	// ConfigFactory, session service, account service, business API service, session verification
	// service, interruption resolver factory, presenter, provider factory, IoCContainer and
	// WebAuthn service, in that order. The trailing "V" in the signature is the void return that
	// every JNI constructor has. The empty connector means Java cannot call back into a managed
	// override of this constructor.
	[global::Android.Runtime.Register (".ctor", "(Landroid/app/Application;Lcom/gigya/android/sdk/Config;Lcom/gigya/android/sdk/ConfigFactory;Lcom/gigya/android/sdk/session/ISessionService;Lcom/gigya/android/sdk/account/IAccountService;Lcom/gigya/android/sdk/api/IBusinessApiService;Lcom/gigya/android/sdk/session/ISessionVerificationService;Lcom/gigya/android/sdk/interruption/IInterruptionResolverFactory;Lcom/gigya/android/sdk/ui/IPresenter;Lcom/gigya/android/sdk/providers/IProviderFactory;Lcom/gigya/android/sdk/containers/IoCContainer;Lcom/gigya/android/sdk/auth/IWebAuthnService;)V", "")]
	public unsafe Gigya (global::Android.App.Application p0, global::Com.Gigya.Android.Sdk.Config? p1, global::Com.Gigya.Android.Sdk.ConfigFactory? p2, global::Com.Gigya.Android.Sdk.Session.ISessionService? p3, global::Com.Gigya.Android.Sdk.Account.IAccountService? p4, global::Com.Gigya.Android.Sdk.Api.IBusinessApiService? p5, global::Com.Gigya.Android.Sdk.Session.ISessionVerificationService? p6, global::Com.Gigya.Android.Sdk.Interruption.IInterruptionResolverFactory? p7, global::Com.Gigya.Android.Sdk.UI.IPresenter? p8, global::Com.Gigya.Android.Sdk.Providers.IProviderFactory? p9, global::Com.Gigya.Android.Sdk.Containers.IoCContainer? p10, global::Com.Gigya.Android.Sdk.Auth.IWebAuthnService? p11) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero Handle means the Java object already exists and a managed subclass is being
		// wrapped around it during activation. Starting the Java constructor again would create a
		// second Java object, so the constructor returns early.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// The twelve-slot buffer lives on this frame's stack, which is why both JNI calls
			// below have to complete before the constructor returns. Slot order must follow the
			// JNI signature exactly, since JNI matches arguments by position.
			JniArgumentValue* __args = stackalloc JniArgumentValue [12];
			// Every argument is cast to Java.Lang.Object to reach its Handle, so each one must be
			// a Java-backed peer, interfaces included. A null argument turns into a zero handle,
			// which Java receives as null. Slots 1 through 11 repeat the same step for the
			// remaining parameters.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			__args [5] = new JniArgumentValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
			__args [6] = new JniArgumentValue (p6 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
			__args [7] = new JniArgumentValue (p7 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
			__args [8] = new JniArgumentValue (p8 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p8).Handle);
			__args [9] = new JniArgumentValue (p9 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p9).Handle);
			__args [10] = new JniArgumentValue (p10 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p10).Handle);
			__args [11] = new JniArgumentValue (p11 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p11).Handle);
			// StartCreateInstance receives GetType(), so when a managed subclass is being built,
			// the Java object created is of that subclass's Java type rather than plain
			// com/gigya/android/sdk/Gigya. It returns a local reference to an object that may not
			// yet be fully constructed.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Application;Lcom/gigya/android/sdk/Config;Lcom/gigya/android/sdk/ConfigFactory;Lcom/gigya/android/sdk/session/ISessionService;Lcom/gigya/android/sdk/account/IAccountService;Lcom/gigya/android/sdk/api/IBusinessApiService;Lcom/gigya/android/sdk/session/ISessionVerificationService;Lcom/gigya/android/sdk/interruption/IInterruptionResolverFactory;Lcom/gigya/android/sdk/ui/IPresenter;Lcom/gigya/android/sdk/providers/IProviderFactory;Lcom/gigya/android/sdk/containers/IoCContainer;Lcom/gigya/android/sdk/auth/IWebAuthnService;)V", GetType (), __args);
			// The handle is attached before FinishCreateInstance runs, so that if the Java
			// constructor calls an overridden method, the callback finds this managed instance
			// instead of creating another wrapper. TransferLocalRef makes this object take
			// ownership of the returned local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor body with the same argument buffer, which is why the
			// signature string has to be the same one passed to StartCreateInstance. Any Java
			// exception thrown here leaves the constructor as a managed exception, after the
			// finally block below has run.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Application;Lcom/gigya/android/sdk/Config;Lcom/gigya/android/sdk/ConfigFactory;Lcom/gigya/android/sdk/session/ISessionService;Lcom/gigya/android/sdk/account/IAccountService;Lcom/gigya/android/sdk/api/IBusinessApiService;Lcom/gigya/android/sdk/session/ISessionVerificationService;Lcom/gigya/android/sdk/interruption/IInterruptionResolverFactory;Lcom/gigya/android/sdk/ui/IPresenter;Lcom/gigya/android/sdk/providers/IProviderFactory;Lcom/gigya/android/sdk/containers/IoCContainer;Lcom/gigya/android/sdk/auth/IWebAuthnService;)V", this, __args);
		} finally {
			// Each KeepAlive keeps a passed peer reachable until both JNI calls are finished.
			// Without it, the garbage collector could collect an argument after its raw handle was
			// copied into the buffer, and Java would then be reading a released reference. The
			// same reasoning covers p1 through p11.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
			global::System.GC.KeepAlive (p4);
			global::System.GC.KeepAlive (p5);
			global::System.GC.KeepAlive (p6);
			global::System.GC.KeepAlive (p7);
			global::System.GC.KeepAlive (p8);
			global::System.GC.KeepAlive (p9);
			global::System.GC.KeepAlive (p10);
			global::System.GC.KeepAlive (p11);
		}
	}

	// Cached delegate for Java calls to getContext() on a managed subclass. It follows the same
	// lazy creation used for the other callbacks.
	static Delegate cb_getContext_GetContext_Landroid_content_Context_;
	static Delegate GetGetContextHandler ()
	{
		if (cb_getContext_GetContext_Landroid_content_Context_ == null)
			cb_getContext_GetContext_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetContext));
		return cb_getContext_GetContext_Landroid_content_Context_;
	}

	// Java enters here to read Context from a managed override. The result goes back to Java as a
	// fresh local reference, and null stays null.
	static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.Context);
	}

	// Java getter getContext with signature "()Landroid/content/Context;", which takes no
	// arguments and returns an android.content.Context. The returned wrapper owns its local
	// reference through TransferLocalRef.
	public virtual unsafe global::Android.Content.Context? Context {
		[global::Android.Runtime.Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
		get {
			const string __id = "getContext.()Landroid/content/Context;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Static read of getContainer(). Static Java methods cannot be overridden from managed code,
	// which is why the Register attribute has an empty connector and there is no n_ callback or
	// cached delegate.
	public static unsafe global::Com.Gigya.Android.Sdk.Containers.IoCContainer? Container {
		[global::Android.Runtime.Register ("getContainer", "()Lcom/gigya/android/sdk/containers/IoCContainer;", "")]
		get {
			const string __id = "getContainer.()Lcom/gigya/android/sdk/containers/IoCContainer;";
			// StaticMethods calls against the class rather than an instance, and null again means
			// no arguments. The "()Lcom/gigya/android/sdk/containers/IoCContainer;" signature
			// returns an IoCContainer, which GetObject wraps as the managed interface type.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Containers.IoCContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Static getInstance() with no arguments, returning whatever Gigya object the Java class
	// provides. The result is nullable because the Java side may return null, for example before
	// any instance exists. Compare GetInstance(Class) further down, which takes an account class.
	public static unsafe global::Com.Gigya.Android.Sdk.Gigya? Instance {
		[global::Android.Runtime.Register ("getInstance", "()Lcom/gigya/android/sdk/Gigya;", "")]
		get {
			const string __id = "getInstance.()Lcom/gigya/android/sdk/Gigya;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetObject<Gigya> returns the managed wrapper already registered for that Java object
			// if there is one, so a managed subclass instance comes back as itself. Otherwise a
			// new wrapper is built through the protected handle constructor.
			return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Gigya> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Cached delegate for Java calls to isLoggedIn() on a managed subclass.
	static Delegate cb_isLoggedIn_IsLoggedIn_Z;
	static Delegate GetIsLoggedInHandler ()
	{
		// The delegate type has to match n_IsLoggedIn's signature of two IntPtr parameters and a
		// bool return. A mismatch would corrupt the call when Java invokes the native method.
		if (cb_isLoggedIn_IsLoggedIn_Z == null)
			cb_isLoggedIn_IsLoggedIn_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsLoggedIn));
		return cb_isLoggedIn_IsLoggedIn_Z;
	}

	// Java enters here when a managed subclass overrides IsLoggedIn. The bool goes back to Java
	// directly, with no reference to create or free.
	static bool n_IsLoggedIn (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.IsLoggedIn;
	}

	// Wraps isLoggedIn with signature "()Z", which takes no arguments and returns a Java boolean.
	// No references are created, so there is nothing to clean up.
	public virtual unsafe bool IsLoggedIn {
		[global::Android.Runtime.Register ("isLoggedIn", "()Z", "GetIsLoggedInHandler")]
		get {
			const string __id = "isLoggedIn.()Z";
			// InvokeVirtualBooleanMethod returns the JNI boolean already converted to a C# bool.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
	}

	// Cached delegate for the Session getter's callback path. The setter keeps a separate field
	// below because Java has two methods, getSession and setSession.
	static Delegate cb_getSession_GetSession_Lcom_gigya_android_sdk_session_SessionInfo_;
	static Delegate GetGetSessionHandler ()
	{
		if (cb_getSession_GetSession_Lcom_gigya_android_sdk_session_SessionInfo_ == null)
			cb_getSession_GetSession_Lcom_gigya_android_sdk_session_SessionInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSession));
		return cb_getSession_GetSession_Lcom_gigya_android_sdk_session_SessionInfo_;
	}

	// Java enters here for getSession() on a managed subclass, and the override's SessionInfo goes
	// back as a new local reference.
	static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.Session);
	}

	// Cached delegate for setSession, used when a managed subclass overrides the Session setter.
	static Delegate cb_setSession_SetSession_Lcom_gigya_android_sdk_session_SessionInfo__V;
	static Delegate GetSetSession_Lcom_gigya_android_sdk_session_SessionInfo_Handler ()
	{
		if (cb_setSession_SetSession_Lcom_gigya_android_sdk_session_SessionInfo__V == null)
			cb_setSession_SetSession_Lcom_gigya_android_sdk_session_SessionInfo__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetSession_Lcom_gigya_android_sdk_session_SessionInfo_));
		return cb_setSession_SetSession_Lcom_gigya_android_sdk_session_SessionInfo__V;
	}

	// Java enters here for setSession(SessionInfo) on a managed subclass. The argument is wrapped
	// without taking ownership, because the reference belongs to Java's calling frame.
	static void n_SetSession_Lcom_gigya_android_sdk_session_SessionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.SessionInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
		// Assigning through the property runs the override's setter, which may in turn call
		// base.Session to reach the Java implementation.
		__this.Session = p0;
	}

	// Pairs the Java getter getSession and setter setSession into one property. Each accessor has
	// its own Register attribute and connector, so a subclass can override either accessor and
	// have Java calls reach it.
	public virtual unsafe global::Com.Gigya.Android.Sdk.Session.SessionInfo? Session {
		[global::Android.Runtime.Register ("getSession", "()Lcom/gigya/android/sdk/session/SessionInfo;", "GetGetSessionHandler")]
		get {
			const string __id = "getSession.()Lcom/gigya/android/sdk/session/SessionInfo;";
			// The getter takes no arguments and returns the current SessionInfo, or null if Java
			// returns null.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.SessionInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setSession", "(Lcom/gigya/android/sdk/session/SessionInfo;)V", "GetSetSession_Lcom_gigya_android_sdk_session_SessionInfo_Handler")]
		set {
			// The setter signature "(Lcom/gigya/android/sdk/session/SessionInfo;)V" takes one
			// SessionInfo and returns nothing.
			const string __id = "setSession.(Lcom/gigya/android/sdk/session/SessionInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Assigning null sends a zero handle, so Java receives null. What that does on the
				// Java side is up to setSession.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// value is kept alive until setSession returns, so its Java reference cannot be
				// released while Java is still using the raw handle.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	// Cached delegate for a managed override of the WebAuthn() method.
	static Delegate cb_WebAuthn_WebAuthn_Lcom_gigya_android_sdk_auth_IWebAuthnService_;
	static Delegate GetWebAuthnHandler ()
	{
		if (cb_WebAuthn_WebAuthn_Lcom_gigya_android_sdk_auth_IWebAuthnService_ == null)
			cb_WebAuthn_WebAuthn_Lcom_gigya_android_sdk_auth_IWebAuthnService_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_WebAuthn));
		return cb_WebAuthn_WebAuthn_Lcom_gigya_android_sdk_auth_IWebAuthnService_;
	}

	// Java enters here when WebAuthn() is overridden in managed code, and the returned service
	// interface goes back as a new local reference.
	static IntPtr n_WebAuthn (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.WebAuthn ());
	}

	// The Java method is named "WebAuthn" with no get prefix, so it is bound as a method rather
	// than a property. Its signature takes nothing and returns an IWebAuthnService.
	[global::Android.Runtime.Register ("WebAuthn", "()Lcom/gigya/android/sdk/auth/IWebAuthnService;", "GetWebAuthnHandler")]
	public virtual unsafe global::Com.Gigya.Android.Sdk.Auth.IWebAuthnService? WebAuthn ()
	{
		const string __id = "WebAuthn.()Lcom/gigya/android/sdk/auth/IWebAuthnService;";
		// A no-argument instance call. Virtual versus base dispatch is decided by comparing this
		// object's type with ThresholdType.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id,
			this,
			null);
		// The Java object is wrapped as the managed IWebAuthnService interface. TransferLocalRef
		// hands the local reference to that wrapper.
		return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Auth.IWebAuthnService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Cached delegate for the two-argument addConnection overload. Each overload has its own field
	// and getter, because the runtime registers each Java signature separately.
	static Delegate cb_addConnection_AddConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
	static Delegate GetAddConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler ()
	{
		if (cb_addConnection_AddConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback__V == null)
			cb_addConnection_AddConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_AddConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback_));
		return cb_addConnection_AddConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
	}

	// Java enters here for addConnection(String, GigyaLoginCallback) on a managed subclass. The
	// Java string is copied into a .NET string and the callback is wrapped without taking
	// ownership.
	static void n_AddConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// JNIEnv.GetString copies the characters into a new .NET string. DoNotTransfer leaves the
		// caller's reference to JNI, which frees it on return.
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		var p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaLoginCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.AddConnection (p0, p1);
	}

	// Wraps addConnection with signature
	// "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", which takes a string and
	// a login callback and returns void. The StringDef attribute only records that p0 should be
	// one of the ProviderOption constant names it lists; nothing in this method checks p0 against
	// them.
	[global::Android.Runtime.Register ("addConnection", "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", "GetAddConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler")]
	public virtual unsafe void AddConnection ([global::Android.Runtime.StringDefAttribute (Type = "ProviderOption", Fields = new string[] { "ProviderOption.Facebook", "ProviderOption.Google", "ProviderOption.Line", "ProviderOption.Amazon", "ProviderOption.LinkedIn", "ProviderOption.Yahoo", "ProviderOption.Twitter", "ProviderOption.TwitterLimited", "ProviderOption.QQ", "ProviderOption.Wechat", "ProviderOption.Biometric", "ProviderOption.Odnoklassniki", "ProviderOption.Onetap", "ProviderOption.Microsoft", "ProviderOption.Digits", "ProviderOption.Facebook_With_Limited_Login", "ProviderOption.Siwa", "ProviderOption.AmazonCognito", "ProviderOption.Kakao", "ProviderOption.Wechat_Native", "ProviderOption.Facebook_Native", "ProviderOption.Google_Native", "ProviderOption.Line_Native", "ProviderOption.Amazon_Native", "ProviderOption.Yahoo_Native", "ProviderOption.Twitter_Native", "ProviderOption.Instagram", "ProviderOption.Apple", "ProviderOption.WebAuthentication", "ProviderOption._1qq", "ProviderOption._1biometric" })] string p0, global::Com.Gigya.Android.Sdk.GigyaLoginCallback p1)
	{
		// The .NET string is copied into a new Java string held as a local reference. That
		// reference is freed in the finally block, since local references pile up until the thread
		// returns to Java.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			// The callback is passed by its existing handle rather than a new reference, so it is
			// kept alive in the finally block instead of being deleted.
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addConnection.(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", this, __args);
		} finally {
			// Only p1 needs KeepAlive. p0 was copied into an independent Java string, so the
			// managed string can be collected without affecting the call. The local string
			// reference is then deleted.
			global::System.GC.KeepAlive (p1);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Cached delegate for the three-argument addConnection overload that also takes a Map.
	static Delegate cb_addConnection_AddConnection_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
	static Delegate GetAddConnection_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler ()
	{
		if (cb_addConnection_AddConnection_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V == null)
			cb_addConnection_AddConnection_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_AddConnection_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_));
		return cb_addConnection_AddConnection_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
	}

	// Java enters here for addConnection(String, Map, GigyaLoginCallback). Each of the three
	// references is converted on its own before the override runs.
	static void n_AddConnection_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		// FromJniHandle presents the Java Map as an IDictionary<string, Java.Lang.Object> without
		// taking ownership of the caller's reference.
		var p1 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
		var p2 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaLoginCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
		__this.AddConnection (p0, p1, p2);
	}

	// Same as the two-argument overload, with a java.util.Map inserted second in the signature
	// "(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V". The map's
	// values have to be Java objects, so boxed primitives go in as Java.Lang types.
	[global::Android.Runtime.Register ("addConnection", "(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", "GetAddConnection_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler")]
	public virtual unsafe void AddConnection ([global::Android.Runtime.StringDefAttribute (Type = "ProviderOption", Fields = new string[] { "ProviderOption.Facebook", "ProviderOption.Google", "ProviderOption.Line", "ProviderOption.Amazon", "ProviderOption.LinkedIn", "ProviderOption.Yahoo", "ProviderOption.Twitter", "ProviderOption.TwitterLimited", "ProviderOption.QQ", "ProviderOption.Wechat", "ProviderOption.Biometric", "ProviderOption.Odnoklassniki", "ProviderOption.Onetap", "ProviderOption.Microsoft", "ProviderOption.Digits", "ProviderOption.Facebook_With_Limited_Login", "ProviderOption.Siwa", "ProviderOption.AmazonCognito", "ProviderOption.Kakao", "ProviderOption.Wechat_Native", "ProviderOption.Facebook_Native", "ProviderOption.Google_Native", "ProviderOption.Line_Native", "ProviderOption.Amazon_Native", "ProviderOption.Yahoo_Native", "ProviderOption.Twitter_Native", "ProviderOption.Instagram", "ProviderOption.Apple", "ProviderOption.WebAuthentication", "ProviderOption._1qq", "ProviderOption._1biometric" })] string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1, global::Com.Gigya.Android.Sdk.GigyaLoginCallback p2)
	{
		IntPtr native_p0 = JNIEnv.NewString (p0);
		// ToLocalJniHandle turns the IDictionary into a local reference to a Java Map, which has
		// to be deleted after the call just like the string. A null dictionary is passed as null.
		IntPtr native_p1 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addConnection.(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", this, __args);
		} finally {
			// The dictionary and callback are kept alive until the call returns, and then both
			// local references, the string and the map, are released.
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	// Cached delegate for a managed override of createWebBridge().
	static Delegate cb_createWebBridge_CreateWebBridge_Lcom_gigya_android_sdk_ui_plugin_IGigyaWebBridge_;
	static Delegate GetCreateWebBridgeHandler ()
	{
		if (cb_createWebBridge_CreateWebBridge_Lcom_gigya_android_sdk_ui_plugin_IGigyaWebBridge_ == null)
			cb_createWebBridge_CreateWebBridge_Lcom_gigya_android_sdk_ui_plugin_IGigyaWebBridge_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_CreateWebBridge));
		return cb_createWebBridge_CreateWebBridge_Lcom_gigya_android_sdk_ui_plugin_IGigyaWebBridge_;
	}

	// Java enters here when createWebBridge() is overridden, and the bridge is returned as a new
	// local reference.
	static IntPtr n_CreateWebBridge (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.CreateWebBridge ());
	}

	// Wraps createWebBridge with signature "()Lcom/gigya/android/sdk/ui/plugin/IGigyaWebBridge;".
	// Each call returns whatever object the Java implementation produces, and this wrapper does no
	// caching of its own.
	[global::Android.Runtime.Register ("createWebBridge", "()Lcom/gigya/android/sdk/ui/plugin/IGigyaWebBridge;", "GetCreateWebBridgeHandler")]
	public virtual unsafe global::Com.Gigya.Android.Sdk.UI.Plugin.IGigyaWebBridge? CreateWebBridge ()
	{
		const string __id = "createWebBridge.()Lcom/gigya/android/sdk/ui/plugin/IGigyaWebBridge;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id,
			this,
			null);
		// The result is wrapped as the managed IGigyaWebBridge interface, or comes back as null if
		// Java returned null.
		return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.IGigyaWebBridge> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Cached delegate for the forgotPassword(String, GigyaCallback) overload.
	static Delegate cb_forgotPassword_ForgotPassword_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
	static Delegate GetForgotPassword_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
	{
		if (cb_forgotPassword_ForgotPassword_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V == null)
			cb_forgotPassword_ForgotPassword_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_ForgotPassword_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_));
		return cb_forgotPassword_ForgotPassword_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
	}

	// Java enters here for forgotPassword with a string argument. The string is copied and the
	// callback wrapped before the managed override runs.
	static void n_ForgotPassword_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		var p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.ForgotPassword (p0, p1);
	}

	// Wraps forgotPassword with signature
	// "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V". Both parameters are nullable
	// here, and each null is passed to Java as null.
	[global::Android.Runtime.Register ("forgotPassword", "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetForgotPassword_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
	public virtual unsafe void ForgotPassword (global::System.String? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1)
	{
		// p0 is copied into a new Java string, and its local reference is released in the finally
		// block.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("forgotPassword.(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
		} finally {
			// The callback is kept alive through the call because only its raw handle went into
			// the buffer.
			global::System.GC.KeepAlive (p1);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Cached delegate for the forgotPassword(Map, GigyaCallback) overload. Its delegate type
	// matches the string overload's, since both take two references.
	static Delegate cb_forgotPassword_ForgotPassword_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
	static Delegate GetForgotPassword_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
	{
		if (cb_forgotPassword_ForgotPassword_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V == null)
			cb_forgotPassword_ForgotPassword_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_ForgotPassword_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_));
		return cb_forgotPassword_ForgotPassword_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
	}

	// Java enters here for the Map overload. The Java Map is presented as an IDictionary without
	// taking ownership.
	static void n_ForgotPassword_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
		var p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.ForgotPassword (p0, p1);
	}

	// The Map-based overload of forgotPassword. Its signature differs from the string overload
	// only in the first parameter type, which is how JNI and the two Register attributes tell them
	// apart.
	[global::Android.Runtime.Register ("forgotPassword", "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetForgotPassword_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
	public virtual unsafe void ForgotPassword (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1)
	{
		// Converts the dictionary to a local Java Map reference. A null dictionary is sent as a
		// null Map.
		IntPtr native_p0 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("forgotPassword.(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
		} finally {
			// Both managed arguments are held until forgotPassword returns, and then the Map's
			// local reference is deleted.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Cached delegate for getAccount(boolean, GigyaCallback).
	static Delegate cb_getAccount_GetAccount_ZLcom_gigya_android_sdk_GigyaCallback__V;
	static Delegate GetGetAccount_ZLcom_gigya_android_sdk_GigyaCallback_Handler ()
	{
		if (cb_getAccount_GetAccount_ZLcom_gigya_android_sdk_GigyaCallback__V == null)
			cb_getAccount_GetAccount_ZLcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZL_V (n_GetAccount_ZLcom_gigya_android_sdk_GigyaCallback_));
		return cb_getAccount_GetAccount_ZLcom_gigya_android_sdk_GigyaCallback__V;
	}

	// The Java boolean arrives as a C# bool with no conversion step. Only the callback reference
	// needs wrapping.
	static void n_GetAccount_ZLcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.GetAccount (p0, p1);
	}

	// Wraps getAccount with signature "(ZLcom/gigya/android/sdk/GigyaCallback;)V", where Z is a
	// Java boolean. What p0 controls is decided in Java and is not visible here.
	[global::Android.Runtime.Register ("getAccount", "(ZLcom/gigya/android/sdk/GigyaCallback;)V", "GetGetAccount_ZLcom_gigya_android_sdk_GigyaCallback_Handler")]
	public virtual unsafe void GetAccount (bool p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A bool is stored by value in the argument slot, so it needs neither KeepAlive nor
			// cleanup.
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("getAccount.(ZLcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (p1);
		}
	}

	// Cached delegate for getAccount(boolean, Map, GigyaCallback).
	static Delegate cb_getAccount_GetAccount_ZLjava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
	static Delegate GetGetAccount_ZLjava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
	{
		if (cb_getAccount_GetAccount_ZLjava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V == null)
			cb_getAccount_GetAccount_ZLjava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZLL_V (n_GetAccount_ZLjava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_));
		return cb_getAccount_GetAccount_ZLjava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
	}

	// Java enters here with a boolean, a Map and a callback. The map is wrapped without ownership
	// and the boolean is passed through as it is.
	static void n_GetAccount_ZLjava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, IntPtr native_p2)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p1 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
		var p2 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
		__this.GetAccount (p0, p1, p2);
	}

	// Wraps getAccount with signature "(ZLjava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V".
	// Slot order is boolean, then map, then callback, matching that signature.
	[global::Android.Runtime.Register ("getAccount", "(ZLjava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetGetAccount_ZLjava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
	public virtual unsafe void GetAccount (bool p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1, global::Com.Gigya.Android.Sdk.GigyaCallback? p2)
	{
		// The dictionary becomes a local Java Map reference, which is deleted once the call has
		// finished.
		IntPtr native_p1 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (native_p1);
			__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("getAccount.(ZLjava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
		} finally {
			// The dictionary and callback stay reachable for the whole call. Only the Map local
			// reference was created here, so only it is deleted.
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	// Cached delegate for the single-argument getAccount(GigyaCallback).
	static Delegate cb_getAccount_GetAccount_Lcom_gigya_android_sdk_GigyaCallback__V;
	static Delegate GetGetAccount_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
	{
		if (cb_getAccount_GetAccount_Lcom_gigya_android_sdk_GigyaCallback__V == null)
			cb_getAccount_GetAccount_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_GetAccount_Lcom_gigya_android_sdk_GigyaCallback_));
		return cb_getAccount_GetAccount_Lcom_gigya_android_sdk_GigyaCallback__V;
	}

	// Java enters here for getAccount(GigyaCallback) on a managed subclass and forwards to the
	// one-argument override.
	static void n_GetAccount_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.GetAccount (p0);
	}

	// The simplest getAccount overload, with signature "(Lcom/gigya/android/sdk/GigyaCallback;)V".
	// It creates no references of its own, so the finally block only keeps the callback alive.
	[global::Android.Runtime.Register ("getAccount", "(Lcom/gigya/android/sdk/GigyaCallback;)V", "GetGetAccount_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
	public virtual unsafe void GetAccount (global::Com.Gigya.Android.Sdk.GigyaCallback? p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("getAccount.(Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
		}
	}

	// Cached delegate for the deprecated getAccount overload that takes two string arrays.
	static Delegate cb_getAccount_GetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
	// The Obsolete mark on this getter and on the n_ callback stops the compiler from warning
	// about their use of the obsolete overload, since an obsolete member may use another without a
	// warning.
	[global::System.Obsolete]
	static Delegate GetGetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
	{
		if (cb_getAccount_GetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V == null)
			cb_getAccount_GetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_GetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_));
		return cb_getAccount_GetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
	}

	// Java enters here for getAccount(String[], String[], GigyaCallback). Arrays are copied in
	// both directions so that changes the override makes to their elements are seen by Java.
	[global::System.Obsolete]
	static void n_GetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// GetArray copies the Java array into a new .NET string[]. A null Java array gives null,
		// which is why the copy-back below is guarded.
		var p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
		var p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
		var p2 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
		// The managed override receives copies, so any element it writes stays in the managed
		// arrays until it is copied back.
		__this.GetAccount (p0, p1, p2);
		// After the override returns, each non-null managed array is copied back into the Java
		// array it came from. For example, if the override sets p0[0] to "x", Java sees "x" at
		// index 0.
		if (p0 != null)
			JNIEnv.CopyArray (p0, native_p0);
		if (p1 != null)
			JNIEnv.CopyArray (p1, native_p1);
	}

	// Deprecated getAccount with signature
	// "([Ljava/lang/String;[Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", where the
	// [ prefix marks a Java array. Both arrays are passed by copy and copied back when the call
	// finishes.
	[global::System.Obsolete (@"deprecated")]
	[global::Android.Runtime.Register ("getAccount", "([Ljava/lang/String;[Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetGetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
	public virtual unsafe void GetAccount (string[]? p0, string[]? p1, global::Com.Gigya.Android.Sdk.GigyaCallback? p2)
	{
		// NewArray builds a Java String[] holding the contents of each .NET array, as a local
		// reference. A null array is sent as null.
		IntPtr native_p0 = JNIEnv.NewArray (p0);
		IntPtr native_p1 = JNIEnv.NewArray (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("getAccount.([Ljava/lang/String;[Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
		} finally {
			// After the call, any change Java made to the array elements is copied into the
			// managed array so the caller can see it, and then the local reference is freed. A
			// null array was never created, so both steps are skipped for it.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			// The arrays and callback are kept alive through the copy-back as well as the call
			// itself.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
		}
	}

	// Cached delegate for getAccount(Map, GigyaCallback).
	static Delegate cb_getAccount_GetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
	static Delegate GetGetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
	{
		if (cb_getAccount_GetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V == null)
			cb_getAccount_GetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_GetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_));
		return cb_getAccount_GetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
	}

	// Java enters here for the Map-only getAccount overload and wraps both references without
	// taking ownership.
	static void n_GetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
		var p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.GetAccount (p0, p1);
	}

	// Wraps getAccount with signature "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V".
	// The dictionary is converted to a Java Map for the call and its local reference is released
	// afterwards.
	[global::Android.Runtime.Register ("getAccount", "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetGetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
	public virtual unsafe void GetAccount (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1)
	{
		IntPtr native_p0 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("getAccount.(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
		} finally {
			// The Map local reference is deleted only after the Java call returns, because Java
			// reads it during the call.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Cached delegate for a managed override of getAuthCode(GigyaCallback).
	static Delegate cb_getAuthCode_GetAuthCode_Lcom_gigya_android_sdk_GigyaCallback__V;
	static Delegate GetGetAuthCode_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
	{
		if (cb_getAuthCode_GetAuthCode_Lcom_gigya_android_sdk_GigyaCallback__V == null)
			cb_getAuthCode_GetAuthCode_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_GetAuthCode_Lcom_gigya_android_sdk_GigyaCallback_));
		return cb_getAuthCode_GetAuthCode_Lcom_gigya_android_sdk_GigyaCallback__V;
	}

	// Java enters here for getAuthCode on a managed subclass and forwards the wrapped callback to
	// the override.
	static void n_GetAuthCode_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.GetAuthCode (p0);
	}

	// Wraps getAuthCode with signature "(Lcom/gigya/android/sdk/GigyaCallback;)V". The method
	// returns void, so any outcome can reach the caller only through p0.
	[global::Android.Runtime.Register ("getAuthCode", "(Lcom/gigya/android/sdk/GigyaCallback;)V", "GetGetAuthCode_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
	public virtual unsafe void GetAuthCode (global::Com.Gigya.Android.Sdk.GigyaCallback? p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("getAuthCode.(Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
		}
	}

	// Static getInstance(Class) with signature "(Ljava/lang/Class;)Lcom/gigya/android/sdk/Gigya;".
	// JavaTypeParameters records the Java bound V extends GigyaAccount, so p0 should be the Class
	// of a GigyaAccount type. Java generics are erased, so the managed parameter accepts any Class
	// and cannot enforce that bound.
	[global::Android.Runtime.Register ("getInstance", "(Ljava/lang/Class;)Lcom/gigya/android/sdk/Gigya;", "")]
	[global::Java.Interop.JavaTypeParameters (new[] { "V extends com.gigya.android.sdk.account.models.GigyaAccount" })]
	public static unsafe Gigya GetInstance (global::Java.Lang.Class p0)
	{
		const string __id = "getInstance.(Ljava/lang/Class;)Lcom/gigya/android/sdk/Gigya;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The class argument goes to the static method with no receiver object, and the result
			// arrives as a new local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The null-forgiving operator only quiets the compiler's nullability warning. It does
			// no runtime check, so a null returned by Java would still reach the caller as null.
			return global::Java.Lang.Object.GetObject<Gigya> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (p0);
		}
	}

	// Cached delegate for getSchema(GigyaCallback).
	static Delegate cb_getSchema_GetSchema_Lcom_gigya_android_sdk_GigyaCallback__V;
	static Delegate GetGetSchema_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
	{
		if (cb_getSchema_GetSchema_Lcom_gigya_android_sdk_GigyaCallback__V == null)
			cb_getSchema_GetSchema_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_GetSchema_Lcom_gigya_android_sdk_GigyaCallback_));
		return cb_getSchema_GetSchema_Lcom_gigya_android_sdk_GigyaCallback__V;
	}

	// Java enters here for getSchema on a managed subclass and forwards to the one-argument
	// override.
	static void n_GetSchema_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.GetSchema (p0);
	}

	// Wraps getSchema with signature "(Lcom/gigya/android/sdk/GigyaCallback;)V". Like the other
	// callback-only methods, it creates no JNI references of its own.
	[global::Android.Runtime.Register ("getSchema", "(Lcom/gigya/android/sdk/GigyaCallback;)V", "GetGetSchema_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
	public virtual unsafe void GetSchema (global::Com.Gigya.Android.Sdk.GigyaCallback? p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("getSchema.(Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
		}
	}

	// Cached delegate for getSchema(Map, GigyaCallback).
	static Delegate cb_getSchema_GetSchema_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
	static Delegate GetGetSchema_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
	{
		if (cb_getSchema_GetSchema_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V == null)
			cb_getSchema_GetSchema_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_GetSchema_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_));
		return cb_getSchema_GetSchema_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
	}

	// Java enters here for the Map overload of getSchema, presenting the Map as an IDictionary
	// that it does not own.
	static void n_GetSchema_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
		var p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.GetSchema (p0, p1);
	}

	// The Map overload of getSchema. Slot 0 holds the converted map and slot 1 holds the callback
	// handle, matching the signature's parameter order.
	[global::Android.Runtime.Register ("getSchema", "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetGetSchema_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
	public virtual unsafe void GetSchema (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1)
	{
		// The dictionary is turned into a local Java Map reference, which the finally block
		// deletes.
		IntPtr native_p0 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("getSchema.(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Cached delegate for the deprecated getUsedSocialProvider(String).
	static Delegate cb_getUsedSocialProvider_GetUsedSocialProvider_Ljava_lang_String__Lcom_gigya_android_sdk_providers_provider_Provider_;
	[global::System.Obsolete]
	static Delegate GetGetUsedSocialProvider_Ljava_lang_String_Handler ()
	{
		if (cb_getUsedSocialProvider_GetUsedSocialProvider_Ljava_lang_String__Lcom_gigya_android_sdk_providers_provider_Provider_ == null)
			cb_getUsedSocialProvider_GetUsedSocialProvider_Ljava_lang_String__Lcom_gigya_android_sdk_providers_provider_Provider_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetUsedSocialProvider_Ljava_lang_String_));
		return cb_getUsedSocialProvider_GetUsedSocialProvider_Ljava_lang_String__Lcom_gigya_android_sdk_providers_provider_Provider_;
	}

	// Java enters here for getUsedSocialProvider on a managed subclass. It returns the override's
	// Provider as a new local reference, and null if the override returns null.
	[global::System.Obsolete]
	static IntPtr n_GetUsedSocialProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.GetUsedSocialProvider (p0));
	}

	// Deprecated method with signature
	// "(Ljava/lang/String;)Lcom/gigya/android/sdk/providers/provider/Provider;", which takes one
	// string and returns a Provider. Its non-deprecated counterpart with the same argument shape
	// is GetUsedSocialProviderWrapper below.
	[global::System.Obsolete (@"deprecated")]
	[global::Android.Runtime.Register ("getUsedSocialProvider", "(Ljava/lang/String;)Lcom/gigya/android/sdk/providers/provider/Provider;", "GetGetUsedSocialProvider_Ljava_lang_String_Handler")]
	public virtual unsafe global::Com.Gigya.Android.Sdk.Providers.Provider.Provider? GetUsedSocialProvider (string p0)
	{
		// The string argument becomes a local Java string, which is released in the finally block
		// even if the call throws.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUsedSocialProvider.(Ljava/lang/String;)Lcom/gigya/android/sdk/providers/provider/Provider;", this, __args);
			// The Provider result is wrapped and its local reference is owned by that wrapper.
			// This happens before the finally block deletes the argument string, which is fine
			// because the two references are independent.
			return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.Provider.Provider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Cached delegate for getUsedSocialProviderWrapper(String).
	static Delegate cb_getUsedSocialProviderWrapper_GetUsedSocialProviderWrapper_Ljava_lang_String__Lcom_gigya_android_sdk_providers_external_ProviderWrapper_;
	static Delegate GetGetUsedSocialProviderWrapper_Ljava_lang_String_Handler ()
	{
		if (cb_getUsedSocialProviderWrapper_GetUsedSocialProviderWrapper_Ljava_lang_String__Lcom_gigya_android_sdk_providers_external_ProviderWrapper_ == null)
			cb_getUsedSocialProviderWrapper_GetUsedSocialProviderWrapper_Ljava_lang_String__Lcom_gigya_android_sdk_providers_external_ProviderWrapper_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetUsedSocialProviderWrapper_Ljava_lang_String_));
		return cb_getUsedSocialProviderWrapper_GetUsedSocialProviderWrapper_Ljava_lang_String__Lcom_gigya_android_sdk_providers_external_ProviderWrapper_;
	}

	// Java enters here when getUsedSocialProviderWrapper is overridden in managed code. The string
	// is copied in and the ProviderWrapper result goes back as a new local reference.
	static IntPtr n_GetUsedSocialProviderWrapper_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.GetUsedSocialProviderWrapper (p0));
	}

	// Wraps getUsedSocialProviderWrapper with signature
	// "(Ljava/lang/String;)Lcom/gigya/android/sdk/providers/external/ProviderWrapper;". The result
	// is nullable, since Java may return null.
	[global::Android.Runtime.Register ("getUsedSocialProviderWrapper", "(Ljava/lang/String;)Lcom/gigya/android/sdk/providers/external/ProviderWrapper;", "GetGetUsedSocialProviderWrapper_Ljava_lang_String_Handler")]
	public virtual unsafe global::Com.Gigya.Android.Sdk.Providers.External.ProviderWrapper? GetUsedSocialProviderWrapper (string p0)
	{
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUsedSocialProviderWrapper.(Ljava/lang/String;)Lcom/gigya/android/sdk/providers/external/ProviderWrapper;", this, __args);
			// Wraps the returned ProviderWrapper with TransferLocalRef, so the local reference is
			// released through the managed wrapper and not by this method.
			return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.External.ProviderWrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Cached delegate for handleInterruptions(boolean).
	static Delegate cb_handleInterruptions_HandleInterruptions_Z_V;
	static Delegate GetHandleInterruptions_ZHandler ()
	{
		if (cb_handleInterruptions_HandleInterruptions_Z_V == null)
			cb_handleInterruptions_HandleInterruptions_Z_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_HandleInterruptions_Z));
		return cb_handleInterruptions_HandleInterruptions_Z_V;
	}

	// Java enters here with a plain boolean, so nothing has to be wrapped except the target
	// instance.
	static void n_HandleInterruptions_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.HandleInterruptions (p0);
	}

	// Wraps handleInterruptions with signature "(Z)V". It appears to go together with
	// InterruptionsEnabled further down, though what that Java getter reports after this setting
	// changes is decided in Java.
	[global::Android.Runtime.Register ("handleInterruptions", "(Z)V", "GetHandleInterruptions_ZHandler")]
  	public virtual unsafe void HandleInterruptions (bool p0)
	{
		const string __id = "handleInterruptions.(Z)V";
		// There is no try/finally because the only argument is a bool value, with no reference to
		// free and no peer to keep alive.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	// Cached delegate for the one-string init overload.
	static Delegate cb_init_Init_Ljava_lang_String__V;
	static Delegate GetInit_Ljava_lang_String_Handler ()
	{
		if (cb_init_Init_Ljava_lang_String__V == null)
			cb_init_Init_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Init_Ljava_lang_String_));
		return cb_init_Init_Ljava_lang_String__V;
	}

	// Java enters here for init(String) on a managed subclass, copying the string before calling
	// the override.
	static void n_Init_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Init (p0);
	}

	// The one-argument init, with signature "(Ljava/lang/String;)V". It has two- and three-string
	// overloads below, and Java and the Register attributes tell them apart only by argument
	// count.
	[global::Android.Runtime.Register ("init", "(Ljava/lang/String;)V", "GetInit_Ljava_lang_String_Handler")]
	public virtual unsafe void Init (string p0)
	{
		// The argument is copied into a local Java string, which is deleted after init returns.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("init.(Ljava/lang/String;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Cached delegate for init(String, String).
	static Delegate cb_init_Init_Ljava_lang_String_Ljava_lang_String__V;
	static Delegate GetInit_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_init_Init_Ljava_lang_String_Ljava_lang_String__V == null)
			cb_init_Init_Ljava_lang_String_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_Init_Ljava_lang_String_Ljava_lang_String_));
		return cb_init_Init_Ljava_lang_String_Ljava_lang_String__V;
	}

	// Java enters here for the two-string init. Each string is copied into its own .NET string.
	static void n_Init_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.Init (p0, p1);
	}

	// The two-argument init, with signature "(Ljava/lang/String;Ljava/lang/String;)V". Slot order
	// has to follow the parameter order, because JNI has no names to match by.
	[global::Android.Runtime.Register ("init", "(Ljava/lang/String;Ljava/lang/String;)V", "GetInit_Ljava_lang_String_Ljava_lang_String_Handler")]
	public virtual unsafe void Init (string p0, string p1)
	{
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JNIEnv.NewString (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("init.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
		} finally {
			// Both local strings are freed whether or not init threw. Neither managed string needs
			// KeepAlive, since each was copied into its own Java string.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	// Cached delegate for init(String, String, String).
	static Delegate cb_init_Init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String__V;
	static Delegate GetInit_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_init_Init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String__V == null)
			cb_init_Init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_Init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
		return cb_init_Init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String__V;
	}

	// Java enters here for the three-string init, copying all three strings before forwarding.
	static void n_Init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
		__this.Init (p0, p1, p2);
	}

	// The three-argument init, with signature
	// "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V". Three separate local references
	// are created, one for each string.
	[global::Android.Runtime.Register ("init", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetInit_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
	public virtual unsafe void Init (string p0, string p1, string p2)
	{
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JNIEnv.NewString (p1);
		IntPtr native_p2 = JNIEnv.NewString (p2);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			__args [2] = new JniArgumentValue (native_p2);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("init.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
		} finally {
			// Each of the three local strings is deleted separately, because each NewString call
			// created its own reference.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}
	}

	// Cached delegate for interruptionsEnabled().
	static Delegate cb_interruptionsEnabled_InterruptionsEnabled_Z;
	static Delegate GetInterruptionsEnabledHandler ()
	{
		if (cb_interruptionsEnabled_InterruptionsEnabled_Z == null)
			cb_interruptionsEnabled_InterruptionsEnabled_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_InterruptionsEnabled));
		return cb_interruptionsEnabled_InterruptionsEnabled_Z;
	}

	// Java enters here for interruptionsEnabled() on a managed subclass and returns the override's
	// bool straight to Java.
	static bool n_InterruptionsEnabled (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.InterruptionsEnabled ();
	}

	// Wraps interruptionsEnabled with signature "()Z". It is bound as a method rather than a
	// property because the Java name has no is or get prefix.
	[global::Android.Runtime.Register ("interruptionsEnabled", "()Z", "GetInterruptionsEnabledHandler")]
	public virtual unsafe bool InterruptionsEnabled ()
	{
		const string __id = "interruptionsEnabled.()Z";
		var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		return __rm;
	}

	// Cached delegate for isAvailableLoginId(String, GigyaCallback).
	static Delegate cb_isAvailableLoginId_IsAvailableLoginId_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
	static Delegate GetIsAvailableLoginId_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
	{
		if (cb_isAvailableLoginId_IsAvailableLoginId_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V == null)
			cb_isAvailableLoginId_IsAvailableLoginId_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_IsAvailableLoginId_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_));
		return cb_isAvailableLoginId_IsAvailableLoginId_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
	}

	// Java enters here for isAvailableLoginId on a managed subclass. The string is copied and the
	// callback wrapped before forwarding.
	static void n_IsAvailableLoginId_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		var p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.IsAvailableLoginId (p0, p1);
	}

	// Wraps isAvailableLoginId with signature
	// "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V". The method returns void, so
	// its answer, whatever it is, has to reach the caller through p1.
	[global::Android.Runtime.Register ("isAvailableLoginId", "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetIsAvailableLoginId_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
	public virtual unsafe void IsAvailableLoginId (string? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1)
	{
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("isAvailableLoginId.(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (p1);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Cached delegate for login(String, String, GigyaLoginCallback).
	static Delegate cb_login_Login_Ljava_lang_String_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
	static Delegate GetLogin_Ljava_lang_String_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler ()
	{
		if (cb_login_Login_Ljava_lang_String_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback__V == null)
			cb_login_Login_Ljava_lang_String_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_Login_Ljava_lang_String_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback_));
		return cb_login_Login_Ljava_lang_String_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
	}

	// Java enters here for the two-string login on a managed subclass. Both strings are copied and
	// the login callback is wrapped.
	static void n_Login_Ljava_lang_String_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		var p2 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaLoginCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
		__this.Login (p0, p1, p2);
	}

	// Wraps login with signature
	// "(Ljava/lang/String;Ljava/lang/String;Lcom/gigya/android/sdk/GigyaLoginCallback;)V". p0 is
	// declared non-nullable and p1 nullable, but both go through the same conversion, which passes
	// a null string to Java as null.
	[global::Android.Runtime.Register ("login", "(Ljava/lang/String;Ljava/lang/String;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", "GetLogin_Ljava_lang_String_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler")]
	public virtual unsafe void Login (string p0, string? p1, global::Com.Gigya.Android.Sdk.GigyaLoginCallback? p2)
	{
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JNIEnv.NewString (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("login.(Ljava/lang/String;Ljava/lang/String;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", this, __args);
		} finally {
			// Only the callback needs KeepAlive, since both strings were copied into Java.
			// Afterwards the two local string references are released.
			global::System.GC.KeepAlive (p2);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	// Cached delegate for login(String, String, Map, GigyaLoginCallback), which has the longest
	// argument list in the login family.
	static Delegate cb_login_Login_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
	static Delegate GetLogin_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler ()
	{
		if (cb_login_Login_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V == null)
			cb_login_Login_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLLL_V (n_Login_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_));
		return cb_login_Login_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
	}

	// Java enters here for the four-argument login. It converts two strings, one Map and one
	// callback, each without taking ownership.
	static void n_Login_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		var p2 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
		var p3 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaLoginCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
		__this.Login (p0, p1, p2, p3);
	}

	// Extends the two-string login with a java.util.Map before the callback, giving the signature
	// "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V".
	// Three local references are created: two strings and one map.
	[global::Android.Runtime.Register ("login", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", "GetLogin_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler")]
	public virtual unsafe void Login (string p0, string? p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p2, global::Com.Gigya.Android.Sdk.GigyaLoginCallback? p3)
	{
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JNIEnv.NewString (p1);
		IntPtr native_p2 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p2);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			__args [2] = new JniArgumentValue (native_p2);
			__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("login.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", this, __args);
		} finally {
			// The dictionary and callback stay alive until login returns, and then all three local
			// references created above are deleted.
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}
	}

	// Cached delegate for login(String, Map, GigyaLoginCallback).
	static Delegate cb_login_Login_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
	static Delegate GetLogin_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler ()
	{
		if (cb_login_Login_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V == null)
			cb_login_Login_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_Login_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_));
		return cb_login_Login_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
	}

	// Java enters here for the string-plus-Map login on a managed subclass.
	static void n_Login_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		var p1 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
		var p2 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaLoginCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
		__this.Login (p0, p1, p2);
	}

	// Wraps login with signature
	// "(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V". It has one
	// string, where the overload above has two.
	[global::Android.Runtime.Register ("login", "(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", "GetLogin_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler")]
	public virtual unsafe void Login (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1, global::Com.Gigya.Android.Sdk.GigyaLoginCallback? p2)
	{
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("login.(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", this, __args);
		} finally {
			// The two converted arguments, the string and the map, are released after the call,
			// and the managed dictionary and callback are held until then.
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	// Cached delegate for login(Map, GigyaLoginCallback).
	static Delegate cb_login_Login_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
	static Delegate GetLogin_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler ()
	{
		if (cb_login_Login_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V == null)
			cb_login_Login_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_Login_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_));
		return cb_login_Login_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
	}

	// Java enters here for the Map-only login and forwards the wrapped Map and callback to the
	// override.
	static void n_Login_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
		var p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaLoginCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.Login (p0, p1);
	}

	// Map-only login with signature
	// "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V". All input to the login goes
	// through the dictionary here, and its keys have to be strings.
	[global::Android.Runtime.Register ("login", "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", "GetLogin_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler")]
	public virtual unsafe void Login (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0, global::Com.Gigya.Android.Sdk.GigyaLoginCallback? p1)
	{
		IntPtr native_p0 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("login.(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Cached delegate for logout() with no arguments.
	static Delegate cb_logout_Logout_V;
	static Delegate GetLogoutHandler ()
	{
		if (cb_logout_Logout_V == null)
			cb_logout_Logout_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Logout));
		return cb_logout_Logout_V;
	}

	// Java enters here for the no-argument logout() on a managed subclass.
	static void n_Logout (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.Logout ();
	}

	// Wraps logout with signature "()V". Because it takes no callback, the caller gets no
	// completion signal from this method itself. Use the GigyaCallback overload below for one.
	[global::Android.Runtime.Register ("logout", "()V", "GetLogoutHandler")]
	public virtual unsafe void Logout ()
	{
		const string __id = "logout.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	// Cached delegate for logout(GigyaCallback).
	static Delegate cb_logout_Logout_Lcom_gigya_android_sdk_GigyaCallback__V;
	static Delegate GetLogout_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
	{
		if (cb_logout_Logout_Lcom_gigya_android_sdk_GigyaCallback__V == null)
			cb_logout_Logout_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Logout_Lcom_gigya_android_sdk_GigyaCallback_));
		return cb_logout_Logout_Lcom_gigya_android_sdk_GigyaCallback__V;
	}

	// Java enters here for logout(GigyaCallback) on a managed subclass.
	static void n_Logout_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Logout (p0);
	}

	// The logout overload that takes a callback, with signature
	// "(Lcom/gigya/android/sdk/GigyaCallback;)V". A null callback is passed to Java as null.
	[global::Android.Runtime.Register ("logout", "(Lcom/gigya/android/sdk/GigyaCallback;)V", "GetLogout_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
	public virtual unsafe void Logout (global::Com.Gigya.Android.Sdk.GigyaCallback? p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("logout.(Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
		}
	}

	// Cached delegate for notifySocialLogin(Map, GigyaLoginCallback).
	static Delegate cb_notifySocialLogin_NotifySocialLogin_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
	static Delegate GetNotifySocialLogin_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler ()
	{
		if (cb_notifySocialLogin_NotifySocialLogin_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V == null)
			cb_notifySocialLogin_NotifySocialLogin_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_NotifySocialLogin_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_));
		return cb_notifySocialLogin_NotifySocialLogin_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
	}

	// Java enters here for notifySocialLogin on a managed subclass and wraps the Map and login
	// callback without taking ownership.
	static void n_NotifySocialLogin_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
		var p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaLoginCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.NotifySocialLogin (p0, p1);
	}

	// Wraps notifySocialLogin with signature
	// "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V". The dictionary travels as a
	// Java Map whose local reference is deleted after the call.
	[global::Android.Runtime.Register ("notifySocialLogin", "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", "GetNotifySocialLogin_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler")]
	public virtual unsafe void NotifySocialLogin (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0, global::Com.Gigya.Android.Sdk.GigyaLoginCallback? p1)
	{
		IntPtr native_p0 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("notifySocialLogin.(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Cached delegate for register(String, String, GigyaLoginCallback).
	static Delegate cb_register_Register_Ljava_lang_String_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
	static Delegate GetRegister_Ljava_lang_String_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler ()
	{
		if (cb_register_Register_Ljava_lang_String_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback__V == null)
			cb_register_Register_Ljava_lang_String_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_Register_Ljava_lang_String_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback_));
		return cb_register_Register_Ljava_lang_String_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
	}

	// Java enters here for the two-string register on a managed subclass.
	static void n_Register_Ljava_lang_String_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		var p2 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaLoginCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
		__this.Register (p0, p1, p2);
	}

	// Wraps register with signature
	// "(Ljava/lang/String;Ljava/lang/String;Lcom/gigya/android/sdk/GigyaLoginCallback;)V". Both
	// strings are nullable, and each null is passed as a null Java string.
	[global::Android.Runtime.Register ("register", "(Ljava/lang/String;Ljava/lang/String;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", "GetRegister_Ljava_lang_String_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler")]
	public virtual unsafe void Register (string? p0, string? p1, global::Com.Gigya.Android.Sdk.GigyaLoginCallback? p2)
	{
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JNIEnv.NewString (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("register.(Ljava/lang/String;Ljava/lang/String;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", this, __args);
		} finally {
			// Only the callback needs KeepAlive. Both strings are held through their own local
			// references, which are freed here.
			global::System.GC.KeepAlive (p2);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	// Cached delegate for register(String, String, Map, GigyaLoginCallback).
	static Delegate cb_register_Register_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
	static Delegate GetRegister_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler ()
	{
		if (cb_register_Register_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V == null)
			cb_register_Register_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLLL_V (n_Register_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_));
		return cb_register_Register_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
	}

	// Java enters here for the four-argument register, which converts two strings, a Map and a
	// login callback.
	static void n_Register_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		var p2 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
		var p3 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaLoginCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
		__this.Register (p0, p1, p2, p3);
	}

	// Adds a java.util.Map to the two-string register, giving the signature
	// "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V".
	[global::Android.Runtime.Register ("register", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", "GetRegister_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler")]
	public virtual unsafe void Register (string? p0, string? p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p2, global::Com.Gigya.Android.Sdk.GigyaLoginCallback? p3)
	{
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JNIEnv.NewString (p1);
		IntPtr native_p2 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p2);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			__args [2] = new JniArgumentValue (native_p2);
			__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("register.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", this, __args);
		} finally {
			// Once register returns, the two local strings and the local map are deleted, and the
			// dictionary and callback have been kept alive until that point.
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}
	}

	// Cached delegate for registerSessionExpirationObserver.
	static Delegate cb_registerSessionExpirationObserver_RegisterSessionExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V;
	static Delegate GetRegisterSessionExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_Handler ()
	{
		if (cb_registerSessionExpirationObserver_RegisterSessionExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V == null)
			cb_registerSessionExpirationObserver_RegisterSessionExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RegisterSessionExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_));
		return cb_registerSessionExpirationObserver_RegisterSessionExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V;
	}

	// Java enters here when a managed subclass overrides the observer registration. The Java
	// SessionStateObserver is wrapped as the managed ISessionStateObserver interface.
	static void n_RegisterSessionExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.RegisterSessionExpirationObserver (p0);
	}

	// Wraps registerSessionExpirationObserver with signature
	// "(Lcom/gigya/android/sdk/session/SessionStateObserver;)V". To remove the observer later,
	// pass the same object to UnregisterSessionExpirationObserver. Whether Java matches it by
	// identity or by equality is decided by the Java side.
	[global::Android.Runtime.Register ("registerSessionExpirationObserver", "(Lcom/gigya/android/sdk/session/SessionStateObserver;)V", "GetRegisterSessionExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_Handler")]
	public virtual unsafe void RegisterSessionExpirationObserver (global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver? p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The observer is passed by its existing handle. Keeping it registered after this call
			// depends on Java holding its own reference, since the KeepAlive below lasts only
			// until this method returns.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("registerSessionExpirationObserver.(Lcom/gigya/android/sdk/session/SessionStateObserver;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
		}
	}

	// Cached delegate for registerSessionVerificationObserver.
	static Delegate cb_registerSessionVerificationObserver_RegisterSessionVerificationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V;
	static Delegate GetRegisterSessionVerificationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_Handler ()
	{
		if (cb_registerSessionVerificationObserver_RegisterSessionVerificationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V == null)
			cb_registerSessionVerificationObserver_RegisterSessionVerificationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RegisterSessionVerificationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_));
		return cb_registerSessionVerificationObserver_RegisterSessionVerificationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V;
	}

	// Java enters here for the verification observer registration on a managed subclass.
	static void n_RegisterSessionVerificationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.RegisterSessionVerificationObserver (p0);
	}

	// Wraps registerSessionVerificationObserver. Its signature matches the expiration variant
	// above, so only the method name tells the two apart in the member cache key.
	[global::Android.Runtime.Register ("registerSessionVerificationObserver", "(Lcom/gigya/android/sdk/session/SessionStateObserver;)V", "GetRegisterSessionVerificationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_Handler")]
	public virtual unsafe void RegisterSessionVerificationObserver (global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver? p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("registerSessionVerificationObserver.(Lcom/gigya/android/sdk/session/SessionStateObserver;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
		}
	}

	// Cached delegate for removeConnection(String, GigyaCallback).
	static Delegate cb_removeConnection_RemoveConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
	static Delegate GetRemoveConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
	{
		if (cb_removeConnection_RemoveConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V == null)
			cb_removeConnection_RemoveConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_RemoveConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_));
		return cb_removeConnection_RemoveConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
	}

	// Java enters here for the string overload of removeConnection on a managed subclass.
	static void n_RemoveConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		var p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.RemoveConnection (p0, p1);
	}

	// Wraps removeConnection with signature
	// "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V". As with AddConnection, p0 is
	// documented by StringDef to be one of the listed ProviderOption names, and nothing checks it
	// at runtime.
	[global::Android.Runtime.Register ("removeConnection", "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetRemoveConnection_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
	public virtual unsafe void RemoveConnection ([global::Android.Runtime.StringDefAttribute (Type = "ProviderOption", Fields = new string[] { "ProviderOption.Facebook", "ProviderOption.Google", "ProviderOption.Line", "ProviderOption.Amazon", "ProviderOption.LinkedIn", "ProviderOption.Yahoo", "ProviderOption.Twitter", "ProviderOption.TwitterLimited", "ProviderOption.QQ", "ProviderOption.Wechat", "ProviderOption.Biometric", "ProviderOption.Odnoklassniki", "ProviderOption.Onetap", "ProviderOption.Microsoft", "ProviderOption.Digits", "ProviderOption.Facebook_With_Limited_Login", "ProviderOption.Siwa", "ProviderOption.AmazonCognito", "ProviderOption.Kakao", "ProviderOption.Wechat_Native", "ProviderOption.Facebook_Native", "ProviderOption.Google_Native", "ProviderOption.Line_Native", "ProviderOption.Amazon_Native", "ProviderOption.Yahoo_Native", "ProviderOption.Twitter_Native", "ProviderOption.Instagram", "ProviderOption.Apple", "ProviderOption.WebAuthentication", "ProviderOption._1qq", "ProviderOption._1biometric" })] string p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1)
	{
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("removeConnection.(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
		} finally {
			// The callback is kept alive for the call and the local string is then deleted. The
			// managed string itself needs no KeepAlive.
			global::System.GC.KeepAlive (p1);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Cached delegate for removeConnection(Map, GigyaCallback).
	static Delegate cb_removeConnection_RemoveConnection_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
	static Delegate GetRemoveConnection_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
	{
		if (cb_removeConnection_RemoveConnection_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V == null)
			cb_removeConnection_RemoveConnection_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_RemoveConnection_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_));
		return cb_removeConnection_RemoveConnection_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
	}

	// Java enters here for the Map overload of removeConnection.
	static void n_RemoveConnection_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
		var p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.RemoveConnection (p0, p1);
	}

	// The Map overload of removeConnection, with signature
	// "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V". The dictionary is converted for
	// the call and released afterwards.
	[global::Android.Runtime.Register ("removeConnection", "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetRemoveConnection_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
	public virtual unsafe void RemoveConnection (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1)
	{
		IntPtr native_p0 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("removeConnection.(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Static secureActivityWindow with signature "(Z)V". It cannot be overridden, so it has no
	// connector, and since it takes only a bool there is nothing to keep alive or free.
	[global::Android.Runtime.Register ("secureActivityWindow", "(Z)V", "")]
	public static unsafe void SecureActivityWindow (bool p0)
	{
		const string __id = "secureActivityWindow.(Z)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		// StaticMethods.InvokeVoidMethod calls the method on the class itself, so it needs no
		// Gigya instance.
		_members.StaticMethods.InvokeVoidMethod (__id, __args);
	}

	// Cached delegate for send(String, Map, GigyaCallback).
	static Delegate cb_send_Send_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
	static Delegate GetSend_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
	{
		if (cb_send_Send_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V == null)
			cb_send_Send_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_Send_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_));
		return cb_send_Send_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
	}

	// Java enters here for the three-argument send on a managed subclass. It converts a string, a
	// Map and a callback.
	static void n_Send_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		var p1 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
		var p2 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
		__this.Send (p0, p1, p2);
	}

	// Wraps send with signature
	// "(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V". p0 is copied to
	// a Java string and p1 to a Java Map, and both local references are released after the call.
	[global::Android.Runtime.Register ("send", "(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetSend_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
	public virtual unsafe void Send (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1, global::Com.Gigya.Android.Sdk.GigyaCallback? p2)
	{
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("send.(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	// Cached delegate for send(String, Map, int, Class, GigyaCallback).
	static Delegate cb_send_Send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback__V;
	static Delegate GetSend_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
	{
		if (cb_send_Send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback__V == null)
			cb_send_Send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLILL_V (n_Send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback_));
		return cb_send_Send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback__V;
	}

	// The Java int arrives directly as p2, so only the string, the Map, the Class and the callback
	// need converting.
	static void n_Send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		var p1 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
		var p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p3, JniHandleOwnership.DoNotTransfer);
		var p4 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (native_p4, JniHandleOwnership.DoNotTransfer);
		__this.Send (p0, p1, p2, p3, p4);
	}

	[global::Android.Runtime.Register ("send", "(Ljava/lang/String;Ljava/util/Map;ILjava/lang/Class;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetSend_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
	[global::Java.Interop.JavaTypeParameters (new[] { "V" })]
	public virtual unsafe void Send (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1, int p2, global::Java.Lang.Class? p3, global::Com.Gigya.Android.Sdk.GigyaCallback? p4)
	{
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			// The int is stored by value in slot 2. Shifting any slot index would pass the wrong
			// type to JNI without any error.
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("send.(Ljava/lang/String;Ljava/util/Map;ILjava/lang/Class;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
		} finally {
			// p1, p3 and p4 are held until send returns. The string and map local references are
			// the only ones created here, so they are the only ones deleted.
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p3);
			global::System.GC.KeepAlive (p4);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	// Cached delegate for setAccount(Map, GigyaCallback).
	static Delegate cb_setAccount_SetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
	static Delegate GetSetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
	{
		if (cb_setAccount_SetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V == null)
			cb_setAccount_SetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_));
		return cb_setAccount_SetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
	}

	// Java enters here for the Map overload of setAccount on a managed subclass.
	static void n_SetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
		var p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.SetAccount (p0, p1);
	}

	// Wraps setAccount with signature "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V".
	// The account data goes in as a dictionary that is converted to a Java Map for this call.
	[global::Android.Runtime.Register ("setAccount", "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetSetAccount_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
	public virtual unsafe void SetAccount (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1)
	{
		IntPtr native_p0 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setAccount.(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Cached delegate for setAccount(GigyaAccount, GigyaCallback).
	static Delegate cb_setAccount_SetAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_GigyaCallback__V;
	static Delegate GetSetAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
	{
		if (cb_setAccount_SetAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_GigyaCallback__V == null)
			cb_setAccount_SetAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SetAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_GigyaCallback_));
		return cb_setAccount_SetAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_GigyaCallback__V;
	}

	// Java enters here for the account-object overload. The account is wrapped as a plain
	// Java.Lang.Object, because the managed binding does not expose the generic T.
	static void n_SetAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
		var p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.SetAccount (p0, p1);
	}

	// The JNI signature requires a com/gigya/android/sdk/account/models/GigyaAccount as the first
	// argument, but the managed parameter accepts any Java.Lang.Object. Callers therefore have to
	// pass an object whose Java type is GigyaAccount or a subclass of it.
	[global::Android.Runtime.Register ("setAccount", "(Lcom/gigya/android/sdk/account/models/GigyaAccount;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetSetAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
	public virtual unsafe void SetAccount (global::Java.Lang.Object? p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1)
	{
		// Unlike the other object arguments, which go in by their existing Handle, this one goes
		// through JNIEnv.ToLocalJniHandle, which creates a new local reference. That is why
		// native_p0 is deleted in the finally block.
		IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setAccount.(Lcom/gigya/android/sdk/account/models/GigyaAccount;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
		} finally {
			// p0 is both kept alive and has its new local reference deleted, so neither its
			// managed wrapper nor the extra reference outlives the call.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Cached delegate for setAccountConfig(GigyaAccountConfig).
	static Delegate cb_setAccountConfig_SetAccountConfig_Lcom_gigya_android_sdk_account_GigyaAccountConfig__V;
	static Delegate GetSetAccountConfig_Lcom_gigya_android_sdk_account_GigyaAccountConfig_Handler ()
	{
		if (cb_setAccountConfig_SetAccountConfig_Lcom_gigya_android_sdk_account_GigyaAccountConfig__V == null)
			cb_setAccountConfig_SetAccountConfig_Lcom_gigya_android_sdk_account_GigyaAccountConfig__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetAccountConfig_Lcom_gigya_android_sdk_account_GigyaAccountConfig_));
		return cb_setAccountConfig_SetAccountConfig_Lcom_gigya_android_sdk_account_GigyaAccountConfig__V;
	}

	// Java enters here for setAccountConfig on a managed subclass, wrapping the config without
	// taking ownership.
	static void n_SetAccountConfig_Lcom_gigya_android_sdk_account_GigyaAccountConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Account.GigyaAccountConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.SetAccountConfig (p0);
	}

	// Wraps setAccountConfig with signature
	// "(Lcom/gigya/android/sdk/account/GigyaAccountConfig;)V". A null config is passed as a null
	// Java reference.
	[global::Android.Runtime.Register ("setAccountConfig", "(Lcom/gigya/android/sdk/account/GigyaAccountConfig;)V", "GetSetAccountConfig_Lcom_gigya_android_sdk_account_GigyaAccountConfig_Handler")]
	public virtual unsafe void SetAccountConfig (global::Com.Gigya.Android.Sdk.Account.GigyaAccountConfig? p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setAccountConfig.(Lcom/gigya/android/sdk/account/GigyaAccountConfig;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
		}
	}

	// Static setApplication with signature "(Landroid/app/Application;)V". It is not overridable,
	// so there is no callback, and it works on the class without any Gigya instance.
	[global::Android.Runtime.Register ("setApplication", "(Landroid/app/Application;)V", "")]
	public static unsafe void SetApplication (global::Android.App.Application? p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.StaticMethods.InvokeVoidMethod ("setApplication.(Landroid/app/Application;)V", __args);
		} finally {
			// The Application wrapper is kept alive until the static call returns.
			global::System.GC.KeepAlive (p0);
		}
	}

	// Cached delegate for setClearCookies(boolean).
	static Delegate cb_setClearCookies_SetClearCookies_Z_V;
	static Delegate GetSetClearCookies_ZHandler ()
	{
		if (cb_setClearCookies_SetClearCookies_Z_V == null)
			cb_setClearCookies_SetClearCookies_Z_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetClearCookies_Z));
		return cb_setClearCookies_SetClearCookies_Z_V;
	}

	// Java enters here with a boolean when setClearCookies is overridden in managed code.
	static void n_SetClearCookies_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.SetClearCookies (p0);
	}

	// Wraps setClearCookies with signature "(Z)V". The bool is passed by value, so the method
	// needs no cleanup.
	[global::Android.Runtime.Register ("setClearCookies", "(Z)V", "GetSetClearCookies_ZHandler")]
  	public virtual unsafe void SetClearCookies (bool p0)
	{
		const string __id = "setClearCookies.(Z)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	// Cached delegate for setDefaultHttpProvider().
	static Delegate cb_setDefaultHttpProvider_SetDefaultHttpProvider_V;
	static Delegate GetSetDefaultHttpProviderHandler ()
	{
		if (cb_setDefaultHttpProvider_SetDefaultHttpProvider_V == null)
			cb_setDefaultHttpProvider_SetDefaultHttpProvider_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_SetDefaultHttpProvider));
		return cb_setDefaultHttpProvider_SetDefaultHttpProvider_V;
	}

	// Java enters here for setDefaultHttpProvider on a managed subclass and forwards with no
	// arguments.
	static void n_SetDefaultHttpProvider (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.SetDefaultHttpProvider ();
	}

	// Wraps setDefaultHttpProvider with signature "()V". It passes null as the empty argument list
	// and creates no references.
	[global::Android.Runtime.Register ("setDefaultHttpProvider", "()V", "GetSetDefaultHttpProviderHandler")]
	public virtual unsafe void SetDefaultHttpProvider ()
	{
		const string __id = "setDefaultHttpProvider.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	// Static setErrorReporting with signature "(Z)V". It takes a single bool and has no override
	// path, so there is no connector.
	[global::Android.Runtime.Register ("setErrorReporting", "(Z)V", "")]
	public static unsafe void SetErrorReporting (bool p0)
	{
		const string __id = "setErrorReporting.(Z)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		_members.StaticMethods.InvokeVoidMethod (__id, __args);
	}

	// Cached delegate for setExternalProvidersPath(String).
	static Delegate cb_setExternalProvidersPath_SetExternalProvidersPath_Ljava_lang_String__V;
	static Delegate GetSetExternalProvidersPath_Ljava_lang_String_Handler ()
	{
		if (cb_setExternalProvidersPath_SetExternalProvidersPath_Ljava_lang_String__V == null)
			cb_setExternalProvidersPath_SetExternalProvidersPath_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetExternalProvidersPath_Ljava_lang_String_));
		return cb_setExternalProvidersPath_SetExternalProvidersPath_Ljava_lang_String__V;
	}

	// Java enters here for setExternalProvidersPath on a managed subclass, copying the path string
	// before forwarding.
	static void n_SetExternalProvidersPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.SetExternalProvidersPath (p0);
	}

	// Wraps setExternalProvidersPath with signature "(Ljava/lang/String;)V". The string is copied
	// into Java for the call and that copy's local reference is released afterwards.
	[global::Android.Runtime.Register ("setExternalProvidersPath", "(Ljava/lang/String;)V", "GetSetExternalProvidersPath_Ljava_lang_String_Handler")]
	public virtual unsafe void SetExternalProvidersPath (string p0)
	{
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setExternalProvidersPath.(Ljava/lang/String;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Cached delegate for setWebViewConfig(WebViewConfig).
	static Delegate cb_setWebViewConfig_SetWebViewConfig_Lcom_gigya_android_sdk_ui_WebViewConfig__V;
	static Delegate GetSetWebViewConfig_Lcom_gigya_android_sdk_ui_WebViewConfig_Handler ()
	{
		if (cb_setWebViewConfig_SetWebViewConfig_Lcom_gigya_android_sdk_ui_WebViewConfig__V == null)
			cb_setWebViewConfig_SetWebViewConfig_Lcom_gigya_android_sdk_ui_WebViewConfig__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetWebViewConfig_Lcom_gigya_android_sdk_ui_WebViewConfig_));
		return cb_setWebViewConfig_SetWebViewConfig_Lcom_gigya_android_sdk_ui_WebViewConfig__V;
	}

	// Java enters here for setWebViewConfig on a managed subclass, wrapping the config without
	// taking ownership.
	static void n_SetWebViewConfig_Lcom_gigya_android_sdk_ui_WebViewConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.WebViewConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.SetWebViewConfig (p0);
	}

	// Wraps setWebViewConfig with signature "(Lcom/gigya/android/sdk/ui/WebViewConfig;)V". The
	// config peer is kept alive until the call returns.
	[global::Android.Runtime.Register ("setWebViewConfig", "(Lcom/gigya/android/sdk/ui/WebViewConfig;)V", "GetSetWebViewConfig_Lcom_gigya_android_sdk_ui_WebViewConfig_Handler")]
	public virtual unsafe void SetWebViewConfig (global::Com.Gigya.Android.Sdk.UI.WebViewConfig? p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setWebViewConfig.(Lcom/gigya/android/sdk/ui/WebViewConfig;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
		}
	}

	// Cached delegate for the five-argument showScreenSet that takes two booleans.
	static Delegate cb_showScreenSet_ShowScreenSet_Ljava_lang_String_ZZLjava_util_Map_Lcom_gigya_android_sdk_GigyaPluginCallback__V;
	static Delegate GetShowScreenSet_Ljava_lang_String_ZZLjava_util_Map_Lcom_gigya_android_sdk_GigyaPluginCallback_Handler ()
	{
		if (cb_showScreenSet_ShowScreenSet_Ljava_lang_String_ZZLjava_util_Map_Lcom_gigya_android_sdk_GigyaPluginCallback__V == null)
			cb_showScreenSet_ShowScreenSet_Ljava_lang_String_ZZLjava_util_Map_Lcom_gigya_android_sdk_GigyaPluginCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZZLL_V (n_ShowScreenSet_Ljava_lang_String_ZZLjava_util_Map_Lcom_gigya_android_sdk_GigyaPluginCallback_));
		return cb_showScreenSet_ShowScreenSet_Ljava_lang_String_ZZLjava_util_Map_Lcom_gigya_android_sdk_GigyaPluginCallback__V;
	}

	// Java enters here with a string, two booleans, a Map and a plugin callback. The booleans pass
	// through unchanged and the references are wrapped without taking ownership.
	static void n_ShowScreenSet_Ljava_lang_String_ZZLjava_util_Map_Lcom_gigya_android_sdk_GigyaPluginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2, IntPtr native_p3, IntPtr native_p4)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		var p3 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
		var p4 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaPluginCallback> (native_p4, JniHandleOwnership.DoNotTransfer);
		__this.ShowScreenSet (p0, p1, p2, p3, p4);
	}

	// Wraps showScreenSet with signature
	// "(Ljava/lang/String;ZZLjava/util/Map;Lcom/gigya/android/sdk/GigyaPluginCallback;)V". It
	// differs from the overload below by one extra boolean, and the meaning of each boolean is
	// decided in Java.
	[global::Android.Runtime.Register ("showScreenSet", "(Ljava/lang/String;ZZLjava/util/Map;Lcom/gigya/android/sdk/GigyaPluginCallback;)V", "GetShowScreenSet_Ljava_lang_String_ZZLjava_util_Map_Lcom_gigya_android_sdk_GigyaPluginCallback_Handler")]
	public virtual unsafe void ShowScreenSet (string p0, bool p1, bool p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p3, global::Com.Gigya.Android.Sdk.GigyaPluginCallback? p4)
	{
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p3 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p3);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (native_p0);
			// Slots 1 and 2 hold the two bools in the order the signature lists them. Swapping
			// them would compile and run but change which Java parameter gets each value.
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (native_p3);
			__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("showScreenSet.(Ljava/lang/String;ZZLjava/util/Map;Lcom/gigya/android/sdk/GigyaPluginCallback;)V", this, __args);
		} finally {
			// p3 and p4 are held until the call returns. The string and the map are the two local
			// references this method created, so they are the ones deleted.
			global::System.GC.KeepAlive (p3);
			global::System.GC.KeepAlive (p4);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p3);
		}
	}

	// Cached delegate for the four-argument showScreenSet that takes one boolean.
	static Delegate cb_showScreenSet_ShowScreenSet_Ljava_lang_String_ZLjava_util_Map_Lcom_gigya_android_sdk_GigyaPluginCallback__V;
	static Delegate GetShowScreenSet_Ljava_lang_String_ZLjava_util_Map_Lcom_gigya_android_sdk_GigyaPluginCallback_Handler ()
	{
		if (cb_showScreenSet_ShowScreenSet_Ljava_lang_String_ZLjava_util_Map_Lcom_gigya_android_sdk_GigyaPluginCallback__V == null)
			cb_showScreenSet_ShowScreenSet_Ljava_lang_String_ZLjava_util_Map_Lcom_gigya_android_sdk_GigyaPluginCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZLL_V (n_ShowScreenSet_Ljava_lang_String_ZLjava_util_Map_Lcom_gigya_android_sdk_GigyaPluginCallback_));
		return cb_showScreenSet_ShowScreenSet_Ljava_lang_String_ZLjava_util_Map_Lcom_gigya_android_sdk_GigyaPluginCallback__V;
	}

	// Java enters here for the one-boolean showScreenSet. The Map is p2 and the plugin callback is
	// p3 in this overload.
	static void n_ShowScreenSet_Ljava_lang_String_ZLjava_util_Map_Lcom_gigya_android_sdk_GigyaPluginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2, IntPtr native_p3)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		var p2 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
		var p3 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaPluginCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
		__this.ShowScreenSet (p0, p1, p2, p3);
	}

	// Wraps showScreenSet with signature
	// "(Ljava/lang/String;ZLjava/util/Map;Lcom/gigya/android/sdk/GigyaPluginCallback;)V". It has
	// one boolean, where the overload above has two.
	[global::Android.Runtime.Register ("showScreenSet", "(Ljava/lang/String;ZLjava/util/Map;Lcom/gigya/android/sdk/GigyaPluginCallback;)V", "GetShowScreenSet_Ljava_lang_String_ZLjava_util_Map_Lcom_gigya_android_sdk_GigyaPluginCallback_Handler")]
	public virtual unsafe void ShowScreenSet (string p0, bool p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p2, global::Com.Gigya.Android.Sdk.GigyaPluginCallback? p3)
	{
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p2 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p2);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (native_p2);
			__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("showScreenSet.(Ljava/lang/String;ZLjava/util/Map;Lcom/gigya/android/sdk/GigyaPluginCallback;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
		}
	}

	// Cached delegate for the deprecated socialLoginWith(List, Map, GigyaLoginCallback).
	static Delegate cb_socialLoginWith_SocialLoginWith_Ljava_util_List_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
	[global::System.Obsolete]
	static Delegate GetSocialLoginWith_Ljava_util_List_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler ()
	{
		if (cb_socialLoginWith_SocialLoginWith_Ljava_util_List_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V == null)
			cb_socialLoginWith_SocialLoginWith_Ljava_util_List_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_SocialLoginWith_Ljava_util_List_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_));
		return cb_socialLoginWith_SocialLoginWith_Ljava_util_List_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
	}

	// Marked obsolete so that its call to the obsolete SocialLoginWith does not produce a compiler
	// warning.
	[global::System.Obsolete]
	static void n_SocialLoginWith_Ljava_util_List_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// JavaList<string>.FromJniHandle presents the Java List as an IList<string> without taking
		// ownership, alongside the Map wrapped on the next line.
		var p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
		var p1 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
		var p2 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaLoginCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
		__this.SocialLoginWith (p0, p1, p2);
	}

	// Deprecated method with signature
	// "(Ljava/util/List;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V". The
	// StringDef attribute on p0 records that the list's elements should be the listed
	// ProviderOption names, and nothing checks them.
	[global::System.Obsolete (@"deprecated")]
	[global::Android.Runtime.Register ("socialLoginWith", "(Ljava/util/List;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", "GetSocialLoginWith_Ljava_util_List_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler")]
	public virtual unsafe void SocialLoginWith ([global::Android.Runtime.StringDefAttribute (Type = "ProviderOption", Fields = new string[] { "ProviderOption.Facebook", "ProviderOption.Google", "ProviderOption.Line", "ProviderOption.Amazon", "ProviderOption.LinkedIn", "ProviderOption.Yahoo", "ProviderOption.Twitter", "ProviderOption.TwitterLimited", "ProviderOption.QQ", "ProviderOption.Wechat", "ProviderOption.Biometric", "ProviderOption.Odnoklassniki", "ProviderOption.Onetap", "ProviderOption.Microsoft", "ProviderOption.Digits", "ProviderOption.Facebook_With_Limited_Login", "ProviderOption.Siwa", "ProviderOption.AmazonCognito", "ProviderOption.Kakao", "ProviderOption.Wechat_Native", "ProviderOption.Facebook_Native", "ProviderOption.Google_Native", "ProviderOption.Line_Native", "ProviderOption.Amazon_Native", "ProviderOption.Yahoo_Native", "ProviderOption.Twitter_Native", "ProviderOption.Instagram", "ProviderOption.Apple", "ProviderOption.WebAuthentication", "ProviderOption._1qq", "ProviderOption._1biometric" })] global::System.Collections.Generic.IList<string>? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1, global::Com.Gigya.Android.Sdk.GigyaLoginCallback? p2)
	{
		// The IList is converted to a local Java List reference and the dictionary to a local Map,
		// and both are deleted after the call.
		IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (p0);
		IntPtr native_p1 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("socialLoginWith.(Ljava/util/List;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", this, __args);
		} finally {
			// All three managed arguments stay reachable through the call, and then the two local
			// references, the list and the map, are released.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	// Cached delegate for sso(Map, GigyaLoginCallback).
	static Delegate cb_sso_Sso_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
	static Delegate GetSso_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler ()
	{
		if (cb_sso_Sso_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V == null)
			cb_sso_Sso_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_Sso_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_));
		return cb_sso_Sso_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback__V;
	}

	// Java enters here for sso on a managed subclass, wrapping the Map and the login callback.
	static void n_Sso_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
		var p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaLoginCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.Sso (p0, p1);
	}

	// Wraps sso with signature "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V". Its
	// only input besides the callback is the dictionary, which is converted to a Java Map for the
	// call.
	[global::Android.Runtime.Register ("sso", "(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", "GetSso_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaLoginCallback_Handler")]
	public virtual unsafe void Sso (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0, global::Com.Gigya.Android.Sdk.GigyaLoginCallback? p1)
	{
		IntPtr native_p0 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("sso.(Ljava/util/Map;Lcom/gigya/android/sdk/GigyaLoginCallback;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Cached delegate for unregisterSessionExpirationObserver.
	static Delegate cb_unregisterSessionExpirationObserver_UnregisterSessionExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V;
	static Delegate GetUnregisterSessionExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_Handler ()
	{
		if (cb_unregisterSessionExpirationObserver_UnregisterSessionExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V == null)
			cb_unregisterSessionExpirationObserver_UnregisterSessionExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_UnregisterSessionExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_));
		return cb_unregisterSessionExpirationObserver_UnregisterSessionExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V;
	}

	// Java enters here for the expiration-observer removal on a managed subclass.
	static void n_UnregisterSessionExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.UnregisterSessionExpirationObserver (p0);
	}

	// Counterpart to RegisterSessionExpirationObserver, with the same SessionStateObserver
	// signature. The observer peer passed here crosses as its existing Java handle, so a peer for
	// the same Java object as the registered one reaches Java as that object.
	[global::Android.Runtime.Register ("unregisterSessionExpirationObserver", "(Lcom/gigya/android/sdk/session/SessionStateObserver;)V", "GetUnregisterSessionExpirationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_Handler")]
	public virtual unsafe void UnregisterSessionExpirationObserver (global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver? p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("unregisterSessionExpirationObserver.(Lcom/gigya/android/sdk/session/SessionStateObserver;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
		}
	}

	// Cached delegate for unregisterSessionVerificationObserver.
	static Delegate cb_unregisterSessionVerificationObserver_UnregisterSessionVerificationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V;
	static Delegate GetUnregisterSessionVerificationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_Handler ()
	{
		if (cb_unregisterSessionVerificationObserver_UnregisterSessionVerificationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V == null)
			cb_unregisterSessionVerificationObserver_UnregisterSessionVerificationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_UnregisterSessionVerificationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_));
		return cb_unregisterSessionVerificationObserver_UnregisterSessionVerificationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver__V;
	}

	// Java enters here for the verification-observer removal on a managed subclass.
	static void n_UnregisterSessionVerificationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.UnregisterSessionVerificationObserver (p0);
	}

	// Counterpart to RegisterSessionVerificationObserver. Only the method name in the
	// "name.signature" key separates it from the expiration variant above.
	[global::Android.Runtime.Register ("unregisterSessionVerificationObserver", "(Lcom/gigya/android/sdk/session/SessionStateObserver;)V", "GetUnregisterSessionVerificationObserver_Lcom_gigya_android_sdk_session_SessionStateObserver_Handler")]
	public virtual unsafe void UnregisterSessionVerificationObserver (global::Com.Gigya.Android.Sdk.Session.ISessionStateObserver? p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("unregisterSessionVerificationObserver.(Lcom/gigya/android/sdk/session/SessionStateObserver;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
		}
	}

	// Cached delegate for updateDeviceInfo(String).
	static Delegate cb_updateDeviceInfo_UpdateDeviceInfo_Ljava_lang_String__V;
	static Delegate GetUpdateDeviceInfo_Ljava_lang_String_Handler ()
	{
		if (cb_updateDeviceInfo_UpdateDeviceInfo_Ljava_lang_String__V == null)
			cb_updateDeviceInfo_UpdateDeviceInfo_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_UpdateDeviceInfo_Ljava_lang_String_));
		return cb_updateDeviceInfo_UpdateDeviceInfo_Ljava_lang_String__V;
	}

	// Java enters here for updateDeviceInfo on a managed subclass, copying the string first.
	static void n_UpdateDeviceInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.UpdateDeviceInfo (p0);
	}

	// Wraps updateDeviceInfo with signature "(Ljava/lang/String;)V". The argument is copied into a
	// local Java string that is freed when the call finishes.
	[global::Android.Runtime.Register ("updateDeviceInfo", "(Ljava/lang/String;)V", "GetUpdateDeviceInfo_Ljava_lang_String_Handler")]
	public virtual unsafe void UpdateDeviceInfo (string p0)
	{
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateDeviceInfo.(Ljava/lang/String;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Cached delegate for verifyLogin(String, GigyaCallback).
	static Delegate cb_verifyLogin_VerifyLogin_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
	static Delegate GetVerifyLogin_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
	{
		if (cb_verifyLogin_VerifyLogin_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V == null)
			cb_verifyLogin_VerifyLogin_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_VerifyLogin_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_));
		return cb_verifyLogin_VerifyLogin_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback__V;
	}

	// Java enters here for the two-argument verifyLogin on a managed subclass.
	static void n_VerifyLogin_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		var p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.VerifyLogin (p0, p1);
	}

	// Wraps verifyLogin with signature
	// "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V". The outcome is reported only
	// through p1, since the method returns void.
	[global::Android.Runtime.Register ("verifyLogin", "(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetVerifyLogin_Ljava_lang_String_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
	public virtual unsafe void VerifyLogin (string p0, global::Com.Gigya.Android.Sdk.GigyaCallback? p1)
	{
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("verifyLogin.(Ljava/lang/String;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (p1);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Cached delegate for verifyLogin(String, Map, GigyaCallback).
	static Delegate cb_verifyLogin_VerifyLogin_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
	static Delegate GetVerifyLogin_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
	{
		if (cb_verifyLogin_VerifyLogin_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V == null)
			cb_verifyLogin_VerifyLogin_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_VerifyLogin_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_));
		return cb_verifyLogin_VerifyLogin_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback__V;
	}

	// Java enters here for the three-argument verifyLogin. It converts the string, the Map and the
	// callback in parameter order.
	static void n_VerifyLogin_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		var p1 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
		var p2 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
		__this.VerifyLogin (p0, p1, p2);
	}

	// Adds a java.util.Map between the string and the callback, giving the signature
	// "(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V". Both the local
	// string and the local map are released after the call.
	[global::Android.Runtime.Register ("verifyLogin", "(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", "GetVerifyLogin_Ljava_lang_String_Ljava_util_Map_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
	public virtual unsafe void VerifyLogin (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1, global::Com.Gigya.Android.Sdk.GigyaCallback? p2)
	{
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("verifyLogin.(Ljava/lang/String;Ljava/util/Map;Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	// Cached delegate for verifySession(GigyaCallback).
	static Delegate cb_verifySession_VerifySession_Lcom_gigya_android_sdk_GigyaCallback__V;
	static Delegate GetVerifySession_Lcom_gigya_android_sdk_GigyaCallback_Handler ()
	{
		if (cb_verifySession_VerifySession_Lcom_gigya_android_sdk_GigyaCallback__V == null)
			cb_verifySession_VerifySession_Lcom_gigya_android_sdk_GigyaCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_VerifySession_Lcom_gigya_android_sdk_GigyaCallback_));
		return cb_verifySession_VerifySession_Lcom_gigya_android_sdk_GigyaCallback__V;
	}

	// Java enters here for verifySession on a managed subclass and forwards the wrapped callback.
	static void n_VerifySession_Lcom_gigya_android_sdk_GigyaCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<Gigya> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.VerifySession (p0);
	}

	// Wraps verifySession with signature "(Lcom/gigya/android/sdk/GigyaCallback;)V". It creates no
	// references, so the finally block only keeps the callback alive.
	[global::Android.Runtime.Register ("verifySession", "(Lcom/gigya/android/sdk/GigyaCallback;)V", "GetVerifySession_Lcom_gigya_android_sdk_GigyaCallback_Handler")]
	public virtual unsafe void VerifySession (global::Com.Gigya.Android.Sdk.GigyaCallback? p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("verifySession.(Lcom/gigya/android/sdk/GigyaCallback;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
		}
	}

	// Mirrors the Java field VERSION as a C# const. The compiler copies a const's value into every
	// assembly that reads it, so a change here reaches those callers only after they are rebuilt.
	[global::Android.Runtime.Register ("VERSION")]
	public const string Version = (string) "7.1.5";


}
