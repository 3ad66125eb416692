/*
 * Lets C# code create and call a Java REST adapter object over JNI, and lets Java call back into
 * C# overrides of its methods. Each Java method has a public virtual C# method that sends the call
 * to Java through the shared `_members` lookup table. It also has a static handler getter that
 * creates and caches a delegate, and a static `n_` callback that Java invokes to reach the managed
 * method. The nested `HttpMethod` type wraps a Java enum. The two static int properties read
 * constants straight from the Java class on every access.
 */
using System;
using System.Text;
using Android.Runtime;
using Com.Gigya.Android.Sdk.Api;
using Com.Gigya.Android.Sdk.Network;
using Java.Interop;
using Java.Lang;


namespace Com.Gigya.Android.Sdk.Network.Adapter {
	// Metadata.xml XPath class reference: path="/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='RestAdapter']"
	[Register ("com/gigya/android/sdk/network/adapter/RestAdapter", DoNotGenerateAcw=true)]
	public class RestAdapter : global::Java.Lang.Object, IRestAdapter
	{
		/// <summary>
		/// Delegate cache, one field per overridable Java method; each stays null until its handler
		/// getter first runs and is reused afterwards.
		/// </summary>
		static Delegate? cb_getProviderType_GetProviderType_Ljava_lang_String_;
		static Delegate? cb_block_Block_V;
		static Delegate? cb_cancel_Cancel_Ljava_lang_String__V;
		static Delegate? cb_forceDefaultRestAdapter_ForceDefaultRestAdapter_Lcom_gigya_android_sdk_api_IApiRequestFactory__V;
		static Delegate? cb_release_Release_V;
		static Delegate? cb_send_Send_Lcom_gigya_android_sdk_api_GigyaApiRequest_ZLcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V;
		static Delegate? cb_sendBlocking_SendBlocking_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V;
		static Delegate? cb_sendUnsigned_SendUnsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V;

		// Metadata.xml XPath field reference: path="/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='RestAdapter']/field[@name='GET']"
		[Register ("GET")]
		public static int Get {
			get {
				return _members.StaticFields.GetInt32Value ("GET.I");
			}
		}

		// Metadata.xml XPath field reference: path="/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='RestAdapter']/field[@name='POST']"
		[Register ("POST")]
		public static int Post {
			get {
				// Same lookup as `Get`, keyed by the POST field name and the int descriptor.
				return _members.StaticFields.GetInt32Value ("POST.I");
			}
		}

