/*
 * Lets managed code call a Java object that implements the Jackson TreeNode interface through JNI,
 * and lets Java call into a managed ITreeNode implementation. For outgoing calls, each public
 * member looks up its JNI method ID on `class_ref` the first time it runs and caches it in an
 * instance field. It then invokes that method on `Handle` and wraps any returned object reference
 * in a managed peer. For incoming calls, each static `n_*` method finds the managed ITreeNode
 * behind a Java handle, calls the matching member and returns the result as a new local JNI
 * handle; a `Get*Handler` method builds and caches that entry point's delegate once. The
 * constructor validates the handle and pins its runtime class before any member can run, and
 * `Dispose` releases that pin.
 */
using System;
using Android.Runtime;

namespace FasterXml.Jackson.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fasterxml.jackson.core']/interface[@name='TreeNode']"
	[global::Android.Runtime.Register ("com/fasterxml/jackson/core/TreeNode", DoNotGenerateAcw=true)]
	internal class ITreeNodeInvoker : global::Java.Lang.Object, global::FasterXml.Jackson.Core.ITreeNode {
		/// <summary>
		/// Peer-member table keyed on the Java interface name; `java_class_ref` takes the interface
		/// class from it, and `ThresholdType` takes the managed peer type from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/TreeNode", typeof (ITreeNodeInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface. Method
		/// IDs are resolved against it, so calls reach the object's own implementation. This
		/// instance owns the reference and deletes it in `Dispose`.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Class of the TreeNode interface itself; only `Validate` uses it, for the instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the object's runtime class (`class_ref`) to the base peer, rather than the
		/// interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a raw handle; `transfer` decides whether the caller's
		/// reference is taken over or left with the caller.
		/// </summary>
		public static ITreeNode GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITreeNode> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base-initializer, so an object that does not implement
		/// TreeNode is rejected before any peer state exists. The exception message names the
		/// object's actual Java class. The handle is returned unchanged so the check can sit inline
		/// in the base call.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.fasterxml.jackson.core.TreeNode"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only if one was made and then zeroes it, so a second
		/// `Dispose` does not delete the same reference twice; `base.Dispose` runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// `GetObjectClass` returns a local reference, which is only valid in the current native
		/// frame. The constructor promotes it to a global reference that lives as long as this
		/// instance, then deletes the local one so no local-reference slot is left in use.
		/// </summary>
		public ITreeNodeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate shared by all instances; it stays null until `GetIsArrayHandler` first runs,
		/// and later calls reuse it.
		/// </summary>
		static Delegate cb_isArray;
#pragma warning disable 0169
		/// <summary>
		/// Wraps `n_IsArray` with `JNINativeWrapper.CreateDelegate`. The cast to `_JniMarshal_PP_Z`
		/// fixes the native shape: environment and object pointers in, boolean out.
		/// </summary>
		static Delegate GetIsArrayHandler ()
		{
			if (cb_isArray == null)
				cb_isArray = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsArray);
			return cb_isArray;
		}

		/// <summary>
		/// Entry point for a Java call to isArray on a managed implementation. `DoNotTransfer`
		/// leaves `native__this` owned by the Java caller's frame, and the managed property's value
		/// is returned as the boolean.
		/// </summary>
		static bool n_IsArray (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.ITreeNode __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ITreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsArray;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for isArray on this object's class; zero means it has not been resolved
		/// yet.
		/// </summary>
		IntPtr id_isArray;
		public unsafe bool IsArray {
			get {
				// The signature `()Z` means no arguments and a boolean return. It is resolved once
				// per instance; later reads go straight to `CallBooleanMethod`.
				if (id_isArray == IntPtr.Zero)
					id_isArray = JNIEnv.GetMethodID (class_ref, "isArray", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isArray);
			}
		}

		static Delegate cb_isContainerNode;
#pragma warning disable 0169
		static Delegate GetIsContainerNodeHandler ()
		{
			if (cb_isContainerNode == null)
				cb_isContainerNode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsContainerNode);
			return cb_isContainerNode;
		}

		/// <summary>
		/// Same shape as `n_IsArray`, forwarding to the managed `IsContainerNode`.
		/// </summary>
		static bool n_IsContainerNode (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.ITreeNode __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ITreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsContainerNode;
		}
