/*
 * Lets managed code use the Java class com/fasterxml/jackson/core/base/ParserBase as an abstract
 * peer type, with calls going both ways over JNI. Managed getters and methods call the Java code
 * through the static _members table, using a "name.signature" id string. Static n_ callbacks let
 * Java reach overrides written in managed subclasses; each is wrapped in a delegate that its
 * Get*Handler method builds once and caches. The protected field properties read or write the Java
 * object's own fields on every access, so apart from the delegate caches and _members no parser
 * state is held on the managed side. Local references the managed side creates for arguments are
 * deleted in finally blocks, and results returned by Java are handed to wrappers that take
 * ownership of them.
 */
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using System;
using Java.Math;


namespace FasterXml.Jackson.Core.Base {


	/// <summary>
	/// Register binds this managed type to the Java class name. DoNotGenerateAcw=true means no
	/// extra Java class is produced for this type, because the named Java class already exists. The
	/// class is abstract, so a concrete managed subclass must implement _closeInput, _finishString
	/// and LoadMore.
	/// </summary>
	[global::Android.Runtime.Register ("com/fasterxml/jackson/core/base/ParserBase", DoNotGenerateAcw=true)]
	public abstract class ParserBase : global::FasterXml.Jackson.Core.Base.ParserMinimalBase {
		/// <summary>
		/// Raw JNI class handle of the Java ParserBase class, read from the shared member table.
		/// The new modifier hides the parent's class_ref, so code inside this type gets
		/// ParserBase's class rather than ParserMinimalBase's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle belongs to _members and must not be deleted by callers; it stays
				// valid as long as the type's member table lives.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own _members makes the base Java.Lang.Object machinery resolve
		/// methods and fields against ParserBase rather than against the parent class's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Every field accessor and method invocation in this class goes through this same
			// instance, so its class handle and method-id cache are shared by all ParserBase
			// objects.
			get { return _members; }
		}

		/// <summary>
		/// Class handle the runtime compares against when choosing between a virtual and a
		/// nonvirtual JNI call for objects of managed subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Same handle as class_ref; both come from the one JniPeerType held by _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type tied to _members, which is ParserBase itself; together with ThresholdClass
		/// it marks where this class's Java implementation sits in the hierarchy.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the typeof(ParserBase) passed when _members was built at the end
			// of the class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the given reference (TransferLocalRef or TransferGlobalRef) or leaves it with the caller
		/// (DoNotTransfer).
		/// </summary>
		protected ParserBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java ParserBase-derived object. The base is given IntPtr.Zero, so no
		/// handle is attached until the steps below create one.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/fasterxml/jackson/core/io/IOContext;I)V", "")]
		protected unsafe ParserBase (global::FasterXml.Jackson.Core.IO.IOContext ctxt, int features)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature: an IOContext reference and an int, returning void, which
			// picks the matching Java constructor.
			const string __id = "(Lcom/fasterxml/jackson/core/io/IOContext;I)V";

