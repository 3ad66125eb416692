/*
 * Lets .NET code create and use Java objects of class com.fasterxml.jackson.jr.ob.JSON through
 * JNI. The managed side holds only cached lookups and callback delegates; all object state lives
 * in the Java object. Outgoing calls go through the shared _members table: object arguments become
 * raw handles, GC.KeepAlive holds their wrappers until Java returns, and each returned local
 * reference is wrapped or copied into a managed value. Each virtual member also has a lazily built
 * delegate and a static n_ entry point, named in its Register attribute, through which Java
 * reaches a C# override when the object's class is a managed subclass. The protected properties
 * read and write the Java instance fields directly, and the non-virtual members have no callback
 * path at all.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Fasterxml.Jackson.JR.OB.Comp;
using Com.Fasterxml.Jackson.JR.OB.Impl;
using FasterXml.Jackson.Core;

namespace Com.Fasterxml.Jackson.JR.OB
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']"
	[global::Android.Runtime.Register("com/fasterxml/jackson/jr/ob/JSON", DoNotGenerateAcw=true)]
	public partial class JSON : global::Java.Lang.Object, global::FasterXml.Jackson.Core.IVersioned {
		/// <summary>
		/// Binds every member of this class to the Java class by name and caches the constructor,
		/// field and method lookups they use. The nested Feature type keeps a separate table of its
		/// own.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/jr/ob/JSON", typeof (JSON));

		/// <summary>
		/// Reads the Java static field std on every access and wraps the result; no reference to
		/// that instance is cached on the managed side.
		/// </summary>
		public static global::Com.Fasterxml.Jackson.JR.OB.JSON Std {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/field[@name='std']"
			[Register ("std")]
			get {
				var __id = "std.Lcom/fasterxml/jackson/jr/ob/JSON;";

				try {
					// TransferLocalRef gives the field's local reference to the wrapper, so
					// nothing remains for the finally block to release.
					return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads and writes the Java int field _features on this object directly, without calling
		/// any Java method. The value's meaning is defined by Java code, and a value written here
		/// is what the next Java call on this object sees.
		/// </summary>
		protected int Features {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/field[@name='_features']"
			[Register ("_features")]
			get {
				var __id = "_features.I";
				try {
				// GetInt32Value fetches the current Java value on each read, so there is no
				// managed copy that could drift from the Java field.
				return _members.InstanceFields.GetInt32Value (__id, this);
			} finally {
			}
			}
			[Register ("_features")]
			set {
				// The setter uses the same identifier as the getter; both must match the Java
				// field's name and type.
				var __id = "_features.I";
				try {
					// An int needs no handle, so nothing has to be created or released around the
					// write.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Gives subclasses the Java field _jsonFactory. Each get wraps a fresh local reference and
		/// each set stores a reference into the Java object, with no managed field in between.
		/// </summary>
		protected global::FasterXml.Jackson.Core.JsonFactory JsonFactory {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/field[@name='_jsonFactory']"
			[Register ("_jsonFactory")]
			get {
				// The field type in the signature is the core library's JsonFactory, which is why
				// the wrapper type comes from the FasterXml.Jackson.Core namespace.
				var __id = "_jsonFactory.Lcom/fasterxml/jackson/core/JsonFactory;";
				try {
				// GetObjectValue returns a local reference that the wrapper takes over; a Java
				// null in the field gives a null result.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			[Register ("_jsonFactory")]
			set {
				var __id = "_jsonFactory.Lcom/fasterxml/jackson/core/JsonFactory;";
				// ToLocalJniHandle makes a new local reference for value, or a null handle when
				// value is null, which stores Java null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The raw pointer is wrapped as a JniObjectReference because SetValue takes
					// that type for object fields.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Once the Java field holds its own reference, the temporary local reference
					// is deleted, even if SetValue throws. Skipping this would leak one local
					// reference per assignment.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Gives subclasses the Java field _prettyPrinter. The field is typed by the PrettyPrinter
		/// interface, so reads come back through the IPrettyPrinter wrapper rather than a concrete
		/// class.
		/// </summary>
		protected global::FasterXml.Jackson.Core.IPrettyPrinter PrettyPrinter {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/field[@name='_prettyPrinter']"
			[Register ("_prettyPrinter")]
			get {
				var __id = "_prettyPrinter.Lcom/fasterxml/jackson/core/PrettyPrinter;";
				try {
				// GetObject wraps the reference as an IPrettyPrinter, which is the only view of
				// the object this property offers.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IPrettyPrinter> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			[Register ("_prettyPrinter")]
			set {
				var __id = "_prettyPrinter.Lcom/fasterxml/jackson/core/PrettyPrinter;";
				// Same three-step write as JsonFactory: a local reference for the value, the field
				// write, then deletion of the local reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Gives subclasses the Java field _reader, which holds a JSONReader from the Impl
		/// namespace; get and set follow the same steps as JsonFactory.
		/// </summary>
		protected global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader Reader {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/field[@name='_reader']"
			[Register ("_reader")]
			get {
				var __id = "_reader.Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;";
				try {
				// A fresh wrapper lookup happens on each read, so a value Java code writes into
				// the field shows up at the next read.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			[Register ("_reader")]
			set {
				var __id = "_reader.Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Writing here replaces the Java field's reference; the earlier object is no
					// longer referenced by this field.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Gives subclasses the Java field _writer, which holds a JSONWriter; reads and writes
		/// mirror Reader.
		/// </summary>
		protected global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONWriter Writer {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/field[@name='_writer']"
			[Register ("_writer")]
			get {
				var __id = "_writer.Lcom/fasterxml/jackson/jr/ob/impl/JSONWriter;";
				try {
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONWriter> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			[Register ("_writer")]
			set {
				var __id = "_writer.Lcom/fasterxml/jackson/jr/ob/impl/JSONWriter;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The local reference made for value is released in the finally once the field
					// holds its own reference.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Raw handle of the Java JSON class. The new modifier hides the inherited member of the
		/// same name, so code in this type gets this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				// Returns the shared table so runtime code acting on a JSON instance resolves
				// members against this Java class.
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, reports this binding's Java class and managed type to
			// the base wrapper, which compares them with an instance's actual type when deciding
			// how to dispatch.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java JSON object that already exists; transfer says
		/// whether the wrapper takes over javaReference or only borrows it. A managed subclass
		/// needs this constructor so that objects Java creates or returns can be given a managed
		/// peer.
		/// </summary>
		protected JSON (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/constructor[@name='JSON' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe JSON () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An empty parameter list with a void return is the JNI signature of the Java
			// no-argument constructor.
			const string __id = "()V";

			// A non-zero handle means this wrapper was already attached to a Java object before
			// the constructor body ran. Creating a second Java object would leave one of them
			// unbound, and the early return avoids that.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type rather than typeof(JSON) lets a managed subclass be
			// instantiated as its own Java class. That is what lets Java calls on it reach the C#
			// overrides through the n_ callbacks.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Takes ownership of the new local reference and links this wrapper to the Java object
			// before the next step runs the Java constructor. Callbacks made during construction
			// therefore already find their managed peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction by running the Java constructor on the object created above;
			// it must follow SetHandle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/constructor[@name='JSON' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.fasterxml.jackson.core.JsonFactory'] and parameter[3][@type='com.fasterxml.jackson.core.TreeCodec']]"
		[Register (".ctor", "(ILcom/fasterxml/jackson/core/JsonFactory;Lcom/fasterxml/jackson/core/TreeCodec;)V", "")]
		protected unsafe JSON (int p0, global::FasterXml.Jackson.Core.JsonFactory p1, global::FasterXml.Jackson.Core.TreeCodec p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature of the protected constructor taking an int, a JsonFactory and a TreeCodec,
			// in that order.
			const string __id = "(ILcom/fasterxml/jackson/core/JsonFactory;Lcom/fasterxml/jackson/core/TreeCodec;)V";

			// Same guard as the public constructor: a wrapper that is already bound must not
			// create a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The int travels by value. Each object argument becomes its raw handle, or a null
				// handle when it is null, which the Java constructor receives as null.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// As in the public constructor, the runtime type decides which Java class is
				// instantiated.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps p1 and p2 reachable until Java has finished with their raw handles.
				// Without it, the collector could finalize a wrapper and release its Java
				// reference while the constructor is still running.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/constructor[@name='JSON' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='com.fasterxml.jackson.core.JsonFactory'] and parameter[3][@type='com.fasterxml.jackson.core.TreeCodec'] and parameter[4][@type='com.fasterxml.jackson.jr.ob.impl.JSONReader'] and parameter[5][@type='com.fasterxml.jackson.jr.ob.impl.JSONWriter'] and parameter[6][@type='com.fasterxml.jackson.core.PrettyPrinter']]"
		[Register (".ctor", "(ILcom/fasterxml/jackson/core/JsonFactory;Lcom/fasterxml/jackson/core/TreeCodec;Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/jr/ob/impl/JSONWriter;Lcom/fasterxml/jackson/core/PrettyPrinter;)V", "")]
		protected unsafe JSON (int p0, global::FasterXml.Jackson.Core.JsonFactory p1, global::FasterXml.Jackson.Core.TreeCodec p2, global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p3, global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONWriter p4, global::FasterXml.Jackson.Core.IPrettyPrinter p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature of the six-argument constructor. Its parameter order (int, factory, codec,
			// reader, writer, pretty printer) must match the argument slots filled below.
			const string __id = "(ILcom/fasterxml/jackson/core/JsonFactory;Lcom/fasterxml/jackson/core/TreeCodec;Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/jr/ob/impl/JSONWriter;Lcom/fasterxml/jackson/core/PrettyPrinter;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Six stack slots, filled in the same order as the JNI signature; reordering them
				// would pass objects to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				// p5 is an interface, so the cast to Java.Lang.Object requires any non-null
				// implementation to be a Java-backed object. A purely managed implementation fails
				// this cast with InvalidCastException.
				__args [5] = new JniArgumentValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Same order as the other constructors: bind the handle first, then finish, so the
				// Java constructor sees a linked peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Every object argument is held alive until the constructor returns; the int needs
				// no such care.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
				GC.KeepAlive (p5);
			}
		}

		/// <summary>
		/// Caches the delegate JNI uses to call back into getStreamingFactory on a managed
		/// subclass; it stays null until the runtime first requests it.
		/// </summary>
		static Delegate cb_getStreamingFactory;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the property's Register attribute. The runtime calls it
		/// by that name when registering native methods for a managed subclass, so it is never
		/// called directly from C#.
		/// </summary>
		static Delegate GetGetStreamingFactoryHandler ()
		{
			// CreateDelegate wraps n_GetStreamingFactory with the runtime's exception handling for
			// calls arriving from Java. The delegate is built once and then reused.
			if (cb_getStreamingFactory == null)
				cb_getStreamingFactory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStreamingFactory);
			return cb_getStreamingFactory;
		}

		/// <summary>
		/// Entry point that Java calls. native__this is borrowed from the JNI frame, hence
		/// DoNotTransfer. Reading the property through the managed peer lets a subclass override
		/// supply the value.
		/// </summary>
		static IntPtr n_GetStreamingFactory (IntPtr jnienv, IntPtr native__this)
		{
			// The override's result is converted to a new local reference, which is what Java
			// receives as the return value; a null result becomes Java null.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StreamingFactory);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='getStreamingFactory' and count(parameter)=0]"
		public virtual unsafe global::FasterXml.Jackson.Core.JsonFactory StreamingFactory {
			// The Register attribute sits on the getter because Java's getStreamingFactory maps to
			// this property's get accessor, and it names the handler factory above.
			[Register ("getStreamingFactory", "()Lcom/fasterxml/jackson/core/JsonFactory;", "GetGetStreamingFactoryHandler")]
			get {
				const string __id = "getStreamingFactory.()Lcom/fasterxml/jackson/core/JsonFactory;";
				
				try {
					// Virtual invocation lets Java dispatch to an overriding getStreamingFactory;
					// the returned local reference is taken over by the wrapper.
					return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (
							_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle,
							JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Delegate cache for getTreeCodec callbacks, filled on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_getTreeCodec;
#pragma warning disable 0169
		/// <summary>
		/// Factory named in TreeCodec's Register attribute, built the same way as the
		/// StreamingFactory handler.
		/// </summary>
		static Delegate GetGetTreeCodecHandler ()
		{
			if (cb_getTreeCodec == null)
				cb_getTreeCodec = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTreeCodec);
			return cb_getTreeCodec;
		}

		/// <summary>
		/// A Java call lands here. The TreeCodec property is read through the managed peer so that
		/// a subclass override answers.
		/// </summary>
		static IntPtr n_GetTreeCodec (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TreeCodec);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='getTreeCodec' and count(parameter)=0]"
		public virtual unsafe global::FasterXml.Jackson.Core.TreeCodec TreeCodec {
			[Register ("getTreeCodec", "()Lcom/fasterxml/jackson/core/TreeCodec;", "GetGetTreeCodecHandler")]
			get {
				const string __id = "getTreeCodec.()Lcom/fasterxml/jackson/core/TreeCodec;";
				
				try {
					// Same outbound call as StreamingFactory, with the result wrapped as a
					// TreeCodec.
					return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.TreeCodec> (
							_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle,
							JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Delegate cache for the one-argument _close callback. The name encodes the Java parameter
		/// type, so the two _close overloads keep separate delegates.
		/// </summary>
		static Delegate cb__close_Ljava_io_Closeable_;
#pragma warning disable 0169
		static Delegate Get_close_Ljava_io_Closeable_Handler ()
		{
			// Built on first request and reused for every later registration.
			if (cb__close_Ljava_io_Closeable_ == null)
				cb__close_Ljava_io_Closeable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n__close_Ljava_io_Closeable_);
			return cb__close_Ljava_io_Closeable_;
		}

		static void n__close_Ljava_io_Closeable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The target object and the argument are both borrowed from the JNI frame, so neither
			// wrapper takes ownership of its handle.
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument arrives as a java.io.Closeable and is wrapped through the ICloseable
			// interface; a null handle gives null.
			global::Java.IO.ICloseable p0 = global::Java.Lang.Object.GetObject<global::Java.IO.ICloseable> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the protected virtual C# method, so a subclass override receives the call Java
			// made.
			__this._close (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='_close' and count(parameter)=1 and parameter[1][@type='java.io.Closeable']]"
		[Register ("_close", "(Ljava/io/Closeable;)V", "Get_close_Ljava_io_Closeable_Handler")]
		protected virtual unsafe void _close (global::Java.IO.ICloseable p0)
		{
			const string __id = "_close.(Ljava/io/Closeable;)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Any non-null ICloseable must be a Java-backed object for this cast to succeed;
				// null sends Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual invocation with a void result, so there is no returned reference to
				// wrap.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the closeable's wrapper alive until the Java method has returned.
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Delegate cache for the two-argument _close callback, kept apart from the one-argument
		/// overload's cache.
		/// </summary>
		static Delegate cb__close_Ljava_io_Closeable_Ljava_lang_Exception_;
#pragma warning disable 0169
		static Delegate Get_close_Ljava_io_Closeable_Ljava_lang_Exception_Handler ()
		{
			if (cb__close_Ljava_io_Closeable_Ljava_lang_Exception_ == null)
				cb__close_Ljava_io_Closeable_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n__close_Ljava_io_Closeable_Ljava_lang_Exception_);
			return cb__close_Ljava_io_Closeable_Ljava_lang_Exception_;
		}

		static void n__close_Ljava_io_Closeable_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.ICloseable p0 = global::Java.Lang.Object.GetObject<global::Java.IO.ICloseable> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java exception argument is wrapped as a Java.Lang.Exception; a null handle gives
			// null.
			global::Java.Lang.Exception p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the two-argument C# overload, which a subclass may override
			// independently of the one-argument form.
			__this._close (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='_close' and count(parameter)=2 and parameter[1][@type='java.io.Closeable'] and parameter[2][@type='java.lang.Exception']]"
		[Register ("_close", "(Ljava/io/Closeable;Ljava/lang/Exception;)V", "Get_close_Ljava_io_Closeable_Ljava_lang_Exception_Handler")]
		protected virtual unsafe void _close (global::Java.IO.ICloseable p0, global::Java.Lang.Exception p1)
		{
			const string __id = "_close.(Ljava/io/Closeable;Ljava/lang/Exception;)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Java.Lang.Exception derives from Java.Lang.Throwable, so the cast to Throwable
				// yields the handle Java expects for its Exception parameter.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers are kept alive until Java returns, since only their raw handles
				// were passed.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
		/// <summary>
		/// Delegate cache for the _config overload taking a JsonGenerator; the JsonParser overload
		/// below has its own.
		/// </summary>
		static Delegate cb__config_Lcom_fasterxml_jackson_core_JsonGenerator_;
#pragma warning disable 0169
		static Delegate Get_config_Lcom_fasterxml_jackson_core_JsonGenerator_Handler ()
		{
			if (cb__config_Lcom_fasterxml_jackson_core_JsonGenerator_ == null)
				cb__config_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n__config_Lcom_fasterxml_jackson_core_JsonGenerator_);
			return cb__config_Lcom_fasterxml_jackson_core_JsonGenerator_;
		}

		/// <summary>
		/// A Java call on a managed subclass arrives here with a borrowed generator handle.
		/// </summary>
		static IntPtr n__config_Lcom_fasterxml_jackson_core_JsonGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonGenerator p0 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The generator the C# method returns becomes a new local reference for Java, so an
			// override may return the argument itself or a different generator.
			return JNIEnv.ToLocalJniHandle (__this._config (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='_config' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.JsonGenerator']]"
		[Register ("_config", "(Lcom/fasterxml/jackson/core/JsonGenerator;)Lcom/fasterxml/jackson/core/JsonGenerator;", "Get_config_Lcom_fasterxml_jackson_core_JsonGenerator_Handler")]
		protected virtual unsafe global::FasterXml.Jackson.Core.JsonGenerator _config (global::FasterXml.Jackson.Core.JsonGenerator p0)
		{
			// The signature both takes and returns JsonGenerator, which tells it apart from the
			// JsonParser overload of the same name.
			const string __id = "_config.(Lcom/fasterxml/jackson/core/JsonGenerator;)Lcom/fasterxml/jackson/core/JsonGenerator;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual invocation lets a Java-side override run. The code wraps the reference
				// that comes back without assuming it is p0.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the generator's wrapper alive for the duration of the Java call.
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Delegate cache for the _config overload on JsonParser.
		/// </summary>
		static Delegate cb__config_Lcom_fasterxml_jackson_core_JsonParser_;
#pragma warning disable 0169
		static Delegate Get_config_Lcom_fasterxml_jackson_core_JsonParser_Handler ()
		{
			if (cb__config_Lcom_fasterxml_jackson_core_JsonParser_ == null)
				cb__config_Lcom_fasterxml_jackson_core_JsonParser_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n__config_Lcom_fasterxml_jackson_core_JsonParser_);
			return cb__config_Lcom_fasterxml_jackson_core_JsonParser_;
		}

		/// <summary>
		/// Same callback steps as the generator overload, with a parser wrapper for the argument.
		/// </summary>
		static IntPtr n__config_Lcom_fasterxml_jackson_core_JsonParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonParser p0 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The returned parser is handed to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this._config (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='_config' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.JsonParser']]"
		[Register ("_config", "(Lcom/fasterxml/jackson/core/JsonParser;)Lcom/fasterxml/jackson/core/JsonParser;", "Get_config_Lcom_fasterxml_jackson_core_JsonParser_Handler")]
		protected virtual unsafe global::FasterXml.Jackson.Core.JsonParser _config (global::FasterXml.Jackson.Core.JsonParser p0)
		{
			// The JsonParser return type in the signature distinguishes this overload from the
			// generator one.
			const string __id = "_config.(Lcom/fasterxml/jackson/core/JsonParser;)Lcom/fasterxml/jackson/core/JsonParser;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is taken over by the parser wrapper.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Delegate cache for _defaultReader callbacks.
		/// </summary>
		static Delegate cb__defaultReader_ILcom_fasterxml_jackson_core_TreeCodec_;
#pragma warning disable 0169
		static Delegate Get_defaultReader_ILcom_fasterxml_jackson_core_TreeCodec_Handler ()
		{
			if (cb__defaultReader_ILcom_fasterxml_jackson_core_TreeCodec_ == null)
				cb__defaultReader_ILcom_fasterxml_jackson_core_TreeCodec_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n__defaultReader_ILcom_fasterxml_jackson_core_TreeCodec_);
			return cb__defaultReader_ILcom_fasterxml_jackson_core_TreeCodec_;
		}

		/// <summary>
		/// The int argument arrives as a plain int and needs no conversion; only the TreeCodec
		/// handle must be wrapped.
		/// </summary>
		static IntPtr n__defaultReader_ILcom_fasterxml_jackson_core_TreeCodec_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.TreeCodec p1 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.TreeCodec> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The JSONReader produced by the C# method is returned to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this._defaultReader (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='_defaultReader' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.fasterxml.jackson.core.TreeCodec']]"
		[Register ("_defaultReader", "(ILcom/fasterxml/jackson/core/TreeCodec;)Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;", "Get_defaultReader_ILcom_fasterxml_jackson_core_TreeCodec_Handler")]
		protected virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader _defaultReader (int p0, global::FasterXml.Jackson.Core.TreeCodec p1)
		{
			const string __id = "_defaultReader.(ILcom/fasterxml/jackson/core/TreeCodec;)Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The int goes into the first slot by value and the codec's handle into the
				// second, matching the signature order.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only p1 is an object, so only p1 is kept alive.
				GC.KeepAlive (p1);
			}
		}
		/// <summary>
		/// Delegate cache for _defaultWriter callbacks.
		/// </summary>
		static Delegate cb__defaultWriter_ILcom_fasterxml_jackson_core_TreeCodec_;
#pragma warning disable 0169
		static Delegate Get_defaultWriter_ILcom_fasterxml_jackson_core_TreeCodec_Handler ()
		{
			if (cb__defaultWriter_ILcom_fasterxml_jackson_core_TreeCodec_ == null)
				cb__defaultWriter_ILcom_fasterxml_jackson_core_TreeCodec_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n__defaultWriter_ILcom_fasterxml_jackson_core_TreeCodec_);
			return cb__defaultWriter_ILcom_fasterxml_jackson_core_TreeCodec_;
		}

		/// <summary>
		/// Mirrors the _defaultReader callback, with a JSONWriter result.
		/// </summary>
		static IntPtr n__defaultWriter_ILcom_fasterxml_jackson_core_TreeCodec_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.TreeCodec p1 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.TreeCodec> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this._defaultWriter (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='_defaultWriter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.fasterxml.jackson.core.TreeCodec']]"
		[Register ("_defaultWriter", "(ILcom/fasterxml/jackson/core/TreeCodec;)Lcom/fasterxml/jackson/jr/ob/impl/JSONWriter;", "Get_defaultWriter_ILcom_fasterxml_jackson_core_TreeCodec_Handler")]
		protected virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONWriter _defaultWriter (int p0, global::FasterXml.Jackson.Core.TreeCodec p1)
		{
			const string __id = "_defaultWriter.(ILcom/fasterxml/jackson/core/TreeCodec;)Lcom/fasterxml/jackson/jr/ob/impl/JSONWriter;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as a JSONWriter from the Impl namespace.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the codec needs keeping alive; the int was copied into its slot.
				GC.KeepAlive (p1);
			}
		}
		/// <summary>
		/// Delegate cache for _initForReading callbacks.
		/// </summary>
		static Delegate cb__initForReading_Lcom_fasterxml_jackson_core_JsonParser_;
#pragma warning disable 0169
		static Delegate Get_initForReading_Lcom_fasterxml_jackson_core_JsonParser_Handler ()
		{
			if (cb__initForReading_Lcom_fasterxml_jackson_core_JsonParser_ == null)
				cb__initForReading_Lcom_fasterxml_jackson_core_JsonParser_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n__initForReading_Lcom_fasterxml_jackson_core_JsonParser_);
			return cb__initForReading_Lcom_fasterxml_jackson_core_JsonParser_;
		}

		/// <summary>
		/// Java's call arrives with a borrowed parser handle. The C# method may return a different
		/// parser, and Java then receives that one.
		/// </summary>
		static IntPtr n__initForReading_Lcom_fasterxml_jackson_core_JsonParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonParser p0 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this._initForReading (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='_initForReading' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.JsonParser']]"
		[Register ("_initForReading", "(Lcom/fasterxml/jackson/core/JsonParser;)Lcom/fasterxml/jackson/core/JsonParser;", "Get_initForReading_Lcom_fasterxml_jackson_core_JsonParser_Handler")]
		protected virtual unsafe global::FasterXml.Jackson.Core.JsonParser _initForReading (global::FasterXml.Jackson.Core.JsonParser p0)
		{
			const string __id = "_initForReading.(Lcom/fasterxml/jackson/core/JsonParser;)Lcom/fasterxml/jackson/core/JsonParser;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual invocation. The returned parser is wrapped as is, so it need not be p0.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Delegate cache for _parser callbacks.
		/// </summary>
		static Delegate cb__parser_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate Get_parser_Ljava_lang_Object_Handler ()
		{
			if (cb__parser_Ljava_lang_Object_ == null)
				cb__parser_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n__parser_Ljava_lang_Object_);
			return cb__parser_Ljava_lang_Object_;
		}

		static IntPtr n__parser_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument may be any Java object, so it is wrapped only as Java.Lang.Object, and
			// a subclass override must inspect its actual type.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this._parser (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='_parser' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("_parser", "(Ljava/lang/Object;)Lcom/fasterxml/jackson/core/JsonParser;", "Get_parser_Ljava_lang_Object_Handler")]
		protected virtual unsafe global::FasterXml.Jackson.Core.JsonParser _parser (global::Java.Lang.Object p0)
		{
			const string __id = "_parser.(Ljava/lang/Object;)Lcom/fasterxml/jackson/core/JsonParser;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Any Java-backed object is accepted here; the Java method, not this code, decides
				// which kinds of input it supports.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The JsonParser Java creates is returned to the caller as a wrapper that owns the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Delegate cache for _readerForOperation callbacks.
		/// </summary>
		static Delegate cb__readerForOperation_Lcom_fasterxml_jackson_core_JsonParser_;
#pragma warning disable 0169
		static Delegate Get_readerForOperation_Lcom_fasterxml_jackson_core_JsonParser_Handler ()
		{
			if (cb__readerForOperation_Lcom_fasterxml_jackson_core_JsonParser_ == null)
				cb__readerForOperation_Lcom_fasterxml_jackson_core_JsonParser_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n__readerForOperation_Lcom_fasterxml_jackson_core_JsonParser_);
			return cb__readerForOperation_Lcom_fasterxml_jackson_core_JsonParser_;
		}

		static IntPtr n__readerForOperation_Lcom_fasterxml_jackson_core_JsonParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonParser p0 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The JSONReader the C# method returns goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this._readerForOperation (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='_readerForOperation' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.JsonParser']]"
		[Register ("_readerForOperation", "(Lcom/fasterxml/jackson/core/JsonParser;)Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;", "Get_readerForOperation_Lcom_fasterxml_jackson_core_JsonParser_Handler")]
		protected virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader _readerForOperation (global::FasterXml.Jackson.Core.JsonParser p0)
		{
			const string __id = "_readerForOperation.(Lcom/fasterxml/jackson/core/JsonParser;)Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as a JSONReader from the Impl namespace.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='_with' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("_with", "(I)Lcom/fasterxml/jackson/jr/ob/JSON;", "")]
		protected unsafe global::Com.Fasterxml.Jackson.JR.OB.JSON _with (int p0)
		{
			// Not virtual in C#, and its Register attribute names no handler, so there is no
			// callback: a subclass cannot intercept Java's own calls to _with.
			const string __id = "_with.(I)Lcom/fasterxml/jackson/jr/ob/JSON;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Non-virtual invocation runs JSON's own Java _with even when this object is a
				// subclass instance. The code wraps the JSON reference that comes back without
				// assuming it is this one.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='_with' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='com.fasterxml.jackson.core.JsonFactory'] and parameter[3][@type='com.fasterxml.jackson.core.TreeCodec'] and parameter[4][@type='com.fasterxml.jackson.jr.ob.impl.JSONReader'] and parameter[5][@type='com.fasterxml.jackson.jr.ob.impl.JSONWriter'] and parameter[6][@type='com.fasterxml.jackson.core.PrettyPrinter']]"
		[Register ("_with", "(ILcom/fasterxml/jackson/core/JsonFactory;Lcom/fasterxml/jackson/core/TreeCodec;Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/jr/ob/impl/JSONWriter;Lcom/fasterxml/jackson/core/PrettyPrinter;)Lcom/fasterxml/jackson/jr/ob/JSON;", "")]
		protected unsafe global::Com.Fasterxml.Jackson.JR.OB.JSON _with (int p0, global::FasterXml.Jackson.Core.JsonFactory p1, global::FasterXml.Jackson.Core.TreeCodec p2, global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p3, global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONWriter p4, global::FasterXml.Jackson.Core.IPrettyPrinter p5)
		{
			// Same parameter list and order as the six-argument constructor, but returning a JSON
			// object.
			const string __id = "_with.(ILcom/fasterxml/jackson/core/JsonFactory;Lcom/fasterxml/jackson/core/TreeCodec;Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;Lcom/fasterxml/jackson/jr/ob/impl/JSONWriter;Lcom/fasterxml/jackson/core/PrettyPrinter;)Lcom/fasterxml/jackson/jr/ob/JSON;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				// Non-virtual invocation, as for the one-argument _with, so no managed override
				// takes part.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Every object argument stays alive until Java has returned.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
				GC.KeepAlive (p5);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='_writeAndClose' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.fasterxml.jackson.core.JsonGenerator']]"
		[Register ("_writeAndClose", "(Ljava/lang/Object;Lcom/fasterxml/jackson/core/JsonGenerator;)V", "")]
		protected unsafe void _writeAndClose (global::Java.Lang.Object p0, global::FasterXml.Jackson.Core.JsonGenerator p1)
		{
			// Non-virtual with no callback; the void signature means nothing comes back to wrap.
			const string __id = "_writeAndClose.(Ljava/lang/Object;Lcom/fasterxml/jackson/core/JsonGenerator;)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Runs JSON's own Java _writeAndClose on the value and generator; an exception
				// thrown in Java surfaces from this call.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both wrappers alive while Java uses their handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
		/// <summary>
		/// Delegate cache for _writerForOperation callbacks.
		/// </summary>
		static Delegate cb__writerForOperation_Lcom_fasterxml_jackson_core_JsonGenerator_;
#pragma warning disable 0169
		static Delegate Get_writerForOperation_Lcom_fasterxml_jackson_core_JsonGenerator_Handler ()
		{
			if (cb__writerForOperation_Lcom_fasterxml_jackson_core_JsonGenerator_ == null)
				cb__writerForOperation_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n__writerForOperation_Lcom_fasterxml_jackson_core_JsonGenerator_);
			return cb__writerForOperation_Lcom_fasterxml_jackson_core_JsonGenerator_;
		}

		static IntPtr n__writerForOperation_Lcom_fasterxml_jackson_core_JsonGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonGenerator p0 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The JSONWriter the C# method returns becomes Java's return value.
			return JNIEnv.ToLocalJniHandle (__this._writerForOperation (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='_writerForOperation' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.JsonGenerator']]"
		[Register ("_writerForOperation", "(Lcom/fasterxml/jackson/core/JsonGenerator;)Lcom/fasterxml/jackson/jr/ob/impl/JSONWriter;", "Get_writerForOperation_Lcom_fasterxml_jackson_core_JsonGenerator_Handler")]
		protected virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONWriter _writerForOperation (global::FasterXml.Jackson.Core.JsonGenerator p0)
		{
			const string __id = "_writerForOperation.(Lcom/fasterxml/jackson/core/JsonGenerator;)Lcom/fasterxml/jackson/jr/ob/impl/JSONWriter;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned reference is wrapped as a JSONWriter.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Delegate cache for anyFrom callbacks.
		/// </summary>
		static Delegate cb_anyFrom_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetAnyFrom_Ljava_lang_Object_Handler ()
		{
			if (cb_anyFrom_Ljava_lang_Object_ == null)
				cb_anyFrom_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AnyFrom_Ljava_lang_Object_);
			return cb_anyFrom_Ljava_lang_Object_;
		}

		static IntPtr n_AnyFrom_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The C# result, typed only as Java.Lang.Object, is handed back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.AnyFrom (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='anyFrom' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("anyFrom", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetAnyFrom_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Java.Lang.Object AnyFrom (global::Java.Lang.Object p0)
		{
			const string __id = "anyFrom.(Ljava/lang/Object;)Ljava/lang/Object;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The input may be any Java-backed object; null passes Java null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is typed only as Java.Lang.Object, so callers must cast it to the
				// wrapper type they expect.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Delegate cache for arrayFrom callbacks.
		/// </summary>
		static Delegate cb_arrayFrom_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetArrayFrom_Ljava_lang_Object_Handler ()
		{
			if (cb_arrayFrom_Ljava_lang_Object_ == null)
				cb_arrayFrom_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ArrayFrom_Ljava_lang_Object_);
			return cb_arrayFrom_Ljava_lang_Object_;
		}

		static IntPtr n_ArrayFrom_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a new Java array from the override's managed array and returns its
			// local reference to Java, rather than a handle to an existing object.
			return JNIEnv.NewArray (__this.ArrayFrom (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='arrayFrom' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("arrayFrom", "(Ljava/lang/Object;)[Ljava/lang/Object;", "GetArrayFrom_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Java.Lang.Object[] ArrayFrom (global::Java.Lang.Object p0)
		{
			const string __id = "arrayFrom.(Ljava/lang/Object;)[Ljava/lang/Object;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetArray copies the Java array's elements into a new managed array and releases
				// the array reference. Later changes to either copy are not shared.
				return (global::Java.Lang.Object[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			} finally {
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Delegate cache for arrayOfFrom callbacks.
		/// </summary>
		static Delegate cb_arrayOfFrom_Ljava_lang_Class_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetArrayOfFrom_Ljava_lang_Class_Ljava_lang_Object_Handler ()
		{
			if (cb_arrayOfFrom_Ljava_lang_Class_Ljava_lang_Object_ == null)
				cb_arrayOfFrom_Ljava_lang_Class_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ArrayOfFrom_Ljava_lang_Class_Ljava_lang_Object_);
			return cb_arrayOfFrom_Ljava_lang_Class_Ljava_lang_Object_;
		}

		static IntPtr n_ArrayOfFrom_Ljava_lang_Class_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The first argument is the Java class object that the generic parameter T is bound to
			// on the Java side; here it is only a Java.Lang.Class wrapper.
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.ArrayOfFrom (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='arrayOfFrom' and count(parameter)=2 and parameter[1][@type='java.lang.Class&lt;T&gt;'] and parameter[2][@type='java.lang.Object']]"
		[Register ("arrayOfFrom", "(Ljava/lang/Class;Ljava/lang/Object;)[Ljava/lang/Object;", "GetArrayOfFrom_Ljava_lang_Class_Ljava_lang_Object_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Java.Lang.Object[] ArrayOfFrom (global::Java.Lang.Class p0, global::Java.Lang.Object p1)
		{
			// The signature has T erased to java.lang.Object, so the JNI lookup sees plain Object
			// arrays.
			const string __id = "arrayOfFrom.(Ljava/lang/Class;Ljava/lang/Object;)[Ljava/lang/Object;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Elements are copied out as Java.Lang.Object wrappers. Even when p0 describes a
				// particular bean class, the caller still casts each element to that class's
				// wrapper.
				return (global::Java.Lang.Object[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			} finally {
				GC.KeepAlive (p0);
				// Both the class wrapper and the input wrapper are kept alive until Java returns.
				GC.KeepAlive (p1);
			}
		}
		/// <summary>
		/// Delegate cache for asBytes callbacks.
		/// </summary>
		static Delegate cb_asBytes_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetAsBytes_Ljava_lang_Object_Handler ()
		{
			if (cb_asBytes_Ljava_lang_Object_ == null)
				cb_asBytes_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AsBytes_Ljava_lang_Object_);
			return cb_asBytes_Ljava_lang_Object_;
		}

		static IntPtr n_AsBytes_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's byte array is copied into a new Java byte array for the return.
			return JNIEnv.NewArray (__this.AsBytes (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='asBytes' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("asBytes", "(Ljava/lang/Object;)[B", "GetAsBytes_Ljava_lang_Object_Handler")]
		public virtual unsafe byte[] AsBytes (global::Java.Lang.Object p0)
		{
			const string __id = "asBytes.(Ljava/lang/Object;)[B";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetArray copies Java's byte array into a new managed byte array, and the Java
				// array reference is released.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Delegate cache for asCodec callbacks.
		/// </summary>
		static Delegate cb_asCodec;
#pragma warning disable 0169
		static Delegate GetAsCodecHandler ()
		{
			if (cb_asCodec == null)
				cb_asCodec = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsCodec);
			return cb_asCodec;
		}

		static IntPtr n_AsCodec (IntPtr jnienv, IntPtr native__this)
		{
			// No arguments to convert; the override's ObjectCodec is returned as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AsCodec ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='asCodec' and count(parameter)=0]"
		[Register ("asCodec", "()Lcom/fasterxml/jackson/core/ObjectCodec;", "GetAsCodecHandler")]
		public virtual unsafe global::FasterXml.Jackson.Core.ObjectCodec AsCodec ()
		{
			const string __id = "asCodec.()Lcom/fasterxml/jackson/core/ObjectCodec;";
			
			try {
				// No parameters, so null stands in for the argument array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is wrapped as the core library's ObjectCodec.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.ObjectCodec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		/// <summary>
		/// Delegate cache for asString callbacks.
		/// </summary>
		static Delegate cb_asString_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetAsString_Ljava_lang_Object_Handler ()
		{
			if (cb_asString_Ljava_lang_Object_ == null)
				cb_asString_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AsString_Ljava_lang_Object_);
			return cb_asString_Ljava_lang_Object_;
		}

		static IntPtr n_AsString_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString converts the override's .NET string into a new Java string reference for
			// the return value.
			return JNIEnv.NewString (__this.AsString (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='asString' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("asString", "(Ljava/lang/Object;)Ljava/lang/String;", "GetAsString_Ljava_lang_Object_Handler")]
		public virtual unsafe string AsString (global::Java.Lang.Object p0)
		{
			const string __id = "asString.(Ljava/lang/Object;)Ljava/lang/String;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString converts the Java string to a .NET string and releases the local
				// reference; a Java null gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Delegate cache for beanFrom callbacks.
		/// </summary>
		static Delegate cb_beanFrom_Ljava_lang_Class_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetBeanFrom_Ljava_lang_Class_Ljava_lang_Object_Handler ()
		{
			if (cb_beanFrom_Ljava_lang_Class_Ljava_lang_Object_ == null)
				cb_beanFrom_Ljava_lang_Class_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_BeanFrom_Ljava_lang_Class_Ljava_lang_Object_);
			return cb_beanFrom_Ljava_lang_Class_Ljava_lang_Object_;
		}

		static IntPtr n_BeanFrom_Ljava_lang_Class_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The result of the C# method goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.BeanFrom (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='beanFrom' and count(parameter)=2 and parameter[1][@type='java.lang.Class&lt;T&gt;'] and parameter[2][@type='java.lang.Object']]"
		[Register ("beanFrom", "(Ljava/lang/Class;Ljava/lang/Object;)Ljava/lang/Object;", "GetBeanFrom_Ljava_lang_Class_Ljava_lang_Object_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Java.Lang.Object BeanFrom (global::Java.Lang.Class p0, global::Java.Lang.Object p1)
		{
			const string __id = "beanFrom.(Ljava/lang/Class;Ljava/lang/Object;)Ljava/lang/Object;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is typed only as Java.Lang.Object, although Java binds it to the
				// class in p0, so callers cast it themselves.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
		/// <summary>
		/// Delegate cache for composeBytes callbacks.
		/// </summary>
		static Delegate cb_composeBytes;
#pragma warning disable 0169
		static Delegate GetComposeBytesHandler ()
		{
			if (cb_composeBytes == null)
				cb_composeBytes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ComposeBytes);
			return cb_composeBytes;
		}

		static IntPtr n_ComposeBytes (IntPtr jnienv, IntPtr native__this)
		{
			// Calls the override through the managed peer and returns its JSONComposer to Java.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ComposeBytes ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='composeBytes' and count(parameter)=0]"
		[Register ("composeBytes", "()Lcom/fasterxml/jackson/jr/ob/JSONComposer;", "GetComposeBytesHandler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.JSONComposer ComposeBytes ()
		{
			const string __id = "composeBytes.()Lcom/fasterxml/jackson/jr/ob/JSONComposer;";
			
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Parameterless virtual call; the JSONComposer reference Java returns is wrapped
				// here.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSONComposer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		/// <summary>
		/// Delegate cache for composeCollection callbacks.
		/// </summary>
		static Delegate cb_composeCollection_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetComposeCollection_Ljava_util_Collection_Handler ()
		{
			if (cb_composeCollection_Ljava_util_Collection_ == null)
				cb_composeCollection_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ComposeCollection_Ljava_util_Collection_);
			return cb_composeCollection_Ljava_util_Collection_;
		}

		static IntPtr n_ComposeCollection_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java collection arrives as a plain Java.Lang.Object wrapper, matching the C#
			// parameter type.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ComposeCollection (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='composeCollection' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;C&gt;']]"
		[Register ("composeCollection", "(Ljava/util/Collection;)Lcom/fasterxml/jackson/jr/ob/comp/CollectionComposer;", "GetComposeCollection_Ljava_util_Collection_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"C extends java.util.Collection<java.lang.Object>"})]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Comp.CollectionComposer ComposeCollection (global::Java.Lang.Object p0)
		{
			// ToLocalJniHandle makes a separate local reference to p0 instead of borrowing its
			// handle as most methods here do, which is why the finally deletes it. The signature
			// declares java.util.Collection, so p0 should wrap a Java collection.
			var p0_local = JNIEnv.ToLocalJniHandle (p0);
			const string __id = "composeCollection.(Ljava/util/Collection;)Lcom/fasterxml/jackson/jr/ob/comp/CollectionComposer;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_local);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.CollectionComposer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the extra local reference even when Java throws, then keeps p0's wrapper
				// alive to the same point.
				JNIEnv.DeleteLocalRef (p0_local);
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Delegate cache for composeList callbacks.
		/// </summary>
		static Delegate cb_composeList;
#pragma warning disable 0169
		static Delegate GetComposeListHandler ()
		{
			if (cb_composeList == null)
				cb_composeList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ComposeList);
			return cb_composeList;
		}

		static IntPtr n_ComposeList (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ComposeList ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='composeList' and count(parameter)=0]"
		[Register ("composeList", "()Lcom/fasterxml/jackson/jr/ob/comp/CollectionComposer;", "GetComposeListHandler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Comp.CollectionComposer ComposeList ()
		{
			const string __id = "composeList.()Lcom/fasterxml/jackson/jr/ob/comp/CollectionComposer;";
			
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is wrapped as a CollectionComposer from the Comp namespace.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.CollectionComposer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		/// <summary>
		/// Delegate cache for the parameterless composeMap, separate from the cache of the overload
		/// that takes a Map.
		/// </summary>
		static Delegate cb_composeMap;
#pragma warning disable 0169
		static Delegate GetComposeMapHandler ()
		{
			if (cb_composeMap == null)
				cb_composeMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ComposeMap);
			return cb_composeMap;
		}

		static IntPtr n_ComposeMap (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ComposeMap ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='composeMap' and count(parameter)=0]"
		[Register ("composeMap", "()Lcom/fasterxml/jackson/jr/ob/comp/MapComposer;", "GetComposeMapHandler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Comp.MapComposer ComposeMap ()
		{
			const string __id = "composeMap.()Lcom/fasterxml/jackson/jr/ob/comp/MapComposer;";
			
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is wrapped as a MapComposer from the Comp namespace.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.MapComposer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		/// <summary>
		/// Delegate cache for the composeMap overload that takes a Map.
		/// </summary>
		static Delegate cb_composeMap_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetComposeMap_Ljava_util_Map_Handler ()
		{
			if (cb_composeMap_Ljava_util_Map_ == null)
				cb_composeMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ComposeMap_Ljava_util_Map_);
			return cb_composeMap_Ljava_util_Map_;
		}

		static IntPtr n_ComposeMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming java.util.Map is presented to the override as an IDictionary<string,
			// Java.Lang.Object> wrapper over the Java object.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ComposeMap (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='composeMap' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("composeMap", "(Ljava/util/Map;)Lcom/fasterxml/jackson/jr/ob/comp/MapComposer;", "GetComposeMap_Ljava_util_Map_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Comp.MapComposer ComposeMap (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
		{
			// Converts the dictionary to a java.util.Map local reference for the call; that
			// reference is deleted in the finally.
			var p0_local = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			const string __id = "composeMap.(Ljava/util/Map;)Lcom/fasterxml/jackson/jr/ob/comp/MapComposer;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_local);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Comp.MapComposer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the converted map reference even when Java throws.
				JNIEnv.DeleteLocalRef (p0_local);
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Delegate cache for composeString callbacks.
		/// </summary>
		static Delegate cb_composeString;
#pragma warning disable 0169
		static Delegate GetComposeStringHandler ()
		{
			if (cb_composeString == null)
				cb_composeString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ComposeString);
			return cb_composeString;
		}

		static IntPtr n_ComposeString (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ComposeString ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='composeString' and count(parameter)=0]"
		[Register ("composeString", "()Lcom/fasterxml/jackson/jr/ob/JSONComposer;", "GetComposeStringHandler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.JSONComposer ComposeString ()
		{
			const string __id = "composeString.()Lcom/fasterxml/jackson/jr/ob/JSONComposer;";
			
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is wrapped as a JSONComposer, the same return type as ComposeBytes.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSONComposer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		/// <summary>
		/// Delegate cache for composeTo on a java.io.File.
		/// </summary>
		static Delegate cb_composeTo_Ljava_io_File_;
#pragma warning disable 0169
		static Delegate GetComposeTo_Ljava_io_File_Handler ()
		{
			if (cb_composeTo_Ljava_io_File_ == null)
				cb_composeTo_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ComposeTo_Ljava_io_File_);
			return cb_composeTo_Ljava_io_File_;
		}

		static IntPtr n_ComposeTo_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The File arrives as a Java.IO.File wrapper over the borrowed handle.
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ComposeTo (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='composeTo' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("composeTo", "(Ljava/io/File;)Lcom/fasterxml/jackson/jr/ob/JSONComposer;", "GetComposeTo_Ljava_io_File_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.JSONComposer ComposeTo (global::Java.IO.File p0)
		{
			const string __id = "composeTo.(Ljava/io/File;)Lcom/fasterxml/jackson/jr/ob/JSONComposer;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The File wrapper's own handle is passed and no extra reference is created, so
				// only GC.KeepAlive is needed afterwards.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSONComposer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Delegate cache for composeTo on a java.io.OutputStream.
		/// </summary>
		static Delegate cb_composeTo_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetComposeTo_Ljava_io_OutputStream_Handler ()
		{
			if (cb_composeTo_Ljava_io_OutputStream_ == null)
				cb_composeTo_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ComposeTo_Ljava_io_OutputStream_);
			return cb_composeTo_Ljava_io_OutputStream_;
		}

		static IntPtr n_ComposeTo_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// OutputStreamInvoker presents the Java output stream to the override as a .NET
			// Stream.
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ComposeTo (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='composeTo' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("composeTo", "(Ljava/io/OutputStream;)Lcom/fasterxml/jackson/jr/ob/JSONComposer;", "GetComposeTo_Ljava_io_OutputStream_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.JSONComposer ComposeTo (global::System.IO.Stream p0)
		{
			// OutputStreamAdapter presents the .NET Stream p0 to Java as a java.io.OutputStream
			// and yields a local reference, which is deleted in the finally.
			var p0_local = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			const string __id = "composeTo.(Ljava/io/OutputStream;)Lcom/fasterxml/jackson/jr/ob/JSONComposer;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_local);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSONComposer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the adapter's local reference whether the call returns or throws; p0
				// itself is kept alive until this point.
				JNIEnv.DeleteLocalRef (p0_local);
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Delegate cache for composeTo on a java.io.Writer.
		/// </summary>
		static Delegate cb_composeTo_Ljava_io_Writer_;
#pragma warning disable 0169
		static Delegate GetComposeTo_Ljava_io_Writer_Handler ()
		{
			if (cb_composeTo_Ljava_io_Writer_ == null)
				cb_composeTo_Ljava_io_Writer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ComposeTo_Ljava_io_Writer_);
			return cb_composeTo_Ljava_io_Writer_;
		}

		static IntPtr n_ComposeTo_Ljava_io_Writer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is the Java writer type Java.IO.Writer, not a .NET TextWriter, so the
			// handle is wrapped without any adapter.
			global::Java.IO.Writer p0 = global::Java.Lang.Object.GetObject<global::Java.IO.Writer> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ComposeTo (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='composeTo' and count(parameter)=1 and parameter[1][@type='java.io.Writer']]"
		[Register ("composeTo", "(Ljava/io/Writer;)Lcom/fasterxml/jackson/jr/ob/JSONComposer;", "GetComposeTo_Ljava_io_Writer_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.JSONComposer ComposeTo (global::Java.IO.Writer p0)
		{
			const string __id = "composeTo.(Ljava/io/Writer;)Lcom/fasterxml/jackson/jr/ob/JSONComposer;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Java.IO.Writer is already a Java-backed object, so its handle is passed straight
				// through.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSONComposer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Delegate cache for composeUsing callbacks.
		/// </summary>
		static Delegate cb_composeUsing_Lcom_fasterxml_jackson_core_JsonGenerator_;
#pragma warning disable 0169
		static Delegate GetComposeUsing_Lcom_fasterxml_jackson_core_JsonGenerator_Handler ()
		{
			if (cb_composeUsing_Lcom_fasterxml_jackson_core_JsonGenerator_ == null)
				cb_composeUsing_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ComposeUsing_Lcom_fasterxml_jackson_core_JsonGenerator_);
			return cb_composeUsing_Lcom_fasterxml_jackson_core_JsonGenerator_;
		}

		static IntPtr n_ComposeUsing_Lcom_fasterxml_jackson_core_JsonGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The caller's generator is wrapped over the borrowed handle and handed to the
			// override.
			global::FasterXml.Jackson.Core.JsonGenerator p0 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ComposeUsing (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='composeUsing' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.JsonGenerator']]"
		[Register ("composeUsing", "(Lcom/fasterxml/jackson/core/JsonGenerator;)Lcom/fasterxml/jackson/jr/ob/JSONComposer;", "GetComposeUsing_Lcom_fasterxml_jackson_core_JsonGenerator_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.JSONComposer ComposeUsing (global::FasterXml.Jackson.Core.JsonGenerator p0)
		{
			const string __id = "composeUsing.(Lcom/fasterxml/jackson/core/JsonGenerator;)Lcom/fasterxml/jackson/jr/ob/JSONComposer;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The JSONComposer returned by Java is wrapped; this code keeps no record of the
				// generator passed in.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSONComposer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='isEnabled' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.jr.ob.JSON.Feature']]"
		[Register ("isEnabled", "(Lcom/fasterxml/jackson/jr/ob/JSON$Feature;)Z", "")]
		public unsafe bool IsEnabled (global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature p0)
		{
			// Non-virtual with no callback. It asks about this JSON object, unlike Feature's
			// IsEnabled, which takes an int.
			const string __id = "isEnabled.(Lcom/fasterxml/jackson/jr/ob/JSON$Feature;)Z";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Non-virtual invocation runs JSON's own Java isEnabled; a null p0 is passed to
				// Java as null.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Delegate cache for listFrom callbacks.
		/// </summary>
		static Delegate cb_listFrom_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetListFrom_Ljava_lang_Object_Handler ()
		{
			if (cb_listFrom_Ljava_lang_Object_ == null)
				cb_listFrom_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ListFrom_Ljava_lang_Object_);
			return cb_listFrom_Ljava_lang_Object_;
		}

		static IntPtr n_ListFrom_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's IList is converted to a java.util.List local reference for Java's
			// return value.
			return global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (__this.ListFrom (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='listFrom' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("listFrom", "(Ljava/lang/Object;)Ljava/util/List;", "GetListFrom_Ljava_lang_Object_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Object> ListFrom (global::Java.Lang.Object p0)
		{
			const string __id = "listFrom.(Ljava/lang/Object;)Ljava/util/List;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// JavaList wraps the returned Java list, so reads and writes through the IList act
				// on that Java list rather than on a managed copy.
				return global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Delegate cache for listOfFrom callbacks.
		/// </summary>
		static Delegate cb_listOfFrom_Ljava_lang_Class_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetListOfFrom_Ljava_lang_Class_Ljava_lang_Object_Handler ()
		{
			if (cb_listOfFrom_Ljava_lang_Class_Ljava_lang_Object_ == null)
				cb_listOfFrom_Ljava_lang_Class_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ListOfFrom_Ljava_lang_Class_Ljava_lang_Object_);
			return cb_listOfFrom_Ljava_lang_Class_Ljava_lang_Object_;
		}

		static IntPtr n_ListOfFrom_Ljava_lang_Class_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Uses the non-generic JavaList because the element type T is known only on the Java
			// side.
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.ListOfFrom (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='listOfFrom' and count(parameter)=2 and parameter[1][@type='java.lang.Class&lt;T&gt;'] and parameter[2][@type='java.lang.Object']]"
		[Register ("listOfFrom", "(Ljava/lang/Class;Ljava/lang/Object;)Ljava/util/List;", "GetListOfFrom_Ljava_lang_Class_Ljava_lang_Object_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::System.Collections.IList ListOfFrom (global::Java.Lang.Class p0, global::Java.Lang.Object p1)
		{
			const string __id = "listOfFrom.(Ljava/lang/Class;Ljava/lang/Object;)Ljava/util/List;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returned as a non-generic IList wrapping the Java list; element types are not
				// checked on the managed side.
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
		/// <summary>
		/// Delegate cache for mapFrom callbacks.
		/// </summary>
		static Delegate cb_mapFrom_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetMapFrom_Ljava_lang_Object_Handler ()
		{
			if (cb_mapFrom_Ljava_lang_Object_ == null)
				cb_mapFrom_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_MapFrom_Ljava_lang_Object_);
			return cb_mapFrom_Ljava_lang_Object_;
		}

		static IntPtr n_MapFrom_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's dictionary is converted to a java.util.Map local reference for the
			// return.
			return global::Android.Runtime.JavaDictionary.ToLocalJniHandle (__this.MapFrom (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='mapFrom' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("mapFrom", "(Ljava/lang/Object;)Ljava/util/Map;", "GetMapFrom_Ljava_lang_Object_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::System.Collections.IDictionary MapFrom (global::Java.Lang.Object p0)
		{
			const string __id = "mapFrom.(Ljava/lang/Object;)Ljava/util/Map;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// JavaDictionary wraps the returned Java map, so lookups through the IDictionary
				// go to that Java map.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Delegate cache for version callbacks.
		/// </summary>
		static Delegate cb_version;
#pragma warning disable 0169
		static Delegate GetVersionHandler ()
		{
			if (cb_version == null)
				cb_version = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Version);
			return cb_version;
		}

		static IntPtr n_Version (IntPtr jnienv, IntPtr native__this)
		{
			// The override's Version is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Version ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='version' and count(parameter)=0]"
		[Register ("version", "()Lcom/fasterxml/jackson/core/Version;", "GetVersionHandler")]
		public virtual unsafe global::FasterXml.Jackson.Core.Version Version ()
		{
			// Implements IVersioned by calling Java's version method; the JNI signature names the
			// core library's Version class.
			const string __id = "version.()Lcom/fasterxml/jackson/core/Version;";
			
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Version> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		/// <summary>
		/// Delegate cache for with on a JsonFactory. Each with overload has its own cache because
		/// the JNI signatures differ.
		/// </summary>
		static Delegate cb_with_Lcom_fasterxml_jackson_core_JsonFactory_;
#pragma warning disable 0169
		static Delegate GetWith_Lcom_fasterxml_jackson_core_JsonFactory_Handler ()
		{
			if (cb_with_Lcom_fasterxml_jackson_core_JsonFactory_ == null)
				cb_with_Lcom_fasterxml_jackson_core_JsonFactory_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_With_Lcom_fasterxml_jackson_core_JsonFactory_);
			return cb_with_Lcom_fasterxml_jackson_core_JsonFactory_;
		}

		static IntPtr n_With_Lcom_fasterxml_jackson_core_JsonFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonFactory p0 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The JSON object the C# With returns is handed back to Java, whether or not it is
			// this instance.
			return JNIEnv.ToLocalJniHandle (__this.With (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='with' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.JsonFactory']]"
		[Register ("with", "(Lcom/fasterxml/jackson/core/JsonFactory;)Lcom/fasterxml/jackson/jr/ob/JSON;", "GetWith_Lcom_fasterxml_jackson_core_JsonFactory_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.JSON With (global::FasterXml.Jackson.Core.JsonFactory p0)
		{
			const string __id = "with.(Lcom/fasterxml/jackson/core/JsonFactory;)Lcom/fasterxml/jackson/jr/ob/JSON;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The JSON reference Java returns is wrapped as is; the code does not assume it is
				// this instance.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Delegate cache for with on a PrettyPrinter.
		/// </summary>
		static Delegate cb_with_Lcom_fasterxml_jackson_core_PrettyPrinter_;
#pragma warning disable 0169
		static Delegate GetWith_Lcom_fasterxml_jackson_core_PrettyPrinter_Handler ()
		{
			if (cb_with_Lcom_fasterxml_jackson_core_PrettyPrinter_ == null)
				cb_with_Lcom_fasterxml_jackson_core_PrettyPrinter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_With_Lcom_fasterxml_jackson_core_PrettyPrinter_);
			return cb_with_Lcom_fasterxml_jackson_core_PrettyPrinter_;
		}

		static IntPtr n_With_Lcom_fasterxml_jackson_core_PrettyPrinter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The pretty printer arrives through the IPrettyPrinter interface wrapper.
			global::FasterXml.Jackson.Core.IPrettyPrinter p0 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.IPrettyPrinter> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.With (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='with' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.PrettyPrinter']]"
		[Register ("with", "(Lcom/fasterxml/jackson/core/PrettyPrinter;)Lcom/fasterxml/jackson/jr/ob/JSON;", "GetWith_Lcom_fasterxml_jackson_core_PrettyPrinter_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.JSON With (global::FasterXml.Jackson.Core.IPrettyPrinter p0)
		{
			const string __id = "with.(Lcom/fasterxml/jackson/core/PrettyPrinter;)Lcom/fasterxml/jackson/jr/ob/JSON;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As with the constructors, a non-null IPrettyPrinter must be a Java-backed object
				// for this cast to succeed.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Delegate cache for with on a TreeCodec.
		/// </summary>
		static Delegate cb_with_Lcom_fasterxml_jackson_core_TreeCodec_;
#pragma warning disable 0169
		static Delegate GetWith_Lcom_fasterxml_jackson_core_TreeCodec_Handler ()
		{
			if (cb_with_Lcom_fasterxml_jackson_core_TreeCodec_ == null)
				cb_with_Lcom_fasterxml_jackson_core_TreeCodec_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_With_Lcom_fasterxml_jackson_core_TreeCodec_);
			return cb_with_Lcom_fasterxml_jackson_core_TreeCodec_;
		}

		static IntPtr n_With_Lcom_fasterxml_jackson_core_TreeCodec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The TreeCodec argument is wrapped over the borrowed handle and passed to the C#
			// overload.
			global::FasterXml.Jackson.Core.TreeCodec p0 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.TreeCodec> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.With (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='with' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.TreeCodec']]"
		[Register ("with", "(Lcom/fasterxml/jackson/core/TreeCodec;)Lcom/fasterxml/jackson/jr/ob/JSON;", "GetWith_Lcom_fasterxml_jackson_core_TreeCodec_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.JSON With (global::FasterXml.Jackson.Core.TreeCodec p0)
		{
			const string __id = "with.(Lcom/fasterxml/jackson/core/TreeCodec;)Lcom/fasterxml/jackson/jr/ob/JSON;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as a JSON object.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Delegate cache for with on a CollectionBuilder.
		/// </summary>
		static Delegate cb_with_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_;
#pragma warning disable 0169
		static Delegate GetWith_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_Handler ()
		{
			if (cb_with_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_ == null)
				cb_with_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_With_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_);
			return cb_with_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_;
		}

		static IntPtr n_With_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The builder wrapper comes from the Impl namespace, like JSONReader and JSONWriter.
			global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder p0 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.With (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='with' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.jr.ob.impl.CollectionBuilder']]"
		[Register ("with", "(Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;)Lcom/fasterxml/jackson/jr/ob/JSON;", "GetWith_Lcom_fasterxml_jackson_jr_ob_impl_CollectionBuilder_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.JSON With (global::Com.Fasterxml.Jackson.JR.OB.Impl.CollectionBuilder p0)
		{
			const string __id = "with.(Lcom/fasterxml/jackson/jr/ob/impl/CollectionBuilder;)Lcom/fasterxml/jackson/jr/ob/JSON;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned JSON reference is wrapped without comparing it to this instance.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Delegate cache for with on a JSONReader.
		/// </summary>
		static Delegate cb_with_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_;
#pragma warning disable 0169
		static Delegate GetWith_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Handler ()
		{
			if (cb_with_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_ == null)
				cb_with_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_With_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_);
			return cb_with_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_;
		}

		static IntPtr n_With_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The JSON object the override returns is handed to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.With (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='with' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.jr.ob.impl.JSONReader']]"
		[Register ("with", "(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;)Lcom/fasterxml/jackson/jr/ob/JSON;", "GetWith_Lcom_fasterxml_jackson_jr_ob_impl_JSONReader_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.JSON With (global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONReader p0)
		{
			const string __id = "with.(Lcom/fasterxml/jackson/jr/ob/impl/JSONReader;)Lcom/fasterxml/jackson/jr/ob/JSON;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Delegate cache for with on a JSONWriter.
		/// </summary>
		static Delegate cb_with_Lcom_fasterxml_jackson_jr_ob_impl_JSONWriter_;
#pragma warning disable 0169
		static Delegate GetWith_Lcom_fasterxml_jackson_jr_ob_impl_JSONWriter_Handler ()
		{
			if (cb_with_Lcom_fasterxml_jackson_jr_ob_impl_JSONWriter_ == null)
				cb_with_Lcom_fasterxml_jackson_jr_ob_impl_JSONWriter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_With_Lcom_fasterxml_jackson_jr_ob_impl_JSONWriter_);
			return cb_with_Lcom_fasterxml_jackson_jr_ob_impl_JSONWriter_;
		}

		static IntPtr n_With_Lcom_fasterxml_jackson_jr_ob_impl_JSONWriter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONWriter p0 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONWriter> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the JSONWriter overload of With, which a subclass may override.
			return JNIEnv.ToLocalJniHandle (__this.With (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='with' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.jr.ob.impl.JSONWriter']]"
		[Register ("with", "(Lcom/fasterxml/jackson/jr/ob/impl/JSONWriter;)Lcom/fasterxml/jackson/jr/ob/JSON;", "GetWith_Lcom_fasterxml_jackson_jr_ob_impl_JSONWriter_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.JSON With (global::Com.Fasterxml.Jackson.JR.OB.Impl.JSONWriter p0)
		{
			const string __id = "with.(Lcom/fasterxml/jackson/jr/ob/impl/JSONWriter;)Lcom/fasterxml/jackson/jr/ob/JSON;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Delegate cache for with on a MapBuilder.
		/// </summary>
		static Delegate cb_with_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_;
#pragma warning disable 0169
		static Delegate GetWith_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_Handler ()
		{
			if (cb_with_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_ == null)
				cb_with_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_With_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_);
			return cb_with_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_;
		}

		static IntPtr n_With_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fasterxml.Jackson.JR.OB.Impl.MapBuilder p0 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.MapBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the MapBuilder overload of With and returns its result to Java.
			return JNIEnv.ToLocalJniHandle (__this.With (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='with' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.jr.ob.impl.MapBuilder']]"
		[Register ("with", "(Lcom/fasterxml/jackson/jr/ob/impl/MapBuilder;)Lcom/fasterxml/jackson/jr/ob/JSON;", "GetWith_Lcom_fasterxml_jackson_jr_ob_impl_MapBuilder_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.JSON With (global::Com.Fasterxml.Jackson.JR.OB.Impl.MapBuilder p0)
		{
			const string __id = "with.(Lcom/fasterxml/jackson/jr/ob/impl/MapBuilder;)Lcom/fasterxml/jackson/jr/ob/JSON;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Delegate cache for with taking a Feature and a boolean.
		/// </summary>
		static Delegate cb_with_Lcom_fasterxml_jackson_jr_ob_JSON_Feature_Z;
#pragma warning disable 0169
		static Delegate GetWith_Lcom_fasterxml_jackson_jr_ob_JSON_Feature_ZHandler ()
		{
			if (cb_with_Lcom_fasterxml_jackson_jr_ob_JSON_Feature_Z == null)
				cb_with_Lcom_fasterxml_jackson_jr_ob_JSON_Feature_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_With_Lcom_fasterxml_jackson_jr_ob_JSON_Feature_Z);
			return cb_with_Lcom_fasterxml_jackson_jr_ob_JSON_Feature_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain bool and needs no conversion; only the Feature handle is
		/// wrapped.
		/// </summary>
		static IntPtr n_With_Lcom_fasterxml_jackson_jr_ob_JSON_Feature_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature p0 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.With (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='with' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.jr.ob.JSON.Feature'] and parameter[2][@type='boolean']]"
		[Register ("with", "(Lcom/fasterxml/jackson/jr/ob/JSON$Feature;Z)Lcom/fasterxml/jackson/jr/ob/JSON;", "GetWith_Lcom_fasterxml_jackson_jr_ob_JSON_Feature_ZHandler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.JSON With (global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature p0, bool p1)
		{
			const string __id = "with.(Lcom/fasterxml/jackson/jr/ob/JSON$Feature;Z)Lcom/fasterxml/jackson/jr/ob/JSON;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The flag is passed by value after the Feature's handle, in signature order. For
				// example, With(JSON.Feature.PrettyPrintOutput, true) sends that constant's handle
				// followed by true.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the Feature wrapper needs keeping alive; the bool was copied into its slot.
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Delegate cache for the with overload taking a Feature array.
		/// </summary>
		static Delegate cb_with_arrayLcom_fasterxml_jackson_jr_ob_JSON_Feature_;
#pragma warning disable 0169
		static Delegate GetWith_arrayLcom_fasterxml_jackson_jr_ob_JSON_Feature_Handler ()
		{
			if (cb_with_arrayLcom_fasterxml_jackson_jr_ob_JSON_Feature_ == null)
				cb_with_arrayLcom_fasterxml_jackson_jr_ob_JSON_Feature_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_With_arrayLcom_fasterxml_jackson_jr_ob_JSON_Feature_);
			return cb_with_arrayLcom_fasterxml_jackson_jr_ob_JSON_Feature_;
		}

		static IntPtr n_With_arrayLcom_fasterxml_jackson_jr_ob_JSON_Feature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the incoming Java array into a managed Feature array that the
			// override can read or modify.
			global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature[] p0 = (global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature));
			// The result is converted before the copy-back below, so the returned JSON reference
			// is ready whatever the override did to the array.
			var __ret = JNIEnv.ToLocalJniHandle (__this.With (p0));
			// Copies the managed array back into the Java array, so any changes the override made
			// to its elements are visible to the Java caller; a null array is left alone.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='with' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.jr.ob.JSON.Feature...']]"
		[Register ("with", "([Lcom/fasterxml/jackson/jr/ob/JSON$Feature;)Lcom/fasterxml/jackson/jr/ob/JSON;", "GetWith_arrayLcom_fasterxml_jackson_jr_ob_JSON_Feature_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.JSON With (params global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature[] p0)
		{
			// NewArray copies p0 into a new Java array; With(FailOnDuplicateMapKeys,
			// PrettyPrintOutput) thus passes a Java array of length two. The params keyword lets
			// callers list constants without building the array themselves.
			var p0_local = JNIEnv.NewArray (p0);
			const string __id = "with.([Lcom/fasterxml/jackson/jr/ob/JSON$Feature;)Lcom/fasterxml/jackson/jr/ob/JSON;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_local);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the call, the Java array is copied back into p0, so changes Java made to
				// its elements show in the caller's array, and then its local reference is
				// deleted. When p0 is null, both steps are skipped.
				if (p0 != null) {
					JNIEnv.CopyArray (p0_local, p0);
					JNIEnv.DeleteLocalRef (p0_local);
				}
				// The array of Feature wrappers stays alive until the copy-back has finished.
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Delegate cache for without, whose callback mirrors the array overload of with.
		/// </summary>
		static Delegate cb_without_arrayLcom_fasterxml_jackson_jr_ob_JSON_Feature_;
#pragma warning disable 0169
		static Delegate GetWithout_arrayLcom_fasterxml_jackson_jr_ob_JSON_Feature_Handler ()
		{
			if (cb_without_arrayLcom_fasterxml_jackson_jr_ob_JSON_Feature_ == null)
				cb_without_arrayLcom_fasterxml_jackson_jr_ob_JSON_Feature_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Without_arrayLcom_fasterxml_jackson_jr_ob_JSON_Feature_);
			return cb_without_arrayLcom_fasterxml_jackson_jr_ob_JSON_Feature_;
		}

		static IntPtr n_Without_arrayLcom_fasterxml_jackson_jr_ob_JSON_Feature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same array round trip as the with callback: copy in, call the override, copy changes
			// back.
			global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature[] p0 = (global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature));
			var __ret = JNIEnv.ToLocalJniHandle (__this.Without (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='without' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.jr.ob.JSON.Feature...']]"
		[Register ("without", "([Lcom/fasterxml/jackson/jr/ob/JSON$Feature;)Lcom/fasterxml/jackson/jr/ob/JSON;", "GetWithout_arrayLcom_fasterxml_jackson_jr_ob_JSON_Feature_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.JSON Without (params global::Com.Fasterxml.Jackson.JR.OB.JSON.Feature[] p0)
		{
			// Builds the Java array from p0 exactly as With does; a call such as Without() passes
			// a Java array of length zero.
			var p0_local = JNIEnv.NewArray (p0);
			const string __id = "without.([Lcom/fasterxml/jackson/jr/ob/JSON$Feature;)Lcom/fasterxml/jackson/jr/ob/JSON;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_local);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same copy-back and release as With, skipped when p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray (p0_local, p0);
					JNIEnv.DeleteLocalRef (p0_local);
				}
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Delegate cache for write to a JsonGenerator. Each write overload has its own cache,
		/// keyed by its JNI signature.
		/// </summary>
		static Delegate cb_write_Ljava_lang_Object_Lcom_fasterxml_jackson_core_JsonGenerator_;
#pragma warning disable 0169
		static Delegate GetWrite_Ljava_lang_Object_Lcom_fasterxml_jackson_core_JsonGenerator_Handler ()
		{
			if (cb_write_Ljava_lang_Object_Lcom_fasterxml_jackson_core_JsonGenerator_ == null)
				cb_write_Ljava_lang_Object_Lcom_fasterxml_jackson_core_JsonGenerator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Write_Ljava_lang_Object_Lcom_fasterxml_jackson_core_JsonGenerator_);
			return cb_write_Ljava_lang_Object_Lcom_fasterxml_jackson_core_JsonGenerator_;
		}

		static void n_Write_Ljava_lang_Object_Lcom_fasterxml_jackson_core_JsonGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.JsonGenerator p1 = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonGenerator> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Void callback: the override runs and nothing is returned to Java.
			__this.Write (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='write' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.fasterxml.jackson.core.JsonGenerator']]"
		[Register ("write", "(Ljava/lang/Object;Lcom/fasterxml/jackson/core/JsonGenerator;)V", "GetWrite_Ljava_lang_Object_Lcom_fasterxml_jackson_core_JsonGenerator_Handler")]
		public virtual unsafe void Write (global::Java.Lang.Object p0, global::FasterXml.Jackson.Core.JsonGenerator p1)
		{
			const string __id = "write.(Ljava/lang/Object;Lcom/fasterxml/jackson/core/JsonGenerator;)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Virtual void call. The value and generator are passed as handles, and any Java
				// exception surfaces from here.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
		/// <summary>
		/// Delegate cache for write to a java.io.File.
		/// </summary>
		static Delegate cb_write_Ljava_lang_Object_Ljava_io_File_;
#pragma warning disable 0169
		static Delegate GetWrite_Ljava_lang_Object_Ljava_io_File_Handler ()
		{
			if (cb_write_Ljava_lang_Object_Ljava_io_File_ == null)
				cb_write_Ljava_lang_Object_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Write_Ljava_lang_Object_Ljava_io_File_);
			return cb_write_Ljava_lang_Object_Ljava_io_File_;
		}

		static void n_Write_Ljava_lang_Object_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the File overload of the C# Write.
			__this.Write (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='write' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.io.File']]"
		[Register ("write", "(Ljava/lang/Object;Ljava/io/File;)V", "GetWrite_Ljava_lang_Object_Ljava_io_File_Handler")]
		public virtual unsafe void Write (global::Java.Lang.Object p0, global::Java.IO.File p1)
		{
			const string __id = "write.(Ljava/lang/Object;Ljava/io/File;)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Both arguments are passed as their wrappers' own handles, so no extra references
				// need releasing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
		/// <summary>
		/// Delegate cache for write to a java.io.OutputStream.
		/// </summary>
		static Delegate cb_write_Ljava_lang_Object_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetWrite_Ljava_lang_Object_Ljava_io_OutputStream_Handler ()
		{
			if (cb_write_Ljava_lang_Object_Ljava_io_OutputStream_ == null)
				cb_write_Ljava_lang_Object_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Write_Ljava_lang_Object_Ljava_io_OutputStream_);
			return cb_write_Ljava_lang_Object_Ljava_io_OutputStream_;
		}

		static void n_Write_Ljava_lang_Object_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java output stream is presented to the override as a .NET Stream.
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Write (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='write' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.io.OutputStream']]"
		[Register ("write", "(Ljava/lang/Object;Ljava/io/OutputStream;)V", "GetWrite_Ljava_lang_Object_Ljava_io_OutputStream_Handler")]
		public virtual unsafe void Write (global::Java.Lang.Object p0, global::System.IO.Stream p1)
		{
			// OutputStreamAdapter gives Java a java.io.OutputStream over the .NET Stream p1; its
			// local reference is deleted in the finally.
			var p1_local = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			const string __id = "write.(Ljava/lang/Object;Ljava/io/OutputStream;)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1_local);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the adapter reference first, then keeps both managed arguments alive to
				// the end of the call.
				JNIEnv.DeleteLocalRef (p1_local);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
		/// <summary>
		/// Delegate cache for write to a java.io.Writer.
		/// </summary>
		static Delegate cb_write_Ljava_lang_Object_Ljava_io_Writer_;
#pragma warning disable 0169
		static Delegate GetWrite_Ljava_lang_Object_Ljava_io_Writer_Handler ()
		{
			if (cb_write_Ljava_lang_Object_Ljava_io_Writer_ == null)
				cb_write_Ljava_lang_Object_Ljava_io_Writer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Write_Ljava_lang_Object_Ljava_io_Writer_);
			return cb_write_Ljava_lang_Object_Ljava_io_Writer_;
		}

		static void n_Write_Ljava_lang_Object_Ljava_io_Writer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Fasterxml.Jackson.JR.OB.JSON __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.JSON> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.Writer p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Writer> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the Writer overload of the C# Write.
			__this.Write (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob']/class[@name='JSON']/method[@name='write' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.io.Writer']]"
		[Register ("write", "(Ljava/lang/Object;Ljava/io/Writer;)V", "GetWrite_Ljava_lang_Object_Ljava_io_Writer_Handler")]
		public virtual unsafe void Write (global::Java.Lang.Object p0, global::Java.IO.Writer p1)
		{
			const string __id = "write.(Ljava/lang/Object;Ljava/io/Writer;)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Java.IO.Writer is Java-backed, so its handle is passed directly, with no adapter
				// or extra reference.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
	}
}
