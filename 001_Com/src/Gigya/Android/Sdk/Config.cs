/*
 * Exposes the Java Config class to .NET: every property and UpdateWith overload forwards to the
 * matching Java method through the static _members table, converting strings, boxed longs and peer
 * objects across JNI. Calls run in two directions. Managed callers use the virtual members, which
 * look up the Java method by a name-plus-signature id and invoke it on this object's Java handle.
 * When Java calls a method that a managed subclass overrides, the runtime first gets a delegate
 * from the handler named in that member's Register attribute. The n_ callback behind that delegate
 * then wraps the raw JNI handles and calls back into the managed member. The shared state is
 * limited to _members and the lazily filled static delegate fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='Config']"
	[global::Android.Runtime.Register ("com/gigya/android/sdk/Config", DoNotGenerateAcw=true)]
	public class Config : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved from its class name; new
		/// hides the base class's static of the same name, so code in this assembly reaches
		/// Config's Java class rather than java.lang.Object's.
		/// </summary>
		internal  new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's member table, so shared runtime code resolves methods
		/// against the Java Config class and not a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this wrapper binds, taken from the same _members table as
		/// class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with _members alongside that Java class, which is Config.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper; transfer says
		/// whether the wrapper takes over javaReference or leaves it with the caller.
		/// </summary>
		protected Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One member table for the whole class, built from the JNI class name and the managed
		/// type; every property and method below resolves and caches its Java method ids through
		/// it. As a static readonly field, it is created once, when the type initializes.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/Config", typeof (Config));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='Config']/constructor[@name='Config' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Config () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so the handle is normally still zero here; a
			// nonzero handle means a Java peer is already attached, and creating a second Java
			// object would orphan one of them.
			if (Handle != IntPtr.Zero) {
				return;
			}

			// JNI signature of the Java no-argument constructor.
			const string __id = "()V";
			try {
				// Passing GetType() instead of typeof(Config) lets a managed subclass have its own
				// Java class instantiated.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// The new object arrives as a local reference; TransferLocalRef hands it to this
				// wrapper, so nothing else may delete that reference.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Second step of the two-part creation; it depends on the handle set just before,
				// so these two lines must stay in this order.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches an overriding AccountCacheTime getter; null
		/// until the handler is first asked for it.
		/// </summary>
		static Delegate? cb_getAccountCacheTime_GetAccountCacheTime_I;
		/// <summary>
		/// Named as the connector in the getter's Register attribute; the runtime calls it while
		/// registering native methods for a managed subclass, and the delegate is built once and
		/// reused afterwards.
		/// </summary>
		static Delegate GetGetAccountCacheTimeHandler ()
		{
			if (cb_getAccountCacheTime_GetAccountCacheTime_I is null)
				cb_getAccountCacheTime_GetAccountCacheTime_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAccountCacheTime);
			return cb_getAccountCacheTime_GetAccountCacheTime_I;
		}

		/// <summary>
		/// Entry point when Java calls getAccountCacheTime on an object backed by a managed
		/// subclass: it finds the managed wrapper for the Java this reference and returns the
		/// property value. DoNotTransfer is used because that reference belongs to the calling JNI
		/// frame.
		/// </summary>
		static int n_GetAccountCacheTime (IntPtr jnienv, IntPtr native__this)
		{
			// The ! only silences nullable warnings; it does not check the result at run time.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AccountCacheTime;
		}

		/// <summary>
		/// Delegate cache for the setter callback, filled lazily in the same way as the getter's.
		/// </summary>
		static Delegate? cb_setAccountCacheTime_SetAccountCacheTime_I_V;
		/// <summary>
		/// Marked obsolete together with the setter it serves, so use of the deprecated setter is
		/// flagged consistently.
		/// </summary>
		[Obsolete]
		static Delegate GetSetAccountCacheTime_IHandler ()
		{
			if (cb_setAccountCacheTime_SetAccountCacheTime_I_V is null)
				cb_setAccountCacheTime_SetAccountCacheTime_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAccountCacheTime_I);
			return cb_setAccountCacheTime_SetAccountCacheTime_I_V;
		}

		/// <summary>
		/// Java-side entry for setAccountCacheTime on a managed subclass; the int arrives by value
		/// and is simply assigned to the managed property.
		/// </summary>
		[Obsolete]
		static void n_SetAccountCacheTime_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AccountCacheTime = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='Config']/method[@name='getAccountCacheTime' and count(parameter)=0]"
		public virtual unsafe int AccountCacheTime {
			// Binds this getter to Java getAccountCacheTime with JNI signature ()I, and names the
			// connector used for overrides.
			[Register ("getAccountCacheTime", "()I", "GetGetAccountCacheTimeHandler")]
			get {
				// Method name plus JNI signature; _members uses this string as the key to look up
				// the method id and cache it.
				const string __id = "getAccountCacheTime.()I";
				try {
					// A primitive int comes back directly, so no JNI reference is created and
					// nothing needs freeing.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			// The setter is deprecated while the getter is not, so only assignments produce
			// obsolete warnings.
			[Obsolete ("deprecated")] 
			[Register ("setAccountCacheTime", "(I)V", "GetSetAccountCacheTime_IHandler")]
			set {
				const string __id = "setAccountCacheTime.(I)V";
				try {
					// A single argument slot on the stack, enough for the one int parameter in the
					// (I)V signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to an overriding ApiDomain getter.
		/// </summary>
		static Delegate? cb_getApiDomain_GetApiDomain_Ljava_lang_String_;
		/// <summary>
		/// Builds the getter delegate on the first request and returns the cached one after that.
		/// </summary>
		static Delegate GetGetApiDomainHandler ()
		{
			if (cb_getApiDomain_GetApiDomain_Ljava_lang_String_ is null)
				cb_getApiDomain_GetApiDomain_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApiDomain);
			return cb_getApiDomain_GetApiDomain_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed value to Java as a newly created Java string; that local reference
		/// becomes Java's to manage once the callback returns.
		/// </summary>
		static IntPtr n_GetApiDomain (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ApiDomain);
		}

		/// <summary>
		/// Delegate cache for the ApiDomain setter callback.
		/// </summary>
		static Delegate? cb_setApiDomain_SetApiDomain_Ljava_lang_String__V;
		/// <summary>
		/// Connector named in the setter's Register attribute, built lazily like the getter's.
		/// </summary>
		static Delegate GetSetApiDomain_Ljava_lang_String_Handler ()
		{
			if (cb_setApiDomain_SetApiDomain_Ljava_lang_String__V is null)
				cb_setApiDomain_SetApiDomain_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetApiDomain_Ljava_lang_String_);
			return cb_setApiDomain_SetApiDomain_Ljava_lang_String__V;
		}

		/// <summary>
		/// Java-side entry for setApiDomain on a managed subclass.
		/// </summary>
		static void n_SetApiDomain_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the incoming string reference with Java, which still owns it;
			// the managed copy is independent of it.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ApiDomain = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='Config']/method[@name='getApiDomain' and count(parameter)=0]"
		public virtual unsafe string? ApiDomain {
			// Binds to Java getApiDomain, which returns a java.lang.String.
			[Register ("getApiDomain", "()Ljava/lang/String;", "GetGetApiDomainHandler")]
			get {
				// Lookup key for the getter's method id.
				const string __id = "getApiDomain.()Ljava/lang/String;";
				try {
					// Java returns a local reference to a string; GetString copies it into a
					// managed string and, with TransferLocalRef, releases that reference. A Java
					// null comes back as null.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds to Java setApiDomain, which takes one java.lang.String.
			[Register ("setApiDomain", "(Ljava/lang/String;)V", "GetSetApiDomain_Ljava_lang_String_Handler")]
			set {
				const string __id = "setApiDomain.(Ljava/lang/String;)V";
				// The managed string is copied into a new Java string before the call; that local
				// reference has to be released afterwards.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The slot holds the Java string's reference, not the managed string.
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even when the Java call throws, so the local reference created above is
					// released on every path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to an overriding ApiKey getter.
		/// </summary>
		static Delegate? cb_getApiKey_GetApiKey_Ljava_lang_String_;
		/// <summary>
		/// Lazily creates and caches the getter delegate for native registration.
		/// </summary>
		static Delegate GetGetApiKeyHandler ()
		{
			if (cb_getApiKey_GetApiKey_Ljava_lang_String_ is null)
				cb_getApiKey_GetApiKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApiKey);
			return cb_getApiKey_GetApiKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for getApiKey; the managed string is returned as a new Java string
		/// reference.
		/// </summary>
		static IntPtr n_GetApiKey (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ApiKey);
		}

		/// <summary>
		/// Delegate cache for the ApiKey setter callback.
		/// </summary>
		static Delegate? cb_setApiKey_SetApiKey_Ljava_lang_String__V;
		static Delegate GetSetApiKey_Ljava_lang_String_Handler ()
		{
			if (cb_setApiKey_SetApiKey_Ljava_lang_String__V is null)
				cb_setApiKey_SetApiKey_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetApiKey_Ljava_lang_String_);
			return cb_setApiKey_SetApiKey_Ljava_lang_String__V;
		}

		/// <summary>
		/// Java-side entry for setApiKey; converts the Java string argument and assigns it to the
		/// managed property.
		/// </summary>
		static void n_SetApiKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null argument arrives as a null managed string, despite the !.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ApiKey = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='Config']/method[@name='getApiKey' and count(parameter)=0]"
		public virtual unsafe string? ApiKey {
			// Binds to Java getApiKey with a String result.
			[Register ("getApiKey", "()Ljava/lang/String;", "GetGetApiKeyHandler")]
			get {
				const string __id = "getApiKey.()Ljava/lang/String;";
				try {
					// Same conversion as ApiDomain: copy the returned Java string, then release
					// its local reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds to Java setApiKey with one String argument.
			[Register ("setApiKey", "(Ljava/lang/String;)V", "GetSetApiKey_Ljava_lang_String_Handler")]
			set {
				const string __id = "setApiKey.(Ljava/lang/String;)V";
				// Builds a Java string from value; it must outlive the call and is freed in
				// finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the temporary Java string whether or not setApiKey throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to an overriding Cname getter.
		/// </summary>
		static Delegate? cb_getCname_GetCname_Ljava_lang_String_;
		static Delegate GetGetCnameHandler ()
		{
			if (cb_getCname_GetCname_Ljava_lang_String_ is null)
				cb_getCname_GetCname_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCname);
			return cb_getCname_GetCname_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for getCname on a managed subclass; returns a new Java string.
		/// </summary>
		static IntPtr n_GetCname (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Cname);
		}

		/// <summary>
		/// Delegate cache for the Cname setter callback.
		/// </summary>
		static Delegate? cb_setCname_SetCname_Ljava_lang_String__V;
		static Delegate GetSetCname_Ljava_lang_String_Handler ()
		{
			if (cb_setCname_SetCname_Ljava_lang_String__V is null)
				cb_setCname_SetCname_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCname_Ljava_lang_String_);
			return cb_setCname_SetCname_Ljava_lang_String__V;
		}

		/// <summary>
		/// Java-side entry for setCname; the string is copied without taking over Java's reference.
		/// </summary>
		static void n_SetCname_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Cname = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='Config']/method[@name='getCname' and count(parameter)=0]"
		public virtual unsafe string? Cname {
			// Binds to Java getCname.
			[Register ("getCname", "()Ljava/lang/String;", "GetGetCnameHandler")]
			get {
				const string __id = "getCname.()Ljava/lang/String;";
				try {
					// Converts and releases the returned Java string; a Java null yields null.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds to Java setCname.
			[Register ("setCname", "(Ljava/lang/String;)V", "GetSetCname_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCname.(Ljava/lang/String;)V";
				// Temporary Java string for the argument, released in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary string even if the call fails.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to an overriding CnameEnabled getter; the Java getter name
		/// uses the is- prefix.
		/// </summary>
		static Delegate? cb_isCnameEnabled_IsCnameEnabled_Z;
		static Delegate GetIsCnameEnabledHandler ()
		{
			if (cb_isCnameEnabled_IsCnameEnabled_Z is null)
				cb_isCnameEnabled_IsCnameEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCnameEnabled);
			return cb_isCnameEnabled_IsCnameEnabled_Z;
		}

		/// <summary>
		/// Java-side entry for isCnameEnabled; a bool maps directly to a JNI boolean, so no
		/// conversion or cleanup is needed.
		/// </summary>
		static bool n_IsCnameEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CnameEnabled;
		}

		/// <summary>
		/// Delegate cache for the CnameEnabled setter callback.
		/// </summary>
		static Delegate? cb_setCnameEnabled_SetCnameEnabled_Z_V;
		static Delegate GetSetCnameEnabled_ZHandler ()
		{
			if (cb_setCnameEnabled_SetCnameEnabled_Z_V is null)
				cb_setCnameEnabled_SetCnameEnabled_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCnameEnabled_Z);
			return cb_setCnameEnabled_SetCnameEnabled_Z_V;
		}

		/// <summary>
		/// Java-side entry for setCnameEnabled on a managed subclass.
		/// </summary>
		static void n_SetCnameEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CnameEnabled = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='Config']/method[@name='isCnameEnabled' and count(parameter)=0]"
		public virtual unsafe bool CnameEnabled {
			// Binds to Java isCnameEnabled with signature ()Z, where Z is the JNI code for
			// boolean.
			[Register ("isCnameEnabled", "()Z", "GetIsCnameEnabledHandler")]
			get {
				const string __id = "isCnameEnabled.()Z";
				try {
					// The boolean is returned by value; no references are involved.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Binds to Java setCnameEnabled with one boolean argument.
			[Register ("setCnameEnabled", "(Z)V", "GetSetCnameEnabled_ZHandler")]
			set {
				const string __id = "setCnameEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool goes into the single argument slot by value.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to an overriding GigyaAccountConfig getter.
		/// </summary>
		static Delegate? cb_getGigyaAccountConfig_GetGigyaAccountConfig_Lcom_gigya_android_sdk_account_GigyaAccountConfig_;
		static Delegate GetGetGigyaAccountConfigHandler ()
		{
			if (cb_getGigyaAccountConfig_GetGigyaAccountConfig_Lcom_gigya_android_sdk_account_GigyaAccountConfig_ is null)
				cb_getGigyaAccountConfig_GetGigyaAccountConfig_Lcom_gigya_android_sdk_account_GigyaAccountConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGigyaAccountConfig);
			return cb_getGigyaAccountConfig_GetGigyaAccountConfig_Lcom_gigya_android_sdk_account_GigyaAccountConfig_;
		}

		/// <summary>
		/// Java-side entry for getGigyaAccountConfig; returns a reference to the Java object behind
		/// the managed value.
		/// </summary>
		static IntPtr n_GetGigyaAccountConfig (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle creates a new local reference for Java to receive, or IntPtr.Zero
			// when the property is null.
			return JNIEnv.ToLocalJniHandle (__this.GigyaAccountConfig);
		}

		/// <summary>
		/// Delegate cache for the GigyaAccountConfig setter callback.
		/// </summary>
		static Delegate? cb_setGigyaAccountConfig_SetGigyaAccountConfig_Lcom_gigya_android_sdk_account_GigyaAccountConfig__V;
		static Delegate GetSetGigyaAccountConfig_Lcom_gigya_android_sdk_account_GigyaAccountConfig_Handler ()
		{
			if (cb_setGigyaAccountConfig_SetGigyaAccountConfig_Lcom_gigya_android_sdk_account_GigyaAccountConfig__V is null)
				cb_setGigyaAccountConfig_SetGigyaAccountConfig_Lcom_gigya_android_sdk_account_GigyaAccountConfig__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGigyaAccountConfig_Lcom_gigya_android_sdk_account_GigyaAccountConfig_);
			return cb_setGigyaAccountConfig_SetGigyaAccountConfig_Lcom_gigya_android_sdk_account_GigyaAccountConfig__V;
		}

		/// <summary>
		/// Java-side entry for setGigyaAccountConfig; the argument is wrapped as a managed peer
		/// before assignment.
		/// </summary>
		static void n_SetGigyaAccountConfig_Lcom_gigya_android_sdk_account_GigyaAccountConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject returns a managed wrapper for the Java object without taking over Java's
			// reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Account.GigyaAccountConfig> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GigyaAccountConfig = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='Config']/method[@name='getGigyaAccountConfig' and count(parameter)=0]"
		public virtual unsafe global::Com.Gigya.Android.Sdk.Account.GigyaAccountConfig? GigyaAccountConfig {
			// Binds to Java getGigyaAccountConfig, which returns an object of the account config
			// class.
			[Register ("getGigyaAccountConfig", "()Lcom/gigya/android/sdk/account/GigyaAccountConfig;", "GetGetGigyaAccountConfigHandler")]
			get {
				const string __id = "getGigyaAccountConfig.()Lcom/gigya/android/sdk/account/GigyaAccountConfig;";
				try {
					// The returned local reference is wrapped as a managed peer and handed over
					// with TransferLocalRef; a Java null gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Account.GigyaAccountConfig> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds to Java setGigyaAccountConfig.
			[Register ("setGigyaAccountConfig", "(Lcom/gigya/android/sdk/account/GigyaAccountConfig;)V", "GetSetGigyaAccountConfig_Lcom_gigya_android_sdk_account_GigyaAccountConfig_Handler")]
			set {
				const string __id = "setGigyaAccountConfig.(Lcom/gigya/android/sdk/account/GigyaAccountConfig;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Objects are passed by their existing handle, so no temporary reference is
					// created; null is sent as IntPtr.Zero, which Java sees as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call has returned, so its wrapper
					// cannot be collected and its handle released while Java is still using it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to an overriding Gmid getter.
		/// </summary>
		static Delegate? cb_getGmid_GetGmid_Ljava_lang_String_;
		static Delegate GetGetGmidHandler ()
		{
			if (cb_getGmid_GetGmid_Ljava_lang_String_ is null)
				cb_getGmid_GetGmid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGmid);
			return cb_getGmid_GetGmid_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for getGmid; returns the managed value as a new Java string.
		/// </summary>
		static IntPtr n_GetGmid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Gmid);
		}

		/// <summary>
		/// Delegate cache for the Gmid setter callback.
		/// </summary>
		static Delegate? cb_setGmid_SetGmid_Ljava_lang_String__V;
		static Delegate GetSetGmid_Ljava_lang_String_Handler ()
		{
			if (cb_setGmid_SetGmid_Ljava_lang_String__V is null)
				cb_setGmid_SetGmid_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGmid_Ljava_lang_String_);
			return cb_setGmid_SetGmid_Ljava_lang_String__V;
		}

		/// <summary>
		/// Java-side entry for setGmid on a managed subclass.
		/// </summary>
		static void n_SetGmid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Gmid = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='Config']/method[@name='getGmid' and count(parameter)=0]"
		public virtual unsafe string? Gmid {
			// Binds to Java getGmid.
			[Register ("getGmid", "()Ljava/lang/String;", "GetGetGmidHandler")]
			get {
				const string __id = "getGmid.()Ljava/lang/String;";
				try {
					// Copies the returned Java string into managed memory and releases the local
					// reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds to Java setGmid.
			[Register ("setGmid", "(Ljava/lang/String;)V", "GetSetGmid_Ljava_lang_String_Handler")]
			set {
				const string __id = "setGmid.(Ljava/lang/String;)V";
				// Temporary Java copy of value, released after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released in finally so a thrown Java exception does not leak the reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to an overriding GmidRefreshTime getter.
		/// </summary>
		static Delegate? cb_getGmidRefreshTime_GetGmidRefreshTime_J;
		static Delegate GetGetGmidRefreshTimeHandler ()
		{
			if (cb_getGmidRefreshTime_GetGmidRefreshTime_J is null)
				cb_getGmidRefreshTime_GetGmidRefreshTime_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetGmidRefreshTime);
			return cb_getGmidRefreshTime_GetGmidRefreshTime_J;
		}

		/// <summary>
		/// Java-side entry for getGmidRefreshTime; a C# long matches Java's 64-bit long, so the
		/// value passes unchanged.
		/// </summary>
		static long n_GetGmidRefreshTime (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GmidRefreshTime;
		}

		/// <summary>
		/// Delegate cache for the GmidRefreshTime setter callback.
		/// </summary>
		static Delegate? cb_setGmidRefreshTime_SetGmidRefreshTime_J_V;
		static Delegate GetSetGmidRefreshTime_JHandler ()
		{
			if (cb_setGmidRefreshTime_SetGmidRefreshTime_J_V is null)
				cb_setGmidRefreshTime_SetGmidRefreshTime_J_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetGmidRefreshTime_J);
			return cb_setGmidRefreshTime_SetGmidRefreshTime_J_V;
		}

		/// <summary>
		/// Java-side entry for setGmidRefreshTime; the 64-bit value is assigned as received.
		/// </summary>
		static void n_SetGmidRefreshTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GmidRefreshTime = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='Config']/method[@name='getGmidRefreshTime' and count(parameter)=0]"
		public virtual unsafe long GmidRefreshTime {
			// Binds to Java getGmidRefreshTime with signature ()J, where J is the JNI code for
			// long.
			[Register ("getGmidRefreshTime", "()J", "GetGetGmidRefreshTimeHandler")]
			get {
				const string __id = "getGmidRefreshTime.()J";
				try {
					// Uses the Int64 call variant to match the J return type; an Int32 variant
					// would not match the Java method.
					return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				} finally {
				}
			}
			// Binds to Java setGmidRefreshTime with one long argument.
			[Register ("setGmidRefreshTime", "(J)V", "GetSetGmidRefreshTime_JHandler")]
			set {
				const string __id = "setGmidRefreshTime.(J)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The long fills the single argument slot by value.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to an overriding InterruptionsEnabled getter.
		/// </summary>
		static Delegate? cb_isInterruptionsEnabled_IsInterruptionsEnabled_Z;
		static Delegate GetIsInterruptionsEnabledHandler ()
		{
			if (cb_isInterruptionsEnabled_IsInterruptionsEnabled_Z is null)
				cb_isInterruptionsEnabled_IsInterruptionsEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInterruptionsEnabled);
			return cb_isInterruptionsEnabled_IsInterruptionsEnabled_Z;
		}

		/// <summary>
		/// Java-side entry for isInterruptionsEnabled on a managed subclass.
		/// </summary>
		static bool n_IsInterruptionsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.InterruptionsEnabled;
		}

		/// <summary>
		/// Delegate cache for the InterruptionsEnabled setter callback.
		/// </summary>
		static Delegate? cb_setInterruptionsEnabled_SetInterruptionsEnabled_Z_V;
		static Delegate GetSetInterruptionsEnabled_ZHandler ()
		{
			if (cb_setInterruptionsEnabled_SetInterruptionsEnabled_Z_V is null)
				cb_setInterruptionsEnabled_SetInterruptionsEnabled_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetInterruptionsEnabled_Z);
			return cb_setInterruptionsEnabled_SetInterruptionsEnabled_Z_V;
		}

		/// <summary>
		/// Java-side entry for setInterruptionsEnabled; the boolean is assigned directly.
		/// </summary>
		static void n_SetInterruptionsEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InterruptionsEnabled = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='Config']/method[@name='isInterruptionsEnabled' and count(parameter)=0]"
		public virtual unsafe bool InterruptionsEnabled {
			// Binds to Java isInterruptionsEnabled with a boolean result.
			[Register ("isInterruptionsEnabled", "()Z", "GetIsInterruptionsEnabledHandler")]
			get {
				const string __id = "isInterruptionsEnabled.()Z";
				try {
					// Returns the Java boolean without any reference handling.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Binds to Java setInterruptionsEnabled.
			[Register ("setInterruptionsEnabled", "(Z)V", "GetSetInterruptionsEnabled_ZHandler")]
			set {
				const string __id = "setInterruptionsEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to an overriding SecureActivities getter.
		/// </summary>
		static Delegate? cb_isSecureActivities_IsSecureActivities_Z;
		static Delegate GetIsSecureActivitiesHandler ()
		{
			if (cb_isSecureActivities_IsSecureActivities_Z is null)
				cb_isSecureActivities_IsSecureActivities_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSecureActivities);
			return cb_isSecureActivities_IsSecureActivities_Z;
		}

		/// <summary>
		/// Java-side entry for isSecureActivities on a managed subclass.
		/// </summary>
		static bool n_IsSecureActivities (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SecureActivities;
		}

		/// <summary>
		/// Delegate cache for the SecureActivities setter callback.
		/// </summary>
		static Delegate? cb_setSecureActivities_SetSecureActivities_Z_V;
		static Delegate GetSetSecureActivities_ZHandler ()
		{
			if (cb_setSecureActivities_SetSecureActivities_Z_V is null)
				cb_setSecureActivities_SetSecureActivities_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSecureActivities_Z);
			return cb_setSecureActivities_SetSecureActivities_Z_V;
		}

		/// <summary>
		/// Java-side entry for setSecureActivities; assigns the boolean to the managed property.
		/// </summary>
		static void n_SetSecureActivities_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SecureActivities = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='Config']/method[@name='isSecureActivities' and count(parameter)=0]"
		public virtual unsafe bool SecureActivities {
			// Binds to Java isSecureActivities with a boolean result.
			[Register ("isSecureActivities", "()Z", "GetIsSecureActivitiesHandler")]
			get {
				const string __id = "isSecureActivities.()Z";
				try {
					// Boolean result passed back by value.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Binds to Java setSecureActivities.
			[Register ("setSecureActivities", "(Z)V", "GetSetSecureActivities_ZHandler")]
			set {
				const string __id = "setSecureActivities.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to an overriding ServerOffset getter; the value is a boxed
		/// java.lang.Long, not a primitive.
		/// </summary>
		static Delegate? cb_getServerOffset_GetServerOffset_Ljava_lang_Long_;
		static Delegate GetGetServerOffsetHandler ()
		{
			if (cb_getServerOffset_GetServerOffset_Ljava_lang_Long_ is null)
				cb_getServerOffset_GetServerOffset_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetServerOffset);
			return cb_getServerOffset_GetServerOffset_Ljava_lang_Long_;
		}

		/// <summary>
		/// Java-side entry for getServerOffset; because the type is an object, it returns a
		/// reference rather than a number.
		/// </summary>
		static IntPtr n_GetServerOffset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null ServerOffset becomes IntPtr.Zero, which Java receives as a null Long.
			return JNIEnv.ToLocalJniHandle (__this.ServerOffset);
		}

		/// <summary>
		/// Delegate cache for the ServerOffset setter callback.
		/// </summary>
		static Delegate? cb_setServerOffset_SetServerOffset_Ljava_lang_Long__V;
		static Delegate GetSetServerOffset_Ljava_lang_Long_Handler ()
		{
			if (cb_setServerOffset_SetServerOffset_Ljava_lang_Long__V is null)
				cb_setServerOffset_SetServerOffset_Ljava_lang_Long__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetServerOffset_Ljava_lang_Long_);
			return cb_setServerOffset_SetServerOffset_Ljava_lang_Long__V;
		}

		/// <summary>
		/// Java-side entry for setServerOffset on a managed subclass.
		/// </summary>
		static void n_SetServerOffset_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming java.lang.Long without taking ownership; a Java null arrives as
			// null despite the !.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ServerOffset = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='Config']/method[@name='getServerOffset' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Long? ServerOffset {
			// Binds to Java getServerOffset, which returns Ljava/lang/Long;, so the result can be
			// null, unlike GmidRefreshTime.
			[Register ("getServerOffset", "()Ljava/lang/Long;", "GetGetServerOffsetHandler")]
			get {
				const string __id = "getServerOffset.()Ljava/lang/Long;";
				try {
					// Wraps the returned Long reference and takes over its local reference; a null
					// result stays null rather than becoming zero.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds to Java setServerOffset with one Long argument.
			[Register ("setServerOffset", "(Ljava/lang/Long;)V", "GetSetServerOffset_Ljava_lang_Long_Handler")]
			set {
				const string __id = "setServerOffset.(Ljava/lang/Long;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is passed as IntPtr.Zero, so clearing the offset is possible here,
					// unlike with primitive properties.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds value alive until Java has finished with its handle.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to an overriding SessionVerificationInterval getter.
		/// </summary>
		static Delegate? cb_getSessionVerificationInterval_GetSessionVerificationInterval_I;
		static Delegate GetGetSessionVerificationIntervalHandler ()
		{
			if (cb_getSessionVerificationInterval_GetSessionVerificationInterval_I is null)
				cb_getSessionVerificationInterval_GetSessionVerificationInterval_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSessionVerificationInterval);
			return cb_getSessionVerificationInterval_GetSessionVerificationInterval_I;
		}

		/// <summary>
		/// Java-side entry for getSessionVerificationInterval; the int is returned unchanged.
		/// </summary>
		static int n_GetSessionVerificationInterval (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SessionVerificationInterval;
		}

		/// <summary>
		/// Delegate cache for the SessionVerificationInterval setter callback.
		/// </summary>
		static Delegate? cb_setSessionVerificationInterval_SetSessionVerificationInterval_I_V;
		static Delegate GetSetSessionVerificationInterval_IHandler ()
		{
			if (cb_setSessionVerificationInterval_SetSessionVerificationInterval_I_V is null)
				cb_setSessionVerificationInterval_SetSessionVerificationInterval_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSessionVerificationInterval_I);
			return cb_setSessionVerificationInterval_SetSessionVerificationInterval_I_V;
		}

		/// <summary>
		/// Java-side entry for setSessionVerificationInterval on a managed subclass.
		/// </summary>
		static void n_SetSessionVerificationInterval_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SessionVerificationInterval = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='Config']/method[@name='getSessionVerificationInterval' and count(parameter)=0]"
		public virtual unsafe int SessionVerificationInterval {
			// Binds to Java getSessionVerificationInterval with signature ()I.
			[Register ("getSessionVerificationInterval", "()I", "GetGetSessionVerificationIntervalHandler")]
			get {
				const string __id = "getSessionVerificationInterval.()I";
				try {
					// Plain 32-bit int result; nothing to release.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			// Binds to Java setSessionVerificationInterval with one int argument.
			[Register ("setSessionVerificationInterval", "(I)V", "GetSetSessionVerificationInterval_IHandler")]
			set {
				const string __id = "setSessionVerificationInterval.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// The int fills the single argument slot by value.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to an overriding Ucid getter.
		/// </summary>
		static Delegate? cb_getUcid_GetUcid_Ljava_lang_String_;
		static Delegate GetGetUcidHandler ()
		{
			if (cb_getUcid_GetUcid_Ljava_lang_String_ is null)
				cb_getUcid_GetUcid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUcid);
			return cb_getUcid_GetUcid_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for getUcid; returns a new Java string built from the managed value.
		/// </summary>
		static IntPtr n_GetUcid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Ucid);
		}

		/// <summary>
		/// Delegate cache for the Ucid setter callback.
		/// </summary>
		static Delegate? cb_setUcid_SetUcid_Ljava_lang_String__V;
		static Delegate GetSetUcid_Ljava_lang_String_Handler ()
		{
			if (cb_setUcid_SetUcid_Ljava_lang_String__V is null)
				cb_setUcid_SetUcid_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUcid_Ljava_lang_String_);
			return cb_setUcid_SetUcid_Ljava_lang_String__V;
		}

		/// <summary>
		/// Java-side entry for setUcid; copies the Java string argument into a managed string.
		/// </summary>
		static void n_SetUcid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Ucid = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='Config']/method[@name='getUcid' and count(parameter)=0]"
		public virtual unsafe string? Ucid {
			// Binds to Java getUcid.
			[Register ("getUcid", "()Ljava/lang/String;", "GetGetUcidHandler")]
			get {
				const string __id = "getUcid.()Ljava/lang/String;";
				try {
					// Copies and releases the returned Java string; a Java null gives null.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds to Java setUcid.
			[Register ("setUcid", "(Ljava/lang/String;)V", "GetSetUcid_Ljava_lang_String_Handler")]
			set {
				const string __id = "setUcid.(Ljava/lang/String;)V";
				// Temporary Java string for the argument, released in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released on every path, including when Java throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to an overriding WebViewConfig getter.
		/// </summary>
		static Delegate? cb_getWebViewConfig_GetWebViewConfig_Lcom_gigya_android_sdk_ui_WebViewConfig_;
		static Delegate GetGetWebViewConfigHandler ()
		{
			if (cb_getWebViewConfig_GetWebViewConfig_Lcom_gigya_android_sdk_ui_WebViewConfig_ is null)
				cb_getWebViewConfig_GetWebViewConfig_Lcom_gigya_android_sdk_ui_WebViewConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWebViewConfig);
			return cb_getWebViewConfig_GetWebViewConfig_Lcom_gigya_android_sdk_ui_WebViewConfig_;
		}

		/// <summary>
		/// Java-side entry for getWebViewConfig on a managed subclass.
		/// </summary>
		static IntPtr n_GetWebViewConfig (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As with GigyaAccountConfig, the Java caller owns the reference returned here.
			return JNIEnv.ToLocalJniHandle (__this.WebViewConfig);
		}

		/// <summary>
		/// Delegate cache for the WebViewConfig setter callback.
		/// </summary>
		static Delegate? cb_setWebViewConfig_SetWebViewConfig_Lcom_gigya_android_sdk_ui_WebViewConfig__V;
		static Delegate GetSetWebViewConfig_Lcom_gigya_android_sdk_ui_WebViewConfig_Handler ()
		{
			if (cb_setWebViewConfig_SetWebViewConfig_Lcom_gigya_android_sdk_ui_WebViewConfig__V is null)
				cb_setWebViewConfig_SetWebViewConfig_Lcom_gigya_android_sdk_ui_WebViewConfig__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWebViewConfig_Lcom_gigya_android_sdk_ui_WebViewConfig_);
			return cb_setWebViewConfig_SetWebViewConfig_Lcom_gigya_android_sdk_ui_WebViewConfig__V;
		}

		/// <summary>
		/// Java-side entry for setWebViewConfig; wraps the argument as a managed peer.
		/// </summary>
		static void n_SetWebViewConfig_Lcom_gigya_android_sdk_ui_WebViewConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java object without taking over the reference Java passed in.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.WebViewConfig> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.WebViewConfig = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='Config']/method[@name='getWebViewConfig' and count(parameter)=0]"
		public virtual unsafe global::Com.Gigya.Android.Sdk.UI.WebViewConfig? WebViewConfig {
			// Binds to Java getWebViewConfig, which returns a ui WebViewConfig object.
			[Register ("getWebViewConfig", "()Lcom/gigya/android/sdk/ui/WebViewConfig;", "GetGetWebViewConfigHandler")]
			get {
				const string __id = "getWebViewConfig.()Lcom/gigya/android/sdk/ui/WebViewConfig;";
				try {
					// Wraps the returned reference as a managed peer with TransferLocalRef; a Java
					// null gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.WebViewConfig> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds to Java setWebViewConfig.
			[Register ("setWebViewConfig", "(Lcom/gigya/android/sdk/ui/WebViewConfig;)V", "GetSetWebViewConfig_Lcom_gigya_android_sdk_ui_WebViewConfig_Handler")]
			set {
				const string __id = "setWebViewConfig.(Lcom/gigya/android/sdk/ui/WebViewConfig;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Uses value.Handle directly; null becomes IntPtr.Zero, so Java receives null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper alive until the Java call returns, so its handle stays
					// valid throughout.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to an overriding UpdateWith(Config); each of the four
		/// overloads has its own cache field because the JNI signatures differ.
		/// </summary>
		static Delegate? cb_updateWith_UpdateWith_Lcom_gigya_android_sdk_Config__Lcom_gigya_android_sdk_Config_;
		/// <summary>
		/// Connector for the Config overload, named in its Register attribute.
		/// </summary>
		static Delegate GetUpdateWith_Lcom_gigya_android_sdk_Config_Handler ()
		{
			if (cb_updateWith_UpdateWith_Lcom_gigya_android_sdk_Config__Lcom_gigya_android_sdk_Config_ is null)
				cb_updateWith_UpdateWith_Lcom_gigya_android_sdk_Config__Lcom_gigya_android_sdk_Config_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_UpdateWith_Lcom_gigya_android_sdk_Config_);
			return cb_updateWith_UpdateWith_Lcom_gigya_android_sdk_Config__Lcom_gigya_android_sdk_Config_;
		}

		/// <summary>
		/// Java-side entry for updateWith(Config): wraps both this and the argument, calls the
		/// managed override and returns its result to Java.
		/// </summary>
		static IntPtr n_UpdateWith_Lcom_gigya_android_sdk_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Config argument is wrapped without taking over Java's reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is turned into a new local reference for Java, or IntPtr.Zero
			// when the override returns null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.UpdateWith (p0));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='Config']/method[@name='updateWith' and count(parameter)=1 and parameter[1][@type='com.gigya.android.sdk.Config']]"
		[Register ("updateWith", "(Lcom/gigya/android/sdk/Config;)Lcom/gigya/android/sdk/Config;", "GetUpdateWith_Lcom_gigya_android_sdk_Config_Handler")]
		public virtual unsafe global::Com.Gigya.Android.Sdk.Config? UpdateWith (global::Com.Gigya.Android.Sdk.Config? p0)
		{
			// Lookup key that tells this overload apart from the three string-based updateWith
			// overloads.
			const string __id = "updateWith.(Lcom/gigya/android/sdk/Config;)Lcom/gigya/android/sdk/Config;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent as IntPtr.Zero, so Java receives null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Invokes Java updateWith and receives a local reference to the Config it returns.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Config and takes over its local reference; a Java null gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until Java has returned, so its handle stays valid.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the two-string updateWith overload.
		/// </summary>
		static Delegate? cb_updateWith_UpdateWith_Ljava_lang_String_Ljava_lang_String__Lcom_gigya_android_sdk_Config_;
		static Delegate GetUpdateWith_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updateWith_UpdateWith_Ljava_lang_String_Ljava_lang_String__Lcom_gigya_android_sdk_Config_ is null)
				cb_updateWith_UpdateWith_Ljava_lang_String_Ljava_lang_String__Lcom_gigya_android_sdk_Config_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_UpdateWith_Ljava_lang_String_Ljava_lang_String_);
			return cb_updateWith_UpdateWith_Ljava_lang_String_Ljava_lang_String__Lcom_gigya_android_sdk_Config_;
		}

		/// <summary>
		/// Java-side entry for updateWith(String, String); converts both strings, calls the managed
		/// override and returns a reference to its result.
		/// </summary>
		static IntPtr n_UpdateWith_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each string argument is copied without taking over the reference Java passed in.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The managed result becomes a new local reference for Java, or IntPtr.Zero when it is
			// null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.UpdateWith (p0, p1));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='Config']/method[@name='updateWith' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("updateWith", "(Ljava/lang/String;Ljava/lang/String;)Lcom/gigya/android/sdk/Config;", "GetUpdateWith_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Gigya.Android.Sdk.Config? UpdateWith (string? p0, string? p1)
		{
			// Lookup key for the two-string overload.
			const string __id = "updateWith.(Ljava/lang/String;Ljava/lang/String;)Lcom/gigya/android/sdk/Config;";
			// Both Java strings are built before the try, and the finally deletes each local
			// reference after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots, one for each string reference, in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the Config that Java returns and takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both temporary strings are released even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the overload that takes two strings and two ints.
		/// </summary>
		static Delegate? cb_updateWith_UpdateWith_Ljava_lang_String_Ljava_lang_String_II_Lcom_gigya_android_sdk_Config_;
		static Delegate GetUpdateWith_Ljava_lang_String_Ljava_lang_String_IIHandler ()
		{
			if (cb_updateWith_UpdateWith_Ljava_lang_String_Ljava_lang_String_II_Lcom_gigya_android_sdk_Config_ is null)
				cb_updateWith_UpdateWith_Ljava_lang_String_Ljava_lang_String_II_Lcom_gigya_android_sdk_Config_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_L) n_UpdateWith_Ljava_lang_String_Ljava_lang_String_II);
			return cb_updateWith_UpdateWith_Ljava_lang_String_Ljava_lang_String_II_Lcom_gigya_android_sdk_Config_;
		}

		/// <summary>
		/// Java-side entry for updateWith(String, String, int, int); the ints arrive as plain
		/// values and need no conversion.
		/// </summary>
		static IntPtr n_UpdateWith_Ljava_lang_String_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Passes all four values on in the same order and returns the result as a new local
			// reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.UpdateWith (p0, p1, p2, p3));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='Config']/method[@name='updateWith' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("updateWith", "(Ljava/lang/String;Ljava/lang/String;II)Lcom/gigya/android/sdk/Config;", "GetUpdateWith_Ljava_lang_String_Ljava_lang_String_IIHandler")]
		public virtual unsafe global::Com.Gigya.Android.Sdk.Config? UpdateWith (string? p0, string? p1, int p2, int p3)
		{
			// Lookup key; the II in the signature stands for the two int parameters that follow
			// the strings.
			const string __id = "updateWith.(Ljava/lang/String;Ljava/lang/String;II)Lcom/gigya/android/sdk/Config;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Four slots in signature order: two string references, then two ints. For
				// example, UpdateWith(a, b, 3, 4) puts the Java copies of a and b in slots 0 and
				// 1, and 3 and 4 in slots 2 and 3.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The ints go in by value after the string slots; swapping the order would no
				// longer match the signature.
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps and takes over the Config reference returned by Java.
				return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the two string references need releasing; the int arguments create no
				// references.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the three-string updateWith overload.
		/// </summary>
		static Delegate? cb_updateWith_UpdateWith_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String__Lcom_gigya_android_sdk_Config_;
		static Delegate GetUpdateWith_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updateWith_UpdateWith_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String__Lcom_gigya_android_sdk_Config_ is null)
				cb_updateWith_UpdateWith_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String__Lcom_gigya_android_sdk_Config_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_UpdateWith_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_updateWith_UpdateWith_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String__Lcom_gigya_android_sdk_Config_;
		}

		/// <summary>
		/// Java-side entry for updateWith(String, String, String); converts all three strings
		/// before calling the managed override.
		/// </summary>
		static IntPtr n_UpdateWith_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The third string is converted like the first two, without taking over Java's
			// reference.
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.UpdateWith (p0, p1, p2));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='Config']/method[@name='updateWith' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("updateWith", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/gigya/android/sdk/Config;", "GetUpdateWith_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Gigya.Android.Sdk.Config? UpdateWith (string? p0, string? p1, string? p2)
		{
			// Lookup key for the three-string overload.
			const string __id = "updateWith.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/gigya/android/sdk/Config;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Three temporary Java strings, one per argument, each released in finally.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Three slots, filled with the string references in parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Config and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Config> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each of the three temporary string references is deleted, whether or not the
				// call succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

	}
}