#pragma warning restore 0169

		IntPtr id_isContainerNode;
		public unsafe bool IsContainerNode {
			get {
				// Resolves `isContainerNode` with signature `()Z` on the first read and caches the
				// ID in `id_isContainerNode`.
				if (id_isContainerNode == IntPtr.Zero)
					id_isContainerNode = JNIEnv.GetMethodID (class_ref, "isContainerNode", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isContainerNode);
			}
		}

		static Delegate cb_isMissingNode;
#pragma warning disable 0169
		static Delegate GetIsMissingNodeHandler ()
		{
			if (cb_isMissingNode == null)
				cb_isMissingNode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMissingNode);
			return cb_isMissingNode;
		}

		static bool n_IsMissingNode (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.ITreeNode __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ITreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsMissingNode;
		}
#pragma warning restore 0169

		IntPtr id_isMissingNode;
		public unsafe bool IsMissingNode {
			get {
				// Resolves `isMissingNode` with signature `()Z` on the first read and reuses the
				// cached ID after that.
				if (id_isMissingNode == IntPtr.Zero)
					id_isMissingNode = JNIEnv.GetMethodID (class_ref, "isMissingNode", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isMissingNode);
			}
		}

		static Delegate cb_isObject;
#pragma warning disable 0169
		static Delegate GetIsObjectHandler ()
		{
			if (cb_isObject == null)
				cb_isObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsObject);
			return cb_isObject;
		}

		static bool n_IsObject (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.ITreeNode __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ITreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsObject;
		}
#pragma warning restore 0169

		IntPtr id_isObject;
		public unsafe bool IsObject {
			get {
				// Resolves `isObject` with signature `()Z` on the first read and reuses the cached
				// ID after that.
				if (id_isObject == IntPtr.Zero)
					id_isObject = JNIEnv.GetMethodID (class_ref, "isObject", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isObject);
			}
		}

		static Delegate cb_isValueNode;
#pragma warning disable 0169
		static Delegate GetIsValueNodeHandler ()
		{
			if (cb_isValueNode == null)
				cb_isValueNode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValueNode);
			return cb_isValueNode;
		}

		static bool n_IsValueNode (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.ITreeNode __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ITreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValueNode;
		}
#pragma warning restore 0169

		IntPtr id_isValueNode;
		public unsafe bool IsValueNode {
			get {
				// Resolves `isValueNode` with signature `()Z` on the first read and reuses the
				// cached ID after that.
				if (id_isValueNode == IntPtr.Zero)
					id_isValueNode = JNIEnv.GetMethodID (class_ref, "isValueNode", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isValueNode);
			}
		}

		static Delegate cb_asToken;
#pragma warning disable 0169
		static Delegate GetAsTokenHandler ()
		{
			if (cb_asToken == null)
				cb_asToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsToken);
			return cb_asToken;
		}

		/// <summary>
		/// The managed `AsToken` result is handed back as a new local reference, because Java
		/// expects an object handle rather than a managed object.
		/// </summary>
		static IntPtr n_AsToken (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.ITreeNode __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ITreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AsToken ());
		}
