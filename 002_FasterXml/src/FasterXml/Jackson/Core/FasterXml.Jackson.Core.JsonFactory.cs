/*
 * Exposes the Java class com/fasterxml/jackson/core/JsonFactory to .NET code, along with its
 * nested Feature enum. Each member turns its arguments into JNI values, then reads a Java field or
 * calls a Java method named by a "name.signature" string through the shared _members table, and
 * wraps the returned reference as a managed object. Overridable members come in sets of three: a
 * cached static delegate, a handler getter that Java looks up by the name in the Register
 * attribute, and an n_ callback that lets Java reach a managed subclass override, which can then
 * call back into Java for the base behaviour. Parsers and generators come from the CreateParser
 * and CreateGenerator families and their older CreateJson counterparts, and these consult the
 * feature bit sets that Configure, Enable and Disable change and IsEnabled reads. Every local JNI
 * reference made for an argument is released in a finally block, and GC.KeepAlive keeps argument
 * wrappers reachable until the Java call has returned.
 */
using System;
using System.Text;
using Android.Runtime;
using FasterXml.Jackson.Core;
using FasterXml.Jackson.Core.Format;
using FasterXml.Jackson.Core.IO;
using FasterXml.Jackson.Core.Sym;
using FasterXml.Jackson.Core.Util;
using Java.Interop;
using Java.IO;
using Java.Lang;
using Java.Net;
using Exception = System.Exception;
using InputStream = Java.IO.InputStream;
using OutputStream = Java.IO.OutputStream;
using Object = Java.Lang.Object;
using Reader = Java.IO.Reader;
using Writer = Java.IO.Writer;

namespace FasterXml.Jackson.Core
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']"
    [Register ("com/fasterxml/jackson/core/JsonFactory", DoNotGenerateAcw=true)]
    public class JsonFactory : global::Java.Lang.Object, global::FasterXml.Jackson.Core.IVersioned, global::Java.IO.ISerializable {
		/// <summary>
		/// Binds this class to the Java class by its JNI name. Every field read and method call
		/// below finds its target through this table using "name.signature" keys, so a key that
		/// does not match a real Java member fails only at run time, when that member is first
		/// used, not at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/JsonFactory", typeof (JsonFactory));
		
		/// <summary>
		/// Default bit set for JsonFactory.Feature. Jackson builds it with Feature.collectDefaults,
		/// so if only the features with masks 1 and 2 are on by default, the value is 1 | 2 = 3.
		/// </summary>
		[Register ("DEFAULT_FACTORY_FEATURE_FLAGS")]
		protected static int DefaultFactoryFeatureFlags {
            get {
                // Read from the Java static field on every access, with no caching on the managed
                // side. The ".I" suffix in the key is the JNI type code for a Java int, so the
                // lookup fails if the Java field has any other type.
                return _members.StaticFields.GetInt32Value ("DEFAULT_FACTORY_FEATURE_FLAGS.I");
            }
        }
		
		/// <summary>
		/// Default bit set for JsonGenerator features. A new factory starts its GeneratorFeatures
		/// field from this value.
		/// </summary>
		[Register ("DEFAULT_GENERATOR_FEATURE_FLAGS")]
		protected static int DefaultGeneratorFeatureFlags {
            get {
                // Like the other two defaults this is a plain int, so it can only be tested with
                // masks from the matching generator Feature type, not with masks from
                // JsonFactory.Feature.
                return _members.StaticFields.GetInt32Value ("DEFAULT_GENERATOR_FEATURE_FLAGS.I");
            }
        }
		
		/// <summary>
		/// Default bit set for JsonParser features, the starting value of the ParserFeatures field
		/// of a new factory.
		/// </summary>
		[Register ("DEFAULT_PARSER_FEATURE_FLAGS")]
		protected static int DefaultParserFeatureFlags {
            get {
                // Each read is a JNI round trip. A caller that tests it repeatedly can copy it to
                // a local variable first.
                return _members.StaticFields.GetInt32Value ("DEFAULT_PARSER_FEATURE_FLAGS.I");
            }
        }

        // Field _byteSymbolCanonicalizer
        [Register ("_byteSymbolCanonicalizer")]
        protected global::FasterXml.Jackson.Core.Sym.ByteQuadsCanonicalizer ByteSymbolCanonicalizer {
			// Reads the protected Java field directly, not through a getter, so any accessor
			// override is bypassed. GetObjectValue returns a local reference; TransferLocalRef
			// lets GetObject take it over and release it once the managed wrapper has been found
			// or made.
			get {
				return Object.GetObject<global::FasterXml.Jackson.Core.Sym.ByteQuadsCanonicalizer> (_members.InstanceFields.GetObjectValue ("_byteSymbolCanonicalizer.Lcom/fasterxml/jackson/core/sym/ByteQuadsCanonicalizer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			} set {
				// JNI needs a raw handle for the new value, so a fresh local reference is made
				// from the managed wrapper.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_byteSymbolCanonicalizer.Lcom/fasterxml/jackson/core/sym/ByteQuadsCanonicalizer;", this, new JniObjectReference (local_value));
				} finally {
					// Released in finally so that a failing SetValue still frees the local
					// reference. Otherwise every call to the setter would add another entry to the
					// thread's local reference table.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

        // Field _factoryFeatures
        [Register ("_factoryFeatures")]
        protected int FactoryFeatures {
			// Protected int bit set holding the masks of the enabled JsonFactory.Feature values,
			// read and written directly in the Java object. Enable, Disable and Configure for
			// JsonFactory.Feature change this same field, and IsEnabled(JsonFactory.Feature) tests
			// it.
			get {
				return _members.InstanceFields.GetInt32Value ("_factoryFeatures.I", this);
			}
			set {
				// A raw write replaces the whole set rather than toggling one bit, so writing 0
				// turns every factory feature off. To change one feature, read the value, OR in
				// that feature's Mask (or AND out its complement), then write the result back.
				_members.InstanceFields.SetValue ("_factoryFeatures.I", this, value);
			}
		}

        // Field _generatorFeatures
        [Register ("_generatorFeatures")]
        protected int GeneratorFeatures {
			// Protected bit set of enabled JsonGenerator features. The generator-feature overloads
			// of Enable, Disable, Configure and IsEnabled all work on this field.
			get {
				return _members.InstanceFields.GetInt32Value ("_generatorFeatures.I", this);
			}
			set {
				// Overwrites every generator bit at once. Jackson passes this int to each
				// generator as it is created, so generators made earlier keep the flags they were
				// given.
				_members.InstanceFields.SetValue ("_generatorFeatures.I", this, value);
			}
		}

        // Field _objectCodec
        [Register ("_objectCodec")]
        protected global::FasterXml.Jackson.Core.ObjectCodec ObjectCodec {
			// Reads the protected _objectCodec field directly. Unlike the virtual Codec property,
			// this ignores any getCodec override in a subclass.
			get {
				return Object.GetObject<global::FasterXml.Jackson.Core.ObjectCodec> (_members.InstanceFields.GetObjectValue ("_objectCodec.Lcom/fasterxml/jackson/core/ObjectCodec;", this).Handle, JniHandleOwnership.TransferLocalRef);
			} set {
				// Same local-reference pattern as the other object setters: make a handle for JNI,
				// store it in the field, then release the handle in finally.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_objectCodec.Lcom/fasterxml/jackson/core/ObjectCodec;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

        // Field _parserFeatures
        [Register ("_parserFeatures")]
        protected int ParserFeatures {
			// Protected bit set of enabled JsonParser features, shared by the parser-feature
			// overloads of Enable, Disable, Configure and IsEnabled.
			get {
				return _members.InstanceFields.GetInt32Value ("_parserFeatures.I", this);
			}
			set {
				// Overwrites all parser bits together. Parsers already created keep the int they
				// were built with.
				_members.InstanceFields.SetValue ("_parserFeatures.I", this, value);
			}
		}

        // Field _recyclerRef
        [Register ("_recyclerRef")]
        protected static global::Java.Lang.ThreadLocal RecyclerRef {
			// Static Java ThreadLocal used for buffer recycling. It is exposed read-only, and each
			// read wraps the field's current reference afresh.
			get {
				return Object.GetObject<global::Java.Lang.ThreadLocal> (_members.StaticFields.GetObjectValue ("_recyclerRef.Ljava/lang/ThreadLocal;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        // Field _rootByteSymbols
        [Register ("_rootByteSymbols")]
        [global::System.Obsolete ("deprecated")]
		protected global::FasterXml.Jackson.Core.Sym.BytesToNameCanonicalizer RootByteSymbols {
			// Deprecated byte-keyed symbol table. It is read and written through the same direct
			// field access as the other object fields.
			get {
				return Object.GetObject<global::FasterXml.Jackson.Core.Sym.BytesToNameCanonicalizer> (_members.InstanceFields.GetObjectValue ("_rootByteSymbols.Lcom/fasterxml/jackson/core/sym/BytesToNameCanonicalizer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			} set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_rootByteSymbols.Lcom/fasterxml/jackson/core/sym/BytesToNameCanonicalizer;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

        // Field _rootCharSymbols
        [Register ("_rootCharSymbols")]
        protected global::FasterXml.Jackson.Core.Sym.CharsToNameCanonicalizer RootCharSymbols {
			// Root symbol table used for char-based input, accessed directly as a protected field
			// in the same way as the byte tables above.
			get {
				return Object.GetObject<global::FasterXml.Jackson.Core.Sym.CharsToNameCanonicalizer> (_members.InstanceFields.GetObjectValue ("_rootCharSymbols.Lcom/fasterxml/jackson/core/sym/CharsToNameCanonicalizer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			} set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_rootCharSymbols.Lcom/fasterxml/jackson/core/sym/CharsToNameCanonicalizer;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

        // Field FORMAT_NAME_JSON
        [Register ("FORMAT_NAME_JSON")]
		public const string FormatNameJson = "JSON";
		
		/// <summary>
		/// Raw JNI handle of the Java class object, taken from the same member table, for other
		/// code in this assembly that needs the class reference.
		/// </summary>
		internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the runtime this class's own member table, so inherited Java.Lang.Object machinery
        /// resolves calls against com/fasterxml/jackson/core/JsonFactory rather than a base class.
        /// It is hidden from debuggers and editors.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The runtime compares an instance's class against this threshold to decide whether a Java
        /// call can be dispatched virtually or must name JsonFactory's own implementation.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed side of the same threshold. When the object's runtime type is a managed subclass
        /// rather than JsonFactory itself, base calls are made non-virtually. A managed override
        /// that calls base then reaches the Java implementation instead of looping back into
        /// itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
		
		/// <summary>
		/// Used by the runtime to wrap an existing Java JsonFactory. The transfer value says
		/// whether the wrapper takes over javaReference or only borrows it.
		/// </summary>
		protected JsonFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/constructor[@name='JsonFactory' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
		public unsafe JsonFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, as when the Java side
			// created it and the runtime is only activating this managed peer, so a second Java
			// instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() makes a managed subclass get an instance of its own Java peer
			// class instead of a plain JsonFactory. The "()V" signature selects the no-argument
			// Java constructor.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binding the handle before the Java constructor finishes means that a virtual call
			// made during construction already finds this managed object.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// For a managed subclass, StartCreateInstance only allocates the Java object and this
			// call runs the JsonFactory constructor on it. For JsonFactory itself the object is
			// already fully built by the time this runs.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/constructor[@name='JsonFactory' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.core.JsonFactory'] and parameter[2][@type='com.fasterxml.jackson.core.ObjectCodec']]"
        [Register (".ctor", "(Lcom/fasterxml/jackson/core/JsonFactory;Lcom/fasterxml/jackson/core/ObjectCodec;)V", "")]
		protected unsafe JsonFactory (global::FasterXml.Jackson.Core.JsonFactory src, global::FasterXml.Jackson.Core.ObjectCodec codec) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the no-argument constructor, for a peer whose Java object
			// already exists.
			if (Handle != IntPtr.Zero)
				return;

			// In Jackson this is the constructor that copy() uses: it takes the feature bits and
			// decorators of src and attaches codec, which copy() passes as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes a zero handle, which the Java constructor receives as
				// null.
				__args [0] = new JniArgumentValue (src == null ? IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				__args [1] = new JniArgumentValue (codec == null ? IntPtr.Zero : ((global::Java.Lang.Object) codec).Handle);
				// The signature names both parameter types, which selects this overload among the
				// Java constructors; the same __args are passed again to FinishCreateInstance.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lcom/fasterxml/jackson/core/JsonFactory;Lcom/fasterxml/jackson/core/ObjectCodec;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fasterxml/jackson/core/JsonFactory;Lcom/fasterxml/jackson/core/ObjectCodec;)V", this, __args);
			} finally {
				// KeepAlive keeps both wrappers reachable until the Java constructor has returned.
				// Without it, their finalizers could release the handles held in __args during the
				// call.
				global::System.GC.KeepAlive (src);
				global::System.GC.KeepAlive (codec);
			}
		}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/constructor[@name='JsonFactory' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.ObjectCodec']]"
        [Register (".ctor", "(Lcom/fasterxml/jackson/core/ObjectCodec;)V", "")]
		public unsafe JsonFactory (global::FasterXml.Jackson.Core.ObjectCodec oc) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Early return when the runtime is only activating a peer for a Java object that
			// already exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the codec is passed, so the feature bit sets start from the Java defaults.
				__args [0] = new JniArgumentValue (oc == null ? IntPtr.Zero : ((global::Java.Lang.Object) oc).Handle);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lcom/fasterxml/jackson/core/ObjectCodec;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fasterxml/jackson/core/ObjectCodec;)V", this, __args);
			} finally {
				// Keeps oc reachable until FinishCreateInstance is done with its handle.
				global::System.GC.KeepAlive (oc);
			}
		}

        /// <summary>
        /// Delegate for the getCharacterEscapes override hook. It stays null until Java first asks
        /// for the handler, then the same delegate is reused.
        /// </summary>
        static Delegate cb_getCharacterEscapes;
#pragma warning disable 0169
		/// <summary>
		/// Java finds this method by the name given in the Register attribute on CharacterEscapes;
		/// no C# code calls it directly.
		/// </summary>
		static Delegate GetGetCharacterEscapesHandler ()
		{
			// The first call creates and stores the delegate; later calls return the stored one.
			// JNINativeWrapper wraps the callback so that a managed exception is turned into a
			// Java exception instead of escaping across the native boundary.
			if (cb_getCharacterEscapes == null)
				cb_getCharacterEscapes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCharacterEscapes);
			return cb_getCharacterEscapes;
		}

		/// <summary>
		/// Entry point Java calls when a managed subclass overrides CharacterEscapes. It finds the
		/// managed peer for native__this, reads the property, and hands the value back as a JNI
		/// handle.
		/// </summary>
		static IntPtr n_GetCharacterEscapes (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling JNI frame, so the wrapper
			// must not free it.
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new local reference is returned to Java, which owns it from here on.
			return JNIEnv.ToLocalJniHandle (__this.CharacterEscapes);
		}
#pragma warning restore 0169

        /// <summary>
        /// Virtual so a managed subclass can override it. Java reaches such an override through
        /// n_GetCharacterEscapes.
        /// </summary>
        public virtual unsafe global::FasterXml.Jackson.Core.IO.CharacterEscapes CharacterEscapes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='getCharacterEscapes' and count(parameter)=0]"
			[Register ("getCharacterEscapes", "()Lcom/fasterxml/jackson/core/io/CharacterEscapes;", "GetGetCharacterEscapesHandler")]
			get {
				// Calls the Java getCharacterEscapes and wraps the result. This is the table last
				// passed to SetCharacterEscapes, and Java null when none has been set.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IO.CharacterEscapes> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCharacterEscapes.()Lcom/fasterxml/jackson/core/io/CharacterEscapes;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        /// <summary>
        /// Cached delegate for the getCodec hook, created on first request.
        /// </summary>
        static Delegate cb_getCodec;
#pragma warning disable 0169
		/// <summary>
		/// Lazy create-once handler, named in the Register attribute on Codec.
		/// </summary>
		static Delegate GetGetCodecHandler ()
		{
			if (cb_getCodec == null)
				cb_getCodec = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCodec);
			return cb_getCodec;
		}

		/// <summary>
		/// Bridge from Java to a managed override of Codec: it looks up the peer and forwards the
		/// call to the property.
		/// </summary>
		static IntPtr n_GetCodec (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed ObjectCodec wrapper back to a fresh local JNI reference for the
			// Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Codec);
		}
#pragma warning restore 0169

        /// <summary>
        /// Unlike the ObjectCodec field property, this goes through the Java getCodec, so overrides
        /// on either side are honoured.
        /// </summary>
        public virtual unsafe global::FasterXml.Jackson.Core.ObjectCodec Codec {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='getCodec' and count(parameter)=0]"
			[Register ("getCodec", "()Lcom/fasterxml/jackson/core/ObjectCodec;", "GetGetCodecHandler")]
			get {
				// Returns the codec given to a constructor or to SetCodec. A factory made with the
				// no-argument constructor has none, so this yields null.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ObjectCodec> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCodec.()Lcom/fasterxml/jackson/core/ObjectCodec;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        /// <summary>
        /// Cached delegate for the getFormatName hook.
        /// </summary>
        static Delegate cb_getFormatName;
#pragma warning disable 0169
		/// <summary>
		/// Created on first lookup by the runtime and reused afterwards.
		/// </summary>
		static Delegate GetGetFormatNameHandler ()
		{
			if (cb_getFormatName == null)
				cb_getFormatName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormatName);
			return cb_getFormatName;
		}

		/// <summary>
		/// Returns a managed override's format name to Java.
		/// </summary>
		static IntPtr n_GetFormatName (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a Java string from the managed result, because Java expects a
			// java.lang.String reference and not a handle to a managed object.
			return JNIEnv.NewString (__this.FormatName);
		}
#pragma warning restore 0169

        /// <summary>
        /// Virtual, so a format-specific subclass can report its own name.
        /// </summary>
        public virtual unsafe string FormatName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='getFormatName' and count(parameter)=0]"
			[Register ("getFormatName", "()Ljava/lang/String;", "GetGetFormatNameHandler")]
			get {
				// GetString copies the Java string into a managed string and, with
				// TransferLocalRef, frees the local reference. In Jackson a plain JsonFactory
				// returns the value of FormatNameJson, "JSON".
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFormatName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        /// <summary>
        /// Cached delegate for the getFormatReadFeatureType hook.
        /// </summary>
        static Delegate cb_getFormatReadFeatureType;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate the first time Java looks it up.
		/// </summary>
		static Delegate GetGetFormatReadFeatureTypeHandler ()
		{
			if (cb_getFormatReadFeatureType == null)
				cb_getFormatReadFeatureType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormatReadFeatureType);
			return cb_getFormatReadFeatureType;
		}

		/// <summary>
		/// Forwards Java's call to a managed override and returns the Class as a local reference.
		/// </summary>
		static IntPtr n_GetFormatReadFeatureType (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FormatReadFeatureType);
		}
#pragma warning restore 0169

        /// <summary>
        /// Reports, as a Java Class, the type of the format-specific read features this factory
        /// accepts.
        /// </summary>
        public virtual unsafe global::Java.Lang.Class FormatReadFeatureType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='getFormatReadFeatureType' and count(parameter)=0]"
			[Register ("getFormatReadFeatureType", "()Ljava/lang/Class;", "GetGetFormatReadFeatureTypeHandler")]
			get {
				// The result is wrapped as Java.Lang.Class, not as a .NET Type. Compare it with
				// Class objects, not with typeof.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFormatReadFeatureType.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        /// <summary>
        /// Cached delegate for the getFormatWriteFeatureType hook.
        /// </summary>
        static Delegate cb_getFormatWriteFeatureType;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and then reuses the delegate.
		/// </summary>
		static Delegate GetGetFormatWriteFeatureTypeHandler ()
		{
			if (cb_getFormatWriteFeatureType == null)
				cb_getFormatWriteFeatureType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormatWriteFeatureType);
			return cb_getFormatWriteFeatureType;
		}

		/// <summary>
		/// Java-to-managed bridge for an overridden FormatWriteFeatureType.
		/// </summary>
		static IntPtr n_GetFormatWriteFeatureType (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FormatWriteFeatureType);
		}
#pragma warning restore 0169

        /// <summary>
        /// Counterpart of FormatReadFeatureType for features that apply when writing.
        /// </summary>
        public virtual unsafe global::Java.Lang.Class FormatWriteFeatureType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='getFormatWriteFeatureType' and count(parameter)=0]"
			[Register ("getFormatWriteFeatureType", "()Ljava/lang/Class;", "GetGetFormatWriteFeatureTypeHandler")]
			get {
				// The result is wrapped as a Java.Lang.Class, as on the read side.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFormatWriteFeatureType.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        /// <summary>
        /// Cached delegate for the getInputDecorator hook.
        /// </summary>
        static Delegate cb_getInputDecorator;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate only when Java first asks for it.
		/// </summary>
		static Delegate GetGetInputDecoratorHandler ()
		{
			if (cb_getInputDecorator == null)
				cb_getInputDecorator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInputDecorator);
			return cb_getInputDecorator;
		}

		/// <summary>
		/// Returns a managed override's InputDecorator to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetInputDecorator (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InputDecorator);
		}
#pragma warning restore 0169

        /// <summary>
        /// Getter only; the decorator is replaced through SetInputDecorator, which returns the
        /// factory.
        /// </summary>
        public virtual unsafe global::FasterXml.Jackson.Core.IO.InputDecorator InputDecorator {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='getInputDecorator' and count(parameter)=0]"
			[Register ("getInputDecorator", "()Lcom/fasterxml/jackson/core/io/InputDecorator;", "GetGetInputDecoratorHandler")]
			get {
				// The _decorate overloads for InputStream and Reader consult this decorator before
				// a parser reads its input. A null result means inputs are used as given.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IO.InputDecorator> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getInputDecorator.()Lcom/fasterxml/jackson/core/io/InputDecorator;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        /// <summary>
        /// Cached delegate for the getOutputDecorator hook.
        /// </summary>
        static Delegate cb_getOutputDecorator;
#pragma warning disable 0169
		/// <summary>
		/// Lazily created delegate, reused on later lookups.
		/// </summary>
		static Delegate GetGetOutputDecoratorHandler ()
		{
			if (cb_getOutputDecorator == null)
				cb_getOutputDecorator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOutputDecorator);
			return cb_getOutputDecorator;
		}

		/// <summary>
		/// Bridge that lets Java read a managed override of OutputDecorator.
		/// </summary>
		static IntPtr n_GetOutputDecorator (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OutputDecorator);
		}
#pragma warning restore 0169

        /// <summary>
        /// Getter only; SetOutputDecorator replaces the value.
        /// </summary>
        public virtual unsafe global::FasterXml.Jackson.Core.IO.OutputDecorator OutputDecorator {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='getOutputDecorator' and count(parameter)=0]"
			[Register ("getOutputDecorator", "()Lcom/fasterxml/jackson/core/io/OutputDecorator;", "GetGetOutputDecoratorHandler")]
			get {
				// The Writer overload of _decorate consults this decorator before a generator
				// writes. A null result leaves outputs unchanged.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IO.OutputDecorator> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOutputDecorator.()Lcom/fasterxml/jackson/core/io/OutputDecorator;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        /// <summary>
        /// Cached delegate for the getRootValueSeparator hook.
        /// </summary>
        static Delegate cb_getRootValueSeparator;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for the runtime's lookup.
		/// </summary>
		static Delegate GetGetRootValueSeparatorHandler ()
		{
			if (cb_getRootValueSeparator == null)
				cb_getRootValueSeparator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRootValueSeparator);
			return cb_getRootValueSeparator;
		}

		/// <summary>
		/// Returns a managed override's separator to Java as a newly created Java string.
		/// </summary>
		static IntPtr n_GetRootValueSeparator (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RootValueSeparator);
		}
#pragma warning restore 0169

        /// <summary>
        /// Text that generators write between values at the root level of the output.
        /// </summary>
        public virtual unsafe string RootValueSeparator {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='getRootValueSeparator' and count(parameter)=0]"
			[Register ("getRootValueSeparator", "()Ljava/lang/String;", "GetGetRootValueSeparatorHandler")]
			get {
				// Copies the Java string and releases its reference. With Jackson's default of a
				// single space, writing the root values 1 and then 2 gives "1 2".
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRootValueSeparator.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        /// <summary>
        /// Cached delegate for the _checkInvalidCopy hook.
        /// </summary>
        static Delegate cb__checkInvalidCopy_Ljava_lang_Class_;
#pragma warning disable 0169
		/// <summary>
		/// Created the first time Java asks for the handler.
		/// </summary>
		static Delegate Get_checkInvalidCopy_Ljava_lang_Class_Handler ()
		{
			if (cb__checkInvalidCopy_Ljava_lang_Class_ == null)
				cb__checkInvalidCopy_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n__checkInvalidCopy_Ljava_lang_Class_);
			return cb__checkInvalidCopy_Ljava_lang_Class_;
		}

		/// <summary>
		/// Called by Java when a managed subclass overrides _checkInvalidCopy. The Class argument
		/// is borrowed from the JNI frame, hence DoNotTransfer.
		/// </summary>
		static void n__checkInvalidCopy_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_exp)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class exp = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_exp, JniHandleOwnership.DoNotTransfer);
			// A void hook, so nothing is returned. An exception thrown by the override is passed
			// back to Java by the wrapper delegate.
			__this._checkInvalidCopy (exp);
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='_checkInvalidCopy' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;?&gt;']]"
        [Register ("_checkInvalidCopy", "(Ljava/lang/Class;)V", "Get_checkInvalidCopy_Ljava_lang_Class_Handler")]
		protected virtual unsafe void _checkInvalidCopy (global::Java.Lang.Class exp)
		{
			// Jackson throws IllegalStateException when the runtime class differs from exp. Copy
			// uses this check so that a subclass which does not override copy cannot be copied as
			// a plain JsonFactory.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null exp is sent as Java null.
				__args [0] = new JniArgumentValue (exp == null ? IntPtr.Zero : ((global::Java.Lang.Object) exp).Handle);
				// Called virtually, so a subclass override of the check replaces it.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("_checkInvalidCopy.(Ljava/lang/Class;)V", this, __args);
			} finally {
				// Keeps the Class wrapper alive until the Java call returns.
				global::System.GC.KeepAlive (exp);
			}
		}

        /// <summary>
        /// Cached delegate for the _createContext hook.
        /// </summary>
        static Delegate cb__createContext_Ljava_lang_Object_Z;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate; the marshal type carries one object and one boolean
		/// argument.
		/// </summary>
		static Delegate Get_createContext_Ljava_lang_Object_ZHandler ()
		{
			if (cb__createContext_Ljava_lang_Object_Z == null)
				cb__createContext_Ljava_lang_Object_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n__createContext_Ljava_lang_Object_Z);
			return cb__createContext_Ljava_lang_Object_Z;
		}

		/// <summary>
		/// Lets Java reach a managed override of _createContext. srcRef arrives as a borrowed
		/// reference and the bool is passed through as is.
		/// </summary>
		static IntPtr n__createContext_Ljava_lang_Object_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_srcRef, bool resourceManaged)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object srcRef = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_srcRef, JniHandleOwnership.DoNotTransfer);
			// The IOContext made by the override goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this._createContext (srcRef, resourceManaged));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='_createContext' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='boolean']]"
        [Register ("_createContext", "(Ljava/lang/Object;Z)Lcom/fasterxml/jackson/core/io/IOContext;", "Get_createContext_Ljava_lang_Object_ZHandler")]
		protected virtual unsafe global::FasterXml.Jackson.Core.IO.IOContext _createContext (global::Java.Lang.Object srcRef, bool resourceManaged)
		{
			// Builds the IOContext that each parser or generator shares with its buffers. srcRef
			// records the input or output object for error locations, and resourceManaged says
			// whether the factory opened that object itself (true, as for a File or URL) so that
			// closing the parser or generator also closes it.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (srcRef == null ? IntPtr.Zero : ((global::Java.Lang.Object) srcRef).Handle);
				// The boolean is passed by value; only srcRef needs a handle.
				__args [1] = new JniArgumentValue (resourceManaged);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("_createContext.(Ljava/lang/Object;Z)Lcom/fasterxml/jackson/core/io/IOContext;", this, __args);
				// TransferLocalRef makes the wrapper own the returned reference.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IO.IOContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// srcRef stays reachable until the Java call has copied its handle.
				global::System.GC.KeepAlive (srcRef);
			}
		}

        /// <summary>
        /// Cached delegate for the _createGenerator(Writer, IOContext) hook.
        /// </summary>
        static Delegate cb__createGenerator_Ljava_io_Writer_Lcom_fasterxml_jackson_core_io_IOContext_;
