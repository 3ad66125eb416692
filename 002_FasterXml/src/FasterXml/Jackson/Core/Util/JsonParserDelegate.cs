/*
 * Exposes a Java JSON parser class that wraps another parser to .NET code, so it can be called
 * from C# and also subclassed there. Each managed property or method forwards through JNI: it
 * names the Java member by a "name.signature" key, passes arguments as JNI values, looks the
 * member up in the static _members table shared by every instance, and turns the result into a
 * managed peer, string, array or primitive. Calls from Java into a managed subclass take the
 * opposite path. A Get...Handler connector lazily builds a delegate around a static n_ function,
 * which resolves the managed peer from the raw handle and calls the managed member. The public
 * constructor must create and attach the Java object before any forwarding member can be used.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']"
	[global::Android.Runtime.Register ("com/fasterxml/jackson/core/util/JsonParserDelegate", DoNotGenerateAcw=true)]
	public partial class JsonParserDelegate : global::FasterXml.Jackson.Core.JsonParser {
		/// <summary>
		/// One table shared by all instances and both call directions. It holds the Java class
		/// handle and caches the method and field IDs looked up by the key strings below, so each
		/// lookup happens once rather than on every call. Because it records
		/// typeof(JsonParserDelegate) as its managed type, the InvokeVirtual* helpers dispatch
		/// virtually when this exact type is the receiver. When the receiver is a managed subclass
		/// they call this Java implementation non-virtually, so base.X calls from an override do
		/// not loop back into the override.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/util/JsonParserDelegate", typeof (JsonParserDelegate));

		/// <summary>
		/// Hidden from the debugger and IntelliSense because it is runtime plumbing. Base-class
		/// machinery reads it to reach the member table for this binding level.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared static table, not a per-instance copy, so every instance resolves
			// members against the same cached IDs.
			get { return _members; }
		}

		/// <summary>
		/// The JNI class handle for this binding level, taken from the shared table so it stays
		/// consistent with JniPeerMembers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The handle comes from the peer type held by _members, not from the runtime class of
			// this particular instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass, reporting the managed type that _members was registered with.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// This is typeof(JsonParserDelegate) even when the instance is a subclass, since it is
			// taken from the table rather than from GetType().
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists: no Java constructor runs.
		/// The transfer flag says whether the new wrapper takes ownership of javaReference or only
		/// borrows it.
		/// </summary>
		protected JsonParserDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='getCodec' and count(parameter)=0]"
		public override unsafe global::FasterXml.Jackson.Core.ObjectCodec Codec {
			// Maps this getter to Java getCodec. The third argument names the connector the
			// runtime looks up when a managed subclass overrides Codec, so renaming
			// GetGetCodecHandler would break native registration.
			[global::Android.Runtime.Register ("getCodec", "()Lcom/fasterxml/jackson/core/ObjectCodec;", "GetGetCodecHandler")]
			get {
				// The key is the Java method name joined to its exact JNI signature. _members
				// caches the method ID under it, so a single character off makes the lookup fail
				// at run time.
				const string __id = "getCodec.()Lcom/fasterxml/jackson/core/ObjectCodec;";
				try {
					// Passing null as the argument pointer is how a call with no parameters is
					// expressed.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the local reference returned by JNI to the wrapper,
					// which releases it, so no explicit delete follows. A zero handle from a Java
					// null yields null.
					return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ObjectCodec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			
			// Registers setCodec with its own connector, separate from the getter's connector,
			// because Java sees the getter and the setter as two independent methods.
			[global::Android.Runtime.Register ("setCodec", "(Lcom/fasterxml/jackson/core/ObjectCodec;)V", "GetSetCodec_Lcom_fasterxml_jackson_core_ObjectCodec_Handler")]
			set {
				// The signature ends in V because the Java setter returns void.
				const string __id = "setCodec.(Lcom/fasterxml/jackson/core/ObjectCodec;)V";
				try {
					// One argument slot is allocated on the stack. It lives only until this
					// accessor returns, which is long enough for the synchronous JNI call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null codec is sent as a zero handle, which Java receives as null.
					// Otherwise the existing Java reference of the wrapper is passed without
					// creating a new one.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// The setter result is void, so nothing comes back to convert or release.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper of value reachable until the JNI call has
					// returned. Without this, the collector could finalize the wrapper and release
					// its handle while Java is still using the raw handle copied into __args.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/constructor[@name='JsonParserDelegate' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.JsonParser']]"
		[Register (".ctor", "(Lcom/fasterxml/jackson/core/JsonParser;)V", "")]
		public unsafe JsonParserDelegate (global::FasterXml.Jackson.Core.JsonParser d) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object exists and is being bound to this
			// managed instance, for example when Java created it first. Creating a second Java
			// object here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// Creation takes two steps so the managed peer can be attached between allocation and
			// the Java constructor.
			try {
				// Holds the wrapped parser d as the single constructor argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null d becomes a zero handle, passed to the Java constructor as null. What
				// Java does with a null parser is up to that constructor.
				__args [0] = new JniArgumentValue ((d == null) ? IntPtr.Zero : ((global::Java.Lang.Object) d).Handle);
				// Uses GetType() rather than this class, so a managed subclass gets an instance of
				// its own generated Java class instead of the plain Java parent.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fasterxml/jackson/core/JsonParser;)V", GetType (), __args);
				// Binds the handle before the Java constructor runs. Any overridden method that
				// the constructor calls can then find this managed peer through the n_ callbacks.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor. It must use the same signature string as the start
				// step so that both steps refer to the same constructor.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fasterxml/jackson/core/JsonParser;)V", this, __args);
			} finally {
				// Keeps d reachable until the Java constructor has received its handle.
				global::System.GC.KeepAlive (d);
			}
		}
		/// <summary>
		/// Cached callback delegate. It stays null until the runtime first asks the connector, then
		/// it is reused for every later registration.
		/// </summary>
		static Delegate cb_getBigIntegerValue;
#pragma warning disable 0169
		static Delegate GetGetBigIntegerValueHandler ()
		{
			// Built on first request only. CreateDelegate wraps the static n_ function in a form
			// the runtime can register as a Java native method.
			if (cb_getBigIntegerValue == null)
				cb_getBigIntegerValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBigIntegerValue);
			return cb_getBigIntegerValue;
		}

		/// <summary>
		/// Entry point from Java when a managed subclass overrides BigIntegerValue. The jnienv and
		/// native__this handles are borrowed from the Java caller.
		/// </summary>
		static IntPtr n_GetBigIntegerValue (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller's frame and must not
			// be released here. This finds or creates the managed peer for the Java this.
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property virtually, so a C# override answers. The result is turned into a
			// new local reference that Java takes as the return value; a null BigInteger becomes a
			// Java null.
			return JNIEnv.ToLocalJniHandle (__this.BigIntegerValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='getBigIntegerValue' and count(parameter)=0]"
		public override unsafe global::Java.Math.BigInteger BigIntegerValue {
			[global::Android.Runtime.Register ("getBigIntegerValue", "()Ljava/math/BigInteger;", "GetGetBigIntegerValueHandler")]
			get {
				const string __id = "getBigIntegerValue.()Ljava/math/BigInteger;";
				try {
					// Object-returning Java methods all go through InvokeVirtualObjectMethod. The
					// result is a reference that must then be adopted by a wrapper.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Produces a managed BigInteger wrapper. GetObject is given ownership of the
					// local reference, so the reference is not leaked.
					return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Callback cache for the getCodec override. It is distinct from the setter's cache below
		/// because each Java method is registered separately.
		/// </summary>
		static Delegate cb_getCodec;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the Codec getter. It returns a delegate whose shape
		/// is JNI env, Java this and returned object handle.
		/// </summary>
		static Delegate GetGetCodecHandler ()
		{
			if (cb_getCodec == null)
				cb_getCodec = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodec);
			return cb_getCodec;
		}

		/// <summary>
		/// Java calls this when it invokes getCodec on a Java object backed by a managed subclass.
		/// </summary>
		static IntPtr n_GetCodec (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Codec becomes a zero handle, which Java reads as null.
			return JNIEnv.ToLocalJniHandle (__this.Codec);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setCodec callback. It is an Action because the Java method
		/// returns nothing.
		/// </summary>
		static Delegate cb_setCodec_Lcom_fasterxml_jackson_core_ObjectCodec_;
#pragma warning disable 0169
		/// <summary>
		/// The connector named on the Codec setter. The delegate takes env, this and the codec
		/// handle.
		/// </summary>
		static Delegate GetSetCodec_Lcom_fasterxml_jackson_core_ObjectCodec_Handler ()
		{
			if (cb_setCodec_Lcom_fasterxml_jackson_core_ObjectCodec_ == null)
				cb_setCodec_Lcom_fasterxml_jackson_core_ObjectCodec_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCodec_Lcom_fasterxml_jackson_core_ObjectCodec_);
			return cb_setCodec_Lcom_fasterxml_jackson_core_ObjectCodec_;
		}

		/// <summary>
		/// native_c is the codec that Java passed in. Like native__this, it is borrowed for the
		/// duration of the call.
		/// </summary>
		static void n_SetCodec_Lcom_fasterxml_jackson_core_ObjectCodec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The codec argument is wrapped without taking ownership, for the same reason as the
			// instance handle. A zero handle yields null.
			global::FasterXml.Jackson.Core.ObjectCodec c = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ObjectCodec> (native_c, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property runs the setter virtually, so an overriding setter in
			// C# receives the value.
			__this.Codec = c;
		}
#pragma warning restore 0169
		/// <summary>
		/// Caches the callback used when a managed subclass overrides CurrentLocation.
		/// </summary>
		static Delegate cb_getCurrentLocation;
#pragma warning disable 0169
		static Delegate GetGetCurrentLocationHandler ()
		{
			if (cb_getCurrentLocation == null)
				cb_getCurrentLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentLocation);
			return cb_getCurrentLocation;
		}

		/// <summary>
		/// Java-to-managed bridge for getCurrentLocation.
		/// </summary>
		static IntPtr n_GetCurrentLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The location object is handed back as a fresh local reference that Java owns after
			// the return.
			return JNIEnv.ToLocalJniHandle (__this.CurrentLocation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='getCurrentLocation' and count(parameter)=0]"
		public override unsafe global::FasterXml.Jackson.Core.JsonLocation CurrentLocation {
			[global::Android.Runtime.Register ("getCurrentLocation", "()Lcom/fasterxml/jackson/core/JsonLocation;", "GetGetCurrentLocationHandler")]
			get {
				const string __id = "getCurrentLocation.()Lcom/fasterxml/jackson/core/JsonLocation;";
				try {
					// Calls the Java getCurrentLocation of the wrapped-parser class; when the
					// receiver is a managed subclass, the non-virtual rule from _members applies.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonLocation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Callback cache for getCurrentName. Strings use NewString and GetString below instead of
		/// object peers.
		/// </summary>
		static Delegate cb_getCurrentName;
#pragma warning disable 0169
		static Delegate GetGetCurrentNameHandler ()
		{
			if (cb_getCurrentName == null)
				cb_getCurrentName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentName);
			return cb_getCurrentName;
		}

		/// <summary>
		/// Returns a Java string handle, not a peer handle.
		/// </summary>
		static IntPtr n_GetCurrentName (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Strings are not peers, so NewString builds a new Java string from the managed value
			// as the return reference.
			return JNIEnv.NewString (__this.CurrentName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='getCurrentName' and count(parameter)=0]"
		public override unsafe string CurrentName {
			[global::Android.Runtime.Register ("getCurrentName", "()Ljava/lang/String;", "GetGetCurrentNameHandler")]
			get {
				const string __id = "getCurrentName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Turns the returned Java string into a managed string and takes over the
					// local reference. A Java null arrives as a zero handle.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cache for the getCurrentToken callback. JsonToken crosses the boundary as an object
		/// reference.
		/// </summary>
		static Delegate cb_getCurrentToken;
#pragma warning disable 0169
		static Delegate GetGetCurrentTokenHandler ()
		{
			if (cb_getCurrentToken == null)
				cb_getCurrentToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentToken);
			return cb_getCurrentToken;
		}

		static IntPtr n_GetCurrentToken (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JsonToken values travel as Java object references like any other peer.
			return JNIEnv.ToLocalJniHandle (__this.CurrentToken);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='getCurrentToken' and count(parameter)=0]"
		public override unsafe global::FasterXml.Jackson.Core.JsonToken CurrentToken {
			[global::Android.Runtime.Register ("getCurrentToken", "()Lcom/fasterxml/jackson/core/JsonToken;", "GetGetCurrentTokenHandler")]
			get {
				const string __id = "getCurrentToken.()Lcom/fasterxml/jackson/core/JsonToken;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The token comes back as a JsonToken peer. A Java null, such as when the
					// parser has no current token, gives a null managed value.
					return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cache for the int-returning getCurrentTokenId callback. The delegate's last type
		/// parameter is int rather than IntPtr.
		/// </summary>
		static Delegate cb_getCurrentTokenId;
#pragma warning disable 0169
		static Delegate GetGetCurrentTokenIdHandler ()
		{
			if (cb_getCurrentTokenId == null)
				cb_getCurrentTokenId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentTokenId);
			return cb_getCurrentTokenId;
		}

		/// <summary>
		/// Returns the primitive directly, with no handle conversion needed in either direction.
		/// </summary>
		static int n_GetCurrentTokenId (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int goes back to Java as is. There is no local reference to create or release.
			return __this.CurrentTokenId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='getCurrentTokenId' and count(parameter)=0]"
		public override unsafe int CurrentTokenId {
			[global::Android.Runtime.Register ("getCurrentTokenId", "()I", "GetGetCurrentTokenIdHandler")]
			get {
				const string __id = "getCurrentTokenId.()I";
				try {
					// Int32 maps to the Java signature "()I". The raw value is returned unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		/// <summary>
		/// Cache for the getDecimalValue callback.
		/// </summary>
		static Delegate cb_getDecimalValue;
#pragma warning disable 0169
		static Delegate GetGetDecimalValueHandler ()
		{
			if (cb_getDecimalValue == null)
				cb_getDecimalValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDecimalValue);
			return cb_getDecimalValue;
		}

		static IntPtr n_GetDecimalValue (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed BigDecimal peer is converted back to a local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.DecimalValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='getDecimalValue' and count(parameter)=0]"
		public override unsafe global::Java.Math.BigDecimal DecimalValue {
			[global::Android.Runtime.Register ("getDecimalValue", "()Ljava/math/BigDecimal;", "GetGetDecimalValueHandler")]
			get {
				const string __id = "getDecimalValue.()Ljava/math/BigDecimal;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the Java BigDecimal result and releases its local reference through
					// the wrapper.
					return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cache for the getDoubleValue callback. The delegate returns double to match the Java
		/// signature "()D".
		/// </summary>
		static Delegate cb_getDoubleValue;
#pragma warning disable 0169
		static Delegate GetGetDoubleValueHandler ()
		{
			if (cb_getDoubleValue == null)
				cb_getDoubleValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetDoubleValue);
			return cb_getDoubleValue;
		}

		static double n_GetDoubleValue (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java double maps one to one onto a C# double, so no conversion step is needed.
			return __this.DoubleValue;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='getDoubleValue' and count(parameter)=0]"
		public override unsafe double DoubleValue {
			[global::Android.Runtime.Register ("getDoubleValue", "()D", "GetGetDoubleValueHandler")]
			get {
				const string __id = "getDoubleValue.()D";
				try {
					// The Double variant matches the signature "()D". Calling an Int32 or Object
					// helper for this ID would be a mismatch with the Java method.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		/// <summary>
		/// Cache for the getEmbeddedObject callback.
		/// </summary>
		static Delegate cb_getEmbeddedObject;
#pragma warning disable 0169
		static Delegate GetGetEmbeddedObjectHandler ()
		{
			if (cb_getEmbeddedObject == null)
				cb_getEmbeddedObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEmbeddedObject);
			return cb_getEmbeddedObject;
		}

		static IntPtr n_GetEmbeddedObject (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Any Java object is accepted back as the result, since the Java return type is
			// Object.
			return JNIEnv.ToLocalJniHandle (__this.EmbeddedObject);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='getEmbeddedObject' and count(parameter)=0]"
		public override unsafe global::Java.Lang.Object EmbeddedObject {
			[global::Android.Runtime.Register ("getEmbeddedObject", "()Ljava/lang/Object;", "GetGetEmbeddedObjectHandler")]
			get {
				const string __id = "getEmbeddedObject.()Ljava/lang/Object;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wrapped only as Java.Lang.Object because the declared Java type is Object.
					// Callers must cast or convert it themselves.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cache for the getFloatValue callback. The delegate returns float.
		/// </summary>
		static Delegate cb_getFloatValue;
#pragma warning disable 0169
		static Delegate GetGetFloatValueHandler ()
		{
			if (cb_getFloatValue == null)
				cb_getFloatValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetFloatValue);
			return cb_getFloatValue;
		}

		static float n_GetFloatValue (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The float is passed through with no handle work.
			return __this.FloatValue;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='getFloatValue' and count(parameter)=0]"
		public override unsafe float FloatValue {
			[global::Android.Runtime.Register ("getFloatValue", "()F", "GetGetFloatValueHandler")]
			get {
				const string __id = "getFloatValue.()F";
				try {
					// The Single helper matches the signature "()F", a Java float, and returns a
					// C# float.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		/// <summary>
		/// Cache for the hasCurrentToken callback. The delegate returns bool.
		/// </summary>
		static Delegate cb_hasCurrentToken;
#pragma warning disable 0169
		static Delegate GetHasCurrentTokenHandler ()
		{
			if (cb_hasCurrentToken == null)
				cb_hasCurrentToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasCurrentToken);
			return cb_hasCurrentToken;
		}

		static bool n_HasCurrentToken (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed bool, which the callback wrapper hands back to Java as a
			// boolean.
			return __this.HasCurrentToken;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='hasCurrentToken' and count(parameter)=0]"
		public override unsafe bool HasCurrentToken {
			[global::Android.Runtime.Register ("hasCurrentToken", "()Z", "GetHasCurrentTokenHandler")]
			get {
				const string __id = "hasCurrentToken.()Z";
				try {
					// The Boolean helper matches the signature "()Z" and converts the JNI boolean
					// into a C# bool.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		/// <summary>
		/// Cache for the hasTextCharacters callback.
		/// </summary>
		static Delegate cb_hasTextCharacters;
#pragma warning disable 0169
		static Delegate GetHasTextCharactersHandler ()
		{
			if (cb_hasTextCharacters == null)
				cb_hasTextCharacters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasTextCharacters);
			return cb_hasTextCharacters;
		}

		static bool n_HasTextCharacters (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives a managed override the chance to answer hasTextCharacters.
			return __this.HasTextCharacters;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='hasTextCharacters' and count(parameter)=0]"
		public override unsafe bool HasTextCharacters {
			[global::Android.Runtime.Register ("hasTextCharacters", "()Z", "GetHasTextCharactersHandler")]
			get {
				const string __id = "hasTextCharacters.()Z";
				try {
					// The same "()Z" pattern as HasCurrentToken, only with a different method ID
					// key.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		/// <summary>
		/// Cache for the getIntValue callback.
		/// </summary>
		static Delegate cb_getIntValue;
#pragma warning disable 0169
		static Delegate GetGetIntValueHandler ()
		{
			if (cb_getIntValue == null)
				cb_getIntValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIntValue);
			return cb_getIntValue;
		}

		static int n_GetIntValue (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int override value goes to Java unchanged.
			return __this.IntValue;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='getIntValue' and count(parameter)=0]"
		public override unsafe int IntValue {
			[global::Android.Runtime.Register ("getIntValue", "()I", "GetGetIntValueHandler")]
			get {
				const string __id = "getIntValue.()I";
				try {
					// Reads the Java int through the Int32 helper under the signature "()I".
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		/// <summary>
		/// Cache for the isClosed callback.
		/// </summary>
		static Delegate cb_isClosed;
#pragma warning disable 0169
		static Delegate GetIsClosedHandler ()
		{
			if (cb_isClosed == null)
				cb_isClosed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClosed);
			return cb_isClosed;
		}

		static bool n_IsClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java caller gets the managed subclass's answer for isClosed.
			return __this.IsClosed;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='isClosed' and count(parameter)=0]"
		public override unsafe bool IsClosed {
			[global::Android.Runtime.Register ("isClosed", "()Z", "GetIsClosedHandler")]
			get {
				const string __id = "isClosed.()Z";
				try {
					// Asks the Java object whether it is closed; the reply arrives as a C# bool.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		/// <summary>
		/// Cache for the getLastClearedToken callback.
		/// </summary>
		static Delegate cb_getLastClearedToken;
#pragma warning disable 0169
		static Delegate GetGetLastClearedTokenHandler ()
		{
			if (cb_getLastClearedToken == null)
				cb_getLastClearedToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastClearedToken);
			return cb_getLastClearedToken;
		}

		static IntPtr n_GetLastClearedToken (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The token peer is returned to Java as a new local reference; a null token becomes
			// zero.
			return JNIEnv.ToLocalJniHandle (__this.LastClearedToken);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='getLastClearedToken' and count(parameter)=0]"
		public override unsafe global::FasterXml.Jackson.Core.JsonToken LastClearedToken {
			[global::Android.Runtime.Register ("getLastClearedToken", "()Lcom/fasterxml/jackson/core/JsonToken;", "GetGetLastClearedTokenHandler")]
			get {
				const string __id = "getLastClearedToken.()Lcom/fasterxml/jackson/core/JsonToken;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The JsonToken peer is built from the returned reference. A null result
					// yields a null token.
					return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cache for the getLongValue callback. The delegate returns long.
		/// </summary>
		static Delegate cb_getLongValue;
#pragma warning disable 0169
		static Delegate GetGetLongValueHandler ()
		{
			if (cb_getLongValue == null)
				cb_getLongValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLongValue);
			return cb_getLongValue;
		}

		static long n_GetLongValue (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The long is passed straight back to Java.
			return __this.LongValue;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='getLongValue' and count(parameter)=0]"
		public override unsafe long LongValue {
			[global::Android.Runtime.Register ("getLongValue", "()J", "GetGetLongValueHandler")]
			get {
				const string __id = "getLongValue.()J";
				try {
					// The Int64 helper matches the signature "()J", which is how JNI denotes a
					// Java long.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		/// <summary>
		/// Cache for the getNumberValue callback.
		/// </summary>
		static Delegate cb_getNumberValue;
#pragma warning disable 0169
		static Delegate GetGetNumberValueHandler ()
		{
			if (cb_getNumberValue == null)
				cb_getNumberValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNumberValue);
			return cb_getNumberValue;
		}

		static IntPtr n_GetNumberValue (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Whatever Number subtype the override returns is passed to Java as its object
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.NumberValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='getNumberValue' and count(parameter)=0]"
		public override unsafe global::Java.Lang.Number NumberValue {
			[global::Android.Runtime.Register ("getNumberValue", "()Ljava/lang/Number;", "GetGetNumberValueHandler")]
			get {
				const string __id = "getNumberValue.()Ljava/lang/Number;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wrapped as Java.Lang.Number, the declared return type, whatever concrete
					// Java number class the parser produced.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cache for the getParsingContext callback.
		/// </summary>
		static Delegate cb_getParsingContext;
#pragma warning disable 0169
		static Delegate GetGetParsingContextHandler ()
		{
			if (cb_getParsingContext == null)
				cb_getParsingContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParsingContext);
			return cb_getParsingContext;
		}

		static IntPtr n_GetParsingContext (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The context peer from the managed override goes back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.ParsingContext);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='getParsingContext' and count(parameter)=0]"
		public override unsafe global::FasterXml.Jackson.Core.JsonStreamContext ParsingContext {
			[global::Android.Runtime.Register ("getParsingContext", "()Lcom/fasterxml/jackson/core/JsonStreamContext;", "GetGetParsingContextHandler")]
			get {
				const string __id = "getParsingContext.()Lcom/fasterxml/jackson/core/JsonStreamContext;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Produces a JsonStreamContext peer from the returned reference, taking
					// ownership of that reference.
					return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonStreamContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cache for the getText callback.
		/// </summary>
		static Delegate cb_getText;
#pragma warning disable 0169
		static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetText);
			return cb_getText;
		}

		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed text is rebuilt as a Java string. NewString allocates a new reference
			// that Java takes ownership of on return.
			return JNIEnv.NewString (__this.Text);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='getText' and count(parameter)=0]"
		public override unsafe string Text {
			[global::Android.Runtime.Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Java's String is converted to a managed string and its local reference is
					// consumed.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cache for the getTextLength callback.
		/// </summary>
		static Delegate cb_getTextLength;
#pragma warning disable 0169
		static Delegate GetGetTextLengthHandler ()
		{
			if (cb_getTextLength == null)
				cb_getTextLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTextLength);
			return cb_getTextLength;
		}

		static int n_GetTextLength (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's int length goes back as a primitive.
			return __this.TextLength;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='getTextLength' and count(parameter)=0]"
		public override unsafe int TextLength {
			[global::Android.Runtime.Register ("getTextLength", "()I", "GetGetTextLengthHandler")]
			get {
				const string __id = "getTextLength.()I";
				try {
					// Reads the Java int length with the Int32 helper.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		/// <summary>
		/// Cache for the getTextOffset callback.
		/// </summary>
		static Delegate cb_getTextOffset;
#pragma warning disable 0169
		static Delegate GetGetTextOffsetHandler ()
		{
			if (cb_getTextOffset == null)
				cb_getTextOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTextOffset);
			return cb_getTextOffset;
		}

		static int n_GetTextOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The offset passes to Java unchanged.
			return __this.TextOffset;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='getTextOffset' and count(parameter)=0]"
		public override unsafe int TextOffset {
			[global::Android.Runtime.Register ("getTextOffset", "()I", "GetGetTextOffsetHandler")]
			get {
				const string __id = "getTextOffset.()I";
				try {
					// The offset comes back through the same "()I" path as TextLength, under its
					// own method ID.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		/// <summary>
		/// Cache for the getTokenLocation callback.
		/// </summary>
		static Delegate cb_getTokenLocation;
#pragma warning disable 0169
		static Delegate GetGetTokenLocationHandler ()
		{
			if (cb_getTokenLocation == null)
				cb_getTokenLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTokenLocation);
			return cb_getTokenLocation;
		}

		static IntPtr n_GetTokenLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The location peer is handed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.TokenLocation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='getTokenLocation' and count(parameter)=0]"
		public override unsafe global::FasterXml.Jackson.Core.JsonLocation TokenLocation {
			[global::Android.Runtime.Register ("getTokenLocation", "()Lcom/fasterxml/jackson/core/JsonLocation;", "GetGetTokenLocationHandler")]
			get {
				const string __id = "getTokenLocation.()Lcom/fasterxml/jackson/core/JsonLocation;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Builds a JsonLocation wrapper for the location of the current token.
					return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonLocation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cache for the clearCurrentToken callback. It is an Action with only env and this,
		/// because the Java method takes nothing and returns nothing.
		/// </summary>
		static Delegate cb_clearCurrentToken;
#pragma warning disable 0169
		static Delegate GetClearCurrentTokenHandler ()
		{
			if (cb_clearCurrentToken == null)
				cb_clearCurrentToken = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearCurrentToken);
			return cb_clearCurrentToken;
		}

		/// <summary>
		/// A void callback, so there is nothing to marshal back.
		/// </summary>
		static void n_ClearCurrentToken (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed method virtually, so a subclass override handles the Java call.
			__this.ClearCurrentToken ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='clearCurrentToken' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearCurrentToken", "()V", "GetClearCurrentTokenHandler")]
		public override unsafe void ClearCurrentToken ()
		{
			const string __id = "clearCurrentToken.()V";
			try {
				// No arguments and no result. Only the call itself crosses the boundary.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		/// <summary>
		/// Cache for the close callback.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's close to the managed Close, which may be overridden.
			__this.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public override unsafe void Close ()
		{
			const string __id = "close.()V";
			try {
				// Forwards to Java close, with non-virtual dispatch for managed subclasses as set
				// up by _members.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		/// <summary>
		/// Cache for the getBinaryValue callback. The delegate takes an extra handle for the
		/// Base64Variant argument.
		/// </summary>
		static Delegate cb_getBinaryValue_Lcom_fasterxml_jackson_core_Base64Variant_;
#pragma warning disable 0169
		static Delegate GetGetBinaryValue_Lcom_fasterxml_jackson_core_Base64Variant_Handler ()
		{
			if (cb_getBinaryValue_Lcom_fasterxml_jackson_core_Base64Variant_ == null)
				cb_getBinaryValue_Lcom_fasterxml_jackson_core_Base64Variant_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBinaryValue_Lcom_fasterxml_jackson_core_Base64Variant_);
			return cb_getBinaryValue_Lcom_fasterxml_jackson_core_Base64Variant_;
		}

		/// <summary>
		/// Receives both this and the Base64Variant argument as borrowed handles.
		/// </summary>
		static IntPtr n_GetBinaryValue_Lcom_fasterxml_jackson_core_Base64Variant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_b64variant)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the variant without owning its reference, since the Java caller still holds
			// it.
			global::FasterXml.Jackson.Core.Base64Variant b64variant = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Base64Variant> (native_b64variant, JniHandleOwnership.DoNotTransfer);
			// The managed byte[] result is converted into a new Java byte array reference for the
			// return.
			return JNIEnv.NewArray (__this.GetBinaryValue (b64variant));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='getBinaryValue' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.Base64Variant']]"
		[global::Android.Runtime.Register ("getBinaryValue", "(Lcom/fasterxml/jackson/core/Base64Variant;)[B", "GetGetBinaryValue_Lcom_fasterxml_jackson_core_Base64Variant_Handler")]
		public override unsafe byte[] GetBinaryValue (global::FasterXml.Jackson.Core.Base64Variant b64variant)
		{
			const string __id = "getBinaryValue.(Lcom/fasterxml/jackson/core/Base64Variant;)[B";
			try {
				// One slot for the Base64Variant argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null variant is sent as a zero handle. How the Java side treats a null variant
				// is decided there.
				__args [0] = new JniArgumentValue ((b64variant == null) ? IntPtr.Zero : ((global::Java.Lang.Object) b64variant).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Builds a managed byte[] from the returned Java array and takes over its local
				// reference. The element type is given so the right array kind is produced.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Keeps the variant wrapper alive until Java has finished with its handle.
				global::System.GC.KeepAlive (b64variant);
			}
		}
		/// <summary>
		/// Cache for the getNumberType callback.
		/// </summary>
		static Delegate cb_getNumberType;
#pragma warning disable 0169
		static Delegate GetGetNumberTypeHandler ()
		{
			if (cb_getNumberType == null)
				cb_getNumberType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNumberType);
			return cb_getNumberType;
		}

		static IntPtr n_GetNumberType (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The NumberType peer returned by the override is passed back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.GetNumberType ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='getNumberType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getNumberType", "()Lcom/fasterxml/jackson/core/JsonParser$NumberType;", "GetGetNumberTypeHandler")]
		public override unsafe global::FasterXml.Jackson.Core.JsonParser.NumberType GetNumberType ()
		{
			const string __id = "getNumberType.()Lcom/fasterxml/jackson/core/JsonParser$NumberType;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// NumberType is the nested Java type JsonParser$NumberType. It is wrapped as the
				// nested managed class, and a null result yields null.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser.NumberType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		/// <summary>
		/// Cache for the getTextCharacters callback.
		/// </summary>
		static Delegate cb_getTextCharacters;
#pragma warning disable 0169
		static Delegate GetGetTextCharactersHandler ()
		{
			if (cb_getTextCharacters == null)
				cb_getTextCharacters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTextCharacters);
			return cb_getTextCharacters;
		}

		static IntPtr n_GetTextCharacters (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed char[] from the override is converted into a new Java char array for the
			// return.
			return JNIEnv.NewArray (__this.GetTextCharacters ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='getTextCharacters' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getTextCharacters", "()[C", "GetGetTextCharactersHandler")]
		public override unsafe char[] GetTextCharacters ()
		{
			const string __id = "getTextCharacters.()[C";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java char array into a managed char[], consuming the local
				// reference; typeof(char) selects the element type.
				return (char[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (char));
			} finally {
			}
		}
		/// <summary>
		/// Cache for the getValueAsString callback. The delegate carries a handle for the default
		/// string.
		/// </summary>
		static Delegate cb_getValueAsString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetValueAsString_Ljava_lang_String_Handler ()
		{
			if (cb_getValueAsString_Ljava_lang_String_ == null)
				cb_getValueAsString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValueAsString_Ljava_lang_String_);
			return cb_getValueAsString_Ljava_lang_String_;
		}

		/// <summary>
		/// native_defaultValue is a borrowed Java string from the caller.
		/// </summary>
		static IntPtr n_GetValueAsString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_defaultValue)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string into a managed string without releasing the caller's
			// reference.
			string defaultValue = JNIEnv.GetString (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new Java string for the return value.
			return JNIEnv.NewString (__this.GetValueAsString (defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='getValueAsString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getValueAsString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetValueAsString_Ljava_lang_String_Handler")]
		public override unsafe string GetValueAsString (string defaultValue)
		{
			const string __id = "getValueAsString.(Ljava/lang/String;)Ljava/lang/String;";
			// Strings are not peers, so a temporary Java string is created before the call. It
			// must be deleted afterward, which the finally block does.
			var native_defaultValue = JNIEnv.NewString (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The raw handle of the temporary string is the only argument.
				__args [0] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Java string becomes managed and its reference is consumed.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted even if the call throws, so repeated calls do not pile up local
				// references in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_defaultValue);
			}
		}
		/// <summary>
		/// Cache for the hasToken callback. The delegate takes the token handle and returns bool.
		/// </summary>
		static Delegate cb_hasToken_Lcom_fasterxml_jackson_core_JsonToken_;
#pragma warning disable 0169
		static Delegate GetHasToken_Lcom_fasterxml_jackson_core_JsonToken_Handler ()
		{
			if (cb_hasToken_Lcom_fasterxml_jackson_core_JsonToken_ == null)
				cb_hasToken_Lcom_fasterxml_jackson_core_JsonToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasToken_Lcom_fasterxml_jackson_core_JsonToken_);
			return cb_hasToken_Lcom_fasterxml_jackson_core_JsonToken_;
		}

		static bool n_HasToken_Lcom_fasterxml_jackson_core_JsonToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_t)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the JsonToken argument without taking its reference.
			global::FasterXml.Jackson.Core.JsonToken t = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (native_t, JniHandleOwnership.DoNotTransfer);
			// Lets a managed override decide whether the current token matches t.
			return __this.HasToken (t);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='hasToken' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.JsonToken']]"
		[global::Android.Runtime.Register ("hasToken", "(Lcom/fasterxml/jackson/core/JsonToken;)Z", "GetHasToken_Lcom_fasterxml_jackson_core_JsonToken_Handler")]
		public override unsafe bool HasToken (global::FasterXml.Jackson.Core.JsonToken t)
		{
			const string __id = "hasToken.(Lcom/fasterxml/jackson/core/JsonToken;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null token is sent as a zero handle, received by Java as null.
				__args [0] = new JniArgumentValue ((t == null) ? IntPtr.Zero : ((global::Java.Lang.Object) t).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the token wrapper alive across the call.
				global::System.GC.KeepAlive (t);
			}
		}
		/// <summary>
		/// Cache for the hasTokenId callback. The int argument travels as a plain int.
		/// </summary>
		static Delegate cb_hasTokenId_I;
#pragma warning disable 0169
		static Delegate GetHasTokenId_IHandler ()
		{
			if (cb_hasTokenId_I == null)
				cb_hasTokenId_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_HasTokenId_I);
			return cb_hasTokenId_I;
		}

		static bool n_HasTokenId_I (IntPtr jnienv, IntPtr native__this, int id)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The id is a primitive, so it needs no unwrapping before the override sees it.
			return __this.HasTokenId (id);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='hasTokenId' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("hasTokenId", "(I)Z", "GetHasTokenId_IHandler")]
		public override unsafe bool HasTokenId (int id)
		{
			const string __id = "hasTokenId.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// An int argument is packed directly into the slot. No wrapper exists, so no
				// KeepAlive is needed in the finally block.
				__args [0] = new JniArgumentValue (id);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}
		/// <summary>
		/// Cache for the nextToken callback.
		/// </summary>
		static Delegate cb_nextToken;
#pragma warning disable 0169
		static Delegate GetNextTokenHandler ()
		{
			if (cb_nextToken == null)
				cb_nextToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NextToken);
			return cb_nextToken;
		}

		static IntPtr n_NextToken (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's JsonToken is returned to Java as a local reference; a null token
			// becomes zero.
			return JNIEnv.ToLocalJniHandle (__this.NextToken ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='nextToken' and count(parameter)=0]"
		[global::Android.Runtime.Register ("nextToken", "()Lcom/fasterxml/jackson/core/JsonToken;", "GetNextTokenHandler")]
		public override unsafe global::FasterXml.Jackson.Core.JsonToken NextToken ()
		{
			const string __id = "nextToken.()Lcom/fasterxml/jackson/core/JsonToken;";
			try {
				// Each call advances the Java parser state, so the result differs from call to
				// call.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A Java null becomes a null JsonToken, which callers can test to stop iterating.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		/// <summary>
		/// Cache for the nextValue callback.
		/// </summary>
		static Delegate cb_nextValue;
#pragma warning disable 0169
		static Delegate GetNextValueHandler ()
		{
			if (cb_nextValue == null)
				cb_nextValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NextValue);
			return cb_nextValue;
		}

		static IntPtr n_NextValue (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the token from the managed override back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.NextValue ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='nextValue' and count(parameter)=0]"
		[global::Android.Runtime.Register ("nextValue", "()Lcom/fasterxml/jackson/core/JsonToken;", "GetNextValueHandler")]
		public override unsafe global::FasterXml.Jackson.Core.JsonToken NextValue ()
		{
			const string __id = "nextValue.()Lcom/fasterxml/jackson/core/JsonToken;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wrapped the same way as NextToken. Only the Java method called differs.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		/// <summary>
		/// Cache for the overrideCurrentName callback. It is an Action taking the name handle.
		/// </summary>
		static Delegate cb_overrideCurrentName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOverrideCurrentName_Ljava_lang_String_Handler ()
		{
			if (cb_overrideCurrentName_Ljava_lang_String_ == null)
				cb_overrideCurrentName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OverrideCurrentName_Ljava_lang_String_);
			return cb_overrideCurrentName_Ljava_lang_String_;
		}

		static void n_OverrideCurrentName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the borrowed Java name into a managed string. The caller's reference is
			// left intact.
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// Passes the name to the managed method, which a subclass may override.
			__this.OverrideCurrentName (name);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='overrideCurrentName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("overrideCurrentName", "(Ljava/lang/String;)V", "GetOverrideCurrentName_Ljava_lang_String_Handler")]
		public override unsafe void OverrideCurrentName (string name)
		{
			const string __id = "overrideCurrentName.(Ljava/lang/String;)V";
			// A temporary Java string holds the new name for the duration of the call.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Void result, so only the argument needs cleanup.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Always deletes the temporary string reference, even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}
		/// <summary>
		/// Cache for the skipChildren callback.
		/// </summary>
		static Delegate cb_skipChildren;
#pragma warning disable 0169
		static Delegate GetSkipChildrenHandler ()
		{
			if (cb_skipChildren == null)
				cb_skipChildren = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SkipChildren);
			return cb_skipChildren;
		}

		static IntPtr n_SkipChildren (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The parser returned by the override goes back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SkipChildren ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='skipChildren' and count(parameter)=0]"
		[global::Android.Runtime.Register ("skipChildren", "()Lcom/fasterxml/jackson/core/JsonParser;", "GetSkipChildrenHandler")]
		public override unsafe global::FasterXml.Jackson.Core.JsonParser SkipChildren ()
		{
			const string __id = "skipChildren.()Lcom/fasterxml/jackson/core/JsonParser;";
			try {
				// The Java method returns a parser object, which is wrapped below.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wrapped as a JsonParser peer. The local reference is handed to the wrapper.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		/// <summary>
		/// Cache for the version callback.
		/// </summary>
		static Delegate cb_version;
#pragma warning disable 0169
		static Delegate GetVersionHandler ()
		{
			if (cb_version == null)
				cb_version = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Version);
			return cb_version;
		}

		static IntPtr n_Version (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Util.JsonParserDelegate __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.JsonParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the Version peer from the managed override to Java.
			return JNIEnv.ToLocalJniHandle (__this.Version ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/method[@name='version' and count(parameter)=0]"
		[global::Android.Runtime.Register ("version", "()Lcom/fasterxml/jackson/core/Version;", "GetVersionHandler")]
		public override unsafe global::FasterXml.Jackson.Core.Version Version ()
		{
			const string __id = "version.()Lcom/fasterxml/jackson/core/Version;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Builds a Version wrapper from the returned reference.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Version> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='JsonParserDelegate']/field[@name='delegate']"
		[Register ("delegate")]
		protected FasterXml.Jackson.Core.JsonParser Delegate {
			// Reads the protected Java field named delegate on each access rather than caching it
			// in a managed field, so changes made on the Java side are always seen.
			get {
				// Field keys use the same "name.signature" form as methods, but they are looked up
				// among fields.
				const string __id = "delegate.Lcom/fasterxml/jackson/core/JsonParser;";
				// The field reading helper returns a local reference to whatever the field holds.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Adopts that reference into a JsonParser wrapper. A null field gives null.
				return global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.JsonParser> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "delegate.Lcom/fasterxml/jackson/core/JsonParser;";
				// Creates a local reference to the new value, or zero for null, to pass into the
				// field set.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// The Java field keeps its own reference to the object, independent of the
					// local one passed here.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The temporary local reference is deleted after the set, whether or not it
					// succeeded, since the field no longer needs it.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Hides the inherited class_ref with this level's Java class handle, read from the same
		/// shared table as ThresholdClass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
	}
}