		// Metadata.xml XPath class reference: path="/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='RestAdapter']/class[@name='HttpMethod']"
		[Register ("com/gigya/android/sdk/network/adapter/RestAdapter$HttpMethod", DoNotGenerateAcw=true)]
		public sealed class HttpMethod : global::Java.Lang.Enum
		{
			// Metadata.xml XPath field reference: path="/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='RestAdapter']/class[@name='HttpMethod']/field[@name='GET']"
			[Register ("GET")]
			public static global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter.HttpMethod? Get {
				get {
					// Reads the enum constant as a JNI local reference and wraps it;
					// TransferLocalRef hands that reference to the wrapper so it is released
					// instead of left in the local frame.
					return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter.HttpMethod> (_members.StaticFields.GetObjectValue ("GET.Lcom/gigya/android/sdk/network/adapter/RestAdapter$HttpMethod;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='RestAdapter']/class[@name='HttpMethod']/field[@name='POST']"
			[Register ("POST")]
			public static global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter.HttpMethod? Post {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter.HttpMethod> (_members.StaticFields.GetObjectValue ("POST.Lcom/gigya/android/sdk/network/adapter/RestAdapter$HttpMethod;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Looks up JNI members of the nested Java class, named with the `$` separator for
			/// inner classes; every property and method of `HttpMethod` resolves its Java members
			/// through this table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/network/adapter/RestAdapter$HttpMethod", typeof (global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter.HttpMethod));

			/// <summary>
			/// Raw JNI class handle, for code elsewhere in the assembly that needs the Java class
			/// directly.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Tells the base class which member table belongs to this peer type, so inherited
				// members resolve against the nested enum class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Java class handle that the base class compares against when it decides how to
				// dispatch a call.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed type that marks this binding; calls made on an instance of exactly this
				// type go through virtual Java dispatch.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when Java hands back an existing enum instance; the wrapper adopts the given
			/// reference according to `transfer`.
			/// </summary>
			internal HttpMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='RestAdapter']/class[@name='HttpMethod']/method[@name='fromInt' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("fromInt", "(I)Lcom/gigya/android/sdk/network/adapter/RestAdapter$HttpMethod;", "")]
			public static unsafe global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter.HttpMethod? FromInt (int p0)
			{
				// One argument slot on the stack; the int is passed by value, so nothing needs
				// releasing afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls the static Java `fromInt`; the key string pairs the method name with its
				// JNI signature, one int in and an enum object out.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromInt.(I)Lcom/gigya/android/sdk/network/adapter/RestAdapter$HttpMethod;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter.HttpMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='RestAdapter']/class[@name='HttpMethod']/method[@name='intValue' and count(parameter)=0]"
			[Register ("intValue", "()I", "")]
			public unsafe int IntValue ()
			{
				// Always makes a virtual call, even if Java declares the method abstract; the
				// empty argument list is passed as null.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("intValue.()I", this, null);
			}

			// Metadata.xml XPath method reference: path="/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='RestAdapter']/class[@name='HttpMethod']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/gigya/android/sdk/network/adapter/RestAdapter$HttpMethod;", "")]
			public static unsafe global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter.HttpMethod? ValueOf (string? p0)
			{
				// Turns the managed string into a Java string local reference that must be freed
				// by hand, which the finally block does.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/gigya/android/sdk/network/adapter/RestAdapter$HttpMethod;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter.HttpMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the temporary Java string even when the Java call throws, so repeated
					// calls don't fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='RestAdapter']/class[@name='HttpMethod']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/gigya/android/sdk/network/adapter/RestAdapter$HttpMethod;", "")]
			public static unsafe global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter.HttpMethod[]? Values ()
			{
				// Calls the static Java `values()` and turns the returned Java array into a
				// managed array of `HttpMethod` wrappers, releasing the array's local reference.
				return (global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter.HttpMethod[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/gigya/android/sdk/network/adapter/RestAdapter$HttpMethod;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter.HttpMethod));
			}
		}

		/// <summary>
		/// Member lookup table for the outer Java class; every instance and static call in
		/// `RestAdapter` resolves its Java method through this object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/network/adapter/RestAdapter", typeof (global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter));

		/// <summary>
		/// JNI handle of the Java adapter class, exposed inside the assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class this type's member table, so the virtual-versus-direct dispatch
			// check compares against `RestAdapter`.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// JNI class handle for the dispatch check in the base object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type used in the dispatch check. When the runtime type equals it, calls use
			// normal virtual dispatch. For a C# subclass they call the `RestAdapter` Java method
			// directly, so a subclass override that calls base does not loop back into itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java adapter reference that already exists, used when Java passes one to managed
		/// code.
		/// </summary>
		protected RestAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/package[@name='com.gigya.android.sdk.network.adapter']/class[@name='RestAdapter']/constructor[@name='RestAdapter' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.gigya.android.sdk.api.IApiRequestFactory']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/gigya/android/sdk/api/IApiRequestFactory;)V", "")]
		public unsafe RestAdapter (global::Android.Content.Context? p0, global::Com.Gigya.Android.Sdk.Api.IApiRequestFactory? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this object was created from the Java side, so the
			// constructor must not create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context becomes a JNI null reference; a non-null argument is cast to
				// `Java.Lang.Object` to get its handle.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0)?.Handle ?? IntPtr.Zero);
				// The factory is cast to `Java.Lang.Object`, so any implementation passed here
				// must derive from it or the cast throws before Java is called.
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) p1)?.Handle ?? IntPtr.Zero);
				// Allocates the Java object for the runtime type given by `GetType()`, so a
				// managed subclass gets its own matching Java class rather than the base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/gigya/android/sdk/api/IApiRequestFactory;)V", GetType (), __args);
				// Binds the new Java object to this wrapper before the Java constructor runs, so
				// callbacks made during construction find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments now that the
				// handle is set.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/gigya/android/sdk/api/IApiRequestFactory;)V", this, __args);
			} finally {
				// Keeps both arguments reachable until the Java call returns, so their Java
				// references are not released while only raw handles are in use.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Named in the `Register` attribute of `ProviderType`; the runtime asks it for the
		/// delegate it binds as the native implementation when a C# subclass overrides the getter.
		/// </summary>
		static Delegate GetGetProviderTypeHandler ()
		{
			// The delegate is created on first request and kept in the static field, so later
			// registrations reuse it.
			if (cb_getProviderType_GetProviderType_Ljava_lang_String_ == null)
				cb_getProviderType_GetProviderType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetProviderType));
			return cb_getProviderType_GetProviderType_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java: it looks up the managed peer for the Java object, reads
		/// `ProviderType`, and returns a new Java string for JNI to hand back to the caller.
		/// </summary>
		static IntPtr n_GetProviderType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming reference belongs to the Java caller; the `!`
			// assumes a peer always exists for the object being called.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ProviderType);
		}

		public virtual unsafe string? ProviderType {
			[Register ("getProviderType", "()Ljava/lang/String;", "GetGetProviderTypeHandler")]
			get {
				// Calls Java `getProviderType` and converts the result to a C# string, freeing the
				// returned local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getProviderType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler getter for `block`; it creates the delegate once and caches it in its static
		/// field.
		/// </summary>
		static Delegate GetBlockHandler ()
		{
			if (cb_block_Block_V == null)
				cb_block_Block_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Block));
			return cb_block_Block_V;
		}

		/// <summary>
		/// Entry point from Java into an override of `Block`; it only finds the peer and forwards
		/// the call.
		/// </summary>
		static void n_Block (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Block ();
		}

		[global::Android.Runtime.Register ("block", "()V", "GetBlockHandler")]
		public virtual unsafe void Block ()
		{
			// Calls the no-argument Java `block`; the argument pointer is null because there is
			// nothing to pass.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("block.()V", this, null);
		}

		/// <summary>
		/// Handler getter for `cancel`, with the same lazy caching as the other getters.
		/// </summary>
		static Delegate GetCancel_Ljava_lang_String_Handler ()
		{
			if (cb_cancel_Cancel_Ljava_lang_String__V == null)
				cb_cancel_Cancel_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Cancel_Ljava_lang_String_));
			return cb_cancel_Cancel_Ljava_lang_String__V;
		}

		/// <summary>
		/// Java calls this when `cancel` is overridden in C#; it converts the Java string argument
		/// before calling the managed method.
		/// </summary>
		static void n_Cancel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string reference belongs to the Java caller, so it is read without taking
			// ownership.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Cancel (p0);
		}

		[global::Android.Runtime.Register ("cancel", "(Ljava/lang/String;)V", "GetCancel_Ljava_lang_String_Handler")]
		public virtual unsafe void Cancel (string? p0)
		{
			// Makes a temporary Java string that the finally block below deletes.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Virtual dispatch runs Java `cancel` on the object, or calls the `RestAdapter`
				// version directly when the call comes from a C# subclass.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("cancel.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handler getter for `forceDefaultRestAdapter`; it creates and caches the delegate on
		/// first use.
		/// </summary>
		static Delegate GetForceDefaultRestAdapter_Lcom_gigya_android_sdk_api_IApiRequestFactory_Handler ()
		{
			if (cb_forceDefaultRestAdapter_ForceDefaultRestAdapter_Lcom_gigya_android_sdk_api_IApiRequestFactory__V == null)
				cb_forceDefaultRestAdapter_ForceDefaultRestAdapter_Lcom_gigya_android_sdk_api_IApiRequestFactory__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_ForceDefaultRestAdapter_Lcom_gigya_android_sdk_api_IApiRequestFactory_));
			return cb_forceDefaultRestAdapter_ForceDefaultRestAdapter_Lcom_gigya_android_sdk_api_IApiRequestFactory__V;
		}