#pragma warning disable 0169
		/// <summary>
		/// Created on first lookup and kept for later ones.
		/// </summary>
		static Delegate Get_createGenerator_Ljava_io_Writer_Lcom_fasterxml_jackson_core_io_IOContext_Handler ()
		{
			if (cb__createGenerator_Ljava_io_Writer_Lcom_fasterxml_jackson_core_io_IOContext_ == null)
				cb__createGenerator_Ljava_io_Writer_Lcom_fasterxml_jackson_core_io_IOContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n__createGenerator_Ljava_io_Writer_Lcom_fasterxml_jackson_core_io_IOContext_);
			return cb__createGenerator_Ljava_io_Writer_Lcom_fasterxml_jackson_core_io_IOContext_;
		}

		/// <summary>
		/// Bridge that lets Java reach a managed override. Both arguments are borrowed, and the
		/// override's generator is returned as a new local reference.
		/// </summary>
		static IntPtr n__createGenerator_Ljava_io_Writer_Lcom_fasterxml_jackson_core_io_IOContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native__out, IntPtr native_ctxt)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.Writer out_ = global::Java.Lang.Object.GetObject<global::Java.IO.Writer> (native__out, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.IO.IOContext ctxt = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IO.IOContext> (native_ctxt, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this._createGenerator (out_, ctxt));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='_createGenerator' and count(parameter)=2 and parameter[1][@type='java.io.Writer'] and parameter[2][@type='com.fasterxml.jackson.core.io.IOContext']]"
        [Register ("_createGenerator", "(Ljava/io/Writer;Lcom/fasterxml/jackson/core/io/IOContext;)Lcom/fasterxml/jackson/core/JsonGenerator;", "Get_createGenerator_Ljava_io_Writer_Lcom_fasterxml_jackson_core_io_IOContext_Handler")]
		protected virtual unsafe global::FasterXml.Jackson.Core.JsonGenerator _createGenerator (global::Java.IO.Writer @out, global::FasterXml.Jackson.Core.IO.IOContext ctxt)
		{
			// Final step for the character-based generator paths: the public
			// CreateGenerator(Writer) overload and the non-UTF-8 stream paths end here with a
			// Writer and a ready context.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				// A null context is passed as Java null; the Java method is expected to receive
				// one from _createContext.
				__args [1] = new JniArgumentValue (ctxt == null ? IntPtr.Zero : ((global::Java.Lang.Object) ctxt).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("_createGenerator.(Ljava/io/Writer;Lcom/fasterxml/jackson/core/io/IOContext;)Lcom/fasterxml/jackson/core/JsonGenerator;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both the writer and the context stay reachable until the Java method has
				// returned a generator that refers to them.
				global::System.GC.KeepAlive (@out);
				global::System.GC.KeepAlive (ctxt);
			}
		}

        /// <summary>
        /// Cached delegate for the byte-array _createParser hook.
        /// </summary>
        static Delegate cb__createParser_arrayBIILcom_fasterxml_jackson_core_io_IOContext_;
#pragma warning disable 0169
		/// <summary>
		/// The marshal type lists the array, two ints and the context.
		/// </summary>
		static Delegate Get_createParser_arrayBIILcom_fasterxml_jackson_core_io_IOContext_Handler ()
		{
			if (cb__createParser_arrayBIILcom_fasterxml_jackson_core_io_IOContext_ == null)
				cb__createParser_arrayBIILcom_fasterxml_jackson_core_io_IOContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIL_L) n__createParser_arrayBIILcom_fasterxml_jackson_core_io_IOContext_);
			return cb__createParser_arrayBIILcom_fasterxml_jackson_core_io_IOContext_;
		}

		/// <summary>
		/// Called by Java when a managed subclass overrides this overload. The Java byte array is
		/// copied into a new managed array before the override runs.
		/// </summary>
		static IntPtr n__createParser_arrayBIILcom_fasterxml_jackson_core_io_IOContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int offset, int len, IntPtr native_ctxt)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::FasterXml.Jackson.Core.IO.IOContext ctxt = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IO.IOContext> (native_ctxt, JniHandleOwnership.DoNotTransfer);
			// The override runs before the copy-back below, so its result is captured first.
			var __ret = JNIEnv.ToLocalJniHandle (__this._createParser (data, offset, len, ctxt));
			// Writes the managed array's contents back into the Java array, so changes the
			// override made to data are visible to the Java caller.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='_createParser' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='com.fasterxml.jackson.core.io.IOContext']]"
        [Register ("_createParser", "([BIILcom/fasterxml/jackson/core/io/IOContext;)Lcom/fasterxml/jackson/core/JsonParser;", "Get_createParser_arrayBIILcom_fasterxml_jackson_core_io_IOContext_Handler")]
		protected virtual unsafe global::FasterXml.Jackson.Core.JsonParser _createParser (byte[] data, int offset, int len, global::FasterXml.Jackson.Core.IO.IOContext ctxt)
		{
			// Copies the managed bytes into a new Java array, because JNI cannot pass a managed
			// array directly.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_data);
				// offset and len select a slice: with a 10-byte array, offset 2 and len 5, the
				// parser reads indexes 2 to 6.
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (len);
				__args [3] = new JniArgumentValue (ctxt == null ? IntPtr.Zero : ((global::Java.Lang.Object) ctxt).Handle);
				// Called virtually so a Java subclass's own _createParser still takes effect.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("_createParser.([BIILcom/fasterxml/jackson/core/io/IOContext;)Lcom/fasterxml/jackson/core/JsonParser;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (data != null) {
					// Copies the Java array back into data, so any change the Java side made is
					// reflected in the managed bytes.
					JNIEnv.CopyArray (native_data, data);
					// The local array reference is freed only when data was not null, since the
					// copy-back and release are both skipped in that case.
					JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (data);
				global::System.GC.KeepAlive (ctxt);
			}
		}

        /// <summary>
        /// Cached delegate for the char-array _createParser hook.
        /// </summary>
        static Delegate cb__createParser_arrayCIILcom_fasterxml_jackson_core_io_IOContext_Z;
