/*
 * Wraps the Java class com/fasterxml/jackson/core/format/DataFormatMatcher so .NET code can build
 * one, read and write its protected fields, and call its accessors and createParserWithMatch.
 * Everything goes through the static _members table. The field properties read and write Java
 * instance fields by name and JNI type code, the constructor creates the Java object and binds it
 * to this managed peer, and each virtual member invokes the Java method of the same name. Each
 * virtual member also has a cached delegate and a static n_ callback, named in its Register
 * attribute, through which Java reaches a managed override. Local JNI references made while
 * marshaling are deleted in finally blocks or handed over with TransferLocalRef.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core.Format {

	/// <summary>
	/// Binds this type to the Java class name used for JNI lookups; DoNotGenerateAcw=true keeps a
	/// Java wrapper class from being produced for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/fasterxml/jackson/core/format/DataFormatMatcher", DoNotGenerateAcw=true)]
	public class DataFormatMatcher : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, read from _members; ThresholdClass returns the same
		/// handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Each get reads the Java field _bufferedData through JNI and wraps the returned local
		/// reference, which TransferLocalRef hands to the wrapper to release. Nothing is cached
		/// here, so every read and write is a JNI round trip.
		/// </summary>
		[global::Android.Runtime.Register ("_bufferedData")]
		protected global::System.Collections.Generic.IList<byte>? BufferedData {
			get {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("_bufferedData.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Makes a temporary local reference for value and deletes it in finally, even if
				// SetValue throws. Once the array is stored, the Java field holds it by itself, so
				// deleting the local reference doesn't clear the field.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_bufferedData.[B", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("_bufferedLength")]
		protected int BufferedLength {
			get {
				return _members.InstanceFields.GetInt32Value ("_bufferedLength.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("_bufferedLength.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("_bufferedStart")]
		protected int BufferedStart {
			get {
				return _members.InstanceFields.GetInt32Value ("_bufferedStart.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("_bufferedStart.I", this, value);
			}
		}

		/// <summary>
		/// The getter presents the Java InputStream held in the field as a .NET Stream through
		/// InputStreamInvoker; the setter goes the other way through InputStreamAdapter.
		/// </summary>
		[global::Android.Runtime.Register ("_originalStream")]
		protected global::System.IO.Stream? OriginalStream {
			get {
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (_members.InstanceFields.GetObjectValue ("_originalStream.Ljava/io/InputStream;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_originalStream.Ljava/io/InputStream;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Resolves the Java class from its JNI name and serves the field and method lookups behind
		/// every member of this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/format/DataFormatMatcher", typeof (DataFormatMatcher));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes over
		/// javaReference or makes its own reference to it.
		/// </summary>
		protected DataFormatMatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Protected, so only subclasses construct through this path; bufferedStart and
		/// bufferedLength pass through to Java unchanged as JNI ints.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/io/InputStream;[BIILcom/fasterxml/jackson/core/JsonFactory;Lcom/fasterxml/jackson/core/format/MatchStrength;)V", "")]
		protected unsafe DataFormatMatcher (global::System.IO.Stream @in, byte[] buffered, int bufferedStart, int bufferedLength, global::FasterXml.Jackson.Core.JsonFactory? match, global::FasterXml.Jackson.Core.Format.MatchStrength? strength) : base (
				#pragma warning disable CA1422
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				#pragma warning restore CA1422
		 {
			// A non-zero Handle means a Java object is already bound to this peer, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_in = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@in);
			IntPtr native_buffered = JNIEnv.NewArray (buffered);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_in);
				__args [1] = new JniArgumentValue (native_buffered);
				__args [2] = new JniArgumentValue (bufferedStart);
				__args [3] = new JniArgumentValue (bufferedLength);
				// A null match or strength becomes IntPtr.Zero, which Java receives as null.
				__args [4] = new JniArgumentValue (match == null ? IntPtr.Zero : ((global::Java.Lang.Object) match).Handle);
				__args [5] = new JniArgumentValue (strength == null ? IntPtr.Zero : ((global::Java.Lang.Object) strength).Handle);
				// StartCreateInstance takes GetType() so the Java object matches the runtime type,
				// which may be a managed subclass. SetHandle binds the new object to this peer
				// before FinishCreateInstance, so the peer is already registered if the Java
				// constructor calls back into managed code.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;[BIILcom/fasterxml/jackson/core/JsonFactory;Lcom/fasterxml/jackson/core/format/MatchStrength;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;[BIILcom/fasterxml/jackson/core/JsonFactory;Lcom/fasterxml/jackson/core/format/MatchStrength;)V", this, __args);
			} finally {
				// native_in is deleted unconditionally; the copy-back and release of buffered run
				// only when buffered is non-null. CopyArray writes the Java array's contents back
				// into buffered, including any changes the Java constructor made.
				JNIEnv.DeleteLocalRef (native_in);
				if (buffered != null) {
					JNIEnv.CopyArray (native_buffered, buffered);
					JNIEnv.DeleteLocalRef (native_buffered);
				}
				// Keeps the managed arguments reachable until here so the JNI handles taken from
				// them stay valid for the whole Java call.
				GC.KeepAlive (@in);
				GC.KeepAlive (buffered);
				GC.KeepAlive (match);
				GC.KeepAlive (strength);
			}
		}

		/// <summary>
		/// Delegate cache for the getDataStream callback, built on first request by
		/// GetGetDataStreamHandler and reused after that.
		/// </summary>
		static Delegate? cb_getDataStream;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DataStream; the runtime uses it to obtain the native
		/// method behind getDataStream for a managed subclass that overrides the property.
		/// </summary>
		static Delegate GetGetDataStreamHandler ()
		{
			if (cb_getDataStream is null)
				cb_getDataStream = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDataStream);
			return cb_getDataStream;
		}

		static IntPtr n_GetDataStream (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java this with DoNotTransfer, because that reference
			// belongs to the JNI caller. The result goes back to Java as a new local reference.
			var __this = global::Java.Lang.Object.GetObject<DataFormatMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.DataStream);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getDataStream and wraps the returned InputStream as a .NET Stream, taking
		/// over its local reference.
		/// </summary>
		public virtual unsafe global::System.IO.Stream? DataStream {
			[global::Android.Runtime.Register ("getDataStream", "()Ljava/io/InputStream;", "GetGetDataStreamHandler")]
			get {
				const string __id = "getDataStream.()Ljava/io/InputStream;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_hasMatch;
#pragma warning disable 0169
		static Delegate GetHasMatchHandler ()
		{
			if (cb_hasMatch is null)
				cb_hasMatch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasMatch);
			return cb_hasMatch;
		}

		static bool n_HasMatch (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DataFormatMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The boolean goes back to Java unchanged; a primitive needs no reference handling.
			return __this.HasMatch;
		}
#pragma warning restore 0169

		public virtual unsafe bool HasMatch {
			[global::Android.Runtime.Register ("hasMatch", "()Z", "GetHasMatchHandler")]
			get {
				const string __id = "hasMatch.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_getMatch;
#pragma warning disable 0169
		static Delegate GetGetMatchHandler ()
		{
			if (cb_getMatch is null)
				cb_getMatch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMatch);
			return cb_getMatch;
		}

		static IntPtr n_GetMatch (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DataFormatMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Match);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getMatch and maps the returned reference to its JsonFactory peer, taking
		/// ownership of the local reference.
		/// </summary>
		public virtual unsafe global::FasterXml.Jackson.Core.JsonFactory? Match {
			[global::Android.Runtime.Register ("getMatch", "()Lcom/fasterxml/jackson/core/JsonFactory;", "GetGetMatchHandler")]
			get {
				const string __id = "getMatch.()Lcom/fasterxml/jackson/core/JsonFactory;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getMatchStrength;
#pragma warning disable 0169
		static Delegate GetGetMatchStrengthHandler ()
		{
			if (cb_getMatchStrength is null)
				cb_getMatchStrength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMatchStrength);
			return cb_getMatchStrength;
		}

		static IntPtr n_GetMatchStrength (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DataFormatMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MatchStrength);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern as Match, mapping the Java result to a MatchStrength peer.
		/// </summary>
		public virtual unsafe global::FasterXml.Jackson.Core.Format.MatchStrength? MatchStrength {
			[global::Android.Runtime.Register ("getMatchStrength", "()Lcom/fasterxml/jackson/core/format/MatchStrength;", "GetGetMatchStrengthHandler")]
			get {
				const string __id = "getMatchStrength.()Lcom/fasterxml/jackson/core/format/MatchStrength;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.MatchStrength> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getMatchedFormatName;
#pragma warning disable 0169
		static Delegate GetGetMatchedFormatNameHandler ()
		{
			if (cb_getMatchedFormatName is null)
				cb_getMatchedFormatName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMatchedFormatName);
			return cb_getMatchedFormatName;
		}

		static IntPtr n_GetMatchedFormatName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DataFormatMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The .NET string is copied into a new Java string for the caller.
			return JNIEnv.NewString (__this.MatchedFormatName);
		}
#pragma warning restore 0169

		public virtual unsafe string? MatchedFormatName {
			[global::Android.Runtime.Register ("getMatchedFormatName", "()Ljava/lang/String;", "GetGetMatchedFormatNameHandler")]
			get {
				const string __id = "getMatchedFormatName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString converts the returned Java string to a .NET string and, through
					// TransferLocalRef, releases the local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_createParserWithMatch;
#pragma warning disable 0169
		static Delegate GetCreateParserWithMatchHandler ()
		{
			if (cb_createParserWithMatch is null)
				cb_createParserWithMatch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateParserWithMatch);
			return cb_createParserWithMatch;
		}

		static IntPtr n_CreateParserWithMatch (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DataFormatMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateParserWithMatch ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java createParserWithMatch and maps the returned reference to a JsonParser
		/// peer; n_CreateParserWithMatch routes Java calls to a managed override.
		/// </summary>
		[global::Android.Runtime.Register ("createParserWithMatch", "()Lcom/fasterxml/jackson/core/JsonParser;", "GetCreateParserWithMatchHandler")]
		public virtual unsafe global::FasterXml.Jackson.Core.JsonParser? CreateParserWithMatch ()
		{
			const string __id = "createParserWithMatch.()Lcom/fasterxml/jackson/core/JsonParser;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