#pragma warning restore 0169

		IntPtr id_asToken;
		public unsafe global::FasterXml.Jackson.Core.JsonToken AsToken ()
		{
			if (id_asToken == IntPtr.Zero)
				id_asToken = JNIEnv.GetMethodID (class_ref, "asToken", "()Lcom/fasterxml/jackson/core/JsonToken;");
			// `TransferLocalRef` hands the local reference returned by `CallObjectMethod` to the
			// wrapper, which takes ownership, so this method does not delete it.
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (JNIEnv.CallObjectMethod  (Handle, id_asToken), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_at_Lcom_fasterxml_jackson_core_JsonPointer_;
#pragma warning disable 0169
		static Delegate GetAt_Lcom_fasterxml_jackson_core_JsonPointer_Handler ()
		{
			if (cb_at_Lcom_fasterxml_jackson_core_JsonPointer_ == null)
				cb_at_Lcom_fasterxml_jackson_core_JsonPointer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_At_Lcom_fasterxml_jackson_core_JsonPointer_);
			return cb_at_Lcom_fasterxml_jackson_core_JsonPointer_;
		}

		/// <summary>
		/// Both the receiver and the pointer argument are looked up with `DoNotTransfer`, since
		/// their references belong to the Java caller.
		/// </summary>
		static IntPtr n_At_Lcom_fasterxml_jackson_core_JsonPointer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::FasterXml.Jackson.Core.ITreeNode __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ITreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonPointer p0 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonPointer> (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.At (p0));
		}
#pragma warning restore 0169

		IntPtr id_at_Lcom_fasterxml_jackson_core_JsonPointer_;
		public unsafe global::FasterXml.Jackson.Core.ITreeNode At (global::FasterXml.Jackson.Core.JsonPointer p0)
		{
			if (id_at_Lcom_fasterxml_jackson_core_JsonPointer_ == IntPtr.Zero)
				id_at_Lcom_fasterxml_jackson_core_JsonPointer_ = JNIEnv.GetMethodID (class_ref, "at", "(Lcom/fasterxml/jackson/core/JsonPointer;)Lcom/fasterxml/jackson/core/TreeNode;");
			JValue* __args = stackalloc JValue [1];
			// One argument slot is allocated on the stack; a null pointer is passed as a zero
			// handle, which Java sees as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ITreeNode> (JNIEnv.CallObjectMethod  (Handle, id_at_Lcom_fasterxml_jackson_core_JsonPointer_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_at_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAt_Ljava_lang_String_Handler ()
		{
			if (cb_at_Ljava_lang_String_ == null)
				cb_at_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_At_Ljava_lang_String_);
			return cb_at_Ljava_lang_String_;
		}

		static IntPtr n_At_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::FasterXml.Jackson.Core.ITreeNode __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ITreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string argument into a managed string without taking ownership of
			// its reference.
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.At (p0));
		}
#pragma warning restore 0169

		IntPtr id_at_Ljava_lang_String_;
		public unsafe global::FasterXml.Jackson.Core.ITreeNode At (string p0)
		{
			if (id_at_Ljava_lang_String_ == IntPtr.Zero)
				id_at_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "at", "(Ljava/lang/String;)Lcom/fasterxml/jackson/core/TreeNode;");
			// `NewString` makes a local Java string owned by this method. It has to stay alive
			// until `CallObjectMethod` returns, so it is deleted only after the result is wrapped.
			// For example, `At("/a/0")` creates the Java string "/a/0", passes it as the one
			// argument, wraps the returned node and then frees the string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::FasterXml.Jackson.Core.ITreeNode __ret = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ITreeNode> (JNIEnv.CallObjectMethod  (Handle, id_at_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_fieldNames;
#pragma warning disable 0169
		static Delegate GetFieldNamesHandler ()
		{
			if (cb_fieldNames == null)
				cb_fieldNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_FieldNames);
			return cb_fieldNames;
		}

		static IntPtr n_FieldNames (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.ITreeNode __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ITreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.FieldNames ());
		}
#pragma warning restore 0169

		IntPtr id_fieldNames;
		/// <summary>
		/// Returns the Java iterator wrapped as `IIterator`, taking ownership of the returned local
		/// reference.
		/// </summary>
		public unsafe global::Java.Util.IIterator FieldNames ()
		{
			if (id_fieldNames == IntPtr.Zero)
				id_fieldNames = JNIEnv.GetMethodID (class_ref, "fieldNames", "()Ljava/util/Iterator;");
			return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (JNIEnv.CallObjectMethod  (Handle, id_fieldNames), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_get_I;
#pragma warning disable 0169
		static Delegate GetGet_IHandler ()
		{
			if (cb_get_I == null)
				cb_get_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Get_I);
			return cb_get_I;
		}

		/// <summary>
		/// The int index comes across JNI as a plain value, so only the receiver needs a handle
		/// lookup.
		/// </summary>
		static IntPtr n_Get_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::FasterXml.Jackson.Core.ITreeNode __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ITreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Get (p0));
		}