#pragma warning disable 0169
		/// <summary>
		/// Lazily created; the marshal type adds a trailing boolean for recyclable.
		/// </summary>
		static Delegate Get_createParser_arrayCIILcom_fasterxml_jackson_core_io_IOContext_ZHandler ()
		{
			if (cb__createParser_arrayCIILcom_fasterxml_jackson_core_io_IOContext_Z == null)
				cb__createParser_arrayCIILcom_fasterxml_jackson_core_io_IOContext_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIILZ_L) n__createParser_arrayCIILcom_fasterxml_jackson_core_io_IOContext_Z);
			return cb__createParser_arrayCIILcom_fasterxml_jackson_core_io_IOContext_Z;
		}

		/// <summary>
		/// Same bridge as the byte-array version, for char data, with recyclable passed through
		/// unchanged.
		/// </summary>
		static IntPtr n__createParser_arrayCIILcom_fasterxml_jackson_core_io_IOContext_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int offset, int len, IntPtr native_ctxt, bool recyclable)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			char[] data = (char[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (char));
			global::FasterXml.Jackson.Core.IO.IOContext ctxt = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IO.IOContext> (native_ctxt, JniHandleOwnership.DoNotTransfer);
			// The override's parser is captured before the managed chars are copied back.
			var __ret = JNIEnv.ToLocalJniHandle (__this._createParser (data, offset, len, ctxt, recyclable));
			// Keeps the Java array in step with any change the override made.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='_createParser' and count(parameter)=5 and parameter[1][@type='char[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='com.fasterxml.jackson.core.io.IOContext'] and parameter[5][@type='boolean']]"
        [Register ("_createParser", "([CIILcom/fasterxml/jackson/core/io/IOContext;Z)Lcom/fasterxml/jackson/core/JsonParser;", "Get_createParser_arrayCIILcom_fasterxml_jackson_core_io_IOContext_ZHandler")]
		protected virtual unsafe global::FasterXml.Jackson.Core.JsonParser _createParser (char[] data, int offset, int len, global::FasterXml.Jackson.Core.IO.IOContext ctxt, bool recyclable)
		{
			// The chars are copied into a new Java char array for the call.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (len);
				__args [3] = new JniArgumentValue (ctxt == null ? IntPtr.Zero : ((global::Java.Lang.Object) ctxt).Handle);
				// recyclable tells the parser whether the array came from the context's buffer
				// pool and can be handed back when the parser closes. A caller's own array must be
				// passed with false so the pool does not take it over.
				__args [4] = new JniArgumentValue (recyclable);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("_createParser.([CIILcom/fasterxml/jackson/core/io/IOContext;Z)Lcom/fasterxml/jackson/core/JsonParser;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (data != null) {
					// Copies the Java array back so the managed array ends with the same contents,
					// and then frees the local reference.
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// The array and the context are held alive until the finally block has finished.
				global::System.GC.KeepAlive (data);
				global::System.GC.KeepAlive (ctxt);
			}
		}

        /// <summary>
        /// Cached delegate for the InputStream _createParser hook.
        /// </summary>
        static Delegate cb__createParser_Ljava_io_InputStream_Lcom_fasterxml_jackson_core_io_IOContext_;
#pragma warning disable 0169
		/// <summary>
		/// Created on first request by the runtime.
		/// </summary>
		static Delegate Get_createParser_Ljava_io_InputStream_Lcom_fasterxml_jackson_core_io_IOContext_Handler ()
		{
			if (cb__createParser_Ljava_io_InputStream_Lcom_fasterxml_jackson_core_io_IOContext_ == null)
				cb__createParser_Ljava_io_InputStream_Lcom_fasterxml_jackson_core_io_IOContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n__createParser_Ljava_io_InputStream_Lcom_fasterxml_jackson_core_io_IOContext_);
			return cb__createParser_Ljava_io_InputStream_Lcom_fasterxml_jackson_core_io_IOContext_;
		}

		/// <summary>
		/// Bridge for a managed override. The Java InputStream is presented to the override as a
		/// System.IO.Stream through InputStreamInvoker.
		/// </summary>
		static IntPtr n__createParser_Ljava_io_InputStream_Lcom_fasterxml_jackson_core_io_IOContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native__in, IntPtr native_ctxt)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream @in = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native__in, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.IO.IOContext ctxt = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IO.IOContext> (native_ctxt, JniHandleOwnership.DoNotTransfer);
			// The override's parser is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this._createParser (@in, ctxt));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='_createParser' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='com.fasterxml.jackson.core.io.IOContext']]"
        [Register ("_createParser", "(Ljava/io/InputStream;Lcom/fasterxml/jackson/core/io/IOContext;)Lcom/fasterxml/jackson/core/JsonParser;", "Get_createParser_Ljava_io_InputStream_Lcom_fasterxml_jackson_core_io_IOContext_Handler")]
		protected virtual unsafe global::FasterXml.Jackson.Core.JsonParser _createParser (global::System.IO.Stream @in, global::FasterXml.Jackson.Core.IO.IOContext ctxt)
		{
			// InputStreamAdapter presents the managed Stream to Java as a java.io.InputStream
			// local reference, so Java reads pull bytes from the .NET stream.
			IntPtr native__in = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@in);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native__in);
				__args [1] = new JniArgumentValue (ctxt == null ? IntPtr.Zero : ((global::Java.Lang.Object) ctxt).Handle);
				// Ends the byte-stream path: by this point the factory has made the context and
				// applied any input decoration.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("_createParser.(Ljava/io/InputStream;Lcom/fasterxml/jackson/core/io/IOContext;)Lcom/fasterxml/jackson/core/JsonParser;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the adapter's local reference. The parser keeps its own reference to the
				// stream if it needs one.
				JNIEnv.DeleteLocalRef (native__in);
				global::System.GC.KeepAlive (@in);
				global::System.GC.KeepAlive (ctxt);
			}
		}

        /// <summary>
        /// Cached delegate for the Reader _createParser hook.
        /// </summary>
        static Delegate cb__createParser_Ljava_io_Reader_Lcom_fasterxml_jackson_core_io_IOContext_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for the runtime.
		/// </summary>
		static Delegate Get_createParser_Ljava_io_Reader_Lcom_fasterxml_jackson_core_io_IOContext_Handler ()
		{
			if (cb__createParser_Ljava_io_Reader_Lcom_fasterxml_jackson_core_io_IOContext_ == null)
				cb__createParser_Ljava_io_Reader_Lcom_fasterxml_jackson_core_io_IOContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n__createParser_Ljava_io_Reader_Lcom_fasterxml_jackson_core_io_IOContext_);
			return cb__createParser_Ljava_io_Reader_Lcom_fasterxml_jackson_core_io_IOContext_;
		}

		/// <summary>
		/// Bridge for a managed override; the Reader and the context are both borrowed from the JNI
		/// frame.
		/// </summary>
		static IntPtr n__createParser_Ljava_io_Reader_Lcom_fasterxml_jackson_core_io_IOContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_r, IntPtr native_ctxt)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.Reader r = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_r, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.IO.IOContext ctxt = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IO.IOContext> (native_ctxt, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this._createParser (r, ctxt));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='_createParser' and count(parameter)=2 and parameter[1][@type='java.io.Reader'] and parameter[2][@type='com.fasterxml.jackson.core.io.IOContext']]"
        [Register ("_createParser", "(Ljava/io/Reader;Lcom/fasterxml/jackson/core/io/IOContext;)Lcom/fasterxml/jackson/core/JsonParser;", "Get_createParser_Ljava_io_Reader_Lcom_fasterxml_jackson_core_io_IOContext_Handler")]
		protected virtual unsafe global::FasterXml.Jackson.Core.JsonParser _createParser (global::Java.IO.Reader r, global::FasterXml.Jackson.Core.IO.IOContext ctxt)
		{
			// Character-input counterpart of the stream overload. The Reader is already a Java
			// object, so its existing handle is passed without making a new reference.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (r == null ? IntPtr.Zero : ((global::Java.Lang.Object) r).Handle);
				__args [1] = new JniArgumentValue (ctxt == null ? IntPtr.Zero : ((global::Java.Lang.Object) ctxt).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("_createParser.(Ljava/io/Reader;Lcom/fasterxml/jackson/core/io/IOContext;)Lcom/fasterxml/jackson/core/JsonParser;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the reader and the context alive until the Java call has returned.
				global::System.GC.KeepAlive (r);
				global::System.GC.KeepAlive (ctxt);
			}
		}

        /// <summary>
        /// Cached delegate for the _createUTF8Generator hook.
        /// </summary>
        static Delegate cb__createUTF8Generator_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_io_IOContext_;
#pragma warning disable 0169
		/// <summary>
		/// Created on first lookup and then reused.
		/// </summary>
		static Delegate Get_createUTF8Generator_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_io_IOContext_Handler ()
		{
			if (cb__createUTF8Generator_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_io_IOContext_ == null)
				cb__createUTF8Generator_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_io_IOContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n__createUTF8Generator_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_io_IOContext_);
			return cb__createUTF8Generator_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_io_IOContext_;
		}

		/// <summary>
		/// Bridge for a managed override. The Java OutputStream is seen by the override as a
		/// System.IO.Stream through OutputStreamInvoker.
		/// </summary>
		static IntPtr n__createUTF8Generator_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_io_IOContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native__out, IntPtr native_ctxt)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream @out = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.IO.IOContext ctxt = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IO.IOContext> (native_ctxt, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this._createUTF8Generator (@out, ctxt));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='_createUTF8Generator' and count(parameter)=2 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='com.fasterxml.jackson.core.io.IOContext']]"
        [Register ("_createUTF8Generator", "(Ljava/io/OutputStream;Lcom/fasterxml/jackson/core/io/IOContext;)Lcom/fasterxml/jackson/core/JsonGenerator;", "Get_createUTF8Generator_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_io_IOContext_Handler")]
		protected virtual unsafe global::FasterXml.Jackson.Core.JsonGenerator _createUTF8Generator (global::System.IO.Stream @out, global::FasterXml.Jackson.Core.IO.IOContext ctxt)
		{
			// OutputStreamAdapter exposes the managed Stream to Java as a java.io.OutputStream
			// local reference, so Java writes go to the .NET stream.
			IntPtr native__out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native__out);
				__args [1] = new JniArgumentValue (ctxt == null ? IntPtr.Zero : ((global::Java.Lang.Object) ctxt).Handle);
				// Jackson takes this path for UTF-8 output to a byte stream, writing bytes
				// directly without going through a Writer.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("_createUTF8Generator.(Ljava/io/OutputStream;Lcom/fasterxml/jackson/core/io/IOContext;)Lcom/fasterxml/jackson/core/JsonGenerator;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the adapter reference made for the call.
				JNIEnv.DeleteLocalRef (native__out);
				global::System.GC.KeepAlive (@out);
				global::System.GC.KeepAlive (ctxt);
			}
		}

        /// <summary>
        /// Cached delegate for the _createWriter hook.
        /// </summary>
        static Delegate cb__createWriter_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_JsonEncoding_Lcom_fasterxml_jackson_core_io_IOContext_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily created; the marshal type has three object arguments.
		/// </summary>
		static Delegate Get_createWriter_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_JsonEncoding_Lcom_fasterxml_jackson_core_io_IOContext_Handler ()
		{
			if (cb__createWriter_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_JsonEncoding_Lcom_fasterxml_jackson_core_io_IOContext_ == null)
				cb__createWriter_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_JsonEncoding_Lcom_fasterxml_jackson_core_io_IOContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n__createWriter_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_JsonEncoding_Lcom_fasterxml_jackson_core_io_IOContext_);
			return cb__createWriter_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_JsonEncoding_Lcom_fasterxml_jackson_core_io_IOContext_;
		}

		/// <summary>
		/// Bridge for a managed override. The stream, the encoding and the context are each
		/// unwrapped from borrowed references.
		/// </summary>
		static IntPtr n__createWriter_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_JsonEncoding_Lcom_fasterxml_jackson_core_io_IOContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native__out, IntPtr native_enc, IntPtr native_ctxt)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream @out = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonEncoding enc = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonEncoding> (native_enc, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.IO.IOContext ctxt = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IO.IOContext> (native_ctxt, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this._createWriter (@out, enc, ctxt));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='_createWriter' and count(parameter)=3 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='com.fasterxml.jackson.core.JsonEncoding'] and parameter[3][@type='com.fasterxml.jackson.core.io.IOContext']]"
        [Register ("_createWriter", "(Ljava/io/OutputStream;Lcom/fasterxml/jackson/core/JsonEncoding;Lcom/fasterxml/jackson/core/io/IOContext;)Ljava/io/Writer;", "Get_createWriter_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_JsonEncoding_Lcom_fasterxml_jackson_core_io_IOContext_Handler")]
		protected virtual unsafe global::Java.IO.Writer _createWriter (global::System.IO.Stream @out, global::FasterXml.Jackson.Core.JsonEncoding enc, global::FasterXml.Jackson.Core.IO.IOContext ctxt)
		{
			// Wraps the managed stream as a Java OutputStream for the call.
			IntPtr native__out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native__out);
				// A null encoding is sent as Java null.
				__args [1] = new JniArgumentValue (enc == null ? IntPtr.Zero : ((global::Java.Lang.Object) enc).Handle);
				__args [2] = new JniArgumentValue (ctxt == null ? IntPtr.Zero : ((global::Java.Lang.Object) ctxt).Handle);
				// Builds the Writer that non-UTF-8 generators write through. In Jackson, UTF-8
				// gets its own writer and any other encoding gets an OutputStreamWriter using that
				// encoding's Java name.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("_createWriter.(Ljava/io/OutputStream;Lcom/fasterxml/jackson/core/JsonEncoding;Lcom/fasterxml/jackson/core/io/IOContext;)Ljava/io/Writer;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.Writer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the stream adapter reference; the returned Writer holds its own reference
				// if it needs one.
				JNIEnv.DeleteLocalRef (native__out);
				global::System.GC.KeepAlive (@out);
				global::System.GC.KeepAlive (enc);
				global::System.GC.KeepAlive (ctxt);
			}
		}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='_decorate' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='com.fasterxml.jackson.core.io.IOContext']]"
        [Register ("_decorate", "(Ljava/io/InputStream;Lcom/fasterxml/jackson/core/io/IOContext;)Ljava/io/InputStream;", "")]
		protected unsafe global::System.IO.Stream _decorate (global::System.IO.Stream @in, global::FasterXml.Jackson.Core.IO.IOContext ctxt)
		{
			// Not virtual here: the call below names JsonFactory's own _decorate, so a Java
			// subclass override is skipped.
			IntPtr native__in = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@in);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native__in);
				__args [1] = new JniArgumentValue (ctxt == null ? IntPtr.Zero : ((global::Java.Lang.Object) ctxt).Handle);
				// Applies the InputDecorator if there is one and returns the stream to read from.
				// With no decorator, Jackson returns the input unchanged.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("_decorate.(Ljava/io/InputStream;Lcom/fasterxml/jackson/core/io/IOContext;)Ljava/io/InputStream;", this, __args);
				// The Java InputStream result is presented as a System.IO.Stream through
				// InputStreamInvoker, which takes the reference.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees only the adapter reference made for the argument; the returned stream
				// keeps its own.
				JNIEnv.DeleteLocalRef (native__in);
				global::System.GC.KeepAlive (@in);
				global::System.GC.KeepAlive (ctxt);
			}
		}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='_decorate' and count(parameter)=2 and parameter[1][@type='java.io.Reader'] and parameter[2][@type='com.fasterxml.jackson.core.io.IOContext']]"
        [Register ("_decorate", "(Ljava/io/Reader;Lcom/fasterxml/jackson/core/io/IOContext;)Ljava/io/Reader;", "")]
		protected unsafe global::Java.IO.Reader _decorate (global::Java.IO.Reader @in, global::FasterXml.Jackson.Core.IO.IOContext ctxt)
		{
			// Reader version of the decoration step, also called non-virtually on JsonFactory's
			// implementation.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (@in == null ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				__args [1] = new JniArgumentValue (ctxt == null ? IntPtr.Zero : ((global::Java.Lang.Object) ctxt).Handle);
				// With no InputDecorator set, Jackson returns the reader that was passed in.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("_decorate.(Ljava/io/Reader;Lcom/fasterxml/jackson/core/io/IOContext;)Ljava/io/Reader;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (@in);
				global::System.GC.KeepAlive (ctxt);
			}
		}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='_decorate' and count(parameter)=2 and parameter[1][@type='java.io.Writer'] and parameter[2][@type='com.fasterxml.jackson.core.io.IOContext']]"
        [Register ("_decorate", "(Ljava/io/Writer;Lcom/fasterxml/jackson/core/io/IOContext;)Ljava/io/Writer;", "")]
		protected unsafe global::Java.IO.Writer _decorate (global::Java.IO.Writer @out, global::FasterXml.Jackson.Core.IO.IOContext ctxt)
		{
			// Writer version, consulting the OutputDecorator before a generator is built on the
			// writer.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				__args [1] = new JniArgumentValue (ctxt == null ? IntPtr.Zero : ((global::Java.Lang.Object) ctxt).Handle);
				// Non-virtual call, like the other _decorate overloads.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("_decorate.(Ljava/io/Writer;Lcom/fasterxml/jackson/core/io/IOContext;)Ljava/io/Writer;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.Writer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (@out);
				global::System.GC.KeepAlive (ctxt);
			}
		}

        /// <summary>
        /// Cached delegate for the _getBufferRecycler hook.
        /// </summary>
        static Delegate cb__getBufferRecycler;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for the runtime's lookup.
		/// </summary>
		static Delegate Get_getBufferRecyclerHandler ()
		{
			if (cb__getBufferRecycler == null)
				cb__getBufferRecycler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n__getBufferRecycler);
			return cb__getBufferRecycler;
		}

		/// <summary>
		/// Bridge that returns a managed override's recycler to Java.
		/// </summary>
		static IntPtr n__getBufferRecycler (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this._getBufferRecycler ());
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='_getBufferRecycler' and count(parameter)=0]"
        [Register ("_getBufferRecycler", "()Lcom/fasterxml/jackson/core/util/BufferRecycler;", "Get_getBufferRecyclerHandler")]
		public virtual unsafe global::FasterXml.Jackson.Core.Util.BufferRecycler _getBufferRecycler ()
		{
			// When USE_THREAD_LOCAL_FOR_BUFFER_RECYCLING is enabled, Jackson returns the recycler
			// held for the calling thread in RecyclerRef; otherwise each call gets a new one. A
			// recycler from this call must therefore stay on the thread that obtained it.
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.BufferRecycler> (_members.InstanceMethods.InvokeVirtualObjectMethod ("_getBufferRecycler.()Lcom/fasterxml/jackson/core/util/BufferRecycler;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

        /// <summary>
        /// Cached delegate for the _optimizedStreamFromURL hook.
        /// </summary>
        static Delegate cb__optimizedStreamFromURL_Ljava_net_URL_;
#pragma warning disable 0169
		/// <summary>
		/// Created on first request.
		/// </summary>
		static Delegate Get_optimizedStreamFromURL_Ljava_net_URL_Handler ()
		{
			if (cb__optimizedStreamFromURL_Ljava_net_URL_ == null)
				cb__optimizedStreamFromURL_Ljava_net_URL_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n__optimizedStreamFromURL_Ljava_net_URL_);
			return cb__optimizedStreamFromURL_Ljava_net_URL_;
		}

		/// <summary>
		/// Bridge for a managed override, which returns a managed Stream.
		/// </summary>
		static IntPtr n__optimizedStreamFromURL_Ljava_net_URL_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.URL url = global::Java.Lang.Object.GetObject<global::Java.Net.URL> (native_url, JniHandleOwnership.DoNotTransfer);
			// The override's Stream is wrapped as a Java InputStream local reference before it
			// goes back to Java.
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this._optimizedStreamFromURL (url));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='_optimizedStreamFromURL' and count(parameter)=1 and parameter[1][@type='java.net.URL']]"
        [Register ("_optimizedStreamFromURL", "(Ljava/net/URL;)Ljava/io/InputStream;", "Get_optimizedStreamFromURL_Ljava_net_URL_Handler")]
		protected virtual unsafe global::System.IO.Stream _optimizedStreamFromURL (global::Java.Net.URL url)
		{
			// Opens the stream a URL parser reads from. Jackson opens a file: URL with no host as
			// a local file directly and uses the URL's own openStream for anything else.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (url == null ? IntPtr.Zero : ((global::Java.Lang.Object) url).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("_optimizedStreamFromURL.(Ljava/net/URL;)Ljava/io/InputStream;", this, __args);
				// The Java InputStream is presented as a System.IO.Stream; closing that stream
				// closes the Java one.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (url);
			}
		}

        /// <summary>
        /// Cached delegate for the canHandleBinaryNatively hook.
        /// </summary>
        static Delegate cb_canHandleBinaryNatively;
