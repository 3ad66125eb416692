/*
 * Exposes a Java provider class to managed code and lets managed subclasses override its
 * behaviour. Outgoing calls convert their arguments to JNI references, invoke the Java method
 * through the shared _members table by its "name.signature" string, convert the result back and
 * release the local references they created. Incoming calls run the other way. For each
 * overridable member, a Get…Handler method lazily builds and caches a delegate to a static n_
 * method. Java calls that n_ method, which finds the managed object for the handle and calls the
 * managed virtual member, so a managed override runs. The Register attributes bind each member to
 * its Java name, JNI signature and handler name by string, so all three must match the Java class
 * exactly.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Providers.External {
	/** <summary>Base externalProvider which all external providers (Google, Native, etc...) extend.</summary>
	  */
	// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk.providers.external']/class[@name='ExternalProvider']"
	[global::Android.Runtime.Register ("com/gigya/android/sdk/providers/external/ExternalProvider", DoNotGenerateAcw=true)]
	public class ExternalProvider : global::Com.Gigya.Android.Sdk.Providers.Provider.Provider {
		/// <summary>
		/// Cache for the Name callback delegate. It stays null until GetGetNameHandler first runs
		/// and is reused after that.
		/// </summary>
		static Delegate? cb_getName_GetName_Ljava_lang_String_;
		/** <summary>Get the current external provider name being used.</summary>
		  */
		public override unsafe global::System.String? Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.external']/class[@name='ExternalProvider']/method[@name='getName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler"),]
			get {
				// Calls the Java getName virtually on the Java object. TransferLocalRef makes
				// GetString release the returned local reference once the text has been copied
				// into a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// The Register attribute on Name names this method by string. The runtime calls it when a
		/// managed subclass is bound to Java, to obtain the native callback for getName. Renaming
		/// it breaks that lookup.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName_GetName_Ljava_lang_String_ == null)
				cb_getName_GetName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName_GetName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java enters managed code here when getName is called on a Java object backed by a
		/// managed subclass. The returned IntPtr is a new Java string handed back to the JNI
		/// caller.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI caller owns native__this. The lookup returns
			// the existing managed peer, whose Name may be a managed override.
			global::Com.Gigya.Android.Sdk.Providers.External.ExternalProvider __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.External.ExternalProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}

		/** <summary>Static external provider method which returns the path of each provider library.</summary>
		  */
		public static unsafe global::System.String? Path {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.external']/class[@name='ExternalProvider']/method[@name='getPath' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPath", "()Ljava/lang/String;", ""),]
			get {
				// Static Java call with no instance and no handler, so Java never calls back into
				// managed code for it. The result's local reference is released after conversion.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getPath.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the getWrapper callback delegate, filled on the first call to
		/// GetGetWrapperHandler.
		/// </summary>
		static Delegate? cb_getWrapper_GetWrapper_Lcom_gigya_android_sdk_providers_external_IProviderWrapper_;
		static Delegate GetGetWrapperHandler ()
		{
			if (cb_getWrapper_GetWrapper_Lcom_gigya_android_sdk_providers_external_IProviderWrapper_ == null)
				cb_getWrapper_GetWrapper_Lcom_gigya_android_sdk_providers_external_IProviderWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWrapper);
			return cb_getWrapper_GetWrapper_Lcom_gigya_android_sdk_providers_external_IProviderWrapper_;
		}

		static IntPtr n_GetWrapper (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Gigya.Android.Sdk.Providers.External.ExternalProvider __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.External.ExternalProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle returns a new local reference to the wrapper's Java object. Java
			// receives that reference as the return value of getWrapper.
			return JNIEnv.ToLocalJniHandle (__this.Wrapper);
		}

		/** <summary>Get the current external provider's wrapper implementation.</summary>
		  */
		public virtual unsafe global::Com.Gigya.Android.Sdk.Providers.External.IProviderWrapper? Wrapper {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.external']/class[@name='ExternalProvider']/method[@name='getWrapper' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getWrapper", "()Lcom/gigya/android/sdk/providers/external/IProviderWrapper;", "GetGetWrapperHandler"),]
			get {
				// The returned reference is taken over by GetObject. If the Java object has no
				// managed peer yet, the interface's Register attribute makes the runtime wrap it
				// in an IProviderWrapperInvoker.
				return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.External.IProviderWrapper> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getWrapper.()Lcom/gigya/android/sdk/providers/external/IProviderWrapper;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cache for the getProviderSessions callback delegate. It is referenced only through the
		/// obsolete handler below.
		/// </summary>
		static Delegate? cb_getProviderSessions_GetProviderSessions_Ljava_lang_String_JLjava_lang_String__Ljava_lang_String_;
#pragma warning disable 0169, 0414
		/// <summary>
		/// Marked obsolete because it references the obsolete n_ method. Member obsolete status
		/// prevents warnings when obsolete code calls obsolete code.
		/// </summary>
		[Obsolete]
		static Delegate GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler ()
		{
			if (cb_getProviderSessions_GetProviderSessions_Ljava_lang_String_JLjava_lang_String__Ljava_lang_String_ == null)
				cb_getProviderSessions_GetProviderSessions_Ljava_lang_String_JLjava_lang_String__Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJL_L) n_GetProviderSessions_Ljava_lang_String_JLjava_lang_String_);
			return cb_getProviderSessions_GetProviderSessions_Ljava_lang_String_JLjava_lang_String__Ljava_lang_String_;
		}
		[Obsolete]
		static IntPtr n_GetProviderSessions_Ljava_lang_String_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			global::Com.Gigya.Android.Sdk.Providers.External.ExternalProvider __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.External.ExternalProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both string arguments are copied from references owned by the JNI caller, so
			// DoNotTransfer leaves their lifetime to Java.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The long p1 arrives as a plain value and needs no conversion. A managed override's
			// string result becomes a new Java string for the caller.
			return JNIEnv.NewString (__this.GetProviderSessions (p0, p1, p2));
		}
#pragma warning restore 0169, 0414

		/** <summary><para>Provider sessions call.</para></summary>
		  */
		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.external']/class[@name='ExternalProvider']/method[@name='getProviderSessions' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String']]"
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("getProviderSessions", "(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;", "GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler"),]
		public override unsafe string GetProviderSessions (string? p0, long p1, string? p2)
		{
			// Each NewString creates a local reference owned by this method. The finally block
			// deletes both, even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// The argument buffer lives on the stack only during this call. Its order and
				// kinds must match the signature: object, long (J), object.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Dispatches through _members, which resolves the method ID from the
				// "name.signature" string. A mismatch with the Java declaration fails at run time,
				// not at build time.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getProviderSessions.(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;", this, __args);
				// The result's local reference is released once the text has been copied into a
				// managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Local references are a limited per-thread resource. Deleting them here stops
				// repeated calls from piling them up.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

#pragma warning disable 0169, 0414
		[global::Android.Runtime.Register ("getWrapperClass", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/Class;", ""),]
		public static unsafe global::Java.Lang.Class? GetWrapperClass (global::Android.Content.Context? p0, string? p1, string? p2)
		{
			// Only the two strings get fresh local references. The Context argument already has a
			// Java handle, which is passed directly.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// JniArgumentValue reads the Context's existing handle, so this method does not
				// create or delete a reference for it.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Static call resolved through the same _members table. Its empty connector in
				// Register means Java has no managed handler for it.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getWrapperClass.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/Class;", __args);
				// A null Java result comes back as null; otherwise the Class object takes over the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeps the managed Context reachable until the Java call has finished, so its
				// handle cannot be released mid-call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cache for the init callback delegate, filled on the first call to its handler method.
		/// </summary>
		static Delegate? cb_init_Init_Lcom_gigya_android_sdk_containers_IoCContainer__V;
#pragma warning restore 0169, 0414
		static Delegate GetInit_Lcom_gigya_android_sdk_containers_IoCContainer_Handler ()
		{
			if (cb_init_Init_Lcom_gigya_android_sdk_containers_IoCContainer__V == null)
				cb_init_Init_Lcom_gigya_android_sdk_containers_IoCContainer__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Init_Lcom_gigya_android_sdk_containers_IoCContainer_);
			return cb_init_Init_Lcom_gigya_android_sdk_containers_IoCContainer__V;
		}

		/// <summary>
		/// Java calls this when init runs on an object backed by a managed subclass, letting a
		/// managed override of Init handle the container.
		/// </summary>
		static void n_Init_Lcom_gigya_android_sdk_containers_IoCContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Gigya.Android.Sdk.Providers.External.ExternalProvider __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.External.ExternalProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle from Java arrives as a null container. Otherwise the existing or newly
			// created managed peer is returned without taking ownership.
			global::Com.Gigya.Android.Sdk.Containers.IoCContainer? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Containers.IoCContainer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0!);
		}

		/** <summary><para>(Internal use) Provider initial binding method.</para></summary>
		  */
		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.external']/class[@name='ExternalProvider']/method[@name='init' and count(parameter)=1 and parameter[1][@type='com.gigya.android.sdk.containers.IoCContainer']]"
		[global::Android.Runtime.Register ("init", "(Lcom/gigya/android/sdk/containers/IoCContainer;)V", "GetInit_Lcom_gigya_android_sdk_containers_IoCContainer_Handler"),]
		public virtual unsafe void Init (global::Com.Gigya.Android.Sdk.Containers.IoCContainer? p0)
		{
			// No local references are made here. The try/finally exists only to keep the container
			// alive across the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Virtual invocation, so a Java subclass's init runs if the Java object is one.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("init.(Lcom/gigya/android/sdk/containers/IoCContainer;)V", this, __args);
			} finally {
				// Keeps p0 reachable until Java returns, because only its handle was passed.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cache for the login callback delegate, filled on the first call to its handler method.
		/// </summary>
		static Delegate? cb_login_Login_Ljava_util_Map_Ljava_lang_String__V;
		static Delegate GetLogin_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_login_Login_Ljava_util_Map_Ljava_lang_String__V == null)
				cb_login_Login_Ljava_util_Map_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Login_Ljava_util_Map_Ljava_lang_String_);
			return cb_login_Login_Ljava_util_Map_Ljava_lang_String__V;
		}

		static void n_Login_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Gigya.Android.Sdk.Providers.External.ExternalProvider __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.External.ExternalProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Presents the incoming Java Map as a managed IDictionary with string keys, without
			// taking ownership of Java's reference.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the managed Login, which may be a subclass override receiving the converted
			// map and string.
			__this.Login (p0!, p1!);
		}

		/** <summary>Provider login implementation.</summary>
		  */
		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.external']/class[@name='ExternalProvider']/method[@name='login' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("login", "(Ljava/util/Map;Ljava/lang/String;)V", "GetLogin_Ljava_util_Map_Ljava_lang_String_Handler"),]
		public override unsafe void Login (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0, string? p1)
		{
			// Produces a local reference to a java.util.Map for the dictionary. This method owns
			// it and deletes it in finally.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Java's login receives the map first and the string second, matching the
				// signature (Ljava/util/Map;Ljava/lang/String;)V.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("login.(Ljava/util/Map;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the managed dictionary reachable until after the Java call and the cleanup
				// above.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cache for the setProviderName callback delegate, filled on the first call to its handler
		/// method.
		/// </summary>
		static Delegate? cb_setProviderName_SetProviderName_Ljava_lang_String__V;
		static Delegate GetSetProviderName_Ljava_lang_String_Handler ()
		{
			if (cb_setProviderName_SetProviderName_Ljava_lang_String__V == null)
				cb_setProviderName_SetProviderName_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProviderName_Ljava_lang_String_);
			return cb_setProviderName_SetProviderName_Ljava_lang_String__V;
		}

		static void n_SetProviderName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Gigya.Android.Sdk.Providers.External.ExternalProvider __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.External.ExternalProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the name Java passed to the managed SetProviderName, so a managed override
			// sees every name set from the Java side.
			__this.SetProviderName (p0!);
		}

		/** <summary>Set the provider name.</summary>
		  */
		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.external']/class[@name='ExternalProvider']/method[@name='setProviderName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setProviderName", "(Ljava/lang/String;)V", "GetSetProviderName_Ljava_lang_String_Handler"),]
		public virtual unsafe void SetProviderName (string? p0)
		{
			// The name becomes a local Java string here and is deleted in finally after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setProviderName.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the setProvidersRoot callback delegate, filled on the first call to its
		/// handler method.
		/// </summary>
		static Delegate? cb_setProvidersRoot_SetProvidersRoot_Ljava_lang_String__V;
		static Delegate GetSetProvidersRoot_Ljava_lang_String_Handler ()
		{
			if (cb_setProvidersRoot_SetProvidersRoot_Ljava_lang_String__V == null)
				cb_setProvidersRoot_SetProvidersRoot_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProvidersRoot_Ljava_lang_String_);
			return cb_setProvidersRoot_SetProvidersRoot_Ljava_lang_String__V;
		}

		static void n_SetProvidersRoot_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Gigya.Android.Sdk.Providers.External.ExternalProvider __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Providers.External.ExternalProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the root string from Java to the managed SetProvidersRoot, where a subclass
			// override can intercept it.
			__this.SetProvidersRoot (p0!);
		}

		/** <summary>Set the current providers root.</summary>
		  */
		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.providers.external']/class[@name='ExternalProvider']/method[@name='setProvidersRoot' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setProvidersRoot", "(Ljava/lang/String;)V", "GetSetProvidersRoot_Ljava_lang_String_Handler"),]
		public virtual unsafe void SetProvidersRoot (string? p0)
		{
			// The root string gets a local reference that is released after setProvidersRoot
			// returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setProvidersRoot.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type. Every "name.signature" lookup in this
		/// class resolves its method ID through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/providers/external/ExternalProvider", typeof (ExternalProvider));

		/// <summary>
		/// Raw handle of the Java class, read from the same _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning this class's own table makes calls from base-class code resolve methods
		/// against ExternalProvider's Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// The Java class the runtime compares against when deciding how to dispatch calls for this
		/// type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with the Java class above. It lets the runtime tell this exact
		/// type apart from a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. The transfer argument decides
		/// whether the new peer takes ownership of javaReference.
		/// </summary>
		protected ExternalProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/** <summary>Base externalProvider which all external providers (Google, Native, etc...) extend.</summary>
		  */
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk.providers.external']/class[@name='ExternalProvider']/constructor[@name='ExternalProvider' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.gigya.android.sdk.persistence.IPersistenceService'] and parameter[3][@type='com.gigya.android.sdk.providers.provider.IProviderCallback']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/gigya/android/sdk/persistence/IPersistenceService;Lcom/gigya/android/sdk/providers/provider/ProviderCallback;)V", "")]
		public unsafe ExternalProvider (global::Android.Content.Context? p0, global::Com.Gigya.Android.Sdk.Persistence.IPersistenceService? p1, global::Com.Gigya.Android.Sdk.Providers.Provider.IProviderCallback? p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already being set means a Java object is attached to this instance, so
			// creating another here would leave two Java objects for one managed peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Passing GetType() lets a managed subclass get an instance of its own Java
				// counterpart class rather than of ExternalProvider.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/gigya/android/sdk/persistence/IPersistenceService;Lcom/gigya/android/sdk/providers/provider/ProviderCallback;)V", GetType (), __args);
				// The handle is registered before FinishCreateInstance, so callbacks made by the
				// Java constructor can find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above, with the same three
				// arguments.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/gigya/android/sdk/persistence/IPersistenceService;Lcom/gigya/android/sdk/providers/provider/ProviderCallback;)V", this, __args);
			} finally {
				// All three arguments were passed only by handle, so each is kept reachable until
				// construction has finished.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

	}
}