#pragma warning restore 0169

		IntPtr id_get_I;
		public unsafe global::FasterXml.Jackson.Core.ITreeNode Get (int p0)
		{
			if (id_get_I == IntPtr.Zero)
				id_get_I = JNIEnv.GetMethodID (class_ref, "get", "(I)Lcom/fasterxml/jackson/core/TreeNode;");
			JValue* __args = stackalloc JValue [1];
			// A primitive int goes straight into the `JValue` slot, matching the `(I)` in the
			// signature; no reference is created or freed.
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ITreeNode> (JNIEnv.CallObjectMethod  (Handle, id_get_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_get_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_String_Handler ()
		{
			if (cb_get_Ljava_lang_String_ == null)
				cb_get_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_Ljava_lang_String_);
			return cb_get_Ljava_lang_String_;
		}

		static IntPtr n_Get_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::FasterXml.Jackson.Core.ITreeNode __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ITreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Get (p0));
		}
#pragma warning restore 0169

		IntPtr id_get_Ljava_lang_String_;
		public unsafe global::FasterXml.Jackson.Core.ITreeNode Get (string p0)
		{
			if (id_get_Ljava_lang_String_ == IntPtr.Zero)
				id_get_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/String;)Lcom/fasterxml/jackson/core/TreeNode;");
			// Same ownership pattern as `At(string)`: the Java string made here is deleted after
			// the call, and the returned node's local reference passes to its wrapper.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::FasterXml.Jackson.Core.ITreeNode __ret = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ITreeNode> (JNIEnv.CallObjectMethod  (Handle, id_get_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_numberType;
#pragma warning disable 0169
		static Delegate GetNumberTypeHandler ()
		{
			if (cb_numberType == null)
				cb_numberType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_NumberType);
			return cb_numberType;
		}

		static IntPtr n_NumberType (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.ITreeNode __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ITreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.NumberType ());
		}
#pragma warning restore 0169

		IntPtr id_numberType;
		/// <summary>
		/// The return signature uses `$` for the nested Java class `JsonParser$NumberType`, which
		/// maps to the managed nested type `JsonParser.NumberType`.
		/// </summary>
		public unsafe global::FasterXml.Jackson.Core.JsonParser.NumberType NumberType ()
		{
			if (id_numberType == IntPtr.Zero)
				id_numberType = JNIEnv.GetMethodID (class_ref, "numberType", "()Lcom/fasterxml/jackson/core/JsonParser$NumberType;");
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser.NumberType> (JNIEnv.CallObjectMethod  (Handle, id_numberType), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_path_I;
#pragma warning disable 0169
		static Delegate GetPath_IHandler ()
		{
			if (cb_path_I == null)
				cb_path_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Path_I);
			return cb_path_I;
		}

		static IntPtr n_Path_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::FasterXml.Jackson.Core.ITreeNode __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ITreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Path (p0));
		}
#pragma warning restore 0169

		IntPtr id_path_I;
		public unsafe global::FasterXml.Jackson.Core.ITreeNode Path (int p0)
		{
			if (id_path_I == IntPtr.Zero)
				id_path_I = JNIEnv.GetMethodID (class_ref, "path", "(I)Lcom/fasterxml/jackson/core/TreeNode;");
			JValue* __args = stackalloc JValue [1];
			// The int argument is passed by value as in `Get(int)`, but this calls the Java method
			// `path` with signature `(I)Lcom/fasterxml/jackson/core/TreeNode;`.
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ITreeNode> (JNIEnv.CallObjectMethod  (Handle, id_path_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_path_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPath_Ljava_lang_String_Handler ()
		{
			if (cb_path_Ljava_lang_String_ == null)
				cb_path_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Path_Ljava_lang_String_);
			return cb_path_Ljava_lang_String_;
		}

		static IntPtr n_Path_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::FasterXml.Jackson.Core.ITreeNode __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ITreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Path (p0));
		}