#pragma warning disable 0169
		/// <summary>
		/// Lazily created; the marshal type returns a boolean.
		/// </summary>
		static Delegate GetCanHandleBinaryNativelyHandler ()
		{
			if (cb_canHandleBinaryNatively == null)
				cb_canHandleBinaryNatively = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanHandleBinaryNatively);
			return cb_canHandleBinaryNatively;
		}

		/// <summary>
		/// Passes a managed override's answer straight back, since a bool needs no handle.
		/// </summary>
		static bool n_CanHandleBinaryNatively (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanHandleBinaryNatively ();
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='canHandleBinaryNatively' and count(parameter)=0]"
        [Register ("canHandleBinaryNatively", "()Z", "GetCanHandleBinaryNativelyHandler")]
		public virtual unsafe bool CanHandleBinaryNatively ()
		{
			// Plain JSON answers false: binary values are written as base64 text. A binary-format
			// subclass can answer true.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("canHandleBinaryNatively.()Z", this, null);
		}

        /// <summary>
        /// Cached delegate for the canUseCharArrays hook.
        /// </summary>
        static Delegate cb_canUseCharArrays;
#pragma warning disable 0169
		/// <summary>
		/// Created on first lookup.
		/// </summary>
		static Delegate GetCanUseCharArraysHandler ()
		{
			if (cb_canUseCharArrays == null)
				cb_canUseCharArrays = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanUseCharArrays);
			return cb_canUseCharArrays;
		}

		/// <summary>
		/// Bridge returning a managed override's boolean to Java.
		/// </summary>
		static bool n_CanUseCharArrays (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanUseCharArrays ();
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='canUseCharArrays' and count(parameter)=0]"
        [Register ("canUseCharArrays", "()Z", "GetCanUseCharArraysHandler")]
		public virtual unsafe bool CanUseCharArrays ()
		{
			// True for the JSON factory, which can parse directly from char arrays. A factory for
			// a binary format would answer false.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("canUseCharArrays.()Z", this, null);
		}

        /// <summary>
        /// Cached delegate for the canUseSchema hook.
        /// </summary>
        static Delegate cb_canUseSchema_Lcom_fasterxml_jackson_core_FormatSchema_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate; one object argument, boolean result.
		/// </summary>
		static Delegate GetCanUseSchema_Lcom_fasterxml_jackson_core_FormatSchema_Handler ()
		{
			if (cb_canUseSchema_Lcom_fasterxml_jackson_core_FormatSchema_ == null)
				cb_canUseSchema_Lcom_fasterxml_jackson_core_FormatSchema_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CanUseSchema_Lcom_fasterxml_jackson_core_FormatSchema_);
			return cb_canUseSchema_Lcom_fasterxml_jackson_core_FormatSchema_;
		}

		/// <summary>
		/// The schema arrives through its interface wrapper, borrowed from the JNI frame.
		/// </summary>
		static bool n_CanUseSchema_Lcom_fasterxml_jackson_core_FormatSchema_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schema)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.IFormatSchema schema = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IFormatSchema> (native_schema, JniHandleOwnership.DoNotTransfer);
			return __this.CanUseSchema (schema);
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='canUseSchema' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.FormatSchema']]"
        [Register ("canUseSchema", "(Lcom/fasterxml/jackson/core/FormatSchema;)Z", "GetCanUseSchema_Lcom_fasterxml_jackson_core_FormatSchema_Handler")]
		public virtual unsafe bool CanUseSchema (global::FasterXml.Jackson.Core.IFormatSchema schema)
		{
			// Jackson answers false for a null schema; otherwise it compares the schema's type
			// string with FormatName. A schema of type "JSON" on a plain factory gives true.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface is cast to Java.Lang.Object to reach its handle.
				__args [0] = new JniArgumentValue (schema == null ? IntPtr.Zero : ((global::Java.Lang.Object) schema).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("canUseSchema.(Lcom/fasterxml/jackson/core/FormatSchema;)Z", this, __args);
			} finally {
				// Keeps the schema wrapper alive until the Java call returns.
				global::System.GC.KeepAlive (schema);
			}
		}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='configure' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.core.JsonFactory$Feature'] and parameter[2][@type='boolean']]"
        [Register ("configure", "(Lcom/fasterxml/jackson/core/JsonFactory$Feature;Z)Lcom/fasterxml/jackson/core/JsonFactory;", "")]
		public unsafe global::FasterXml.Jackson.Core.JsonFactory Configure (global::FasterXml.Jackson.Core.JsonFactory.Feature f, bool state)
		{
			// Called non-virtually on JsonFactory's own configure: state true enables f and false
			// disables it. The returned factory makes chained calls possible.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null feature is passed as Java null.
				__args [0] = new JniArgumentValue (f == null ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
				__args [1] = new JniArgumentValue (state);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("configure.(Lcom/fasterxml/jackson/core/JsonFactory$Feature;Z)Lcom/fasterxml/jackson/core/JsonFactory;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (f);
			}
		}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='configure' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.core.JsonGenerator$Feature'] and parameter[2][@type='boolean']]"
        [Register ("configure", "(Lcom/fasterxml/jackson/core/JsonGenerator$Feature;Z)Lcom/fasterxml/jackson/core/JsonFactory;", "")]
		public unsafe global::FasterXml.Jackson.Core.JsonFactory Configure (global::FasterXml.Jackson.Core.JsonGenerator.Feature f, bool state)
		{
			// Generator-feature overload; it changes the bit set behind GeneratorFeatures.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (f == null ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
				__args [1] = new JniArgumentValue (state);
				// Non-virtual, like the other Configure overloads.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("configure.(Lcom/fasterxml/jackson/core/JsonGenerator$Feature;Z)Lcom/fasterxml/jackson/core/JsonFactory;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (f);
			}
		}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='configure' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.core.JsonParser$Feature'] and parameter[2][@type='boolean']]"
        [Register ("configure", "(Lcom/fasterxml/jackson/core/JsonParser$Feature;Z)Lcom/fasterxml/jackson/core/JsonFactory;", "")]
		public unsafe global::FasterXml.Jackson.Core.JsonFactory Configure (global::FasterXml.Jackson.Core.JsonParser.Feature f, bool state)
		{
			// Parser-feature overload; it changes the bit set behind ParserFeatures.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (f == null ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
				__args [1] = new JniArgumentValue (state);
				// With state true, Jackson ORs in the feature's mask: enabling a mask of 4 on
				// flags 1 gives 5.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("configure.(Lcom/fasterxml/jackson/core/JsonParser$Feature;Z)Lcom/fasterxml/jackson/core/JsonFactory;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (f);
			}
		}

        /// <summary>
        /// Cached delegate for the copy hook.
        /// </summary>
        static Delegate cb_copy;
#pragma warning disable 0169
		/// <summary>
		/// Created when Java first looks the handler up.
		/// </summary>
		static Delegate GetCopyHandler ()
		{
			if (cb_copy == null)
				cb_copy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Copy);
			return cb_copy;
		}

		/// <summary>
		/// Bridge that returns a managed override's copy to Java.
		/// </summary>
		static IntPtr n_Copy (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Copy ());
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='copy' and count(parameter)=0]"
        [Register ("copy", "()Lcom/fasterxml/jackson/core/JsonFactory;", "GetCopyHandler")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonFactory Copy ()
		{
			// Jackson first runs _checkInvalidCopy with JsonFactory's class, then builds a new
			// factory from this one with no codec. A subclass must override Copy for copying to
			// work.
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (_members.InstanceMethods.InvokeVirtualObjectMethod ("copy.()Lcom/fasterxml/jackson/core/JsonFactory;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

        /// <summary>
        /// Cached delegate for the createGenerator(File, JsonEncoding) hook.
        /// </summary>
        static Delegate cb_createGenerator_Ljava_io_File_Lcom_fasterxml_jackson_core_JsonEncoding_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and stores the delegate.
		/// </summary>
		static Delegate GetCreateGenerator_Ljava_io_File_Lcom_fasterxml_jackson_core_JsonEncoding_Handler ()
		{
			if (cb_createGenerator_Ljava_io_File_Lcom_fasterxml_jackson_core_JsonEncoding_ == null)
				cb_createGenerator_Ljava_io_File_Lcom_fasterxml_jackson_core_JsonEncoding_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateGenerator_Ljava_io_File_Lcom_fasterxml_jackson_core_JsonEncoding_);
			return cb_createGenerator_Ljava_io_File_Lcom_fasterxml_jackson_core_JsonEncoding_;
		}

		/// <summary>
		/// Bridge for a managed override; the File and the encoding are borrowed references.
		/// </summary>
		static IntPtr n_CreateGenerator_Ljava_io_File_Lcom_fasterxml_jackson_core_JsonEncoding_ (IntPtr jnienv, IntPtr native__this, IntPtr native_f, IntPtr native_enc)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File f = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_f, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonEncoding enc = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonEncoding> (native_enc, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateGenerator (f, enc));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='createGenerator' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='com.fasterxml.jackson.core.JsonEncoding']]"
        [Register ("createGenerator", "(Ljava/io/File;Lcom/fasterxml/jackson/core/JsonEncoding;)Lcom/fasterxml/jackson/core/JsonGenerator;", "GetCreateGenerator_Ljava_io_File_Lcom_fasterxml_jackson_core_JsonEncoding_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonGenerator CreateGenerator (global::Java.IO.File f, global::FasterXml.Jackson.Core.JsonEncoding enc)
		{
			// Jackson opens the file as an output stream and builds the context with
			// resourceManaged true, so closing the generator also closes the file.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (f == null ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
				// The encoding decides whether the UTF-8 byte path or a Writer is used.
				__args [1] = new JniArgumentValue (enc == null ? IntPtr.Zero : ((global::Java.Lang.Object) enc).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createGenerator.(Ljava/io/File;Lcom/fasterxml/jackson/core/JsonEncoding;)Lcom/fasterxml/jackson/core/JsonGenerator;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both wrappers stay reachable until the generator has been created.
				global::System.GC.KeepAlive (f);
				global::System.GC.KeepAlive (enc);
			}
		}

        /// <summary>
        /// Cached delegate for the createGenerator(OutputStream) hook.
        /// </summary>
        static Delegate cb_createGenerator_Ljava_io_OutputStream_;
#pragma warning disable 0169
		/// <summary>
		/// Created on first request.
		/// </summary>
		static Delegate GetCreateGenerator_Ljava_io_OutputStream_Handler ()
		{
			if (cb_createGenerator_Ljava_io_OutputStream_ == null)
				cb_createGenerator_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateGenerator_Ljava_io_OutputStream_);
			return cb_createGenerator_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Bridge that shows the Java stream to a managed override as a System.IO.Stream.
		/// </summary>
		static IntPtr n_CreateGenerator_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native__out)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream @out = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateGenerator (@out));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='createGenerator' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
        [Register ("createGenerator", "(Ljava/io/OutputStream;)Lcom/fasterxml/jackson/core/JsonGenerator;", "GetCreateGenerator_Ljava_io_OutputStream_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonGenerator CreateGenerator (global::System.IO.Stream @out)
		{
			// Wraps the managed Stream as a Java OutputStream for this one call.
			IntPtr native__out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__out);
				// With no encoding given, Jackson writes UTF-8. The stream belongs to the caller,
				// so closing the generator does not necessarily close it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createGenerator.(Ljava/io/OutputStream;)Lcom/fasterxml/jackson/core/JsonGenerator;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the adapter reference in every case, even when creation fails.
				JNIEnv.DeleteLocalRef (native__out);
				global::System.GC.KeepAlive (@out);
			}
		}

        /// <summary>
        /// Cached delegate for the createGenerator(OutputStream, JsonEncoding) hook.
        /// </summary>
        static Delegate cb_createGenerator_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_JsonEncoding_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily created handler for the runtime.
		/// </summary>
		static Delegate GetCreateGenerator_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_JsonEncoding_Handler ()
		{
			if (cb_createGenerator_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_JsonEncoding_ == null)
				cb_createGenerator_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_JsonEncoding_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateGenerator_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_JsonEncoding_);
			return cb_createGenerator_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_JsonEncoding_;
		}

		/// <summary>
		/// Bridge for a managed override with both the stream and the encoding unwrapped.
		/// </summary>
		static IntPtr n_CreateGenerator_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_JsonEncoding_ (IntPtr jnienv, IntPtr native__this, IntPtr native__out, IntPtr native_enc)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream @out = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonEncoding enc = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonEncoding> (native_enc, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateGenerator (@out, enc));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='createGenerator' and count(parameter)=2 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='com.fasterxml.jackson.core.JsonEncoding']]"
        [Register ("createGenerator", "(Ljava/io/OutputStream;Lcom/fasterxml/jackson/core/JsonEncoding;)Lcom/fasterxml/jackson/core/JsonGenerator;", "GetCreateGenerator_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_JsonEncoding_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonGenerator CreateGenerator (global::System.IO.Stream @out, global::FasterXml.Jackson.Core.JsonEncoding enc)
		{
			// Adapts the managed Stream to a Java OutputStream reference.
			IntPtr native__out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native__out);
				__args [1] = new JniArgumentValue (enc == null ? IntPtr.Zero : ((global::Java.Lang.Object) enc).Handle);
				// Selects the UTF-8 byte generator when enc is UTF-8, and otherwise wraps the
				// stream in a Writer made by _createWriter.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createGenerator.(Ljava/io/OutputStream;Lcom/fasterxml/jackson/core/JsonEncoding;)Lcom/fasterxml/jackson/core/JsonGenerator;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the stream reference made above.
				JNIEnv.DeleteLocalRef (native__out);
				global::System.GC.KeepAlive (@out);
				global::System.GC.KeepAlive (enc);
			}
		}

        /// <summary>
        /// Cached delegate for the createGenerator(Writer) hook.
        /// </summary>
        static Delegate cb_createGenerator_Ljava_io_Writer_;