			// A non-zero handle here means a Java peer was already attached during base
			// construction, so returning early avoids building and binding a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// try/finally so the KeepAlive on ctxt is reached even when creating the instance
			// throws.
			try {
				// Two slots on the stack, one per constructor parameter; their order must match
				// the order in __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null ctxt becomes a null Java reference (IntPtr.Zero) instead of being
				// dereferenced for its Handle.
				__args [0] = new JniArgumentValue ((ctxt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctxt).Handle);
				// The int features value is passed by value as a JNI int; no reference bookkeeping
				// is needed for it.
				__args [1] = new JniArgumentValue (features);
				// StartCreateInstance is given the runtime type, not typeof(ParserBase), so an
				// instance of a managed subclass is created for that subclass's Java type.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The new object's local reference is handed to this wrapper with
				// TransferLocalRef. The handle has to be set before FinishCreateInstance, which
				// works on the bound object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the now-bound object with the same two arguments.
				// Java code that calls back into managed overrides during construction therefore
				// finds this instance.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed ctxt reachable until the JNI calls finish, so nothing can
				// release the handle passed in __args[0] while Java still uses it.
				global::System.GC.KeepAlive (ctxt);
			}
		}

		/// <summary>
		/// Forwards to the NumberType property, so both names reach the same Java getNumberType
		/// call. A subclass that overrides NumberType also changes what this method returns.
		/// </summary>
		public override global::FasterXml.Jackson.Core.JsonParser.NumberType GetNumberType ()
		{
			// No JNI work happens here; the call and the wrapping of the result take place inside
			// the NumberType getter.
			return NumberType;
		}

		/// <summary>
		/// Cache for the Java-to-managed delegate of getBigIntegerValue. It stays null until the
		/// runtime first asks for the handler.
		/// </summary>
		static Delegate cb_getBigIntegerValue;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by string in BigIntegerValue's Register attribute; the runtime
		/// finds it by that name when it binds Java's method to a managed override.
		/// </summary>
		static Delegate GetGetBigIntegerValueHandler () {
			// Lazy creation: the first call builds the delegate and later calls reuse the cached
			// one. JNINativeWrapper.CreateDelegate wraps n_GetBigIntegerValue so that a managed
			// exception is passed to Java instead of crossing the native boundary.
			if (cb_getBigIntegerValue == null)
				cb_getBigIntegerValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBigIntegerValue);
			return cb_getBigIntegerValue;
		}

		/// <summary>
		/// Entry point for Java: looks up the managed peer of native__this, reads the property and
		/// returns a Java reference to the result.
		/// </summary>
		static IntPtr n_GetBigIntegerValue (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling JNI frame; taking
			// ownership would release a reference this code does not own.
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference that the Java caller receives; a null
			// managed result becomes a null reference.
			return JNIEnv.ToLocalJniHandle (__this.BigIntegerValue);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getBigIntegerValue. InvokeVirtual* makes a normal virtual call when the
		/// object's managed type is ParserBase, and a nonvirtual call to ParserBase's Java code
		/// when it is a managed subclass, so a managed override that calls base does not loop back
		/// into itself.
		/// </summary>
		public override unsafe global::Java.Math.BigInteger BigIntegerValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='getBigIntegerValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBigIntegerValue", "()Ljava/math/BigInteger;", "GetGetBigIntegerValueHandler")]
			get {
				// Method id format: Java method name, a dot, then the JNI signature;
				// "()Ljava/math/BigInteger;" means no parameters, returning java.math.BigInteger.
				const string __id = "getBigIntegerValue.()Ljava/math/BigInteger;";
				
				// null argument pointer because the Java method takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper take over the local reference from
				// the call; a null Java result gives null here.
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getCurrentLocation, filled on the first handler request.
		/// </summary>
		static Delegate cb_getCurrentLocation;
#pragma warning disable 0169
		/// <summary>
		/// Named by CurrentLocation's Register attribute; the runtime calls it when registering a
		/// managed override with Java.
		/// </summary>
		static Delegate GetGetCurrentLocationHandler () {
			if (cb_getCurrentLocation == null)
				cb_getCurrentLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentLocation);
			return cb_getCurrentLocation;
		}

		/// <summary>
		/// Java-side calls to getCurrentLocation on a managed subclass arrive here and are sent to
		/// that subclass's CurrentLocation getter.
		/// </summary>
		static IntPtr n_GetCurrentLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The JsonLocation wrapper's Java object is handed back as a fresh local reference;
			// Java owns and frees it.
			return JNIEnv.ToLocalJniHandle (__this.CurrentLocation);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java getCurrentLocation, reached with virtual or nonvirtual dispatch depending on
		/// whether this object's managed type is a subclass.
		/// </summary>
		public override unsafe global::FasterXml.Jackson.Core.JsonLocation CurrentLocation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='getCurrentLocation' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurrentLocation", "()Lcom/fasterxml/jackson/core/JsonLocation;", "GetGetCurrentLocationHandler")]
			get {
				const string __id = "getCurrentLocation.()Lcom/fasterxml/jackson/core/JsonLocation;";
				
				// One JNI round trip per read, so each access asks Java again and no location is
				// cached on the managed side.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned JsonLocation reference is adopted by the wrapper; a null result
				// yields null.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonLocation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getCurrentName; null until first use.
		/// </summary>
		static Delegate cb_getCurrentName;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named in CurrentName's Register attribute.
		/// </summary>
		static Delegate GetGetCurrentNameHandler () {
			if (cb_getCurrentName == null)
				cb_getCurrentName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentName);
			return cb_getCurrentName;
		}

		/// <summary>
		/// Callback for Java calls to getCurrentName on a managed subclass; it returns a Java
		/// string built from the managed override's result.
		/// </summary>
		static IntPtr n_GetCurrentName (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewString turns the managed string into a new Java string local reference for
			// the caller.
			return JNIEnv.NewString (__this.CurrentName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getCurrentName and turns the returned Java string into a managed string.
		/// </summary>
		public override unsafe string CurrentName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='getCurrentName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurrentName", "()Ljava/lang/String;", "GetGetCurrentNameHandler")]
			get {
				// Signature "()Ljava/lang/String;": no parameters, a java.lang.String result.
				const string __id = "getCurrentName.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString with TransferLocalRef copies the characters into a managed string and
				// deletes the local reference; a null Java string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getDecimalValue, created lazily.
		/// </summary>
		static Delegate cb_getDecimalValue;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory that DecimalValue's Register attribute names.
		/// </summary>
		static Delegate GetGetDecimalValueHandler () {
			if (cb_getDecimalValue == null)
				cb_getDecimalValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDecimalValue);
			return cb_getDecimalValue;
		}

		/// <summary>
		/// Callback that sends Java's getDecimalValue to the managed DecimalValue getter and
		/// returns a new local reference.
		/// </summary>
		static IntPtr n_GetDecimalValue (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null BigDecimal from the override becomes a null Java reference.
			return JNIEnv.ToLocalJniHandle (__this.DecimalValue);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getDecimalValue; the BigDecimal result is wrapped as Java.Math.BigDecimal.
		/// </summary>
		public override unsafe global::Java.Math.BigDecimal DecimalValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='getDecimalValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDecimalValue", "()Ljava/math/BigDecimal;", "GetGetDecimalValueHandler")]
			get {
				const string __id = "getDecimalValue.()Ljava/math/BigDecimal;";
				
				// Virtual JNI dispatch when this object is plain ParserBase, nonvirtual when it is
				// a managed subclass, as with the other InvokeVirtual* calls here.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Ownership of the result reference moves to the wrapper through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getDoubleValue; the delegate shape here returns a double rather than
		/// a reference.
		/// </summary>
		static Delegate cb_getDoubleValue;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named in DoubleValue's Register attribute.
		/// </summary>
		static Delegate GetGetDoubleValueHandler () {
			if (cb_getDoubleValue == null)
				cb_getDoubleValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetDoubleValue);
			return cb_getDoubleValue;
		}

		/// <summary>
		/// Java calls to getDoubleValue on a managed subclass land here; the double goes back to
		/// Java as is.
		/// </summary>
		static double n_GetDoubleValue (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DoubleValue;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getDoubleValue. It is a primitive result, so there is no wrapper, no local
		/// reference and no null case.
		/// </summary>
		public override unsafe double DoubleValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='getDoubleValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDoubleValue", "()D", "GetGetDoubleValueHandler")]
			get {
				// Signature "()D": no arguments, returns a JNI double.
				const string __id = "getDoubleValue.()D";
				
				// InvokeVirtualDoubleMethod returns the Java double directly; a Java exception
				// thrown here surfaces as a managed exception.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for getEmbeddedObject.
		/// </summary>
		static Delegate cb_getEmbeddedObject;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named in EmbeddedObject's Register attribute.
		/// </summary>
		static Delegate GetGetEmbeddedObjectHandler () {
			if (cb_getEmbeddedObject == null)
				cb_getEmbeddedObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEmbeddedObject);
			return cb_getEmbeddedObject;
		}

		/// <summary>
		/// Callback sending Java's getEmbeddedObject to the managed getter; the result goes back as
		/// a new local reference, null if the override returns null.
		/// </summary>
		static IntPtr n_GetEmbeddedObject (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EmbeddedObject);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getEmbeddedObject; the result is wrapped as a plain Java.Lang.Object, so
		/// callers must cast to a more specific type themselves.
		/// </summary>
		public override unsafe global::Java.Lang.Object EmbeddedObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='getEmbeddedObject' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEmbeddedObject", "()Ljava/lang/Object;", "GetGetEmbeddedObjectHandler")]
			get {
				const string __id = "getEmbeddedObject.()Ljava/lang/Object;";
				
				// No arguments; one JNI call per access.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A null Java result comes back as null; otherwise the wrapper owns the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getFloatValue, with a float-returning delegate shape.
		/// </summary>
		static Delegate cb_getFloatValue;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by FloatValue's Register attribute.
		/// </summary>
		static Delegate GetGetFloatValueHandler () {
			if (cb_getFloatValue == null)
				cb_getFloatValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetFloatValue);
			return cb_getFloatValue;
		}

		/// <summary>
		/// Callback returning the managed override's float to Java unchanged.
		/// </summary>
		static float n_GetFloatValue (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FloatValue;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getFloatValue; the JNI "F" type maps to a C# float, so no conversion or
		/// reference handling is needed.
		/// </summary>
		public override unsafe float FloatValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='getFloatValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFloatValue", "()F", "GetGetFloatValueHandler")]
			get {
				const string __id = "getFloatValue.()F";
				
				// InvokeVirtualSingleMethod is the float variant; Single is the .NET name for
				// float.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for hasTextCharacters, with a boolean-returning delegate shape.
		/// </summary>
		static Delegate cb_hasTextCharacters;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named in HasTextCharacters's Register attribute.
		/// </summary>
		static Delegate GetHasTextCharactersHandler () {
			if (cb_hasTextCharacters == null)
				cb_hasTextCharacters = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasTextCharacters);
			return cb_hasTextCharacters;
		}

		/// <summary>
		/// Callback returning a managed override's bool to Java as a JNI boolean.
		/// </summary>
		static bool n_HasTextCharacters (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasTextCharacters;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java hasTextCharacters; "()Z" is a method with no arguments that returns a
		/// boolean.
		/// </summary>
		public override unsafe bool HasTextCharacters {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='hasTextCharacters' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasTextCharacters", "()Z", "GetHasTextCharactersHandler")]
			get {
				const string __id = "hasTextCharacters.()Z";
				
				// The boolean comes back directly; nothing needs releasing.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for getIntValue.
		/// </summary>
		static Delegate cb_getIntValue;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named in IntValue's Register attribute.
		/// </summary>
		static Delegate GetGetIntValueHandler () {
			if (cb_getIntValue == null)
				cb_getIntValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIntValue);
			return cb_getIntValue;
		}

		/// <summary>
		/// Callback returning a managed override's int to Java.
		/// </summary>
		static int n_GetIntValue (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IntValue;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getIntValue. JNI "I" is a 32-bit int, the same width as C# int, so values
		/// such as int.MaxValue pass through unchanged.
		/// </summary>
		public override unsafe int IntValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='getIntValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIntValue", "()I", "GetGetIntValueHandler")]
			get {
				const string __id = "getIntValue.()I";
				
				// Any Java exception from the call is raised here as a managed exception instead
				// of a value being returned.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for isClosed.
		/// </summary>
		static Delegate cb_isClosed;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by IsClosed's Register attribute.
		/// </summary>
		static Delegate GetIsClosedHandler () {
			if (cb_isClosed == null)
				cb_isClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsClosed);
			return cb_isClosed;
		}

		/// <summary>
		/// Callback giving Java the managed override's answer for isClosed.
		/// </summary>
		static bool n_IsClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClosed;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java isClosed each time it is read. It goes through the method rather than the
		/// _closed field, so a Java override of isClosed is honoured.
		/// </summary>
		public override unsafe bool IsClosed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='isClosed' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isClosed", "()Z", "GetIsClosedHandler")]
			get {
				const string __id = "isClosed.()Z";
				
				// Boolean result returned directly.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for getLongValue, with a long-returning delegate shape (J).
		/// </summary>
		static Delegate cb_getLongValue;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named in LongValue's Register attribute.
		/// </summary>
		static Delegate GetGetLongValueHandler () {
			if (cb_getLongValue == null)
				cb_getLongValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLongValue);
			return cb_getLongValue;
		}

		/// <summary>
		/// Callback returning a managed override's long to Java.
		/// </summary>
		static long n_GetLongValue (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LongValue;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getLongValue; JNI "J" is 64-bit, matching C# long.
		/// </summary>
		public override unsafe long LongValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='getLongValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLongValue", "()J", "GetGetLongValueHandler")]
			get {
				const string __id = "getLongValue.()J";
				
				// InvokeVirtualInt64Method returns the value directly with no reference handling.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for getNumberType.
		/// </summary>
		static Delegate cb_getNumberType;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by NumberType's Register attribute.
		/// </summary>
		static Delegate GetGetNumberTypeHandler () {
			if (cb_getNumberType == null)
				cb_getNumberType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNumberType);
			return cb_getNumberType;
		}

		/// <summary>
		/// Callback for Java's getNumberType on a managed subclass; the managed enum wrapper's Java
		/// object is returned as a new local reference.
		/// </summary>
		static IntPtr n_GetNumberType (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NumberType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Declared virtual rather than override: GetNumberType above is the override of the
		/// parent's member and reads this property, so subclasses customise both through this one
		/// member.
		/// </summary>
		public virtual unsafe global::FasterXml.Jackson.Core.JsonParser.NumberType NumberType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='getNumberType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNumberType", "()Lcom/fasterxml/jackson/core/JsonParser$NumberType;", "GetGetNumberTypeHandler")]
			get {
				// The signature refers to the nested Java type JsonParser$NumberType; $ is how JNI
				// spells a nested class.
				const string __id = "getNumberType.()Lcom/fasterxml/jackson/core/JsonParser$NumberType;";
				
				// One JNI call per read.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned enum constant is wrapped as JsonParser.NumberType; a null result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser.NumberType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getNumberValue.
		/// </summary>
		static Delegate cb_getNumberValue;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by NumberValue's Register attribute.
		/// </summary>
		static Delegate GetGetNumberValueHandler () {
			if (cb_getNumberValue == null)
				cb_getNumberValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNumberValue);
			return cb_getNumberValue;
		}

		/// <summary>
		/// Callback returning the override's Java.Lang.Number as a new local reference for Java.
		/// </summary>
		static IntPtr n_GetNumberValue (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NumberValue);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getNumberValue; the boxed result is wrapped as Java.Lang.Number, whose
		/// concrete Java class varies with the value Java returns.
		/// </summary>
		public override unsafe global::Java.Lang.Number NumberValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='getNumberValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNumberValue", "()Ljava/lang/Number;", "GetGetNumberValueHandler")]
			get {
				const string __id = "getNumberValue.()Ljava/lang/Number;";
				
				// No arguments are needed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the local reference; null maps to null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getParsingContext.
		/// </summary>
		static Delegate cb_getParsingContext;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by ParsingContext's Register attribute.
		/// </summary>
		static Delegate GetGetParsingContextHandler () {
			if (cb_getParsingContext == null)
				cb_getParsingContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParsingContext);
			return cb_getParsingContext;
		}

		/// <summary>
		/// Callback sending Java's getParsingContext to the managed getter and returning its result
		/// as a local reference.
		/// </summary>
		static IntPtr n_GetParsingContext (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ParsingContext);
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI signature promises JsonReadContext, but the property is typed as the wider
		/// JsonStreamContext so that it matches the member it overrides.
		/// </summary>
		public override unsafe global::FasterXml.Jackson.Core.JsonStreamContext ParsingContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='getParsingContext' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getParsingContext", "()Lcom/fasterxml/jackson/core/json/JsonReadContext;", "GetGetParsingContextHandler")]
			get {
				// The id must carry the exact Java return type, JsonReadContext, or the method
				// lookup fails.
				const string __id = "getParsingContext.()Lcom/fasterxml/jackson/core/json/JsonReadContext;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is wrapped as JsonStreamContext; callers wanting JsonReadContext
				// members must cast.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonStreamContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getTokenCharacterOffset.
		/// </summary>
		static Delegate cb_getTokenCharacterOffset;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by TokenCharacterOffset's Register attribute.
		/// </summary>
		static Delegate GetGetTokenCharacterOffsetHandler () {
			if (cb_getTokenCharacterOffset == null)
				cb_getTokenCharacterOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTokenCharacterOffset);
			return cb_getTokenCharacterOffset;
		}

		/// <summary>
		/// Callback returning the override's long offset to Java.
		/// </summary>
		static long n_GetTokenCharacterOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TokenCharacterOffset;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual in managed code, so a subclass can override it; calls Java
		/// getTokenCharacterOffset, a 64-bit value, so offsets beyond int.MaxValue fit.
		/// </summary>
		public virtual unsafe long TokenCharacterOffset {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='getTokenCharacterOffset' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTokenCharacterOffset", "()J", "GetGetTokenCharacterOffsetHandler")]
			get {
				const string __id = "getTokenCharacterOffset.()J";
				
				// The result comes back as a plain long.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for getTokenColumnNr.
		/// </summary>
		static Delegate cb_getTokenColumnNr;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by TokenColumnNr's Register attribute.
		/// </summary>
		static Delegate GetGetTokenColumnNrHandler () {
			if (cb_getTokenColumnNr == null)
				cb_getTokenColumnNr = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTokenColumnNr);
			return cb_getTokenColumnNr;
		}

		/// <summary>
		/// Callback returning the managed override's column number to Java.
		/// </summary>
		static int n_GetTokenColumnNr (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TokenColumnNr;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getTokenColumnNr; an int result with no reference handling.
		/// </summary>
		public virtual unsafe int TokenColumnNr {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='getTokenColumnNr' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTokenColumnNr", "()I", "GetGetTokenColumnNrHandler")]
			get {
				const string __id = "getTokenColumnNr.()I";
				
				// Each read crosses JNI once; the value is not kept.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for getTokenLineNr.
		/// </summary>
		static Delegate cb_getTokenLineNr;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by TokenLineNr's Register attribute.
		/// </summary>
		static Delegate GetGetTokenLineNrHandler () {
			if (cb_getTokenLineNr == null)
				cb_getTokenLineNr = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTokenLineNr);
			return cb_getTokenLineNr;
		}

		/// <summary>
		/// Callback returning the managed override's line number to Java.
		/// </summary>
		static int n_GetTokenLineNr (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TokenLineNr;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getTokenLineNr and returns the int as received.
		/// </summary>
		public virtual unsafe int TokenLineNr {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='getTokenLineNr' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTokenLineNr", "()I", "GetGetTokenLineNrHandler")]
			get {
				const string __id = "getTokenLineNr.()I";
				
				// Virtual or nonvirtual dispatch is chosen as for the other InvokeVirtual* calls
				// in this class.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for getTokenLocation.
		/// </summary>
		static Delegate cb_getTokenLocation;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by TokenLocation's Register attribute.
		/// </summary>
		static Delegate GetGetTokenLocationHandler () {
			if (cb_getTokenLocation == null)
				cb_getTokenLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTokenLocation);
			return cb_getTokenLocation;
		}

		/// <summary>
		/// Callback returning the managed override's JsonLocation to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetTokenLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TokenLocation);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getTokenLocation; same pattern as CurrentLocation but for the token's own
		/// position.
		/// </summary>
		public override unsafe global::FasterXml.Jackson.Core.JsonLocation TokenLocation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='getTokenLocation' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTokenLocation", "()Lcom/fasterxml/jackson/core/JsonLocation;", "GetGetTokenLocationHandler")]
			get {
				const string __id = "getTokenLocation.()Lcom/fasterxml/jackson/core/JsonLocation;";
				
				// No arguments; one JNI call per read.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Ownership of the JsonLocation reference moves to the wrapper.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonLocation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the _closeInput callback; it is the only way Java reaches the managed
		/// implementation, since this class has no body for it.
		/// </summary>
		static Delegate cb__closeInput;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named in _closeInput's Register attribute;
		/// JNINativeWrapper.CreateDelegate makes the delegate Java's native method uses.
		/// </summary>
		static Delegate Get_closeInputHandler ()
		{
			if (cb__closeInput == null)
				cb__closeInput = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n__closeInput);
			return cb__closeInput;
		}

		/// <summary>
		/// Callback for Java calls to _closeInput: finds the managed peer and runs the subclass's
		/// implementation; no value is returned.
		/// </summary>
		static void n__closeInput (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call to the abstract method, so it always lands in the concrete managed
			// subclass.
			__this._closeInput ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='_closeInput' and count(parameter)=0]"
		[global::Android.Runtime.Register ("_closeInput", "()V", "Get_closeInputHandler")]
		protected abstract void _closeInput ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='_decodeBase64Escape' and count(parameter)=3 and parameter[1][@type='com.fasterxml.jackson.core.Base64Variant'] and parameter[2][@type='char'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("_decodeBase64Escape", "(Lcom/fasterxml/jackson/core/Base64Variant;CI)I", "")]
		protected unsafe int _decodeBase64Escape (global::FasterXml.Jackson.Core.Base64Variant b64variant, char ch, int index)
		{
			// The empty handler string in this method's Register attribute means Java cannot send
			// calls to a managed override, and the method is not virtual in C#. It always runs
			// ParserBase's Java code.
			const string __id = "_decodeBase64Escape.(Lcom/fasterxml/jackson/core/Base64Variant;CI)I";
			// try/finally so the KeepAlive on b64variant still runs if the Java method throws.
			try {
				// Three argument slots, in the order of the JNI signature: Base64Variant, char,
				// int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null variant is sent as a null Java reference.
				__args [0] = new JniArgumentValue ((b64variant == null) ? IntPtr.Zero : ((global::Java.Lang.Object) b64variant).Handle);
				// The char is sent as a 16-bit JNI char, matching "C" in the signature.
				__args [1] = new JniArgumentValue (ch);
				__args [2] = new JniArgumentValue (index);
				// Nonvirtual invocation: ParserBase's own Java implementation runs even on a
				// subclass object.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the managed b64variant alive until the call returns, so its handle stays
				// valid during the call.
				global::System.GC.KeepAlive (b64variant);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='_decodeBase64Escape' and count(parameter)=3 and parameter[1][@type='com.fasterxml.jackson.core.Base64Variant'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("_decodeBase64Escape", "(Lcom/fasterxml/jackson/core/Base64Variant;II)I", "")]
		protected unsafe int _decodeBase64Escape (global::FasterXml.Jackson.Core.Base64Variant b64variant, int ch, int index)
		{
			// Same Java method name with an int second parameter ("II"). C# picks the overload
			// from the argument type: a char literal such as 'A' selects the (char, int) overload
			// above, while (int)'A' selects this one.
			const string __id = "_decodeBase64Escape.(Lcom/fasterxml/jackson/core/Base64Variant;II)I";
			// As in the char overload, the finally protects the keep-alive of b64variant.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((b64variant == null) ? IntPtr.Zero : ((global::Java.Lang.Object) b64variant).Handle);
				// The int goes out as a JNI int; values above 0xFFFF, which could not fit the char
				// overload, can be passed here.
				__args [1] = new JniArgumentValue (ch);
				__args [2] = new JniArgumentValue (index);
				// Nonvirtual: ParserBase's own Java code runs regardless of subclassing.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Holds b64variant reachable until after the JNI call.
				global::System.GC.KeepAlive (b64variant);
			}
		}

		/// <summary>
		/// Delegate cache for the _decodeEscaped callback; its delegate shape returns a JNI char.
		/// </summary>
		static Delegate cb__decodeEscaped;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by _decodeEscaped's Register attribute.
		/// </summary>
		static Delegate Get_decodeEscapedHandler ()
		{
			if (cb__decodeEscaped == null)
				cb__decodeEscaped = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_C) n__decodeEscaped);
			return cb__decodeEscaped;
		}

		/// <summary>
		/// Callback for Java's _decodeEscaped on a managed subclass; returns the override's char.
		/// </summary>
		static char n__decodeEscaped (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this._decodeEscaped ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='_decodeEscaped' and count(parameter)=0]"
		[global::Android.Runtime.Register ("_decodeEscaped", "()C", "Get_decodeEscapedHandler")]
		protected virtual unsafe char _decodeEscaped ()
		{
			// Signature "()C": no arguments, returns a JNI char.
			const string __id = "_decodeEscaped.()C";
				
			// Virtual dispatch through the threshold rules, so a managed override calling base
			// reaches the Java code without recursion.
			var __rm = _members.InstanceMethods.InvokeVirtualCharMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='_eofAsNextChar' and count(parameter)=0]"
		[global::Android.Runtime.Register ("_eofAsNextChar", "()I", "")]
		protected unsafe int _eofAsNextChar ()
		{
			// Empty handler string in the attribute: nonvirtual, no managed override path;
			// ParserBase's Java code always runs.
			const string __id = "_eofAsNextChar.()I";
				
			// InvokeNonvirtualInt32Method skips any override in a Java subclass.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for _finishString, which is abstract here and reached from Java only
		/// through this callback.
		/// </summary>
		static Delegate cb__finishString;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by _finishString's Register attribute.
		/// </summary>
		static Delegate Get_finishStringHandler ()
		{
			if (cb__finishString == null)
				cb__finishString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n__finishString);
			return cb__finishString;
		}

		/// <summary>
		/// Callback sending Java's _finishString call to the concrete managed subclass.
		/// </summary>
		static void n__finishString (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Abstract target, so this always runs a subclass implementation.
			__this._finishString ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='_finishString' and count(parameter)=0]"
		[global::Android.Runtime.Register ("_finishString", "()V", "Get_finishStringHandler")]
		protected abstract void _finishString ();



		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='_binaryValue']"
		[global::Android.Runtime.Register ("_binaryValue")]
		protected global::System.Collections.Generic.IList<byte>? BinaryValue {
			// Reads the Java byte[] field _binaryValue on every access; nothing is cached on the
			// managed side.
			get {
				// Field id is name, dot, JNI type; "[B" is a Java byte array.
				const string __id = "_binaryValue.[B";
				// GetObjectValue returns a local reference to the array, or a null reference when
				// the field is null.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// FromJniHandle with TransferLocalRef takes over that local reference; a null
				// field gives null.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the Java field; the value may be null, which clears it.
			set {
				const string __id = "_binaryValue.[B";
				// Converts the managed list into a new Java byte array and gives back a local
				// reference to it.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					// After the store the Java object's field refers to the array, so it stays
					// alive once the local reference is dropped.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The temporary local reference is deleted in finally, so repeated sets do not
					// pile up local references, even if SetValue throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for _getByteArrayBuilder.
		/// </summary>
		static Delegate cb__getByteArrayBuilder;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by _getByteArrayBuilder's Register attribute.
		/// </summary>
		static Delegate Get_getByteArrayBuilderHandler ()
		{
			if (cb__getByteArrayBuilder == null)
				cb__getByteArrayBuilder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n__getByteArrayBuilder);
			return cb__getByteArrayBuilder;
		}

		/// <summary>
		/// Callback returning the managed override's ByteArrayBuilder to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n__getByteArrayBuilder (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this._getByteArrayBuilder ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='_getByteArrayBuilder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("_getByteArrayBuilder", "()Lcom/fasterxml/jackson/core/util/ByteArrayBuilder;", "Get_getByteArrayBuilderHandler")]
		public virtual unsafe global::FasterXml.Jackson.Core.Util.ByteArrayBuilder _getByteArrayBuilder ()
		{
			// Signature "()Lcom/fasterxml/jackson/core/util/ByteArrayBuilder;": no parameters,
			// returns the builder.
			const string __id = "_getByteArrayBuilder.()Lcom/fasterxml/jackson/core/util/ByteArrayBuilder;";
				
			// Public and virtual, so external callers and subclasses can both reach it; dispatch
			// follows the threshold rules.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Ownership of the returned builder reference moves to the wrapper; a null result
			// gives null.
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.ByteArrayBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='_byteArrayBuilder']"
		[global::Android.Runtime.Register ("_byteArrayBuilder")]
		protected global::FasterXml.Jackson.Core.Util.ByteArrayBuilder ByteArrayBuilder {
			// Reads the Java field _byteArrayBuilder, which is separate from
			// _getByteArrayBuilder(); the field is read directly with no method call.
			get {
				const string __id = "_byteArrayBuilder.Lcom/fasterxml/jackson/core/util/ByteArrayBuilder;";
				// Local reference to the field value, or null.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Wraps the reference as ByteArrayBuilder and takes it over.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.ByteArrayBuilder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Stores a new builder, or null, into the Java field.
			set {
				const string __id = "_byteArrayBuilder.Lcom/fasterxml/jackson/core/util/ByteArrayBuilder;";
				// ToLocalJniHandle gives a local reference to the value's Java object for the
				// store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The field keeps its own reference to the object, which lets the local
					// reference go.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Frees the temporary local reference whether or not the store succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='CHAR_NULL']"
		[global::Android.Runtime.Register ("CHAR_NULL")]
		protected const char CharNull = (char)0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='_closed']"
		[global::Android.Runtime.Register ("_closed")]
		protected bool Closed {
			// Reads the Java boolean field _closed directly; unlike IsClosed, this skips the
			// isClosed method and any override of it.
			get {
				// "Z" is the JNI descriptor for boolean.
				const string __id = "_closed.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			// Writes _closed on the Java object; primitive values need no reference cleanup.
			set {
				const string __id = "_closed.Z";
				// The value is stored straight away; later reads, from Java or through this
				// property, see it.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='_currInputProcessed']"
		[global::Android.Runtime.Register ("_currInputProcessed")]
		protected long CurrInputProcessed {
			// Reads the long field _currInputProcessed. "J" is JNI long, so counts beyond
			// int.MaxValue are kept exactly.
			get {
				const string __id = "_currInputProcessed.J";
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			// Writes the long field in one JNI call.
			set {
				const string __id = "_currInputProcessed.J";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='_currInputRow']"
		[global::Android.Runtime.Register ("_currInputRow")]
		protected int CurrInputRow {
			// Reads the int field _currInputRow from the Java object.
			get {
				const string __id = "_currInputRow.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writes _currInputRow. A read-modify-write such as CurrInputRow++ takes two JNI calls
			// (a get, then a set) and is not atomic.
			set {
				const string __id = "_currInputRow.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='_currInputRowStart']"
		[global::Android.Runtime.Register ("_currInputRowStart")]
		protected int CurrInputRowStart {
			// Reads the int field _currInputRowStart.
			get {
				const string __id = "_currInputRowStart.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writes _currInputRowStart in a single JNI field store.
			set {
				const string __id = "_currInputRowStart.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='_expLength']"
		[global::Android.Runtime.Register ("_expLength")]
		protected int ExpLength {
			// Reads the int field _expLength.
			get {
				const string __id = "_expLength.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writes _expLength; Reset and ResetFloat take an expLen argument of the same type.
			set {
				const string __id = "_expLength.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='_fractLength']"
		[global::Android.Runtime.Register ("_fractLength")]
		protected int FractLength {
			// Reads the int field _fractLength.
			get {
				const string __id = "_fractLength.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writes _fractLength on the Java object.
			set {
				const string __id = "_fractLength.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='_inputEnd']"
		[global::Android.Runtime.Register ("_inputEnd")]
		protected int InputEnd {
			// Reads the int field _inputEnd.
			get {
				const string __id = "_inputEnd.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writes _inputEnd directly; no Java setter method runs.
			set {
				const string __id = "_inputEnd.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='_inputPtr']"
		[global::Android.Runtime.Register ("_inputPtr")]
		protected int InputPtr {
			// Reads the int field _inputPtr. Each read is a JNI call, so a tight loop over
			// InputPtr pays that cost on every access.
			get {
				const string __id = "_inputPtr.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writes _inputPtr; InputPtr += 1 becomes a GetInt32Value followed by a separate
			// SetValue.
			set {
				const string __id = "_inputPtr.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='_intLength']"
		[global::Android.Runtime.Register ("_intLength")]
		protected int IntLength {
			// Reads the int field _intLength.
			get {
				const string __id = "_intLength.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writes _intLength; Reset, ResetFloat and ResetInt take an intLen argument of the
			// same type.
			set {
				const string __id = "_intLength.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='_ioContext']"
		[global::Android.Runtime.Register ("_ioContext")]
		protected global::FasterXml.Jackson.Core.IO.IOContext? IoContext {
			// Reads the IOContext field; the nullable annotation marks that the field may hold
			// null, which comes back as null.
			get {
				const string __id = "_ioContext.Lcom/fasterxml/jackson/core/io/IOContext;";
				// Local reference to the stored IOContext, or a null reference.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IO.IOContext> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Stores an IOContext, or null, into the Java field.
			set {
				const string __id = "_ioContext.Lcom/fasterxml/jackson/core/io/IOContext;";
				// Creates the local reference the field store needs.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The local reference is deleted once the field holds its own reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='INT_0']"
		[global::Android.Runtime.Register ("INT_0")]
		protected const int Int0 = (int)48;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='INT_9']"
		[global::Android.Runtime.Register ("INT_9")]
		protected const int Int9 = (int)57;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='INT_MINUS']"
		[global::Android.Runtime.Register ("INT_MINUS")]
		protected const int IntMinus = (int)45;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='INT_PLUS']"
		[global::Android.Runtime.Register ("INT_PLUS")]
		protected const int IntPlus = (int)43;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='_nameCopied']"
		[global::Android.Runtime.Register ("_nameCopied")]
		protected bool NameCopied {
			// Reads the boolean field _nameCopied.
			get {
				const string __id = "_nameCopied.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			// Writes _nameCopied straight to the Java object.
			set {
				const string __id = "_nameCopied.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='_nameCopyBuffer']"
		[global::Android.Runtime.Register ("_nameCopyBuffer")]
		protected global::System.Collections.Generic.IList<char>? NameCopyBuffer {
			// Reads the Java char[] field _nameCopyBuffer; "[C" is a Java char array.
			get {
				const string __id = "_nameCopyBuffer.[C";
				// A null field gives a null reference and so a null list.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Wraps the array as IList<char> and takes over the local reference.
				return global::Android.Runtime.JavaArray<char>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Stores a managed char list as a Java char array in the field; null clears it.
			set {
				const string __id = "_nameCopyBuffer.[C";
				// Builds a new Java char array from the managed list and gives back its local
				// reference.
				IntPtr native_value = JavaArray<char>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Drops the temporary local reference; the field keeps the array alive.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='_nextToken']"
		[global::Android.Runtime.Register ("_nextToken")]
		protected global::FasterXml.Jackson.Core.JsonToken? NextTokenProperty {
			// Reads the Java field _nextToken; a null field comes back as null.
			get {
				const string __id = "_nextToken.Lcom/fasterxml/jackson/core/JsonToken;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Wraps the token constant as JsonToken and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes a JsonToken, or null, into _nextToken.
			set {
				const string __id = "_nextToken.Lcom/fasterxml/jackson/core/JsonToken;";
				// Local reference to the token's Java object for the store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Cleans up that local reference even if the store fails.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='_numberBigDecimal']"
		[global::Android.Runtime.Register ("_numberBigDecimal")]
		protected global::Java.Math.BigDecimal? NumberBigDecimal {
			// Reads the BigDecimal field _numberBigDecimal; null when unset.
			get {
				const string __id = "_numberBigDecimal.Ljava/math/BigDecimal;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Wraps the field value; the wrapper owns the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Stores a BigDecimal, or null, into the Java field.
			set {
				const string __id = "_numberBigDecimal.Ljava/math/BigDecimal;";
				// Local reference for the store, released below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleted in finally so a failing store does not leave a local reference
					// behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='_numberBigInt']"
		[global::Android.Runtime.Register ("_numberBigInt")]
		protected global::Java.Math.BigInteger? NumberBigInt {
			// Reads the BigInteger field _numberBigInt; null when unset.
			get {
				const string __id = "_numberBigInt.Ljava/math/BigInteger;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Wraps the value as Java.Math.BigInteger with TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes a BigInteger, or null, into the Java field.
			set {
				const string __id = "_numberBigInt.Ljava/math/BigInteger;";
				// Converts the managed wrapper to a local reference for the store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Releases the temporary reference after the field takes its own.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='_numberDouble']"
		[global::Android.Runtime.Register ("_numberDouble")]
		protected double NumberDouble {
			// Reads the double field _numberDouble; "D" is JNI double.
			get {
				const string __id = "_numberDouble.D";
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
			// Writes _numberDouble; special values such as NaN are stored like any other double.
			set {
				const string __id = "_numberDouble.D";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='_numberInt']"
		[global::Android.Runtime.Register ("_numberInt")]
		protected int NumberInt {
			// Reads the int field _numberInt.
			get {
				const string __id = "_numberInt.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writes _numberInt in a single JNI call.
			set {
				const string __id = "_numberInt.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='_numberLong']"
		[global::Android.Runtime.Register ("_numberLong")]
		protected long NumberLong {
			// Reads the long field _numberLong.
			get {
				const string __id = "_numberLong.J";
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			// Writes _numberLong.
			set {
				const string __id = "_numberLong.J";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='_numberNegative']"
		[global::Android.Runtime.Register ("_numberNegative")]
		protected bool NumberNegative {
			// Reads the boolean field _numberNegative.
			get {
				const string __id = "_numberNegative.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			// Writes _numberNegative; Reset, ResetFloat and ResetInt take a negative flag of the
			// same type.
			set {
				const string __id = "_numberNegative.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='NR_BIGDECIMAL']"
		[global::Android.Runtime.Register ("NR_BIGDECIMAL")]
		protected const int NrBigdecimal = (int)16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='NR_BIGINT']"
		[global::Android.Runtime.Register ("NR_BIGINT")]
		protected const int NrBigint = (int)4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='NR_DOUBLE']"
		[global::Android.Runtime.Register ("NR_DOUBLE")]
		protected const int NrDouble = (int)8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='NR_INT']"
		[global::Android.Runtime.Register ("NR_INT")]
		protected const int NrInt = (int)1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='NR_LONG']"
		[global::Android.Runtime.Register ("NR_LONG")]
		protected const int NrLong = (int)2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='NR_UNKNOWN']"
		[global::Android.Runtime.Register ("NR_UNKNOWN")]
		protected const int NrUnknown = (int)0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='_numTypesValid']"
		[global::Android.Runtime.Register ("_numTypesValid")]
		protected int NumTypesValid {
			// Reads the int field _numTypesValid. The NR_ constants are 0, 1, 2, 4, 8 and 16,
			// distinct powers of two except the zero, so they can be combined in one int, e.g.
			// NrInt | NrLong == 3.
			get {
				const string __id = "_numTypesValid.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writes the whole int at once; changing a single flag needs a read, a bitwise step
			// and this write, which are three separate operations.
			set {
				const string __id = "_numTypesValid.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='_textBuffer']"
		[global::Android.Runtime.Register ("_textBuffer")]
		protected global::FasterXml.Jackson.Core.Util.TextBuffer TextBuffer {
			// Reads the TextBuffer field _textBuffer.
			get {
				const string __id = "_textBuffer.Lcom/fasterxml/jackson/core/util/TextBuffer;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Wraps the buffer reference and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.TextBuffer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Stores a TextBuffer, or null, in the Java field.
			set {
				const string __id = "_textBuffer.Lcom/fasterxml/jackson/core/util/TextBuffer;";
				// Local reference to the new buffer's Java object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Freed after the store in every case.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='_tokenInputCol']"
		[global::Android.Runtime.Register ("_tokenInputCol")]
		protected int TokenInputCol {
			// Reads the int field _tokenInputCol.
			get {
				const string __id = "_tokenInputCol.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writes _tokenInputCol directly on the Java object.
			set {
				const string __id = "_tokenInputCol.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='_tokenInputRow']"
		[global::Android.Runtime.Register ("_tokenInputRow")]
		protected int TokenInputRow {
			// Reads the int field _tokenInputRow.
			get {
				const string __id = "_tokenInputRow.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writes _tokenInputRow.
			set {
				const string __id = "_tokenInputRow.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/field[@name='_tokenInputTotal']"
		[global::Android.Runtime.Register ("_tokenInputTotal")]
		protected long TokenInputTotal {
			// Reads the long field _tokenInputTotal, 64-bit for large inputs.
			get {
				const string __id = "_tokenInputTotal.J";
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			// Writes _tokenInputTotal in one JNI store.
			set {
				const string __id = "_tokenInputTotal.J";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Delegate cache for _parseIntValue.
		/// </summary>
		static Delegate cb__parseIntValue;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by _parseIntValue's Register attribute.
		/// </summary>
		static Delegate Get_parseIntValueHandler ()
		{
			if (cb__parseIntValue == null)
				cb__parseIntValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n__parseIntValue);
			return cb__parseIntValue;
		}

		/// <summary>
		/// Callback returning a managed override's int result to Java.
		/// </summary>
		static int n__parseIntValue (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this._parseIntValue ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected virtual int method with no parameters; calls Java _parseIntValue through the
		/// usual virtual or nonvirtual choice.
		/// </summary>
		[global::Android.Runtime.Register ("_parseIntValue", "()I", "Get_parseIntValueHandler")]
		protected virtual unsafe int _parseIntValue ()
		{
			const string __id = "_parseIntValue.()I";

			// A Java exception thrown while parsing is raised here as a managed exception.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for _parseNumericValue; the _I suffix marks the int parameter.
		/// </summary>
		static Delegate cb__parseNumericValue_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by _parseNumericValue's Register attribute.
		/// </summary>
		static Delegate Get_parseNumericValue_IHandler ()
		{
			// _JniMarshal_PPI_V: JNIEnv, this, one int, void return.
			if (cb__parseNumericValue_I == null)
				cb__parseNumericValue_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n__parseNumericValue_I);
			return cb__parseNumericValue_I;
		}

		/// <summary>
		/// Callback passing the int expType from Java on to the managed override.
		/// </summary>
		static void n__parseNumericValue_I (IntPtr jnienv, IntPtr native__this, int expType)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this._parseNumericValue (expType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java _parseNumericValue with expType; nothing is returned, so any outcome shows up
		/// as changed Java fields or as an exception.
		/// </summary>
		[global::Android.Runtime.Register ("_parseNumericValue", "(I)V", "Get_parseNumericValue_IHandler")]
		protected virtual unsafe void _parseNumericValue (int expType)
		{
			const string __id = "_parseNumericValue.(I)V";

			// One argument slot for the single int parameter.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (expType);
			// Void invocation; the argument block lives on the stack only for this call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for _releaseBuffers.
		/// </summary>
		static Delegate cb__releaseBuffers;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by _releaseBuffers's Register attribute.
		/// </summary>
		static Delegate Get_releaseBuffersHandler ()
		{
			if (cb__releaseBuffers == null)
				cb__releaseBuffers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n__releaseBuffers);
			return cb__releaseBuffers;
		}

		/// <summary>
		/// Callback running the managed override of _releaseBuffers when Java calls it.
		/// </summary>
		static void n__releaseBuffers (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this._releaseBuffers ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='_releaseBuffers' and count(parameter)=0]"
		[global::Android.Runtime.Register ("_releaseBuffers", "()V", "Get_releaseBuffersHandler")]
		protected virtual unsafe void _releaseBuffers ()
		{
			// Signature "()V": no parameters, no result.
			const string __id = "_releaseBuffers.()V";
				
			// Virtual call into Java, nonvirtual when this object is a managed subclass, so an
			// override can call base safely.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for _reportMismatchedEndMarker; the _IC suffix marks its int and char
		/// parameters.
		/// </summary>
		static Delegate cb__reportMismatchedEndMarker_IC;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by _reportMismatchedEndMarker's Register attribute.
		/// </summary>
		static Delegate Get_reportMismatchedEndMarker_ICHandler ()
		{
			if (cb__reportMismatchedEndMarker_IC == null)
				cb__reportMismatchedEndMarker_IC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIC_V) n__reportMismatchedEndMarker_IC);
			return cb__reportMismatchedEndMarker_IC;
		}

		/// <summary>
		/// Callback receiving actCh as int and expCh as char from Java and passing both to the
		/// managed override.
		/// </summary>
		static void n__reportMismatchedEndMarker_IC (IntPtr jnienv, IntPtr native__this, int actCh, char expCh)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this._reportMismatchedEndMarker (actCh, expCh);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='_reportMismatchedEndMarker' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='char']]"
		[global::Android.Runtime.Register ("_reportMismatchedEndMarker", "(IC)V", "Get_reportMismatchedEndMarker_ICHandler")]
		protected virtual unsafe void _reportMismatchedEndMarker (int actCh, char expCh)
		{
			// Signature "(IC)V": an int then a char, void return. The parameter order must be kept
			// as int first.
			const string __id = "_reportMismatchedEndMarker.(IC)V";
				
			// Two argument slots matching the two parameters.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (actCh);
			__args [1] = new JniArgumentValue (expCh);
			// The Java side may throw; the exception surfaces here as a managed exception.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for close.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by Close's Register attribute.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Callback sending Java's close() to the managed Close override.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public override unsafe void Close ()
		{
			// Signature "()V" for Java close.
			const string __id = "close.()V";
				
			// Calls Java close through the threshold rules; any Java exception propagates as a
			// managed exception.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for convertNumberToBigDecimal.
		/// </summary>
		static Delegate cb_convertNumberToBigDecimal;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by ConvertNumberToBigDecimal's Register attribute.
		/// </summary>
		static Delegate GetConvertNumberToBigDecimalHandler ()
		{
			if (cb_convertNumberToBigDecimal == null)
				cb_convertNumberToBigDecimal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ConvertNumberToBigDecimal);
			return cb_convertNumberToBigDecimal;
		}

		/// <summary>
		/// Callback running the managed override when Java calls convertNumberToBigDecimal.
		/// </summary>
		static void n_ConvertNumberToBigDecimal (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ConvertNumberToBigDecimal ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='convertNumberToBigDecimal' and count(parameter)=0]"
		[global::Android.Runtime.Register ("convertNumberToBigDecimal", "()V", "GetConvertNumberToBigDecimalHandler")]
		protected virtual unsafe void ConvertNumberToBigDecimal ()
		{
			// No parameters and no result; the Java method's work is whatever it does to the
			// parser's fields.
			const string __id = "convertNumberToBigDecimal.()V";
				
			// One virtual void JNI call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for convertNumberToBigInteger.
		/// </summary>
		static Delegate cb_convertNumberToBigInteger;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by ConvertNumberToBigInteger's Register attribute.
		/// </summary>
		static Delegate GetConvertNumberToBigIntegerHandler ()
		{
			if (cb_convertNumberToBigInteger == null)
				cb_convertNumberToBigInteger = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ConvertNumberToBigInteger);
			return cb_convertNumberToBigInteger;
		}

		/// <summary>
		/// Callback that sends Java's convertNumberToBigInteger to the managed override.
		/// </summary>
		static void n_ConvertNumberToBigInteger (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ConvertNumberToBigInteger ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='convertNumberToBigInteger' and count(parameter)=0]"
		[global::Android.Runtime.Register ("convertNumberToBigInteger", "()V", "GetConvertNumberToBigIntegerHandler")]
		protected virtual unsafe void ConvertNumberToBigInteger ()
		{
			const string __id = "convertNumberToBigInteger.()V";
				
			// Void call into Java with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for convertNumberToDouble.
		/// </summary>
		static Delegate cb_convertNumberToDouble;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by ConvertNumberToDouble's Register attribute.
		/// </summary>
		static Delegate GetConvertNumberToDoubleHandler ()
		{
			if (cb_convertNumberToDouble == null)
				cb_convertNumberToDouble = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ConvertNumberToDouble);
			return cb_convertNumberToDouble;
		}

		/// <summary>
		/// Callback running the managed override for convertNumberToDouble.
		/// </summary>
		static void n_ConvertNumberToDouble (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ConvertNumberToDouble ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='convertNumberToDouble' and count(parameter)=0]"
		[global::Android.Runtime.Register ("convertNumberToDouble", "()V", "GetConvertNumberToDoubleHandler")]
		protected virtual unsafe void ConvertNumberToDouble ()
		{
			const string __id = "convertNumberToDouble.()V";
				
			// Void, argument-free call to Java.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for convertNumberToInt.
		/// </summary>
		static Delegate cb_convertNumberToInt;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by ConvertNumberToInt's Register attribute.
		/// </summary>
		static Delegate GetConvertNumberToIntHandler ()
		{
			if (cb_convertNumberToInt == null)
				cb_convertNumberToInt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ConvertNumberToInt);
			return cb_convertNumberToInt;
		}

		/// <summary>
		/// Callback running the managed override for convertNumberToInt.
		/// </summary>
		static void n_ConvertNumberToInt (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ConvertNumberToInt ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='convertNumberToInt' and count(parameter)=0]"
		[global::Android.Runtime.Register ("convertNumberToInt", "()V", "GetConvertNumberToIntHandler")]
		protected virtual unsafe void ConvertNumberToInt ()
		{
			const string __id = "convertNumberToInt.()V";
				
			// Void call; a Java exception, for example from a range check, would surface here as a
			// managed exception.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for convertNumberToLong.
		/// </summary>
		static Delegate cb_convertNumberToLong;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by ConvertNumberToLong's Register attribute.
		/// </summary>
		static Delegate GetConvertNumberToLongHandler ()
		{
			if (cb_convertNumberToLong == null)
				cb_convertNumberToLong = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ConvertNumberToLong);
			return cb_convertNumberToLong;
		}

		/// <summary>
		/// Callback running the managed override for convertNumberToLong.
		/// </summary>
		static void n_ConvertNumberToLong (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ConvertNumberToLong ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='convertNumberToLong' and count(parameter)=0]"
		[global::Android.Runtime.Register ("convertNumberToLong", "()V", "GetConvertNumberToLongHandler")]
		protected virtual unsafe void ConvertNumberToLong ()
		{
			const string __id = "convertNumberToLong.()V";
				
			// Void, argument-free call into Java.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for _handleEOF.
		/// </summary>
		static Delegate cb__handleEOF;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by _handleEOF's Register attribute.
		/// </summary>
		static Delegate Get_handleEOFHandler ()
		{
			if (cb__handleEOF == null)
				cb__handleEOF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n__handleEOF);
			return cb__handleEOF;
		}

		/// <summary>
		/// Callback sending Java's _handleEOF to the managed override.
		/// </summary>
		static void n__handleEOF (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this._handleEOF ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='_handleEOF' and count(parameter)=0]"
		[global::Android.Runtime.Register ("_handleEOF", "()V", "Get_handleEOFHandler")]
		protected override unsafe void _handleEOF ()
		{
			// Overrides the parent's member and calls the Java _handleEOF of this class.
			const string __id = "_handleEOF.()V";
				
			// The threshold rules let a subclass override call base without recursion.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for loadMore, the only path from Java to the abstract managed
		/// implementation.
		/// </summary>
		static Delegate cb_loadMore;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by LoadMore's Register attribute.
		/// </summary>
		static Delegate GetLoadMoreHandler ()
		{
			if (cb_loadMore == null)
				cb_loadMore = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_LoadMore);
			return cb_loadMore;
		}

		/// <summary>
		/// Callback returning the concrete subclass's LoadMore result to Java as a boolean.
		/// </summary>
		static bool n_LoadMore (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// LoadMore is abstract, so this always runs subclass code.
			return __this.LoadMore ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='loadMore' and count(parameter)=0]"
		[global::Android.Runtime.Register ("loadMore", "()Z", "GetLoadMoreHandler")]
		protected abstract bool LoadMore ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='loadMoreGuaranteed' and count(parameter)=0]"
		[global::Android.Runtime.Register ("loadMoreGuaranteed", "()V", "")]
		protected unsafe void LoadMoreGuaranteed ()
		{
			// Empty handler string in the attribute: nonvirtual, always ParserBase's Java
			// loadMoreGuaranteed, which in turn may reach the managed LoadMore through the
			// callback above.
			const string __id = "loadMoreGuaranteed.()V";
				
			// InvokeNonvirtualVoidMethod skips Java-side overrides; exceptions from Java propagate
			// as managed ones.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for overrideCurrentName; the suffix encodes its String parameter.
		/// </summary>
		static Delegate cb_overrideCurrentName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by OverrideCurrentName's Register attribute.
		/// </summary>
		static Delegate GetOverrideCurrentName_Ljava_lang_String_Handler ()
		{
			if (cb_overrideCurrentName_Ljava_lang_String_ == null)
				cb_overrideCurrentName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OverrideCurrentName_Ljava_lang_String_);
			return cb_overrideCurrentName_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback turning Java's name argument into a managed string before calling the override.
		/// </summary>
		static void n_OverrideCurrentName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: native_name belongs to the JNI caller, so it is copied into a managed
			// string and left for the caller to free.
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			__this.OverrideCurrentName (name);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='overrideCurrentName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("overrideCurrentName", "(Ljava/lang/String;)V", "GetOverrideCurrentName_Ljava_lang_String_Handler")]
		public override unsafe void OverrideCurrentName (string name)
		{
			// Signature "(Ljava/lang/String;)V": one String, void return.
			const string __id = "overrideCurrentName.(Ljava/lang/String;)V";
			// Creates a Java string local reference from name for the call.
			IntPtr native_name = JNIEnv.NewString (name);
			// try/finally so the new string's local reference is deleted even if the Java method
			// throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Virtual dispatch following the threshold rules.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the string's local reference after the call.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Delegate cache for the three-argument reportInvalidBase64Char; the long name tells it
		/// apart from the four-argument overload.
		/// </summary>
		static Delegate cb_reportInvalidBase64Char_Lcom_fasterxml_jackson_core_Base64Variant_II;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by the three-argument ReportInvalidBase64Char's Register
		/// attribute.
		/// </summary>
		static Delegate GetReportInvalidBase64Char_Lcom_fasterxml_jackson_core_Base64Variant_IIHandler ()
		{
			if (cb_reportInvalidBase64Char_Lcom_fasterxml_jackson_core_Base64Variant_II == null)
				cb_reportInvalidBase64Char_Lcom_fasterxml_jackson_core_Base64Variant_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_ReportInvalidBase64Char_Lcom_fasterxml_jackson_core_Base64Variant_II);
			return cb_reportInvalidBase64Char_Lcom_fasterxml_jackson_core_Base64Variant_II;
		}

		/// <summary>
		/// Callback wrapping Java's Base64Variant argument, calling the managed override and
		/// returning the exception object as a local reference.
		/// </summary>
		static IntPtr n_ReportInvalidBase64Char_Lcom_fasterxml_jackson_core_Base64Variant_II (IntPtr jnienv, IntPtr native__this, IntPtr native_b64variant, int ch, int bindex)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The variant reference belongs to the JNI call frame, so it is wrapped with
			// DoNotTransfer.
			global::FasterXml.Jackson.Core.Base64Variant b64variant = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base64Variant> (native_b64variant, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReportInvalidBase64Char (b64variant, ch, bindex));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='reportInvalidBase64Char' and count(parameter)=3 and parameter[1][@type='com.fasterxml.jackson.core.Base64Variant'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("reportInvalidBase64Char", "(Lcom/fasterxml/jackson/core/Base64Variant;II)Ljava/lang/IllegalArgumentException;", "GetReportInvalidBase64Char_Lcom_fasterxml_jackson_core_Base64Variant_IIHandler")]
		protected virtual unsafe global::Java.Lang.IllegalArgumentException ReportInvalidBase64Char (global::FasterXml.Jackson.Core.Base64Variant b64variant, int ch, int bindex)
		{
			// The signature returns an IllegalArgumentException object; the caller gets the
			// exception as a value and decides what to do with it.
			const string __id = "reportInvalidBase64Char.(Lcom/fasterxml/jackson/core/Base64Variant;II)Ljava/lang/IllegalArgumentException;";
			// try/finally keeps b64variant alive for the whole call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null variant is passed as a null reference.
				__args [0] = new JniArgumentValue ((b64variant == null) ? IntPtr.Zero : ((global::Java.Lang.Object) b64variant).Handle);
				__args [1] = new JniArgumentValue (ch);
				__args [2] = new JniArgumentValue (bindex);
				// Virtual object call; the returned exception reference comes back in __rm.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the exception object and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IllegalArgumentException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive ends the managed variant's guaranteed lifetime only after the call.
				global::System.GC.KeepAlive (b64variant);
			}
		}

		/// <summary>
		/// Delegate cache for the four-argument reportInvalidBase64Char with a message string.
		/// </summary>
		static Delegate cb_reportInvalidBase64Char_Lcom_fasterxml_jackson_core_Base64Variant_IILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by the four-argument overload's Register attribute.
		/// </summary>
		static Delegate GetReportInvalidBase64Char_Lcom_fasterxml_jackson_core_Base64Variant_IILjava_lang_String_Handler ()
		{
			if (cb_reportInvalidBase64Char_Lcom_fasterxml_jackson_core_Base64Variant_IILjava_lang_String_ == null)
				cb_reportInvalidBase64Char_Lcom_fasterxml_jackson_core_Base64Variant_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIL_L) n_ReportInvalidBase64Char_Lcom_fasterxml_jackson_core_Base64Variant_IILjava_lang_String_);
			return cb_reportInvalidBase64Char_Lcom_fasterxml_jackson_core_Base64Variant_IILjava_lang_String_;
		}

		/// <summary>
		/// Callback wrapping the variant and copying the message before calling the managed
		/// override.
		/// </summary>
		static IntPtr n_ReportInvalidBase64Char_Lcom_fasterxml_jackson_core_Base64Variant_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_b64variant, int ch, int bindex, IntPtr native_msg)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.Base64Variant b64variant = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base64Variant> (native_b64variant, JniHandleOwnership.DoNotTransfer);
			// The message reference is left to the JNI caller (DoNotTransfer); only its characters
			// are copied.
			string msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReportInvalidBase64Char (b64variant, ch, bindex, msg));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='reportInvalidBase64Char' and count(parameter)=4 and parameter[1][@type='com.fasterxml.jackson.core.Base64Variant'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("reportInvalidBase64Char", "(Lcom/fasterxml/jackson/core/Base64Variant;IILjava/lang/String;)Ljava/lang/IllegalArgumentException;", "GetReportInvalidBase64Char_Lcom_fasterxml_jackson_core_Base64Variant_IILjava_lang_String_Handler")]
		protected virtual unsafe global::Java.Lang.IllegalArgumentException ReportInvalidBase64Char (global::FasterXml.Jackson.Core.Base64Variant b64variant, int ch, int bindex, string msg)
		{
			// Same as the three-argument form plus a message String, still returning an
			// IllegalArgumentException object.
			const string __id = "reportInvalidBase64Char.(Lcom/fasterxml/jackson/core/Base64Variant;IILjava/lang/String;)Ljava/lang/IllegalArgumentException;";
			// Creates a Java string for msg before the try, so the finally deletes only a
			// reference that exists.
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				// Four slots in signature order: variant, int ch, int bindex, String msg.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((b64variant == null) ? IntPtr.Zero : ((global::Java.Lang.Object) b64variant).Handle);
				__args [1] = new JniArgumentValue (ch);
				__args [2] = new JniArgumentValue (bindex);
				__args [3] = new JniArgumentValue (native_msg);
				// Virtual object call; the exception object comes back as a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IllegalArgumentException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the message string's local reference on every path.
				JNIEnv.DeleteLocalRef (native_msg);
				// Keeps b64variant alive until the call is done.
				global::System.GC.KeepAlive (b64variant);
			}
		}

		/// <summary>
		/// Delegate cache for reportInvalidNumber.
		/// </summary>
		static Delegate cb_reportInvalidNumber_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by ReportInvalidNumber's Register attribute.
		/// </summary>
		static Delegate GetReportInvalidNumber_Ljava_lang_String_Handler ()
		{
			if (cb_reportInvalidNumber_Ljava_lang_String_ == null)
				cb_reportInvalidNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReportInvalidNumber_Ljava_lang_String_);
			return cb_reportInvalidNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback copying Java's message into a managed string and calling the override.
		/// </summary>
		static void n_ReportInvalidNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			__this.ReportInvalidNumber (msg);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='reportInvalidNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("reportInvalidNumber", "(Ljava/lang/String;)V", "GetReportInvalidNumber_Ljava_lang_String_Handler")]
		protected virtual unsafe void ReportInvalidNumber (string msg)
		{
			// Void Java method taking a message string; a Java exception it throws reaches the
			// caller as a managed exception.
			const string __id = "reportInvalidNumber.(Ljava/lang/String;)V";
			// Java string made from msg for the single argument.
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_msg);
				// If the Java call throws, the finally below still deletes native_msg.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the message's local reference.
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		/// <summary>
		/// Delegate cache for reportOverflowInt.
		/// </summary>
		static Delegate cb_reportOverflowInt;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by ReportOverflowInt's Register attribute.
		/// </summary>
		static Delegate GetReportOverflowIntHandler ()
		{
			if (cb_reportOverflowInt == null)
				cb_reportOverflowInt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReportOverflowInt);
			return cb_reportOverflowInt;
		}

		/// <summary>
		/// Callback running the managed override of reportOverflowInt.
		/// </summary>
		static void n_ReportOverflowInt (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReportOverflowInt ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='reportOverflowInt' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reportOverflowInt", "()V", "GetReportOverflowIntHandler")]
		protected virtual unsafe void ReportOverflowInt ()
		{
			const string __id = "reportOverflowInt.()V";
				
			// Argument-free void call; any Java exception raised is passed to the caller.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for reportOverflowLong.
		/// </summary>
		static Delegate cb_reportOverflowLong;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by ReportOverflowLong's Register attribute.
		/// </summary>
		static Delegate GetReportOverflowLongHandler ()
		{
			if (cb_reportOverflowLong == null)
				cb_reportOverflowLong = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReportOverflowLong);
			return cb_reportOverflowLong;
		}

		/// <summary>
		/// Callback running the managed override of reportOverflowLong.
		/// </summary>
		static void n_ReportOverflowLong (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReportOverflowLong ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='reportOverflowLong' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reportOverflowLong", "()V", "GetReportOverflowLongHandler")]
		protected virtual unsafe void ReportOverflowLong ()
		{
			const string __id = "reportOverflowLong.()V";
				
			// Argument-free void call into Java.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for reportUnexpectedNumberChar; the suffix marks its int and String
		/// parameters.
		/// </summary>
		static Delegate cb_reportUnexpectedNumberChar_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by ReportUnexpectedNumberChar's Register attribute.
		/// </summary>
		static Delegate GetReportUnexpectedNumberChar_ILjava_lang_String_Handler ()
		{
			if (cb_reportUnexpectedNumberChar_ILjava_lang_String_ == null)
				cb_reportUnexpectedNumberChar_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_ReportUnexpectedNumberChar_ILjava_lang_String_);
			return cb_reportUnexpectedNumberChar_ILjava_lang_String_;
		}

		/// <summary>
		/// Callback copying the comment string and passing ch and comment to the managed override.
		/// </summary>
		static void n_ReportUnexpectedNumberChar_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int ch, IntPtr native_comment)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string comment = JNIEnv.GetString (native_comment, JniHandleOwnership.DoNotTransfer);
			__this.ReportUnexpectedNumberChar (ch, comment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='reportUnexpectedNumberChar' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("reportUnexpectedNumberChar", "(ILjava/lang/String;)V", "GetReportUnexpectedNumberChar_ILjava_lang_String_Handler")]
		protected virtual unsafe void ReportUnexpectedNumberChar (int ch, string comment)
		{
			// Signature "(ILjava/lang/String;)V": int first, then String, no result.
			const string __id = "reportUnexpectedNumberChar.(ILjava/lang/String;)V";
			// Java string made from comment for the second argument.
			IntPtr native_comment = JNIEnv.NewString (comment);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// ch goes first as a JNI int, matching the signature order.
				__args [0] = new JniArgumentValue (ch);
				__args [1] = new JniArgumentValue (native_comment);
				// Exceptions from Java propagate; the finally still runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the comment string's local reference.
				JNIEnv.DeleteLocalRef (native_comment);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='reset' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("reset", "(ZIII)Lcom/fasterxml/jackson/core/JsonToken;", "")]
		protected unsafe global::FasterXml.Jackson.Core.JsonToken? Reset (bool negative, int intLen, int fractLen, int expLen)
		{
			// Nonvirtual and with no managed override path (empty handler string); runs
			// ParserBase's Java reset and returns the JsonToken it produces, or null.
			const string __id = "reset.(ZIII)Lcom/fasterxml/jackson/core/JsonToken;";
			// Four slots: negative flag, then intLen, fractLen, expLen, in signature order
			// "(ZIII)".
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (negative);
			__args [1] = new JniArgumentValue (intLen);
			__args [2] = new JniArgumentValue (fractLen);
			__args [3] = new JniArgumentValue (expLen);
			// InvokeNonvirtualObjectMethod always runs ParserBase's own Java code.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// The token reference is adopted by the wrapper; null stays null.
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='resetAsNaN' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("resetAsNaN", "(Ljava/lang/String;D)Lcom/fasterxml/jackson/core/JsonToken;", "")]
		protected unsafe global::FasterXml.Jackson.Core.JsonToken? ResetAsNaN (string valueStr, double value)
		{
			// Nonvirtual call passing a textual value and a double to Java resetAsNaN, which
			// returns a JsonToken.
			const string __id = "resetAsNaN.(Ljava/lang/String;D)Lcom/fasterxml/jackson/core/JsonToken;";
			// The string is created before the try so the finally deletes a real reference.
			IntPtr native_valueStr = JNIEnv.NewString (valueStr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_valueStr);
				// The double goes by value as JNI "D".
				__args [1] = new JniArgumentValue (value);
				// Nonvirtual: no Java-side override runs.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned token, taking over its local reference.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the valueStr local reference on every path.
				JNIEnv.DeleteLocalRef (native_valueStr);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='resetFloat' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("resetFloat", "(ZIII)Lcom/fasterxml/jackson/core/JsonToken;", "")]
		protected unsafe global::FasterXml.Jackson.Core.JsonToken? ResetFloat (bool negative, int intLen, int fractLen, int expLen)
		{
			// Nonvirtual Java resetFloat with the same four-argument shape as Reset, returning a
			// JsonToken.
			const string __id = "resetFloat.(ZIII)Lcom/fasterxml/jackson/core/JsonToken;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (negative);
			__args [1] = new JniArgumentValue (intLen);
			__args [2] = new JniArgumentValue (fractLen);
			__args [3] = new JniArgumentValue (expLen);
			// Always ParserBase's Java implementation.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// The result reference is owned by the wrapper; a null token gives null.
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='resetInt' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("resetInt", "(ZI)Lcom/fasterxml/jackson/core/JsonToken;", "")]
		protected unsafe global::FasterXml.Jackson.Core.JsonToken? ResetInt (bool negative, int intLen)
		{
			// Nonvirtual Java resetInt taking only the sign flag and integer length "(ZI)".
			const string __id = "resetInt.(ZI)Lcom/fasterxml/jackson/core/JsonToken;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (negative);
			__args [1] = new JniArgumentValue (intLen);
			// ParserBase's Java code runs even for subclasses.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// Wrapper takes over the returned token reference.
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for version.
		/// </summary>
		static Delegate cb_version;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by Version's Register attribute.
		/// </summary>
		static Delegate GetVersionHandler ()
		{
			if (cb_version == null)
				cb_version = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Version);
			return cb_version;
		}

		/// <summary>
		/// Callback returning the managed override's Version object to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_Version (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Base.ParserBase __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base.ParserBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Version());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.base']/class[@name='ParserBase']/method[@name='version' and count(parameter)=0]"
		[global::Android.Runtime.Register ("version", "()Lcom/fasterxml/jackson/core/Version;", "GetVersionHandler")]
		public override unsafe global::FasterXml.Jackson.Core.Version Version ()
		{
			// Signature "()Lcom/fasterxml/jackson/core/Version;": no arguments, returns a Version
			// object.
			const string __id = "version.()Lcom/fasterxml/jackson/core/Version;";
				
			// Virtual dispatch through the threshold rules.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the Version result and takes over its local reference.
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Version> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Member table for this class, keyed by the Java class name and the managed type. Every id
		/// string above is looked up through it. Its place at the end of the class does not matter,
		/// since static field initializers run before any member can use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/base/ParserBase", typeof (ParserBase));
	}
}
