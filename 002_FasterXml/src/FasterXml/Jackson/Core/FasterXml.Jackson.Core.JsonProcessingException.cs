/*
 * Wraps the Java class com/fasterxml/jackson/core/JsonProcessingException as a managed
 * IOException, so .NET code can construct it and read its location and messages. Every constructor
 * follows the same path. It skips work if a Java object is already attached, packs its arguments
 * into a stack array of JNI values, creates the Java instance, binds the handle to this peer and
 * then releases temporary references. Getters call into Java through the shared static _members
 * table. Each paired n_ callback lets Java call back into a managed override of the same member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonProcessingException']"
	[global::Android.Runtime.Register ("com/fasterxml/jackson/core/JsonProcessingException", DoNotGenerateAcw=true)]
	public class JsonProcessingException : global::Java.IO.IOException {
		/// <summary>
		/// Hides the inherited member of the same name, so code that asks this type for its class
		/// gets the JsonProcessingException class handle held by _members.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Along with ThresholdType, tells the base peer machinery which Java class and managed
		/// type this wrapper stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed peer. It attaches the
		/// given reference, with transfer saying whether the peer takes ownership of it, and
		/// creates nothing in Java.
		/// </summary>
		protected JsonProcessingException (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonProcessingException']/constructor[@name='JsonProcessingException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		protected unsafe JsonProcessingException (string? msg)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this peer, for instance
			// when the runtime builds the managed side of an object Java created. Creating a
			// second one would leave it unconnected.
			if (Handle != IntPtr.Zero)
				return;
			// Creates a JNI local reference to a Java copy of msg. Local references are a limited
			// per-call resource, so the finally block must free it.
			var native_msg = JNIEnv.NewString (msg);
			try {
				// The stack array's length must equal the parameter count in the signature string,
				// here one.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_msg);
				// Passing GetType() instead of the declared type lets a managed subclass get a
				// Java object of its own class. The signature string must match the Register
				// attribute above or the constructor lookup fails.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// Binds the new Java object to this peer before construction finishes, so a Java
				// callback made during construction can find the managed object. TransferLocalRef
				// hands the local reference to the peer, which keeps a longer-lived reference and
				// releases the local one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments. It depends on the
				// handle set in the previous step.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even when creation throws, so the temporary Java string is released on
				// every path.
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonProcessingException']/constructor[@name='JsonProcessingException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.fasterxml.jackson.core.JsonLocation']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/fasterxml/jackson/core/JsonLocation;)V", "")]
		protected unsafe JsonProcessingException (string? msg, global::FasterXml.Jackson.Core.JsonLocation? loc)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			var native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_msg);
				// A null location goes to Java as a null reference. Otherwise the wrapper's
				// existing handle is passed and no new reference is made.
				__args [1] = new JniArgumentValue (loc == null ? IntPtr.Zero : ((global::Java.Lang.Object) loc).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/fasterxml/jackson/core/JsonLocation;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/fasterxml/jackson/core/JsonLocation;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
				// Keeps loc reachable until here. Without this, the collector could finalize the
				// wrapper and release its Java reference while Java is still using the raw handle
				// copied into __args.
				global::System.GC.KeepAlive (loc);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonProcessingException']/constructor[@name='JsonProcessingException' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.fasterxml.jackson.core.JsonLocation'] and parameter[3][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/fasterxml/jackson/core/JsonLocation;Ljava/lang/Throwable;)V", "")]
		protected unsafe JsonProcessingException (string? msg, global::FasterXml.Jackson.Core.JsonLocation? loc, global::Java.Lang.Throwable? rootCause)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			var native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_msg);
				__args [1] = new JniArgumentValue (loc == null ? IntPtr.Zero : ((global::Java.Lang.Object) loc).Handle);
				__args [2] = new JniArgumentValue (rootCause == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) rootCause).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/fasterxml/jackson/core/JsonLocation;Ljava/lang/Throwable;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/fasterxml/jackson/core/JsonLocation;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
				global::System.GC.KeepAlive (loc);
				// Same reason as for loc: the raw handle in __args stays valid only while
				// rootCause is reachable.
				global::System.GC.KeepAlive (rootCause);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonProcessingException']/constructor[@name='JsonProcessingException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		protected unsafe JsonProcessingException (string? msg, global::Java.Lang.Throwable? rootCause)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			var native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_msg);
				__args [1] = new JniArgumentValue (rootCause == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) rootCause).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
				global::System.GC.KeepAlive (rootCause);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonProcessingException']/constructor[@name='JsonProcessingException' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		protected unsafe JsonProcessingException (global::Java.Lang.Throwable? rootCause)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			// No string is created in this overload, so the try block exists only to guarantee the
			// KeepAlive below.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (rootCause == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) rootCause).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Throwable;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Throwable;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (rootCause);
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed getLocation callback. It is created on first request
		/// and reused after that.
		/// </summary>
		static Delegate? cb_getLocation;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in the Register attribute on Location. The runtime calls it to get
		/// the native entry point when a managed subclass overrides Location.
		/// </summary>
		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocation);
			return cb_getLocation;
		}

		/// <summary>
		/// Entry point Java calls. It finds the managed peer for the Java object without taking
		/// ownership of the reference. It then reads the virtual Location so a managed override
		/// runs, and returns a fresh local reference for Java to own.
		/// </summary>
		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.JsonProcessingException __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonProcessingException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Location);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonProcessingException']/method[@name='getLocation' and count(parameter)=0]"
		public virtual unsafe global::FasterXml.Jackson.Core.JsonLocation? Location {
			[global::Android.Runtime.Register ("getLocation", "()Lcom/fasterxml/jackson/core/JsonLocation;", "GetGetLocationHandler")]
			get {
				const string __id = "getLocation.()Lcom/fasterxml/jackson/core/JsonLocation;";
				try {
					// Dispatch goes through _members with this, so an override whose body calls
					// base reaches the Java getLocation instead of looping back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to the wrapper. If the
					// Java object already has a managed peer, that existing peer is returned.
					return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonLocation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getMessageSuffix;
#pragma warning disable 0169
		static Delegate GetGetMessageSuffixHandler ()
		{
			if (cb_getMessageSuffix == null)
				cb_getMessageSuffix = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessageSuffix);
			return cb_getMessageSuffix;
		}

		/// <summary>
		/// Lets Java's own message building use a managed override of MessageSuffix. The result
		/// goes back as a new Java string.
		/// </summary>
		static IntPtr n_GetMessageSuffix (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.JsonProcessingException __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonProcessingException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.MessageSuffix);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonProcessingException']/method[@name='getMessageSuffix' and count(parameter)=0]"
		protected virtual unsafe string? MessageSuffix {
			[global::Android.Runtime.Register ("getMessageSuffix", "()Ljava/lang/String;", "GetGetMessageSuffixHandler")]
			get {
				const string __id = "getMessageSuffix.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the Java string to a managed string and frees its local reference.
					// A null Java string comes back as null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getOriginalMessage;
#pragma warning disable 0169
		static Delegate GetGetOriginalMessageHandler ()
		{
			if (cb_getOriginalMessage == null)
				cb_getOriginalMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOriginalMessage);
			return cb_getOriginalMessage;
		}

		/// <summary>
		/// Same callback pattern for getOriginalMessage, so Java sees a managed override's text.
		/// </summary>
		static IntPtr n_GetOriginalMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.JsonProcessingException __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonProcessingException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.OriginalMessage);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonProcessingException']/method[@name='getOriginalMessage' and count(parameter)=0]"
		public virtual unsafe string? OriginalMessage {
			[global::Android.Runtime.Register ("getOriginalMessage", "()Ljava/lang/String;", "GetGetOriginalMessageHandler")]
			get {
				const string __id = "getOriginalMessage.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_toString;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
			return cb_toString;
		}

		/// <summary>
		/// Sends Java's toString on this object to the managed ToString, so Java sees a subclass
		/// override.
		/// </summary>
		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.JsonProcessingException __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonProcessingException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='JsonProcessingException']/method[@name='toString' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toString", "()Ljava/lang/String;", "GetToStringHandler")]
		public override unsafe string? ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			try {
				// The text comes from the Java object's toString, not from any managed exception
				// field.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Pairs the Java class name with this managed type and is shared by all instances. Every
		/// constructor, getter and callback above looks up its JNI members through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/JsonProcessingException", typeof (global::FasterXml.Jackson.Core.JsonProcessingException));
	}
}