#pragma warning disable 0169
		/// <summary>
		/// Created when first needed.
		/// </summary>
		static Delegate GetCreateGenerator_Ljava_io_Writer_Handler ()
		{
			if (cb_createGenerator_Ljava_io_Writer_ == null)
				cb_createGenerator_Ljava_io_Writer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateGenerator_Ljava_io_Writer_);
			return cb_createGenerator_Ljava_io_Writer_;
		}

		/// <summary>
		/// Bridge for a managed override; the Writer is borrowed from the JNI frame.
		/// </summary>
		static IntPtr n_CreateGenerator_Ljava_io_Writer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_w)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.Writer w = global::Java.Lang.Object.GetObject<global::Java.IO.Writer> (native_w, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateGenerator (w));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='createGenerator' and count(parameter)=1 and parameter[1][@type='java.io.Writer']]"
        [Register ("createGenerator", "(Ljava/io/Writer;)Lcom/fasterxml/jackson/core/JsonGenerator;", "GetCreateGenerator_Ljava_io_Writer_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonGenerator CreateGenerator (global::Java.IO.Writer w)
		{
			// Character output: the Writer already handles encoding, so no JsonEncoding is taken.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (w == null ? IntPtr.Zero : ((global::Java.Lang.Object) w).Handle);
				// Called virtually, so a Java subclass's createGenerator still takes effect.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createGenerator.(Ljava/io/Writer;)Lcom/fasterxml/jackson/core/JsonGenerator;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (w);
			}
		}

        /// <summary>
        /// Cached delegate for the deprecated createJsonGenerator(File, JsonEncoding) hook.
        /// </summary>
        static Delegate cb_createJsonGenerator_Ljava_io_File_Lcom_fasterxml_jackson_core_JsonEncoding_;
#pragma warning disable 0169
		/// <summary>
		/// Marked obsolete along with the method it serves; otherwise the same lazy handler.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetCreateJsonGenerator_Ljava_io_File_Lcom_fasterxml_jackson_core_JsonEncoding_Handler ()
		{
			if (cb_createJsonGenerator_Ljava_io_File_Lcom_fasterxml_jackson_core_JsonEncoding_ == null)
				cb_createJsonGenerator_Ljava_io_File_Lcom_fasterxml_jackson_core_JsonEncoding_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateJsonGenerator_Ljava_io_File_Lcom_fasterxml_jackson_core_JsonEncoding_);
			return cb_createJsonGenerator_Ljava_io_File_Lcom_fasterxml_jackson_core_JsonEncoding_;
		}

		/// <summary>
		/// Bridge for a managed override of the deprecated overload.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_CreateJsonGenerator_Ljava_io_File_Lcom_fasterxml_jackson_core_JsonEncoding_ (IntPtr jnienv, IntPtr native__this, IntPtr native_f, IntPtr native_enc)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File f = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_f, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonEncoding enc = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonEncoding> (native_enc, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateJsonGenerator (f, enc));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='createJsonGenerator' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='com.fasterxml.jackson.core.JsonEncoding']]"
        [Register ("createJsonGenerator", "(Ljava/io/File;Lcom/fasterxml/jackson/core/JsonEncoding;)Lcom/fasterxml/jackson/core/JsonGenerator;", "GetCreateJsonGenerator_Ljava_io_File_Lcom_fasterxml_jackson_core_JsonEncoding_Handler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonGenerator CreateJsonGenerator (global::Java.IO.File f, global::FasterXml.Jackson.Core.JsonEncoding enc)
		{
			// Jackson forwards this to createGenerator with the same arguments, so new code can
			// call CreateGenerator directly.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (f == null ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
				// A null encoding is sent as Java null.
				__args [1] = new JniArgumentValue (enc == null ? IntPtr.Zero : ((global::Java.Lang.Object) enc).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createJsonGenerator.(Ljava/io/File;Lcom/fasterxml/jackson/core/JsonEncoding;)Lcom/fasterxml/jackson/core/JsonGenerator;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (f);
				global::System.GC.KeepAlive (enc);
			}
		}

        /// <summary>
        /// Cached delegate for the deprecated createJsonGenerator(OutputStream) hook.
        /// </summary>
        static Delegate cb_createJsonGenerator_Ljava_io_OutputStream_;
#pragma warning disable 0169
		/// <summary>
		/// Obsolete handler, created lazily like the others.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetCreateJsonGenerator_Ljava_io_OutputStream_Handler ()
		{
			if (cb_createJsonGenerator_Ljava_io_OutputStream_ == null)
				cb_createJsonGenerator_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateJsonGenerator_Ljava_io_OutputStream_);
			return cb_createJsonGenerator_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Bridge for a managed override; the stream is wrapped through OutputStreamInvoker.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_CreateJsonGenerator_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native__out)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream @out = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateJsonGenerator (@out));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='createJsonGenerator' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
        [Register ("createJsonGenerator", "(Ljava/io/OutputStream;)Lcom/fasterxml/jackson/core/JsonGenerator;", "GetCreateJsonGenerator_Ljava_io_OutputStream_Handler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonGenerator CreateJsonGenerator (global::System.IO.Stream @out)
		{
			// Wraps the managed stream for the Java call.
			IntPtr native__out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__out);
				// Same result as CreateGenerator(Stream), which this forwards to on the Java side.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createJsonGenerator.(Ljava/io/OutputStream;)Lcom/fasterxml/jackson/core/JsonGenerator;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the stream adapter reference.
				JNIEnv.DeleteLocalRef (native__out);
				global::System.GC.KeepAlive (@out);
			}
		}

        /// <summary>
        /// Cached delegate for the deprecated createJsonGenerator(OutputStream, JsonEncoding) hook.
        /// </summary>
        static Delegate cb_createJsonGenerator_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_JsonEncoding_;
#pragma warning disable 0169
		/// <summary>
		/// Obsolete handler, lazily created.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetCreateJsonGenerator_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_JsonEncoding_Handler ()
		{
			if (cb_createJsonGenerator_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_JsonEncoding_ == null)
				cb_createJsonGenerator_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_JsonEncoding_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateJsonGenerator_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_JsonEncoding_);
			return cb_createJsonGenerator_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_JsonEncoding_;
		}

		/// <summary>
		/// Bridge for a managed override of this deprecated overload.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_CreateJsonGenerator_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_JsonEncoding_ (IntPtr jnienv, IntPtr native__this, IntPtr native__out, IntPtr native_enc)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream @out = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonEncoding enc = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonEncoding> (native_enc, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateJsonGenerator (@out, enc));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='createJsonGenerator' and count(parameter)=2 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='com.fasterxml.jackson.core.JsonEncoding']]"
        [Register ("createJsonGenerator", "(Ljava/io/OutputStream;Lcom/fasterxml/jackson/core/JsonEncoding;)Lcom/fasterxml/jackson/core/JsonGenerator;", "GetCreateJsonGenerator_Ljava_io_OutputStream_Lcom_fasterxml_jackson_core_JsonEncoding_Handler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonGenerator CreateJsonGenerator (global::System.IO.Stream @out, global::FasterXml.Jackson.Core.JsonEncoding enc)
		{
			// Adapts the stream before the call.
			IntPtr native__out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native__out);
				__args [1] = new JniArgumentValue (enc == null ? IntPtr.Zero : ((global::Java.Lang.Object) enc).Handle);
				// Forwards to the matching createGenerator overload in Jackson.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createJsonGenerator.(Ljava/io/OutputStream;Lcom/fasterxml/jackson/core/JsonEncoding;)Lcom/fasterxml/jackson/core/JsonGenerator;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the adapter reference.
				JNIEnv.DeleteLocalRef (native__out);
				global::System.GC.KeepAlive (@out);
				global::System.GC.KeepAlive (enc);
			}
		}

        /// <summary>
        /// Cached delegate for the deprecated createJsonGenerator(Writer) hook.
        /// </summary>
        static Delegate cb_createJsonGenerator_Ljava_io_Writer_;
#pragma warning disable 0169
		/// <summary>
		/// Obsolete, lazily created handler.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetCreateJsonGenerator_Ljava_io_Writer_Handler ()
		{
			if (cb_createJsonGenerator_Ljava_io_Writer_ == null)
				cb_createJsonGenerator_Ljava_io_Writer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateJsonGenerator_Ljava_io_Writer_);
			return cb_createJsonGenerator_Ljava_io_Writer_;
		}

		/// <summary>
		/// Bridge for a managed override; the Writer is borrowed.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_CreateJsonGenerator_Ljava_io_Writer_ (IntPtr jnienv, IntPtr native__this, IntPtr native__out)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.Writer out_ = global::Java.Lang.Object.GetObject<global::Java.IO.Writer> (native__out, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateJsonGenerator (out_));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='createJsonGenerator' and count(parameter)=1 and parameter[1][@type='java.io.Writer']]"
        [Register ("createJsonGenerator", "(Ljava/io/Writer;)Lcom/fasterxml/jackson/core/JsonGenerator;", "GetCreateJsonGenerator_Ljava_io_Writer_Handler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonGenerator CreateJsonGenerator (global::Java.IO.Writer @out)
		{
			// Deprecated form of CreateGenerator(Writer).
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				// Called virtually, as with the other public creators.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createJsonGenerator.(Ljava/io/Writer;)Lcom/fasterxml/jackson/core/JsonGenerator;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (@out);
			}
		}

        /// <summary>
        /// Cached delegate for the deprecated createJsonParser(byte[]) hook.
        /// </summary>
        static Delegate cb_createJsonParser_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Obsolete handler, created on first request.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetCreateJsonParser_arrayBHandler ()
		{
			if (cb_createJsonParser_arrayB == null)
				cb_createJsonParser_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateJsonParser_arrayB);
			return cb_createJsonParser_arrayB;
		}

		/// <summary>
		/// Bridge for a managed override: copies the Java bytes in, runs the override, then copies
		/// them back.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_CreateJsonParser_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.ToLocalJniHandle (__this.CreateJsonParser (data));
			// Copy-back runs only for a non-null array.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='createJsonParser' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("createJsonParser", "([B)Lcom/fasterxml/jackson/core/JsonParser;", "GetCreateJsonParser_arrayBHandler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonParser CreateJsonParser (byte[] data)
		{
			// Copies the whole managed array into a new Java byte array.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				// Parses the entire array; it forwards to createParser on the Java side.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createJsonParser.([B)Lcom/fasterxml/jackson/core/JsonParser;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (data != null) {
					// Brings any changes made on the Java side back into data, then frees the
					// copy.
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (data);
			}
		}

        /// <summary>
        /// Cached delegate for the deprecated createJsonParser(byte[], int, int) hook.
        /// </summary>
        static Delegate cb_createJsonParser_arrayBII;
#pragma warning disable 0169
		/// <summary>
		/// Obsolete handler, lazily created.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetCreateJsonParser_arrayBIIHandler ()
		{
			if (cb_createJsonParser_arrayBII == null)
				cb_createJsonParser_arrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_CreateJsonParser_arrayBII);
			return cb_createJsonParser_arrayBII;
		}

		/// <summary>
		/// Bridge for a managed override; offset and len are passed through unchanged.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_CreateJsonParser_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int offset, int len)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.ToLocalJniHandle (__this.CreateJsonParser (data, offset, len));
			// Keeps the Java array in step with the managed one after the override.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='createJsonParser' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("createJsonParser", "([BII)Lcom/fasterxml/jackson/core/JsonParser;", "GetCreateJsonParser_arrayBIIHandler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonParser CreateJsonParser (byte[] data, int offset, int len)
		{
			// The full array is copied even though only the slice from offset for len bytes is
			// parsed.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (len);
				// Forwards to the slice overload of createParser.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createJsonParser.([BII)Lcom/fasterxml/jackson/core/JsonParser;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (data != null) {
					// Copies back and releases the temporary Java array.
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (data);
			}
		}

        /// <summary>
        /// Cached delegate for the deprecated createJsonParser(File) hook.
        /// </summary>
        static Delegate cb_createJsonParser_Ljava_io_File_;
#pragma warning disable 0169
		/// <summary>
		/// Obsolete handler, created when first needed.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetCreateJsonParser_Ljava_io_File_Handler ()
		{
			if (cb_createJsonParser_Ljava_io_File_ == null)
				cb_createJsonParser_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateJsonParser_Ljava_io_File_);
			return cb_createJsonParser_Ljava_io_File_;
		}

		/// <summary>
		/// Bridge for a managed override; the File is borrowed.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_CreateJsonParser_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_f)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File f = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_f, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateJsonParser (f));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='createJsonParser' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
        [Register ("createJsonParser", "(Ljava/io/File;)Lcom/fasterxml/jackson/core/JsonParser;", "GetCreateJsonParser_Ljava_io_File_Handler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonParser CreateJsonParser (global::Java.IO.File f)
		{
			// Jackson opens the file itself, so the parser owns the stream and closes it when the
			// parser is closed.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (f == null ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
				// Forwards to createParser(File).
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createJsonParser.(Ljava/io/File;)Lcom/fasterxml/jackson/core/JsonParser;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (f);
			}
		}

        /// <summary>
        /// Cached delegate for the deprecated createJsonParser(InputStream) hook.
        /// </summary>
        static Delegate cb_createJsonParser_Ljava_io_InputStream_;
#pragma warning disable 0169
		/// <summary>
		/// Obsolete, lazily created handler.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetCreateJsonParser_Ljava_io_InputStream_Handler ()
		{
			if (cb_createJsonParser_Ljava_io_InputStream_ == null)
				cb_createJsonParser_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateJsonParser_Ljava_io_InputStream_);
			return cb_createJsonParser_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Bridge for a managed override; the Java stream is shown as a System.IO.Stream.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_CreateJsonParser_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native__in)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream @in = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native__in, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateJsonParser (@in));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='createJsonParser' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
        [Register ("createJsonParser", "(Ljava/io/InputStream;)Lcom/fasterxml/jackson/core/JsonParser;", "GetCreateJsonParser_Ljava_io_InputStream_Handler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonParser CreateJsonParser (global::System.IO.Stream @in)
		{
			// Adapts the managed stream for the call.
			IntPtr native__in = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@in);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__in);
				// Forwards to createParser(InputStream).
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createJsonParser.(Ljava/io/InputStream;)Lcom/fasterxml/jackson/core/JsonParser;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the adapter reference in all cases.
				JNIEnv.DeleteLocalRef (native__in);
				global::System.GC.KeepAlive (@in);
			}
		}

        /// <summary>
        /// Cached delegate for the deprecated createJsonParser(Reader) hook.
        /// </summary>
        static Delegate cb_createJsonParser_Ljava_io_Reader_;