		/// <summary>
		/// Java-to-managed bridge for `ForceDefaultRestAdapter`; it resolves a managed wrapper for
		/// the factory without owning the Java reference.
		/// </summary>
		static void n_ForceDefaultRestAdapter_Lcom_gigya_android_sdk_api_IApiRequestFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.IApiRequestFactory> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ForceDefaultRestAdapter (p0);
		}

		[global::Android.Runtime.Register ("forceDefaultRestAdapter", "(Lcom/gigya/android/sdk/api/IApiRequestFactory;)V", "GetForceDefaultRestAdapter_Lcom_gigya_android_sdk_api_IApiRequestFactory_Handler")]
		public virtual unsafe void ForceDefaultRestAdapter (global::Com.Gigya.Android.Sdk.Api.IApiRequestFactory? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As in the constructor, the factory must be a `Java.Lang.Object` for the cast to
				// succeed; null becomes a JNI null.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0)?.Handle ?? IntPtr.Zero);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("forceDefaultRestAdapter.(Lcom/gigya/android/sdk/api/IApiRequestFactory;)V", this, __args);
			} finally {
				// Keeps the factory alive until the Java call has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Handler getter for `release`, cached like the others.
		/// </summary>
		static Delegate GetReleaseHandler ()
		{
			if (cb_release_Release_V == null)
				cb_release_Release_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Release));
			return cb_release_Release_V;
		}