#pragma warning restore 0169

		IntPtr id_path_Ljava_lang_String_;
		public unsafe global::FasterXml.Jackson.Core.ITreeNode Path (string p0)
		{
			if (id_path_Ljava_lang_String_ == IntPtr.Zero)
				id_path_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "path", "(Ljava/lang/String;)Lcom/fasterxml/jackson/core/TreeNode;");
			// The local Java string is freed only after the result is wrapped, as in
			// `Get(string)`.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::FasterXml.Jackson.Core.ITreeNode __ret = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ITreeNode> (JNIEnv.CallObjectMethod  (Handle, id_path_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_size;
#pragma warning disable 0169
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Size);
			return cb_size;
		}

		/// <summary>
		/// A Java int return needs no handle conversion, so the managed `Size` result is returned
		/// directly.
		/// </summary>
		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.ITreeNode __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ITreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size ();
		}
#pragma warning restore 0169

		IntPtr id_size;
		public unsafe int Size ()
		{
			if (id_size == IntPtr.Zero)
				id_size = JNIEnv.GetMethodID (class_ref, "size", "()I");
			// `CallIntMethod` returns the Java int as is; no wrapper or reference cleanup is
			// involved.
			return JNIEnv.CallIntMethod (Handle, id_size);
		}

		static Delegate cb_traverse;
#pragma warning disable 0169
		static Delegate GetTraverseHandler ()
		{
			if (cb_traverse == null)
				cb_traverse = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Traverse);
			return cb_traverse;
		}

		static IntPtr n_Traverse (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.ITreeNode __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ITreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Traverse ());
		}
#pragma warning restore 0169

		IntPtr id_traverse;
		/// <summary>
		/// The returned parser's local reference is handed to the managed `JsonParser` wrapper.
		/// </summary>
		public unsafe global::FasterXml.Jackson.Core.JsonParser Traverse ()
		{
			if (id_traverse == IntPtr.Zero)
				id_traverse = JNIEnv.GetMethodID (class_ref, "traverse", "()Lcom/fasterxml/jackson/core/JsonParser;");
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (JNIEnv.CallObjectMethod  (Handle, id_traverse), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_traverse_Lcom_fasterxml_jackson_core_ObjectCodec_;
#pragma warning disable 0169
		static Delegate GetTraverse_Lcom_fasterxml_jackson_core_ObjectCodec_Handler ()
		{
			if (cb_traverse_Lcom_fasterxml_jackson_core_ObjectCodec_ == null)
				cb_traverse_Lcom_fasterxml_jackson_core_ObjectCodec_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Traverse_Lcom_fasterxml_jackson_core_ObjectCodec_);
			return cb_traverse_Lcom_fasterxml_jackson_core_ObjectCodec_;
		}

		static IntPtr n_Traverse_Lcom_fasterxml_jackson_core_ObjectCodec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::FasterXml.Jackson.Core.ITreeNode __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ITreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.ObjectCodec p0 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ObjectCodec> (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Traverse (p0));
		}
#pragma warning restore 0169

		IntPtr id_traverse_Lcom_fasterxml_jackson_core_ObjectCodec_;
		public unsafe global::FasterXml.Jackson.Core.JsonParser Traverse (global::FasterXml.Jackson.Core.ObjectCodec p0)
		{
			if (id_traverse_Lcom_fasterxml_jackson_core_ObjectCodec_ == IntPtr.Zero)
				id_traverse_Lcom_fasterxml_jackson_core_ObjectCodec_ = JNIEnv.GetMethodID (class_ref, "traverse", "(Lcom/fasterxml/jackson/core/ObjectCodec;)Lcom/fasterxml/jackson/core/JsonParser;");
			JValue* __args = stackalloc JValue [1];
			// A null codec is passed as a zero handle; otherwise the codec's existing handle is
			// used, and no new reference is created.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (JNIEnv.CallObjectMethod  (Handle, id_traverse_Lcom_fasterxml_jackson_core_ObjectCodec_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}

}
