/*
 * Wraps a Java bean-definition reader from the Jackson jr library so managed code can create it,
 * read and write its fields, and call its methods over JNI. Every field and method access goes
 * through the shared _members lookup table, keyed by JNI name and signature strings that must
 * match the Java class exactly. Calls from managed code build JNI argument arrays, invoke the Java
 * method virtually, and wrap the returned local reference. Calls from Java to an overridable
 * method arrive through a static n_ method; its Get…Handler creates and caches the delegate on
 * first use, and the handler is named in that method's Register attribute. Each temporary local
 * reference made for an argument is released in a finally block.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;
using Java.Lang;

namespace Com.Fasterxml.Jackson.JR.OB.Impl {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='BeanDefinition']"
	[global::Android.Runtime.Register ("com/fasterxml/jackson/jr/ob/impl/BeanDefinition", DoNotGenerateAcw=true)]
	public class BeanDefinition : global::Com.Fasterxml.Jackson.JR.OB.Impl.ValueReader {

		/// <summary>
		/// Holds the cached JNI class and member lookups for the Java class named here; the typeof
		/// argument ties those lookups to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/jr/ob/impl/BeanDefinition", typeof (BeanDefinition));
		/// <summary>
		/// Returns the raw JNI handle of the Java class that _members resolved. No local reference
		/// is created, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's own lookup table, so inherited members resolve against
		/// this Java class and not the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle that _members was built for, the same handle that
		/// class_ref returns.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// System.Type is written fully qualified here because the Type property further down would
		/// otherwise shadow it inside this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer value
		/// decides whether this peer takes over the given reference or leaves it with the caller.
		/// </summary>
		protected BeanDefinition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Reads and writes the Java field _defaultCtor directly, so no Java getter or setter logic
		/// runs. The getter takes ownership of the local reference it receives through
		/// TransferLocalRef. The setter makes a temporary local reference for the value, stores it
		/// in the field, and deletes the temporary in finally; the field then holds its own
		/// reference.
		/// </summary>
		[Register ("_defaultCtor")]
		protected global::Java.Lang.Reflect.Constructor DefaultCtor {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Constructor> (_members.InstanceFields.GetObjectValue ("_defaultCtor.Ljava/lang/reflect/Constructor;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_defaultCtor.Ljava/lang/reflect/Constructor;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// The getter exposes the Java map in _propsByName as a non-generic IDictionary through
		/// JavaDictionary. The setter converts the managed dictionary to a Java map local reference
		/// and releases that reference once the field holds the map.
		/// </summary>
		[Register ("_propsByName")]
		protected global::System.Collections.IDictionary PropsByName {
			get {
				return JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("_propsByName.Ljava/util/Map;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var local_value = JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_propsByName.Ljava/util/Map;", this, new JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Same field-access pattern as DefaultCtor, applied to the Java field _stringCtor. Only
		/// the field name in the lookup string differs.
		/// </summary>
		[Register ("_stringCtor")]
		protected global::Java.Lang.Reflect.Constructor StringCtor {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Constructor> (_members.InstanceFields.GetObjectValue ("_stringCtor.Ljava/lang/reflect/Constructor;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_stringCtor.Ljava/lang/reflect/Constructor;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Same pattern again for the Java field _longCtor. The ".Ljava/lang/reflect/Constructor;"
		/// suffix in the lookup string is the field's JNI type and must stay exact.
		/// </summary>
		[Register ("_longCtor")]
		protected global::Java.Lang.Reflect.Constructor LongCtor {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Constructor> (_members.InstanceFields.GetObjectValue ("_longCtor.Ljava/lang/reflect/Constructor;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_longCtor.Ljava/lang/reflect/Constructor;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Backs the Java field _type. Because this property is named Type, every reference to
		/// System.Type inside this class has to stay fully qualified.
		/// </summary>
		[Register ("_type")]
		protected global::Java.Lang.Class Type {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceFields.GetObjectValue ("_type.Ljava/lang/Class;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_type.Ljava/lang/Class;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate that lets Java reach a managed override of _reportProblem. The field
		/// stays null until the handler named in the Register attribute is first asked for it.
		/// </summary>
		static Delegate cb__reportProblem_Lcom_fasterxml_jackson_core_JsonParser_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first call and returns the cached one after that. The cast
		/// type gives the native shape: PP is the JNI environment and the target object, each
		/// following L is one object reference, and the last letter is the return kind.
		/// </summary>
		static Delegate Get_reportProblem_Lcom_fasterxml_jackson_core_JsonParser_Handler ()
		{
			if (cb__reportProblem_Lcom_fasterxml_jackson_core_JsonParser_ == null)
				cb__reportProblem_Lcom_fasterxml_jackson_core_JsonParser_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n__reportProblem_Lcom_fasterxml_jackson_core_JsonParser_);
			return cb__reportProblem_Lcom_fasterxml_jackson_core_JsonParser_;
		}

		/// <summary>
		/// Runs when Java calls _reportProblem on an object backed by a managed subclass. The
		/// incoming handles belong to the JNI caller, so they are wrapped with DoNotTransfer. The
		/// result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n__reportProblem_Lcom_fasterxml_jackson_core_JsonParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanDefinition __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanDefinition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonParser p0 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this._reportProblem (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the parameterless create callback. It is filled in lazily by
		/// GetCreateHandler.
		/// </summary>
		static Delegate cb_create;
#pragma warning disable 0169
		/// <summary>
		/// Uses _JniMarshal_PP_L because Java passes only the environment and the target object and
		/// expects an object back.
		/// </summary>
		static Delegate GetCreateHandler ()
		{
			if (cb_create == null)
				cb_create = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Create);
			return cb_create;
		}

		/// <summary>
		/// Calls the virtual managed Create, so a managed override supplies the object that Java
		/// receives. A null result becomes a zero handle.
		/// </summary>
		static IntPtr n_Create (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanDefinition __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanDefinition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Create ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the create(String) callback. It is kept apart from the other create
		/// overloads because each JNI signature needs its own delegate.
		/// </summary>
		static Delegate cb_create_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate with one object argument and an object result.
		/// </summary>
		static Delegate GetCreate_Ljava_lang_String_Handler ()
		{
			if (cb_create_Ljava_lang_String_ == null)
				cb_create_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Create_Ljava_lang_String_);
			return cb_create_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string to a managed string without taking ownership of the caller's
		/// reference, then calls the managed Create(string) overload.
		/// </summary>
		static IntPtr n_Create_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanDefinition __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanDefinition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Create (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for create(long). The J in the names is the JNI type code for a long.
		/// </summary>
		static Delegate cb_create_J;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPJ_L takes the long as a plain 64-bit value, not as an object reference.
		/// </summary>
		static Delegate GetCreate_JHandler ()
		{
			if (cb_create_J == null)
				cb_create_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_Create_J);
			return cb_create_J;
		}

		/// <summary>
		/// The long reaches the managed Create(long) unchanged; only the result needs converting
		/// back to a handle.
		/// </summary>
		static IntPtr n_Create_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanDefinition __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanDefinition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Create (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the findProperty callback, filled in on first request.
		/// </summary>
		static Delegate cb_findProperty_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate with one string reference in and one object reference out.
		/// </summary>
		static Delegate GetFindProperty_Ljava_lang_String_Handler ()
		{
			if (cb_findProperty_Ljava_lang_String_ == null)
				cb_findProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FindProperty_Ljava_lang_String_);
			return cb_findProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the property name into a managed string and returns the managed lookup result to
		/// Java as a local reference.
		/// </summary>
		static IntPtr n_FindProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanDefinition __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanDefinition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.FindProperty (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for handleUnknown. Its Java method returns void, which the trailing V in
		/// the delegate type reflects.
		/// </summary>
		static Delegate cb_handleUnknown_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for three object arguments and no result.
		/// </summary>
		static Delegate GetHandleUnknown_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Ljava_lang_String_Handler ()
		{
			if (cb_handleUnknown_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Ljava_lang_String_ == null)
				cb_handleUnknown_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_HandleUnknown_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Ljava_lang_String_);
			return cb_handleUnknown_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the reader and parser without taking ownership and converts the name to a string.
		/// Nothing is returned, so nothing is marshalled back.
		/// </summary>
		static void n_HandleUnknown_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanDefinition __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanDefinition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonParser p1 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.HandleUnknown (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the properties callback.
		/// </summary>
		static Delegate cb_properties;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for a call with no arguments that returns an object, here a
		/// Java array.
		/// </summary>
		static Delegate GetPropertiesHandler ()
		{
			if (cb_properties == null)
				cb_properties = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Properties);
			return cb_properties;
		}

		/// <summary>
		/// Builds a new Java array from the managed BeanProperty[] returned by the managed
		/// Properties, so Java receives a real array reference.
		/// </summary>
		static IntPtr n_Properties (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanDefinition __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanDefinition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.Properties ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the propertiesByName callback.
		/// </summary>
		static Delegate cb_propertiesByName;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate with no arguments and one map result.
		/// </summary>
		static Delegate GetPropertiesByNameHandler ()
		{
			if (cb_propertiesByName == null)
				cb_propertiesByName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_PropertiesByName);
			return cb_propertiesByName;
		}

		/// <summary>
		/// Converts the managed generic dictionary into a Java map local reference for the calling
		/// Java code.
		/// </summary>
		static IntPtr n_PropertiesByName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanDefinition __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanDefinition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanProperty>.ToLocalJniHandle (__this.PropertiesByName ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for read; it is separate from readNext even though both have the same JNI
		/// shape.
		/// </summary>
		static Delegate cb_read_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for two object arguments and an object result.
		/// </summary>
		static Delegate GetRead_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Handler ()
		{
			if (cb_read_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_ == null)
				cb_read_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Read_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_);
			return cb_read_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_;
		}

		/// <summary>
		/// Wraps the reader and parser, then calls the managed Read, which may be an override in a
		/// managed subclass.
		/// </summary>
		static IntPtr n_Read_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanDefinition __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanDefinition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonParser p1 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (native_p1, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Read (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for readNext.
		/// </summary>
		static Delegate cb_readNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate with the same two-reference shape as read.
		/// </summary>
		static Delegate GetReadNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Handler ()
		{
			if (cb_readNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_ == null)
				cb_readNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ReadNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_);
			return cb_readNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_;
		}

		/// <summary>
		/// Same wrapping steps as the read callback, but it forwards to ReadNext.
		/// </summary>
		static IntPtr n_ReadNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanDefinition __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanDefinition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonParser p1 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (native_p1, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ReadNext (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='BeanDefinition']/constructor[@name='BeanDefinition' and count(parameter)=2 and parameter[1][@type='java.lang.Class&lt;?&gt;'] and parameter[2][@type='com.fasterxml.jackson.jr.ob.impl.BeanProperty[]']]"
		[Register (".ctor", "(Ljava/lang/Class;[Lcom/fasterxml/jackson/jr/ob/impl/BeanProperty;)V", "")]
		public unsafe BeanDefinition (global::Java.Lang.Class p0, global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanProperty[] p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so creating
			// another would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed array into a new Java array local reference; that Java array is
			// what the Java constructor receives.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				// The argument block lives on the stack and is only valid during this call, so it
				// must not be kept past the constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// Passing this.GetType() lets the Java object be created for the actual managed
				// type, including managed subclasses. SetHandle binds this peer to the new object
				// before FinishCreateInstance runs the constructor with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;[Lcom/fasterxml/jackson/jr/ob/impl/BeanProperty;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;[Lcom/fasterxml/jackson/jr/ob/impl/BeanProperty;)V", this, __args);
			} finally {
				// Copies element changes made by the Java side back into p1, then releases the
				// Java array. When p1 is null this step is skipped.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			// Keeps p0 and p1 reachable until this point so their handles in the argument block
			// stay valid for the whole JNI call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath class path: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='BeanDefinition']/method[@name='_reportProblem']"
		[Register ("_reportProblem", "(Lcom/fasterxml/jackson/core/JsonParser;)Ljava/io/IOException;", "Get_reportProblem_Lcom_fasterxml_jackson_core_JsonParser_Handler")]
		protected virtual unsafe global::Java.IO.IOException _reportProblem (global::FasterXml.Jackson.Core.JsonParser p0)
		{
			// The IOException is returned as a value from the Java method; this wrapper only wraps
			// it and does not throw it.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Invokes the method virtually, so an override in a Java subclass takes effect.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("_reportProblem.(Lcom/fasterxml/jackson/core/JsonParser;)Ljava/io/IOException;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.IOException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath class path: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='BeanDefinition']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Ljava/lang/Object;", "GetCreateHandler")]
		protected virtual unsafe global::Java.Lang.Object Create ()
		{
			// A parameterless call, so null is passed in place of an argument block.
			const string __id = "create.()Ljava/lang/Object;";
			// Virtual dispatch sends the call to the most-derived Java implementation of create.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class path: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='BeanDefinition']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("create", "(Ljava/lang/String;)Ljava/lang/Object;", "GetCreate_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Java.Lang.Object Create (string p0)
		{
			// Makes a temporary Java string for the argument. It is deleted in finally after the
			// call, whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("create.(Ljava/lang/String;)Ljava/lang/Object;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath class path: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='BeanDefinition']/method[@name='create' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("create", "(J)Ljava/lang/Object;", "GetCreate_JHandler")]
		protected virtual unsafe global::Java.Lang.Object Create (long p0)
		{
			// A long is a JNI primitive, so there is no local reference to make or release, and no
			// finally block.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("create.(J)Ljava/lang/Object;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class path: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='BeanDefinition']/method[@name='findProperty']"
		[Register ("findProperty", "(Ljava/lang/String;)Lcom/fasterxml/jackson/jr/ob/impl/BeanProperty;", "GetFindProperty_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanProperty FindProperty (string p0)
		{
			// The name is passed as a temporary Java string that is released after the lookup. The
			// returned property is wrapped with TransferLocalRef, so the wrapper owns that
			// reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("findProperty.(Ljava/lang/String;)Lcom/fasterxml/jackson/jr/ob/impl/BeanProperty;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanProperty> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath class path: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='BeanDefinition']/method[@name='handleUnknown']"
		[Register ("handleUnknown", "(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;Ljava/lang/String;)V", "GetHandleUnknown_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Ljava_lang_String_Handler")]
		protected virtual unsafe void HandleUnknown (global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0, global::FasterXml.Jackson.Core.JsonParser p1, string p2)
		{
			// Only the string argument needs a temporary local reference. The reader and parser
			// already have handles, and they are kept alive in finally.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// The argument order must follow the JNI signature: reader, then parser, then
				// name.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("handleUnknown.(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath class path: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='BeanDefinition']/method[@name='properties']"
		[Register ("properties", "()[Lcom/fasterxml/jackson/jr/ob/impl/BeanProperty;", "GetPropertiesHandler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanProperty[] Properties ()
		{
			// The Java array result is converted with JNIEnv.GetArray into a managed
			// BeanProperty[]. The element type passed there decides how each element is wrapped.
			const string __id = "properties.()[Lcom/fasterxml/jackson/jr/ob/impl/BeanProperty;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanProperty[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanProperty));
			} finally {
			}
		}

		// Metadata.xml XPath class path: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='BeanDefinition']/method[@name='propertiesByName'][@return='java.util.Map&lt;java.lang.String, com.fasterxml.jackson.jr.ob.impl.BeanProperty&gt;']"
		[Register ("propertiesByName", "()Ljava/util/Map;", "GetPropertiesByNameHandler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanProperty> PropertiesByName ()
		{
			// The returned Java map is wrapped as a typed dictionary of name to BeanProperty,
			// taking ownership of the local reference.
			const string __id = "propertiesByName.()Ljava/util/Map;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JavaDictionary<string, global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanProperty>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath class path: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='BeanDefinition']/method[@name='read']"
		[Register ("read", "(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;)Ljava/lang/Object;", "GetRead_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Handler")]
		public override unsafe global::Java.Lang.Object Read (global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0, global::FasterXml.Jackson.Core.JsonParser p1)
		{
			// Overrides the ValueReader member and forwards to the Java read method through
			// virtual dispatch.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// A null reader or parser is passed as a zero handle; Java receives null and
				// applies its own handling.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("read.(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;)Ljava/lang/Object;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath class path: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='BeanDefinition']/method[@name='readNext']"
		[Register ("readNext", "(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;)Ljava/lang/Object;", "GetReadNext_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Lcom_fasterxml_jackson_core_JsonParser_Handler")]
		public override unsafe global::Java.Lang.Object ReadNext (global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0, global::FasterXml.Jackson.Core.JsonParser p1)
		{
			// Same marshalling as Read, but it calls the Java readNext method.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("readNext.(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/core/JsonParser;)Ljava/lang/Object;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='BeanDefinition']/constructor[@name='BeanDefinition' and count(parameter)=5 and parameter[1][@type='java.lang.Class&lt;?&gt;'] and parameter[2][@type='java.util.Map&lt;java.lang.String, com.fasterxml.jackson.jr.ob.impl.BeanProperty&gt;'] and parameter[3][@type='java.lang.reflect.Constructor&lt;?&gt;'] and parameter[4][@type='java.lang.reflect.Constructor&lt;?&gt;'] and parameter[5][@type='java.lang.reflect.Constructor&lt;?&gt;']]"
		[Register (".ctor", "(Ljava/lang/Class;Ljava/util/Map;Ljava/lang/reflect/Constructor;Ljava/lang/reflect/Constructor;Ljava/lang/reflect/Constructor;)V", "")]
		public unsafe BeanDefinition (global::Java.Lang.Class p0, global::System.Collections.Generic.IDictionary<string, global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanProperty> p1, global::Java.Lang.Reflect.Constructor p2, global::Java.Lang.Reflect.Constructor p3, global::Java.Lang.Reflect.Constructor p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the array constructor: it stops a second Java object from being
			// created when a handle already exists.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed dictionary into a Java map local reference; that map is the one
			// the Java constructor receives.
			IntPtr native_p1 = JavaDictionary<string, global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanProperty>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// The three Constructor arguments go to Java in the order given. A null one
				// becomes a zero handle, which Java sees as null.
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				// Uses the same two-step creation as the array constructor, with the five-argument
				// signature string repeated exactly in both steps.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;Ljava/util/Map;Ljava/lang/reflect/Constructor;Ljava/lang/reflect/Constructor;Ljava/lang/reflect/Constructor;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;Ljava/util/Map;Ljava/lang/reflect/Constructor;Ljava/lang/reflect/Constructor;Ljava/lang/reflect/Constructor;)V", this, __args);
			} finally {
				// Only the map reference was created here, so it is the only one deleted. The
				// other arguments are owned by their managed wrappers and are kept alive until the
				// end instead.
				JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			GC.KeepAlive (p4);
			}
		}
	}
}