#pragma warning disable 0169
		/// <summary>
		/// Obsolete handler, created on demand.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetCreateJsonParser_Ljava_io_Reader_Handler ()
		{
			if (cb_createJsonParser_Ljava_io_Reader_ == null)
				cb_createJsonParser_Ljava_io_Reader_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateJsonParser_Ljava_io_Reader_);
			return cb_createJsonParser_Ljava_io_Reader_;
		}

		/// <summary>
		/// Bridge for a managed override; the Reader is borrowed.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_CreateJsonParser_Ljava_io_Reader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_r)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.Reader r = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_r, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateJsonParser (r));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='createJsonParser' and count(parameter)=1 and parameter[1][@type='java.io.Reader']]"
        [Register ("createJsonParser", "(Ljava/io/Reader;)Lcom/fasterxml/jackson/core/JsonParser;", "GetCreateJsonParser_Ljava_io_Reader_Handler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonParser CreateJsonParser (global::Java.IO.Reader r)
		{
			// Deprecated form of CreateParser(Reader).
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (r == null ? IntPtr.Zero : ((global::Java.Lang.Object) r).Handle);
				// Called virtually so Java subclass overrides apply.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createJsonParser.(Ljava/io/Reader;)Lcom/fasterxml/jackson/core/JsonParser;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (r);
			}
		}

        /// <summary>
        /// Cached delegate for the deprecated createJsonParser(String) hook.
        /// </summary>
        static Delegate cb_createJsonParser_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Obsolete handler, lazily created.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetCreateJsonParser_Ljava_lang_String_Handler ()
		{
			if (cb_createJsonParser_Ljava_lang_String_ == null)
				cb_createJsonParser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateJsonParser_Ljava_lang_String_);
			return cb_createJsonParser_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for a managed override. The Java string is copied into a managed string and the
		/// JNI reference is left to its owner.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_CreateJsonParser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string content = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateJsonParser (content));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='createJsonParser' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("createJsonParser", "(Ljava/lang/String;)Lcom/fasterxml/jackson/core/JsonParser;", "GetCreateJsonParser_Ljava_lang_String_Handler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonParser CreateJsonParser (string content)
		{
			// Converts the content into a new Java string. Neither side keeps a reference to the
			// managed string afterwards, so no KeepAlive is needed.
			IntPtr native_content = JNIEnv.NewString (content);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_content);
				// Forwards to createParser(String).
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createJsonParser.(Ljava/lang/String;)Lcom/fasterxml/jackson/core/JsonParser;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string reference made for the call.
				JNIEnv.DeleteLocalRef (native_content);
			}
		}

        /// <summary>
        /// Cached delegate for the deprecated createJsonParser(URL) hook.
        /// </summary>
        static Delegate cb_createJsonParser_Ljava_net_URL_;
#pragma warning disable 0169
		/// <summary>
		/// Obsolete handler, created when first requested.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetCreateJsonParser_Ljava_net_URL_Handler ()
		{
			if (cb_createJsonParser_Ljava_net_URL_ == null)
				cb_createJsonParser_Ljava_net_URL_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateJsonParser_Ljava_net_URL_);
			return cb_createJsonParser_Ljava_net_URL_;
		}

		/// <summary>
		/// Bridge for a managed override; the URL is borrowed.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_CreateJsonParser_Ljava_net_URL_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.URL url = global::Java.Lang.Object.GetObject<global::Java.Net.URL> (native_url, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateJsonParser (url));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='createJsonParser' and count(parameter)=1 and parameter[1][@type='java.net.URL']]"
        [Register ("createJsonParser", "(Ljava/net/URL;)Lcom/fasterxml/jackson/core/JsonParser;", "GetCreateJsonParser_Ljava_net_URL_Handler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonParser CreateJsonParser (global::Java.Net.URL url)
		{
			// Deprecated form of CreateParser(URL).
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (url == null ? IntPtr.Zero : ((global::Java.Lang.Object) url).Handle);
				// The stream is opened through _optimizedStreamFromURL, and the parser owns it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createJsonParser.(Ljava/net/URL;)Lcom/fasterxml/jackson/core/JsonParser;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (url);
			}
		}

        /// <summary>
        /// Cached delegate for the createParser(byte[]) hook.
        /// </summary>
        static Delegate cb_createParser_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Created on first lookup.
		/// </summary>
		static Delegate GetCreateParser_arrayBHandler ()
		{
			if (cb_createParser_arrayB == null)
				cb_createParser_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateParser_arrayB);
			return cb_createParser_arrayB;
		}

		/// <summary>
		/// Bridge for a managed override, with copy-in and copy-back of the Java byte array around
		/// the call.
		/// </summary>
		static IntPtr n_CreateParser_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The parser from the override is captured before the copy-back.
			var __ret = JNIEnv.ToLocalJniHandle (__this.CreateParser (data));
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='createParser' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("createParser", "([B)Lcom/fasterxml/jackson/core/JsonParser;", "GetCreateParser_arrayBHandler")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonParser CreateParser (byte[] data)
		{
			// Copies the managed bytes into a new Java array for the call.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				// Parses the whole array. Jackson detects the encoding from the leading bytes, so
				// UTF-8, UTF-16 and UTF-32 input can all be read.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createParser.([B)Lcom/fasterxml/jackson/core/JsonParser;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (data != null) {
					// Copies the Java array back into data and then frees it, so the managed bytes
					// match whatever the Java side holds.
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (data);
			}
		}

        /// <summary>
        /// Cached delegate for the createParser(byte[], int, int) hook.
        /// </summary>
        static Delegate cb_createParser_arrayBII;
#pragma warning disable 0169
		/// <summary>
		/// Lazily created handler.
		/// </summary>
		static Delegate GetCreateParser_arrayBIIHandler ()
		{
			if (cb_createParser_arrayBII == null)
				cb_createParser_arrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_CreateParser_arrayBII);
			return cb_createParser_arrayBII;
		}

		/// <summary>
		/// Bridge for a managed override of the slice overload.
		/// </summary>
		static IntPtr n_CreateParser_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int offset, int len)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.ToLocalJniHandle (__this.CreateParser (data, offset, len));
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='createParser' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("createParser", "([BII)Lcom/fasterxml/jackson/core/JsonParser;", "GetCreateParser_arrayBIIHandler")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonParser CreateParser (byte[] data, int offset, int len)
		{
			// The whole array is copied to Java, but only the slice from offset for len bytes is
			// parsed.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (offset);
				// For a 100-byte buffer holding a 40-byte document at index 10, pass offset 10 and
				// len 40. Parsing then stops at index 49.
				__args [2] = new JniArgumentValue (len);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createParser.([BII)Lcom/fasterxml/jackson/core/JsonParser;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (data != null) {
					// Copies back and frees the temporary array.
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (data);
			}
		}

        /// <summary>
        /// Cached delegate for the createParser(char[]) hook.
        /// </summary>
        static Delegate cb_createParser_arrayC;
#pragma warning disable 0169
		/// <summary>
		/// Created when first needed.
		/// </summary>
		static Delegate GetCreateParser_arrayCHandler ()
		{
			if (cb_createParser_arrayC == null)
				cb_createParser_arrayC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateParser_arrayC);
			return cb_createParser_arrayC;
		}

		/// <summary>
		/// Bridge for a managed override; the Java chars are copied in and then copied back after
		/// the call.
		/// </summary>
		static IntPtr n_CreateParser_arrayC (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			char[] content = (char[]) JNIEnv.GetArray (native_content, JniHandleOwnership.DoNotTransfer, typeof (char));
			var __ret = JNIEnv.ToLocalJniHandle (__this.CreateParser (content));
			if (content != null)
				JNIEnv.CopyArray (content, native_content);
			return __ret;
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='createParser' and count(parameter)=1 and parameter[1][@type='char[]']]"
        [Register ("createParser", "([C)Lcom/fasterxml/jackson/core/JsonParser;", "GetCreateParser_arrayCHandler")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonParser CreateParser (char[] content)
		{
			// Copies the chars into a new Java char array.
			IntPtr native_content = JNIEnv.NewArray (content);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_content);
				// Parses the whole char array. No encoding detection is needed, since the input is
				// already characters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createParser.([C)Lcom/fasterxml/jackson/core/JsonParser;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (content != null) {
					// Copies the Java chars back into content and frees the reference.
					JNIEnv.CopyArray (native_content, content);
					JNIEnv.DeleteLocalRef (native_content);
				}
				global::System.GC.KeepAlive (content);
			}
		}

        /// <summary>
        /// Cached delegate for the createParser(char[], int, int) hook.
        /// </summary>
        static Delegate cb_createParser_arrayCII;
#pragma warning disable 0169
		/// <summary>
		/// Lazily created handler.
		/// </summary>
		static Delegate GetCreateParser_arrayCIIHandler ()
		{
			if (cb_createParser_arrayCII == null)
				cb_createParser_arrayCII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_CreateParser_arrayCII);
			return cb_createParser_arrayCII;
		}

		/// <summary>
		/// Bridge for a managed override of the char slice overload.
		/// </summary>
		static IntPtr n_CreateParser_arrayCII (IntPtr jnienv, IntPtr native__this, IntPtr native_content, int offset, int len)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			char[] content = (char[]) JNIEnv.GetArray (native_content, JniHandleOwnership.DoNotTransfer, typeof (char));
			var __ret = JNIEnv.ToLocalJniHandle (__this.CreateParser (content, offset, len));
			if (content != null)
				JNIEnv.CopyArray (content, native_content);
			return __ret;
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='createParser' and count(parameter)=3 and parameter[1][@type='char[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("createParser", "([CII)Lcom/fasterxml/jackson/core/JsonParser;", "GetCreateParser_arrayCIIHandler")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonParser CreateParser (char[] content, int offset, int len)
		{
			// The whole array is copied even though only a slice is read.
			IntPtr native_content = JNIEnv.NewArray (content);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_content);
				__args [1] = new JniArgumentValue (offset);
				// Jackson passes the array to _createParser with recyclable false, because the
				// caller owns it.
				__args [2] = new JniArgumentValue (len);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createParser.([CII)Lcom/fasterxml/jackson/core/JsonParser;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (content != null) {
					// Copies back and releases the temporary array.
					JNIEnv.CopyArray (native_content, content);
					JNIEnv.DeleteLocalRef (native_content);
				}
				global::System.GC.KeepAlive (content);
			}
		}

        /// <summary>
        /// Cached delegate for the createParser(File) hook.
        /// </summary>
        static Delegate cb_createParser_Ljava_io_File_;
#pragma warning disable 0169
		/// <summary>
		/// Created on first request.
		/// </summary>
		static Delegate GetCreateParser_Ljava_io_File_Handler ()
		{
			if (cb_createParser_Ljava_io_File_ == null)
				cb_createParser_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateParser_Ljava_io_File_);
			return cb_createParser_Ljava_io_File_;
		}

		/// <summary>
		/// Bridge for a managed override; the File is borrowed.
		/// </summary>
		static IntPtr n_CreateParser_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_f)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File f = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_f, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateParser (f));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='createParser' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
        [Register ("createParser", "(Ljava/io/File;)Lcom/fasterxml/jackson/core/JsonParser;", "GetCreateParser_Ljava_io_File_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonParser CreateParser (global::Java.IO.File f)
		{
			// Jackson opens the file and builds the context with resourceManaged true, so closing
			// the parser closes the file.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (f == null ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
				// Called virtually so a Java subclass override applies.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createParser.(Ljava/io/File;)Lcom/fasterxml/jackson/core/JsonParser;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (f);
			}
		}

        /// <summary>
        /// Cached delegate for the createParser(InputStream) hook.
        /// </summary>
        static Delegate cb_createParser_Ljava_io_InputStream_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily created handler.
		/// </summary>
		static Delegate GetCreateParser_Ljava_io_InputStream_Handler ()
		{
			if (cb_createParser_Ljava_io_InputStream_ == null)
				cb_createParser_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateParser_Ljava_io_InputStream_);
			return cb_createParser_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Bridge for a managed override; the Java stream is presented as a System.IO.Stream.
		/// </summary>
		static IntPtr n_CreateParser_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native__in)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream @in = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native__in, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateParser (@in));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='createParser' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
        [Register ("createParser", "(Ljava/io/InputStream;)Lcom/fasterxml/jackson/core/JsonParser;", "GetCreateParser_Ljava_io_InputStream_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonParser CreateParser (global::System.IO.Stream @in)
		{
			// Exposes the managed stream to Java as an InputStream for the call.
			IntPtr native__in = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@in);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__in);
				// The parser reads the .NET stream through the adapter. The caller keeps ownership
				// of the stream.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createParser.(Ljava/io/InputStream;)Lcom/fasterxml/jackson/core/JsonParser;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the adapter reference in finally, even if creation throws.
				JNIEnv.DeleteLocalRef (native__in);
				global::System.GC.KeepAlive (@in);
			}
		}

        /// <summary>
        /// Cached delegate for the createParser(Reader) hook.
        /// </summary>
        static Delegate cb_createParser_Ljava_io_Reader_;
#pragma warning disable 0169
		/// <summary>
		/// Created on first lookup.
		/// </summary>
		static Delegate GetCreateParser_Ljava_io_Reader_Handler ()
		{
			if (cb_createParser_Ljava_io_Reader_ == null)
				cb_createParser_Ljava_io_Reader_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateParser_Ljava_io_Reader_);
			return cb_createParser_Ljava_io_Reader_;
		}

		/// <summary>
		/// Bridge for a managed override; the Reader is borrowed.
		/// </summary>
		static IntPtr n_CreateParser_Ljava_io_Reader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_r)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.Reader r = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_r, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateParser (r));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='createParser' and count(parameter)=1 and parameter[1][@type='java.io.Reader']]"
        [Register ("createParser", "(Ljava/io/Reader;)Lcom/fasterxml/jackson/core/JsonParser;", "GetCreateParser_Ljava_io_Reader_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonParser CreateParser (global::Java.IO.Reader r)
		{
			// Character input; the Reader's existing handle is passed and no new reference is
			// made.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (r == null ? IntPtr.Zero : ((global::Java.Lang.Object) r).Handle);
				// The Reader is passed through _decorate before the parser is built.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createParser.(Ljava/io/Reader;)Lcom/fasterxml/jackson/core/JsonParser;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (r);
			}
		}

        /// <summary>
        /// Cached delegate for the createParser(String) hook.
        /// </summary>
        static Delegate cb_createParser_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily created handler.
		/// </summary>
		static Delegate GetCreateParser_Ljava_lang_String_Handler ()
		{
			if (cb_createParser_Ljava_lang_String_ == null)
				cb_createParser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateParser_Ljava_lang_String_);
			return cb_createParser_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for a managed override; the content is copied into a managed string.
		/// </summary>
		static IntPtr n_CreateParser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string content = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateParser (content));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='createParser' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("createParser", "(Ljava/lang/String;)Lcom/fasterxml/jackson/core/JsonParser;", "GetCreateParser_Ljava_lang_String_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonParser CreateParser (string content)
		{
			// Converts the managed string into a new Java string for the call.
			IntPtr native_content = JNIEnv.NewString (content);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_content);
				// Jackson copies the text into a pooled char buffer and parses that with
				// recyclable true, so the Java string is not kept by the parser.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createParser.(Ljava/lang/String;)Lcom/fasterxml/jackson/core/JsonParser;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string reference made above.
				JNIEnv.DeleteLocalRef (native_content);
			}
		}

        /// <summary>
        /// Cached delegate for the createParser(URL) hook.
        /// </summary>
        static Delegate cb_createParser_Ljava_net_URL_;
