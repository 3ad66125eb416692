/*
 * Wraps a Java `JsonReadContext` object so .NET code can create, query and change it through JNI.
 * The static `_members` table is tied to the Java class and caches method and field IDs, keyed by
 * the `__id` strings. Every constructor, method and property here goes through that table. The
 * public constructor first builds a managed shell with no handle and then attaches a new Java
 * object to it. Getters that return objects turn each returned local JNI reference into a managed
 * wrapper with `GetObject` or `GetString`. The private field properties read and write the Java
 * fields `_child`, `_columnNr`, `_dups` and `_lineNr` directly, without calling any Java method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core.Json {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonReadContext']"
	[global::Android.Runtime.Register ("com/fasterxml/jackson/core/json/JsonReadContext", DoNotGenerateAcw=true)]
	public sealed partial class JsonReadContext : global::FasterXml.Jackson.Core.JsonStreamContext {
		/// <summary>
		/// Gives the raw JNI handle of the Java class, read from the shared `_members` table, so
		/// code that needs the class reference rather than an instance can use it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's member table, so calls it makes on this object resolve
		/// against the Java `JsonReadContext` class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. `transfer` tells the
		/// base class whether to take over the given reference or copy it. `GetObject` relies on
		/// this constructor when Java returns a handle with no managed wrapper yet.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This is a generated dummy constructor.")]
		internal JsonReadContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Passes `IntPtr.Zero` to the base, so no Java object exists until the body creates one
		/// and binds it to this instance.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/fasterxml/jackson/core/json/JsonReadContext;Lcom/fasterxml/jackson/core/json/DupDetector;III)V", "")]
		public unsafe JsonReadContext (global::FasterXml.Jackson.Core.Json.JsonReadContext parent, global::FasterXml.Jackson.Core.Json.DupDetector? dups, int type, int lineNr, int colNr)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the base already bound a Java object to this instance.
			// Creating a second one here would leave one of them without a managed owner.
			if (Handle != IntPtr.Zero) {
				return;
			}

			try {
				// The five slots must follow the order of the JNI descriptor: parent, dups, type,
				// line, column. Swapping two int slots would go unnoticed, because the types still
				// match.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null managed parent becomes a null Java reference, so a context can be built
				// with no parent and no duplicate detector.
				__args [0] = new JniArgumentValue (parent == null ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				__args [1] = new JniArgumentValue (dups == null ? IntPtr.Zero : ((global::Java.Lang.Object) dups).Handle);
				__args [2] = new JniArgumentValue (type);
				__args [3] = new JniArgumentValue (lineNr);
				__args [4] = new JniArgumentValue (colNr);
				// `StartCreateInstance` allocates the Java object for `GetType()`. `SetHandle`
				// then takes over the returned local reference, and only after that does
				// `FinishCreateInstance` run the Java constructor. The handle is bound first so
				// the object already has its managed peer while the constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fasterxml/jackson/core/json/JsonReadContext;Lcom/fasterxml/jackson/core/json/DupDetector;III)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fasterxml/jackson/core/json/JsonReadContext;Lcom/fasterxml/jackson/core/json/DupDetector;III)V", this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the JNI call returns. Without this,
				// a collection during the call could release the handles already copied into
				// `__args`.
				global::System.GC.KeepAlive (parent);
				global::System.GC.KeepAlive (dups);
			}
		}

		/// <summary>
		/// `GetString` turns the returned Java string into a .NET string and frees the local
		/// reference, because of `TransferLocalRef`.
		/// </summary>
		public unsafe override string? CurrentName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonReadContext']/method[@name='getCurrentName' and count(parameter)=0]"
			[Register ("getCurrentName", "()Ljava/lang/String;", "")]
			get {
				// The `__id` string joins the Java method name and its descriptor. `_members` uses
				// it to find the method ID and cache it, so only the first call pays for the
				// lookup.
				const string __id = "getCurrentName.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns a managed wrapper around the Java object's duplicate detector, typed as
		/// `DupDetector`. A null Java reference comes back as null.
		/// </summary>
		public unsafe global::FasterXml.Jackson.Core.Json.DupDetector? DupDetector {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonReadContext']/method[@name='getDupDetector' and count(parameter)=0]"
			[Register ("getDupDetector", "()Lcom/fasterxml/jackson/core/json/DupDetector;", "")]
			get {
				const string __id = "getDupDetector.()Lcom/fasterxml/jackson/core/json/DupDetector;";
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.DupDetector> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java method returns `JsonReadContext`, but the wrapper is requested as the base
		/// `JsonStreamContext` type to match the overridden property. Callers must cast if they
		/// need the JSON-specific members.
		/// </summary>
		public unsafe override global::FasterXml.Jackson.Core.JsonStreamContext? Parent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonReadContext']/method[@name='getParent' and count(parameter)=0]"
			[Register ("getParent", "()Lcom/fasterxml/jackson/core/json/JsonReadContext;", "")]
			get {
				const string __id = "getParent.()Lcom/fasterxml/jackson/core/json/JsonReadContext;";
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonStreamContext> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonReadContext']/method[@name='createChildArrayContext' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("createChildArrayContext", "(II)Lcom/fasterxml/jackson/core/json/JsonReadContext;", "")]
		public unsafe global::FasterXml.Jackson.Core.Json.JsonReadContext? CreateChildArrayContext (int lineNr, int colNr)
		{
			// Asks the Java object for a child context of array kind, starting at the given line
			// and column, and wraps the result.
			const string __id = "createChildArrayContext.(II)Lcom/fasterxml/jackson/core/json/JsonReadContext;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (lineNr);
			__args [1] = new JniArgumentValue (colNr);
			// The call is virtual on the Java side, so it runs whatever implementation the Java
			// object's actual class provides.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.JsonReadContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonReadContext']/method[@name='createChildObjectContext' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("createChildObjectContext", "(II)Lcom/fasterxml/jackson/core/json/JsonReadContext;", "")]
		public unsafe global::FasterXml.Jackson.Core.Json.JsonReadContext? CreateChildObjectContext (int lineNr, int colNr)
		{
			// Same path as the array child, through a separate Java method that makes an
			// object-kind child.
			const string __id = "createChildObjectContext.(II)Lcom/fasterxml/jackson/core/json/JsonReadContext;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (lineNr);
			__args [1] = new JniArgumentValue (colNr);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.JsonReadContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonReadContext']/method[@name='createRootContext' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		[Register ("createRootContext", "()Lcom/fasterxml/jackson/core/json/JsonReadContext;", "")]
		public unsafe static global::FasterXml.Jackson.Core.Json.JsonReadContext? CreateRootContext ()
		{
			// Static overload with no arguments. It calls the Java class directly, with no
			// instance.
			const string __id = "createRootContext.()Lcom/fasterxml/jackson/core/json/JsonReadContext;";
			try {
				// A static call passes no `this`, and `null` stands for the empty argument list.
				// The result is wrapped just as instance results are.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.JsonReadContext> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonReadContext']/method[@name='createRootContext' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.json.DupDetector']]"
		[Register ("createRootContext", "(Lcom/fasterxml/jackson/core/json/DupDetector;)Lcom/fasterxml/jackson/core/json/JsonReadContext;", "")]
		public unsafe static global::FasterXml.Jackson.Core.Json.JsonReadContext CreateRootContext (global::FasterXml.Jackson.Core.Json.DupDetector? dups)
		{
			// This overload has no `Obsolete` mark and returns a non-nullable type. The argument
			// block is built inside `try` so the `finally` can keep `dups` alive through the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null `dups` becomes a null Java reference.
				__args [0] = new JniArgumentValue (dups == null ? IntPtr.Zero : ((global::Java.Lang.Object) dups).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createRootContext.(Lcom/fasterxml/jackson/core/json/DupDetector;)Lcom/fasterxml/jackson/core/json/JsonReadContext;", __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.JsonReadContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (dups);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonReadContext']/method[@name='createRootContext' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Obsolete ("deprecated")]
		[Register ("createRootContext", "(II)Lcom/fasterxml/jackson/core/json/JsonReadContext;", "")]
		public unsafe static global::FasterXml.Jackson.Core.Json.JsonReadContext? CreateRootContext (int lineNr, int colNr)
		{
			// Static overload that takes a starting line and column, in the order the `(II)`
			// descriptor expects.
			const string __id = "createRootContext.(II)Lcom/fasterxml/jackson/core/json/JsonReadContext;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (lineNr);
				__args [1] = new JniArgumentValue (colNr);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.JsonReadContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonReadContext']/method[@name='createRootContext' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.fasterxml.jackson.core.json.DupDetector']]"
		[Register ("createRootContext", "(IILcom/fasterxml/jackson/core/json/DupDetector;)Lcom/fasterxml/jackson/core/json/JsonReadContext;", "")]
		public unsafe static global::FasterXml.Jackson.Core.Json.JsonReadContext CreateRootContext (int lineNr, int colNr, global::FasterXml.Jackson.Core.Json.DupDetector? dups)
		{
			// Argument order is line, column, detector, matching `(IILcom/...DupDetector;)`. It
			// differs from the instance constructor, which puts the detector before the ints.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (lineNr);
				__args [1] = new JniArgumentValue (colNr);
				__args [2] = new JniArgumentValue (dups == null ? IntPtr.Zero : ((global::Java.Lang.Object) dups).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createRootContext.(IILcom/fasterxml/jackson/core/json/DupDetector;)Lcom/fasterxml/jackson/core/json/JsonReadContext;", __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.JsonReadContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps `dups` reachable until the static call has returned.
				global::System.GC.KeepAlive (dups);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonReadContext']/method[@name='expectComma' and count(parameter)=0]"
		[Register ("expectComma", "()Z", "")]
		public unsafe bool ExpectComma ()
		{
			// The boolean comes back as a primitive, so there is no reference to convert or free.
			const string __id = "expectComma.()Z";
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonReadContext']/method[@name='getStartLocation' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("getStartLocation", "(Ljava/lang/Object;)Lcom/fasterxml/jackson/core/JsonLocation;", "")]
		public unsafe global::FasterXml.Jackson.Core.JsonLocation GetStartLocation (global::Java.Lang.Object? srcRef)
		{
			// `srcRef` can be any Java object. It goes across as an untyped reference, and a null
			// becomes a null Java reference.
			const string __id = "getStartLocation.(Ljava/lang/Object;)Lcom/fasterxml/jackson/core/JsonLocation;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (srcRef == null ? IntPtr.Zero : ((global::Java.Lang.Object) srcRef).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned location is wrapped as `JsonLocation`. Conversion takes over the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonLocation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (srcRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonReadContext']/method[@name='reset' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("reset", "(III)V", "")]
		unsafe void Reset (int type, int lineNr, int colNr)
		{
			// With no access modifier, this method is private, so only members of this partial
			// class can call it. Its three ints map to `(III)V` in the order type, line, column.
			const string __id = "reset.(III)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (type);
			__args [1] = new JniArgumentValue (lineNr);
			__args [2] = new JniArgumentValue (colNr);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonReadContext']/method[@name='setCurrentName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCurrentName", "(Ljava/lang/String;)V", "")]
		public unsafe void SetCurrentName (string? name)
		{
			const string __id = "setCurrentName.(Ljava/lang/String;)V";
			// The .NET string is copied into a new Java string held by a local reference. That
			// reference belongs to this method and is passed as the single argument.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local reference in `finally` frees it even when the Java call
				// throws. Local reference slots are limited, so leaking one per call would add up
				// in loops.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonReadContext']/method[@name='withDupDetector' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.json.DupDetector']]"
		[Register ("withDupDetector", "(Lcom/fasterxml/jackson/core/json/DupDetector;)Lcom/fasterxml/jackson/core/json/JsonReadContext;", "")]
		public unsafe global::FasterXml.Jackson.Core.Json.JsonReadContext? WithDupDetector (global::FasterXml.Jackson.Core.Json.DupDetector? dups)
		{
			// Asks the Java object for a context that uses the given detector and wraps whatever
			// object Java returns.
			const string __id = "withDupDetector.(Lcom/fasterxml/jackson/core/json/DupDetector;)Lcom/fasterxml/jackson/core/json/JsonReadContext;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (dups == null ? IntPtr.Zero : ((global::Java.Lang.Object) dups).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.JsonReadContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (dups);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonReadContext']/field[@name='_child']"
		[Register ("_child")]
		JsonReadContext? Child {
			// Reads the Java field `_child` directly, without a method call, and wraps the object
			// it holds.
			get {
					const string __id = "_child.Lcom/fasterxml/jackson/core/json/JsonReadContext;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.JsonReadContext> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "_child.Lcom/fasterxml/jackson/core/json/JsonReadContext;";
				// Makes a temporary local reference to the new value, or to null, for the field
				// write. The Java field keeps the object referenced after the write, so the
				// temporary is deleted in `finally`.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonReadContext']/field[@name='_columnNr']"
		[Register ("_columnNr")]
		int ColumnNr {
			// The `_columnNr` field is a primitive int, so the read and write need no reference
			// handling.
			get {
				const string __id = "_columnNr.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "_columnNr.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonReadContext']/field[@name='_dups']"
		[Register ("_dups")]
		DupDetector? Dups {
			// Reads the Java field `_dups` directly and wraps it as `DupDetector`, or returns
			// null.
			get {
				const string __id = "_dups.Lcom/fasterxml/jackson/core/json/DupDetector;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Json.DupDetector> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "_dups.Lcom/fasterxml/jackson/core/json/DupDetector;";
				// Same temporary reference pattern as the `_child` setter. The local reference is
				// deleted once `SetValue` returns.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='JsonReadContext']/field[@name='_lineNr']"
		[Register ("_lineNr")]
		int LineNr {
			// The `_lineNr` field is a primitive int, read and written directly by field ID.
			get {
				const string __id = "_lineNr.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "_lineNr.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Built once when the type initializes, tying the Java class path to this managed type.
		/// Each method and field ID looked up through it is cached, so a wrong class path here
		/// would break every member.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/json/JsonReadContext", typeof (JsonReadContext));

		/// <summary>
		/// Gives the base class the managed type this binding belongs to, taken from `_members`.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the base class the JNI handle of this binding's Java class. It returns the
			// same handle as `class_ref`.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
	}
}