		/// <summary>
		/// Called by Java to forward `release` to a managed override.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Release ();
		}

		[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			// Calls the no-argument Java `release` on this object.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("release.()V", this, null);
		}

		/// <summary>
		/// Handler getter for `send`; its delegate type matches a Java method that takes a request,
		/// a boolean and a callback.
		/// </summary>
		static Delegate GetSend_Lcom_gigya_android_sdk_api_GigyaApiRequest_ZLcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_Handler ()
		{
			if (cb_send_Send_Lcom_gigya_android_sdk_api_GigyaApiRequest_ZLcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V == null)
				cb_send_Send_Lcom_gigya_android_sdk_api_GigyaApiRequest_ZLcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZL_V (n_Send_Lcom_gigya_android_sdk_api_GigyaApiRequest_ZLcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_));
			return cb_send_Send_Lcom_gigya_android_sdk_api_GigyaApiRequest_ZLcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V;
		}

		/// <summary>
		/// Java-to-managed bridge for `send`: the two object arguments are wrapped without taking
		/// ownership, and the boolean arrives as a plain value.
		/// </summary>
		static void n_Send_Lcom_gigya_android_sdk_api_GigyaApiRequest_ZLcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Arguments reach the managed method in the same order as in the Java signature:
			// request, flag, callback.
			__this.Send (p0, p1, p2);
		}

		[global::Android.Runtime.Register ("send", "(Lcom/gigya/android/sdk/api/GigyaApiRequest;ZLcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetSend_Lcom_gigya_android_sdk_api_GigyaApiRequest_ZLcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_Handler")]
		public virtual unsafe void Send (global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? p0, bool p1, global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback? p2)
		{
			try {
				// Three argument slots, filled in the same order as the Z-typed JNI signature:
				// object, boolean, object.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null request or callback is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (p0?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2?.Handle ?? IntPtr.Zero);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("send.(Lcom/gigya/android/sdk/api/GigyaApiRequest;ZLcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V", this, __args);
			} finally {
				// Only the two object arguments need keeping alive; the boolean is a value.
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Handler getter for `sendBlocking`, with lazy caching of its delegate.
		/// </summary>
		static Delegate GetSendBlocking_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_Handler ()
		{
			if (cb_sendBlocking_SendBlocking_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V == null)
				cb_sendBlocking_SendBlocking_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SendBlocking_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_));
			return cb_sendBlocking_SendBlocking_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V;
		}

		/// <summary>
		/// Bridge from Java to a managed override of `SendBlocking`; it wraps the request and
		/// callback without owning their references.
		/// </summary>
		static void n_SendBlocking_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendBlocking (p0, p1);
		}

		[global::Android.Runtime.Register ("sendBlocking", "(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetSendBlocking_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_Handler")]
		public virtual unsafe void SendBlocking (global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? p0, global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback? p1)
		{
			try {
				// Two object arguments; null values become JNI null references.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (p1?.Handle ?? IntPtr.Zero);
				// Calls Java `sendBlocking`; any waiting happens inside the Java method, on the
				// calling thread.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendBlocking.(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V", this, __args);
			} finally {
				// Both arguments stay reachable until the Java method returns.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Handler getter for `sendUnsigned`, with the same caching pattern.
		/// </summary>
		static Delegate GetSendUnsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_Handler ()
		{
			if (cb_sendUnsigned_SendUnsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V == null)
				cb_sendUnsigned_SendUnsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SendUnsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_));
			return cb_sendUnsigned_SendUnsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback__V;
		}

		/// <summary>
		/// Bridge from Java to a managed override of `SendUnsigned`.
		/// </summary>
		static void n_SendUnsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.RestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendUnsigned (p0, p1);
		}

		[global::Android.Runtime.Register ("sendUnsigned", "(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetSendUnsigned_Lcom_gigya_android_sdk_api_GigyaApiRequest_Lcom_gigya_android_sdk_network_adapter_IRestAdapterCallback_Handler")]
		public virtual unsafe void SendUnsigned (global::Com.Gigya.Android.Sdk.Api.GigyaApiRequest? p0, global::Com.Gigya.Android.Sdk.Network.Adapter.IRestAdapterCallback? p1)
		{
			try {
				// Two object arguments, filled in JNI signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (p1?.Handle ?? IntPtr.Zero);
				// Calls Java `sendUnsigned` through the same dispatch check as the other instance
				// methods.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendUnsigned.(Lcom/gigya/android/sdk/api/GigyaApiRequest;Lcom/gigya/android/sdk/network/adapter/IRestAdapterCallback;)V", this, __args);
			} finally {
				// Keeps the request and callback alive until the Java call ends.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
	}
}