#pragma warning disable 0169
		/// <summary>
		/// Created when first needed.
		/// </summary>
		static Delegate GetCreateParser_Ljava_net_URL_Handler ()
		{
			if (cb_createParser_Ljava_net_URL_ == null)
				cb_createParser_Ljava_net_URL_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateParser_Ljava_net_URL_);
			return cb_createParser_Ljava_net_URL_;
		}

		/// <summary>
		/// Bridge for a managed override; the URL is borrowed.
		/// </summary>
		static IntPtr n_CreateParser_Ljava_net_URL_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.URL url = global::Java.Lang.Object.GetObject<global::Java.Net.URL> (native_url, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateParser (url));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='createParser' and count(parameter)=1 and parameter[1][@type='java.net.URL']]"
        [Register ("createParser", "(Ljava/net/URL;)Lcom/fasterxml/jackson/core/JsonParser;", "GetCreateParser_Ljava_net_URL_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonParser CreateParser (global::Java.Net.URL url)
		{
			// Jackson opens the URL through _optimizedStreamFromURL and builds the context with
			// resourceManaged true, so the parser closes the stream.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (url == null ? IntPtr.Zero : ((global::Java.Lang.Object) url).Handle);
				// Called virtually so overrides on the Java side apply.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createParser.(Ljava/net/URL;)Lcom/fasterxml/jackson/core/JsonParser;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (url);
			}
		}

        /// <summary>
        /// Cached delegate for the disable(JsonFactory.Feature) hook.
        /// </summary>
        static Delegate cb_disable_Lcom_fasterxml_jackson_core_JsonFactory_Feature_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily created handler.
		/// </summary>
		static Delegate GetDisable_Lcom_fasterxml_jackson_core_JsonFactory_Feature_Handler ()
		{
			if (cb_disable_Lcom_fasterxml_jackson_core_JsonFactory_Feature_ == null)
				cb_disable_Lcom_fasterxml_jackson_core_JsonFactory_Feature_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Disable_Lcom_fasterxml_jackson_core_JsonFactory_Feature_);
			return cb_disable_Lcom_fasterxml_jackson_core_JsonFactory_Feature_;
		}

		/// <summary>
		/// Bridge for a managed override; the Feature enum value is borrowed from the JNI frame.
		/// </summary>
		static IntPtr n_Disable_Lcom_fasterxml_jackson_core_JsonFactory_Feature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_f)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonFactory.Feature f = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory.Feature> (native_f, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Disable (f));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='disable' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.JsonFactory$Feature']]"
        [Register ("disable", "(Lcom/fasterxml/jackson/core/JsonFactory$Feature;)Lcom/fasterxml/jackson/core/JsonFactory;", "GetDisable_Lcom_fasterxml_jackson_core_JsonFactory_Feature_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonFactory Disable (global::FasterXml.Jackson.Core.JsonFactory.Feature f)
		{
			// Clears the feature's bit in FactoryFeatures: with flags 7, disabling a mask of 2
			// leaves 5.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (f == null ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
				// Returns the factory so calls can be chained.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("disable.(Lcom/fasterxml/jackson/core/JsonFactory$Feature;)Lcom/fasterxml/jackson/core/JsonFactory;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (f);
			}
		}

        /// <summary>
        /// Cached delegate for the disable(JsonGenerator.Feature) hook.
        /// </summary>
        static Delegate cb_disable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_;
#pragma warning disable 0169
		/// <summary>
		/// Created on first request.
		/// </summary>
		static Delegate GetDisable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_Handler ()
		{
			if (cb_disable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_ == null)
				cb_disable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Disable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_);
			return cb_disable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_;
		}

		/// <summary>
		/// Bridge for a managed override of the generator-feature overload.
		/// </summary>
		static IntPtr n_Disable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_f)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonGenerator.Feature f = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator.Feature> (native_f, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Disable (f));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='disable' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.JsonGenerator$Feature']]"
        [Register ("disable", "(Lcom/fasterxml/jackson/core/JsonGenerator$Feature;)Lcom/fasterxml/jackson/core/JsonFactory;", "GetDisable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonFactory Disable (global::FasterXml.Jackson.Core.JsonGenerator.Feature f)
		{
			// Clears one bit in GeneratorFeatures. Generators created earlier are not affected.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (f == null ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
				// Called virtually.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("disable.(Lcom/fasterxml/jackson/core/JsonGenerator$Feature;)Lcom/fasterxml/jackson/core/JsonFactory;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (f);
			}
		}

        /// <summary>
        /// Cached delegate for the disable(JsonParser.Feature) hook.
        /// </summary>
        static Delegate cb_disable_Lcom_fasterxml_jackson_core_JsonParser_Feature_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily created handler.
		/// </summary>
		static Delegate GetDisable_Lcom_fasterxml_jackson_core_JsonParser_Feature_Handler ()
		{
			if (cb_disable_Lcom_fasterxml_jackson_core_JsonParser_Feature_ == null)
				cb_disable_Lcom_fasterxml_jackson_core_JsonParser_Feature_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Disable_Lcom_fasterxml_jackson_core_JsonParser_Feature_);
			return cb_disable_Lcom_fasterxml_jackson_core_JsonParser_Feature_;
		}

		/// <summary>
		/// Bridge for a managed override of the parser-feature overload.
		/// </summary>
		static IntPtr n_Disable_Lcom_fasterxml_jackson_core_JsonParser_Feature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_f)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonParser.Feature f = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser.Feature> (native_f, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Disable (f));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='disable' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.JsonParser$Feature']]"
        [Register ("disable", "(Lcom/fasterxml/jackson/core/JsonParser$Feature;)Lcom/fasterxml/jackson/core/JsonFactory;", "GetDisable_Lcom_fasterxml_jackson_core_JsonParser_Feature_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonFactory Disable (global::FasterXml.Jackson.Core.JsonParser.Feature f)
		{
			// Clears one bit in ParserFeatures; disabling a feature that is already off leaves the
			// flags unchanged.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (f == null ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
				// Returns the factory for chaining.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("disable.(Lcom/fasterxml/jackson/core/JsonParser$Feature;)Lcom/fasterxml/jackson/core/JsonFactory;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (f);
			}
		}

        /// <summary>
        /// Cached delegate for the enable(JsonFactory.Feature) hook.
        /// </summary>
        static Delegate cb_enable_Lcom_fasterxml_jackson_core_JsonFactory_Feature_;
#pragma warning disable 0169
		/// <summary>
		/// Created when first needed.
		/// </summary>
		static Delegate GetEnable_Lcom_fasterxml_jackson_core_JsonFactory_Feature_Handler ()
		{
			if (cb_enable_Lcom_fasterxml_jackson_core_JsonFactory_Feature_ == null)
				cb_enable_Lcom_fasterxml_jackson_core_JsonFactory_Feature_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Enable_Lcom_fasterxml_jackson_core_JsonFactory_Feature_);
			return cb_enable_Lcom_fasterxml_jackson_core_JsonFactory_Feature_;
		}

		/// <summary>
		/// Bridge for a managed override; the feature argument is borrowed.
		/// </summary>
		static IntPtr n_Enable_Lcom_fasterxml_jackson_core_JsonFactory_Feature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_f)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonFactory.Feature f = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory.Feature> (native_f, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Enable (f));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='enable' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.JsonFactory$Feature']]"
        [Register ("enable", "(Lcom/fasterxml/jackson/core/JsonFactory$Feature;)Lcom/fasterxml/jackson/core/JsonFactory;", "GetEnable_Lcom_fasterxml_jackson_core_JsonFactory_Feature_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonFactory Enable (global::FasterXml.Jackson.Core.JsonFactory.Feature f)
		{
			// ORs the feature's mask into FactoryFeatures: with flags 1, enabling a mask of 4
			// gives 5, and enabling it again still gives 5.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (f == null ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
				// Returns the factory so calls can be chained.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("enable.(Lcom/fasterxml/jackson/core/JsonFactory$Feature;)Lcom/fasterxml/jackson/core/JsonFactory;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (f);
			}
		}

        /// <summary>
        /// Cached delegate for the enable(JsonGenerator.Feature) hook.
        /// </summary>
        static Delegate cb_enable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily created handler.
		/// </summary>
		static Delegate GetEnable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_Handler ()
		{
			if (cb_enable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_ == null)
				cb_enable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Enable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_);
			return cb_enable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_;
		}

		/// <summary>
		/// Bridge for a managed override of the generator-feature overload.
		/// </summary>
		static IntPtr n_Enable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_f)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonGenerator.Feature f = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator.Feature> (native_f, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Enable (f));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='enable' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.JsonGenerator$Feature']]"
        [Register ("enable", "(Lcom/fasterxml/jackson/core/JsonGenerator$Feature;)Lcom/fasterxml/jackson/core/JsonFactory;", "GetEnable_Lcom_fasterxml_jackson_core_JsonGenerator_Feature_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonFactory Enable (global::FasterXml.Jackson.Core.JsonGenerator.Feature f)
		{
			// Sets one bit in GeneratorFeatures. The change applies to generators created
			// afterwards.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (f == null ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
				// Called virtually.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("enable.(Lcom/fasterxml/jackson/core/JsonGenerator$Feature;)Lcom/fasterxml/jackson/core/JsonFactory;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (f);
			}
		}

        /// <summary>
        /// Cached delegate for the enable(JsonParser.Feature) hook.
        /// </summary>
        static Delegate cb_enable_Lcom_fasterxml_jackson_core_JsonParser_Feature_;
#pragma warning disable 0169
		/// <summary>
		/// Created on first lookup.
		/// </summary>
		static Delegate GetEnable_Lcom_fasterxml_jackson_core_JsonParser_Feature_Handler ()
		{
			if (cb_enable_Lcom_fasterxml_jackson_core_JsonParser_Feature_ == null)
				cb_enable_Lcom_fasterxml_jackson_core_JsonParser_Feature_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Enable_Lcom_fasterxml_jackson_core_JsonParser_Feature_);
			return cb_enable_Lcom_fasterxml_jackson_core_JsonParser_Feature_;
		}

		/// <summary>
		/// Bridge for a managed override of the parser-feature overload.
		/// </summary>
		static IntPtr n_Enable_Lcom_fasterxml_jackson_core_JsonParser_Feature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_f)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonParser.Feature f = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser.Feature> (native_f, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Enable (f));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='enable' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.JsonParser$Feature']]"
        [Register ("enable", "(Lcom/fasterxml/jackson/core/JsonParser$Feature;)Lcom/fasterxml/jackson/core/JsonFactory;", "GetEnable_Lcom_fasterxml_jackson_core_JsonParser_Feature_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonFactory Enable (global::FasterXml.Jackson.Core.JsonParser.Feature f)
		{
			// Sets one bit in ParserFeatures for parsers created after this call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (f == null ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
				// Returns the factory for chaining.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("enable.(Lcom/fasterxml/jackson/core/JsonParser$Feature;)Lcom/fasterxml/jackson/core/JsonFactory;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (f);
			}
		}

        /// <summary>
        /// Cached delegate for the hasFormat hook.
        /// </summary>
        static Delegate cb_hasFormat_Lcom_fasterxml_jackson_core_format_InputAccessor_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily created handler.
		/// </summary>
		static Delegate GetHasFormat_Lcom_fasterxml_jackson_core_format_InputAccessor_Handler ()
		{
			if (cb_hasFormat_Lcom_fasterxml_jackson_core_format_InputAccessor_ == null)
				cb_hasFormat_Lcom_fasterxml_jackson_core_format_InputAccessor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_HasFormat_Lcom_fasterxml_jackson_core_format_InputAccessor_);
			return cb_hasFormat_Lcom_fasterxml_jackson_core_format_InputAccessor_;
		}

		/// <summary>
		/// Bridge for a managed override. The accessor arrives through its interface wrapper, and
		/// the MatchStrength result goes back as a local reference.
		/// </summary>
		static IntPtr n_HasFormat_Lcom_fasterxml_jackson_core_format_InputAccessor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_acc)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.Format.IInputAccessor acc = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.IInputAccessor> (native_acc, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HasFormat (acc));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='hasFormat' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.format.InputAccessor']]"
        [Register ("hasFormat", "(Lcom/fasterxml/jackson/core/format/InputAccessor;)Lcom/fasterxml/jackson/core/format/MatchStrength;", "GetHasFormat_Lcom_fasterxml_jackson_core_format_InputAccessor_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.Format.MatchStrength HasFormat (global::FasterXml.Jackson.Core.Format.IInputAccessor acc)
		{
			// Used for format detection: inspects the leading input bytes that acc provides and
			// reports how likely they are to be in this factory's format.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (acc == null ? IntPtr.Zero : ((global::Java.Lang.Object) acc).Handle);
				// For a plain JsonFactory, Jackson delegates this to HasJSONFormat.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("hasFormat.(Lcom/fasterxml/jackson/core/format/InputAccessor;)Lcom/fasterxml/jackson/core/format/MatchStrength;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.MatchStrength> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the accessor alive until the Java call returns.
				global::System.GC.KeepAlive (acc);
			}
		}

        /// <summary>
        /// Cached delegate for the hasJSONFormat hook.
        /// </summary>
        static Delegate cb_hasJSONFormat_Lcom_fasterxml_jackson_core_format_InputAccessor_;
#pragma warning disable 0169
		/// <summary>
		/// Created on first request.
		/// </summary>
		static Delegate GetHasJSONFormat_Lcom_fasterxml_jackson_core_format_InputAccessor_Handler ()
		{
			if (cb_hasJSONFormat_Lcom_fasterxml_jackson_core_format_InputAccessor_ == null)
				cb_hasJSONFormat_Lcom_fasterxml_jackson_core_format_InputAccessor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_HasJSONFormat_Lcom_fasterxml_jackson_core_format_InputAccessor_);
			return cb_hasJSONFormat_Lcom_fasterxml_jackson_core_format_InputAccessor_;
		}

		/// <summary>
		/// Bridge for a managed override of the protected JSON detection method.
		/// </summary>
		static IntPtr n_HasJSONFormat_Lcom_fasterxml_jackson_core_format_InputAccessor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_acc)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.Format.IInputAccessor acc = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.IInputAccessor> (native_acc, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HasJSONFormat (acc));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='hasJSONFormat' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.format.InputAccessor']]"
        [Register ("hasJSONFormat", "(Lcom/fasterxml/jackson/core/format/InputAccessor;)Lcom/fasterxml/jackson/core/format/MatchStrength;", "GetHasJSONFormat_Lcom_fasterxml_jackson_core_format_InputAccessor_Handler")]
		protected virtual unsafe global::FasterXml.Jackson.Core.Format.MatchStrength HasJSONFormat (global::FasterXml.Jackson.Core.Format.IInputAccessor acc)
		{
			// JSON-specific detection behind HasFormat. The result is a MatchStrength enum value,
			// not a boolean.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (acc == null ? IntPtr.Zero : ((global::Java.Lang.Object) acc).Handle);
				// Called virtually so a subclass can refine detection.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("hasJSONFormat.(Lcom/fasterxml/jackson/core/format/InputAccessor;)Lcom/fasterxml/jackson/core/format/MatchStrength;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.MatchStrength> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (acc);
			}
		}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='isEnabled' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.JsonFactory$Feature']]"
        [Register ("isEnabled", "(Lcom/fasterxml/jackson/core/JsonFactory$Feature;)Z", "")]
		public unsafe bool IsEnabled (global::FasterXml.Jackson.Core.JsonFactory.Feature f)
		{
			// Not virtual: always runs JsonFactory's own isEnabled, which tests the feature's mask
			// against FactoryFeatures. With flags 5 and a mask of 4 the answer is true.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (f == null ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
				// A null feature is sent as Java null.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isEnabled.(Lcom/fasterxml/jackson/core/JsonFactory$Feature;)Z", this, __args);
			} finally {
				global::System.GC.KeepAlive (f);
			}
		}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='isEnabled' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.JsonGenerator$Feature']]"
        [Register ("isEnabled", "(Lcom/fasterxml/jackson/core/JsonGenerator$Feature;)Z", "")]
		public unsafe bool IsEnabled (global::FasterXml.Jackson.Core.JsonGenerator.Feature f)
		{
			// Tests a generator feature's mask against GeneratorFeatures, non-virtually.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (f == null ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
				// Reads the factory's current bits, not the bits of any generator already created.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isEnabled.(Lcom/fasterxml/jackson/core/JsonGenerator$Feature;)Z", this, __args);
			} finally {
				global::System.GC.KeepAlive (f);
			}
		}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='isEnabled' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.JsonParser$Feature']]"
        [Register ("isEnabled", "(Lcom/fasterxml/jackson/core/JsonParser$Feature;)Z", "")]
		public unsafe bool IsEnabled (global::FasterXml.Jackson.Core.JsonParser.Feature f)
		{
			// Tests a parser feature's mask against ParserFeatures, non-virtually.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (f == null ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
				// Reflects the factory's bits at the time of the call.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isEnabled.(Lcom/fasterxml/jackson/core/JsonParser$Feature;)Z", this, __args);
			} finally {
				global::System.GC.KeepAlive (f);
			}
		}

        /// <summary>
        /// Cached delegate for the readResolve hook.
        /// </summary>
        static Delegate cb_readResolve;
#pragma warning disable 0169
		/// <summary>
		/// Created when first needed.
		/// </summary>
		static Delegate GetReadResolveHandler ()
		{
			if (cb_readResolve == null)
				cb_readResolve = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadResolve);
			return cb_readResolve;
		}

		/// <summary>
		/// Bridge that returns a managed override's replacement object to Java.
		/// </summary>
		static IntPtr n_ReadResolve (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadResolve ());
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='readResolve' and count(parameter)=0]"
        [Register ("readResolve", "()Ljava/lang/Object;", "GetReadResolveHandler")]
		protected virtual unsafe global::Java.Lang.Object ReadResolve ()
		{
			// Java serialization calls this after deserializing a factory. Jackson returns a new
			// factory built from the deserialized one and its codec, which sets up again the
			// fields that are not serialized.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("readResolve.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

        /// <summary>
        /// Cached delegate for the requiresCustomCodec hook.
        /// </summary>
        static Delegate cb_requiresCustomCodec;
#pragma warning disable 0169
		/// <summary>
		/// Lazily created handler.
		/// </summary>
		static Delegate GetRequiresCustomCodecHandler ()
		{
			if (cb_requiresCustomCodec == null)
				cb_requiresCustomCodec = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_RequiresCustomCodec);
			return cb_requiresCustomCodec;
		}

		/// <summary>
		/// Returns a managed override's answer directly as a bool.
		/// </summary>
		static bool n_RequiresCustomCodec (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RequiresCustomCodec ();
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='requiresCustomCodec' and count(parameter)=0]"
        [Register ("requiresCustomCodec", "()Z", "GetRequiresCustomCodecHandler")]
		public virtual unsafe bool RequiresCustomCodec ()
		{
			// False for plain JSON. A format that needs a special codec would answer true.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("requiresCustomCodec.()Z", this, null);
		}

        /// <summary>
        /// Cached delegate for the requiresPropertyOrdering hook.
        /// </summary>
        static Delegate cb_requiresPropertyOrdering;
#pragma warning disable 0169
		/// <summary>
		/// Created on first lookup.
		/// </summary>
		static Delegate GetRequiresPropertyOrderingHandler ()
		{
			if (cb_requiresPropertyOrdering == null)
				cb_requiresPropertyOrdering = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_RequiresPropertyOrdering);
			return cb_requiresPropertyOrdering;
		}

		/// <summary>
		/// Bridge returning a managed override's bool.
		/// </summary>
		static bool n_RequiresPropertyOrdering (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RequiresPropertyOrdering ();
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='requiresPropertyOrdering' and count(parameter)=0]"
        [Register ("requiresPropertyOrdering", "()Z", "GetRequiresPropertyOrderingHandler")]
		public virtual unsafe bool RequiresPropertyOrdering ()
		{
			// False for JSON, where object properties may come in any order.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("requiresPropertyOrdering.()Z", this, null);
		}

        /// <summary>
        /// Cached delegate for the setCharacterEscapes hook.
        /// </summary>
        static Delegate cb_setCharacterEscapes_Lcom_fasterxml_jackson_core_io_CharacterEscapes_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily created handler.
		/// </summary>
		static Delegate GetSetCharacterEscapes_Lcom_fasterxml_jackson_core_io_CharacterEscapes_Handler ()
		{
			if (cb_setCharacterEscapes_Lcom_fasterxml_jackson_core_io_CharacterEscapes_ == null)
				cb_setCharacterEscapes_Lcom_fasterxml_jackson_core_io_CharacterEscapes_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCharacterEscapes_Lcom_fasterxml_jackson_core_io_CharacterEscapes_);
			return cb_setCharacterEscapes_Lcom_fasterxml_jackson_core_io_CharacterEscapes_;
		}

		/// <summary>
		/// Bridge for a managed override; the escapes object is borrowed, and the factory it
		/// returns is passed back.
		/// </summary>
		static IntPtr n_SetCharacterEscapes_Lcom_fasterxml_jackson_core_io_CharacterEscapes_ (IntPtr jnienv, IntPtr native__this, IntPtr native_esc)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.IO.CharacterEscapes esc = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IO.CharacterEscapes> (native_esc, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetCharacterEscapes (esc));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='setCharacterEscapes' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.io.CharacterEscapes']]"
        [Register ("setCharacterEscapes", "(Lcom/fasterxml/jackson/core/io/CharacterEscapes;)Lcom/fasterxml/jackson/core/JsonFactory;", "GetSetCharacterEscapes_Lcom_fasterxml_jackson_core_io_CharacterEscapes_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonFactory SetCharacterEscapes (global::FasterXml.Jackson.Core.IO.CharacterEscapes esc)
		{
			// Stores the escape table that generators created afterwards use to decide which
			// characters to escape.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (esc == null ? IntPtr.Zero : ((global::Java.Lang.Object) esc).Handle);
				// Returns the factory for chaining; CharacterEscapes then reads the stored table.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setCharacterEscapes.(Lcom/fasterxml/jackson/core/io/CharacterEscapes;)Lcom/fasterxml/jackson/core/JsonFactory;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (esc);
			}
		}

        /// <summary>
        /// Cached delegate for the setCodec hook.
        /// </summary>
        static Delegate cb_setCodec_Lcom_fasterxml_jackson_core_ObjectCodec_;
#pragma warning disable 0169
		/// <summary>
		/// Created when first needed.
		/// </summary>
		static Delegate GetSetCodec_Lcom_fasterxml_jackson_core_ObjectCodec_Handler ()
		{
			if (cb_setCodec_Lcom_fasterxml_jackson_core_ObjectCodec_ == null)
				cb_setCodec_Lcom_fasterxml_jackson_core_ObjectCodec_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCodec_Lcom_fasterxml_jackson_core_ObjectCodec_);
			return cb_setCodec_Lcom_fasterxml_jackson_core_ObjectCodec_;
		}

		/// <summary>
		/// Bridge for a managed override; the codec arrives as a borrowed reference.
		/// </summary>
		static IntPtr n_SetCodec_Lcom_fasterxml_jackson_core_ObjectCodec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oc)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.ObjectCodec oc = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ObjectCodec> (native_oc, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetCodec (oc));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='setCodec' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.ObjectCodec']]"
        [Register ("setCodec", "(Lcom/fasterxml/jackson/core/ObjectCodec;)Lcom/fasterxml/jackson/core/JsonFactory;", "GetSetCodec_Lcom_fasterxml_jackson_core_ObjectCodec_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonFactory SetCodec (global::FasterXml.Jackson.Core.ObjectCodec oc)
		{
			// Replaces the codec that parsers and generators made afterwards are given.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (oc == null ? IntPtr.Zero : ((global::Java.Lang.Object) oc).Handle);
				// Returns the factory so calls can be chained.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setCodec.(Lcom/fasterxml/jackson/core/ObjectCodec;)Lcom/fasterxml/jackson/core/JsonFactory;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (oc);
			}
		}

        /// <summary>
        /// Cached delegate for the setInputDecorator hook.
        /// </summary>
        static Delegate cb_setInputDecorator_Lcom_fasterxml_jackson_core_io_InputDecorator_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily created handler.
		/// </summary>
		static Delegate GetSetInputDecorator_Lcom_fasterxml_jackson_core_io_InputDecorator_Handler ()
		{
			if (cb_setInputDecorator_Lcom_fasterxml_jackson_core_io_InputDecorator_ == null)
				cb_setInputDecorator_Lcom_fasterxml_jackson_core_io_InputDecorator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetInputDecorator_Lcom_fasterxml_jackson_core_io_InputDecorator_);
			return cb_setInputDecorator_Lcom_fasterxml_jackson_core_io_InputDecorator_;
		}

		/// <summary>
		/// Bridge for a managed override of the setter.
		/// </summary>
		static IntPtr n_SetInputDecorator_Lcom_fasterxml_jackson_core_io_InputDecorator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_d)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.IO.InputDecorator d = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IO.InputDecorator> (native_d, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetInputDecorator (d));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='setInputDecorator' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.io.InputDecorator']]"
        [Register ("setInputDecorator", "(Lcom/fasterxml/jackson/core/io/InputDecorator;)Lcom/fasterxml/jackson/core/JsonFactory;", "GetSetInputDecorator_Lcom_fasterxml_jackson_core_io_InputDecorator_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonFactory SetInputDecorator (global::FasterXml.Jackson.Core.IO.InputDecorator d)
		{
			// Stores the decorator that _decorate applies to inputs from here on; passing null
			// turns decoration off.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (d == null ? IntPtr.Zero : ((global::Java.Lang.Object) d).Handle);
				// Returns the factory for chaining.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setInputDecorator.(Lcom/fasterxml/jackson/core/io/InputDecorator;)Lcom/fasterxml/jackson/core/JsonFactory;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (d);
			}
		}

        /// <summary>
        /// Cached delegate for the setOutputDecorator hook.
        /// </summary>
        static Delegate cb_setOutputDecorator_Lcom_fasterxml_jackson_core_io_OutputDecorator_;
#pragma warning disable 0169
		/// <summary>
		/// Created on first lookup.
		/// </summary>
		static Delegate GetSetOutputDecorator_Lcom_fasterxml_jackson_core_io_OutputDecorator_Handler ()
		{
			if (cb_setOutputDecorator_Lcom_fasterxml_jackson_core_io_OutputDecorator_ == null)
				cb_setOutputDecorator_Lcom_fasterxml_jackson_core_io_OutputDecorator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetOutputDecorator_Lcom_fasterxml_jackson_core_io_OutputDecorator_);
			return cb_setOutputDecorator_Lcom_fasterxml_jackson_core_io_OutputDecorator_;
		}

		/// <summary>
		/// Bridge for a managed override of the setter.
		/// </summary>
		static IntPtr n_SetOutputDecorator_Lcom_fasterxml_jackson_core_io_OutputDecorator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_d)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.IO.OutputDecorator d = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IO.OutputDecorator> (native_d, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetOutputDecorator (d));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='setOutputDecorator' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.io.OutputDecorator']]"
        [Register ("setOutputDecorator", "(Lcom/fasterxml/jackson/core/io/OutputDecorator;)Lcom/fasterxml/jackson/core/JsonFactory;", "GetSetOutputDecorator_Lcom_fasterxml_jackson_core_io_OutputDecorator_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonFactory SetOutputDecorator (global::FasterXml.Jackson.Core.IO.OutputDecorator d)
		{
			// Stores the decorator applied to outputs before generators wrap them; passing null
			// turns decoration off.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (d == null ? IntPtr.Zero : ((global::Java.Lang.Object) d).Handle);
				// Returns the factory for chaining.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setOutputDecorator.(Lcom/fasterxml/jackson/core/io/OutputDecorator;)Lcom/fasterxml/jackson/core/JsonFactory;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (d);
			}
		}

        /// <summary>
        /// Cached delegate for the setRootValueSeparator hook.
        /// </summary>
        static Delegate cb_setRootValueSeparator_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily created handler.
		/// </summary>
		static Delegate GetSetRootValueSeparator_Ljava_lang_String_Handler ()
		{
			if (cb_setRootValueSeparator_Ljava_lang_String_ == null)
				cb_setRootValueSeparator_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetRootValueSeparator_Ljava_lang_String_);
			return cb_setRootValueSeparator_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for a managed override; the separator is copied into a managed string.
		/// </summary>
		static IntPtr n_SetRootValueSeparator_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sep)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string sep = JNIEnv.GetString (native_sep, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetRootValueSeparator (sep));
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='setRootValueSeparator' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("setRootValueSeparator", "(Ljava/lang/String;)Lcom/fasterxml/jackson/core/JsonFactory;", "GetSetRootValueSeparator_Ljava_lang_String_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonFactory SetRootValueSeparator (string sep)
		{
			// Converts the separator into a Java string for the call.
			IntPtr native_sep = JNIEnv.NewString (sep);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_sep);
				// Jackson stores it for generators created afterwards; passing null means nothing
				// is written between root values.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setRootValueSeparator.(Ljava/lang/String;)Lcom/fasterxml/jackson/core/JsonFactory;", this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string reference made above.
				JNIEnv.DeleteLocalRef (native_sep);
			}
		}

        /// <summary>
        /// Cached delegate for the version hook.
        /// </summary>
        static Delegate cb_version;
#pragma warning disable 0169
		/// <summary>
		/// Created when first needed.
		/// </summary>
		static Delegate GetVersionHandler ()
		{
			if (cb_version == null)
				cb_version = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Version);
			return cb_version;
		}

		/// <summary>
		/// Bridge returning a managed override's Version to Java.
		/// </summary>
		static IntPtr n_Version (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.JsonFactory __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Version ());
		}
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory']/method[@name='version' and count(parameter)=0]"
        [Register ("version", "()Lcom/fasterxml/jackson/core/Version;", "GetVersionHandler")]
		public virtual unsafe global::FasterXml.Jackson.Core.Version Version ()
		{
			// Reports the library version that the factory comes from, as required by IVersioned.
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Version> (_members.InstanceMethods.InvokeVirtualObjectMethod ("version.()Lcom/fasterxml/jackson/core/Version;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory.Feature']"
        [Register ("com/fasterxml/jackson/core/JsonFactory$Feature", DoNotGenerateAcw = true)]
		public sealed class Feature : global::Java.Lang.Enum {
			/// <summary>
			/// Separate member table for the nested Java enum. It shadows the outer _members, so
			/// every lookup below resolves against JsonFactory$Feature.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/JsonFactory$Feature", typeof (Feature));
			
			/// <summary>
			/// JNI handle of the Feature enum class.
			/// </summary>
			internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Lets the runtime resolve inherited members against the enum class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Threshold class used by the runtime's dispatch choice, as in the outer class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Managed threshold type. The class is sealed, so its runtime type always equals
            /// Feature.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

			/// <summary>
			/// Internal and used only to wrap existing Java enum constants. Managed code cannot
			/// create new Feature values; they come from the static properties, ValueOf or Values.
			/// </summary>
			internal Feature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static Java call that ORs together the masks of every constant enabled by default.
			/// Jackson uses it to set DefaultFactoryFeatureFlags.
			/// </summary>
			[Register ("collectDefaults", "()I", "")]
			public static unsafe int CollectDefaults ()
			{
				// Key in the form "name.signature"; "()I" means no arguments and an int result.
				const string __id = "collectDefaults.()I";
				try {
					// A static call, so no instance is passed.
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory.Feature']/field[@name='CANONICALIZE_FIELD_NAMES']"
			[Register ("CANONICALIZE_FIELD_NAMES")]
			public static global::FasterXml.Jackson.Core.JsonFactory.Feature CanonicalizeFieldNames {
				// Feature constant for field-name canonicalization, which lets parsers reuse one
				// string for repeated names.
				get {
					// Each read fetches the Java constant and wraps it; compare the values it
					// returns with Equals, not by reference.
					return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory.Feature> (_members.StaticFields.GetObjectValue ("CANONICALIZE_FIELD_NAMES.Lcom/fasterxml/jackson/core/JsonFactory$Feature;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}


            /// <summary>
            /// Bit of this feature inside an int flag set such as FactoryFeatures. In Jackson it is
            /// 1 shifted left by the constant's ordinal, so the third constant has mask 4.
            /// </summary>
            public unsafe int Mask {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory.Feature']/method[@name='getMask' and count(parameter)=0]"
				[Register ("getMask", "()I", "")]
				get {
					// Abstract invocation always dispatches virtually, which is what an enum
					// constant needs.
					return _members.InstanceMethods.InvokeAbstractInt32Method ("getMask.()I", this, null);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory.Feature']/field[@name='FAIL_ON_SYMBOL_HASH_OVERFLOW']"
			[Register ("FAIL_ON_SYMBOL_HASH_OVERFLOW")]
			public static global::FasterXml.Jackson.Core.JsonFactory.Feature FailOnSymbolHashOverflow {
				// Feature constant that makes parsing fail when the symbol table detects too many
				// hash collisions.
				get {
					return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory.Feature> (_members.StaticFields.GetObjectValue ("FAIL_ON_SYMBOL_HASH_OVERFLOW.Lcom/fasterxml/jackson/core/JsonFactory$Feature;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory.Feature']/method[@name='enabledByDefault' and count(parameter)=0]"
			[Register ("enabledByDefault", "()Z", "")]
			public unsafe bool EnabledByDefault ()
			{
				// Reports whether the constant is included in the set that CollectDefaults builds.
				const string __id = "enabledByDefault.()Z";
				try {
					// Virtual call on the constant.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory.Feature']/method[@name='enabledIn' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("enabledIn", "(I)Z", "")]
			public unsafe bool EnabledIn (int flags)
			{
				// Tests this feature's bit in flags: with a mask of 4, flags 6 give true and flags
				// 3 give false.
				const string __id = "enabledIn.(I)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (flags);
					// Passes flags by value to the Java test.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory.Feature']/field[@name='INTERN_FIELD_NAMES']"
			[Register ("INTERN_FIELD_NAMES")]
			public static global::FasterXml.Jackson.Core.JsonFactory.Feature InternFieldNames {
				// Feature constant for interning field names in the JVM string pool. Jackson
				// applies it only together with canonicalization.
				get {
					return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory.Feature> (_members.StaticFields.GetObjectValue ("INTERN_FIELD_NAMES.Lcom/fasterxml/jackson/core/JsonFactory$Feature;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory.Feature']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/fasterxml/jackson/core/JsonFactory$Feature;", "")]
			public static unsafe global::FasterXml.Jackson.Core.JsonFactory.Feature ValueOf (string name)
			{
				// Static valueOf of the Java enum; the name must match a constant's Java name
				// exactly, such as "INTERN_FIELD_NAMES".
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/fasterxml/jackson/core/JsonFactory$Feature;";
				// The name becomes a Java string. An unknown name makes Java's valueOf throw
				// IllegalArgumentException, which reaches the caller as an exception.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Static call returning the matching constant.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name string even when the lookup throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory.Feature']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/fasterxml/jackson/core/JsonFactory$Feature;", "")]
			public static unsafe global::FasterXml.Jackson.Core.JsonFactory.Feature[] Values ()
			{
				// Static values() returns a new Java array of every constant in declaration order.
				const string __id = "values.()[Lcom/fasterxml/jackson/core/JsonFactory$Feature;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray copies the Java array into a managed Feature array and frees the
					// local reference through TransferLocalRef.
					return (global::FasterXml.Jackson.Core.JsonFactory.Feature[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::FasterXml.Jackson.Core.JsonFactory.Feature));
				} finally {
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonFactory.Feature']/field[@name='USE_THREAD_LOCAL_FOR_BUFFER_RECYCLING']"
			[Register ("USE_THREAD_LOCAL_FOR_BUFFER_RECYCLING")]
			public static global::FasterXml.Jackson.Core.JsonFactory.Feature UseThreadLocalForBufferRecycling {
				// Feature constant that makes _getBufferRecycler use the per-thread recycler held
				// in RecyclerRef.
				get {
					// Read from the static Java field each time it is accessed.
					return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory.Feature> (_members.StaticFields.GetObjectValue ("USE_THREAD_LOCAL_FOR_BUFFER_RECYCLING.Lcom/fasterxml/jackson/core/JsonFactory$Feature;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

		}
	}
}
