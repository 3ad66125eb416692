/*
 * Wraps the Java class com/fasterxml/jackson/core/format/InputAccessor$Std as an IInputAccessor
 * whose input is either a byte array or an InputStream plus a buffer. The three public
 * constructors differ only in which Java constructor they select and which arguments they marshal.
 * The protected properties read and write the Java fields _buffer, _bufferedStart, _bufferedEnd,
 * _in and _ptr directly. Reading goes through NextByte, HasMoreBytes and Reset on the Java object,
 * and CreateMatcher returns a DataFormatMatcher from a JsonFactory and MatchStrength. Each virtual
 * member is backed by a cached delegate and an n_ callback so Java calls reach managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core.Format {

	/// <summary>
	/// Registered as the nested Java class InputAccessor$Std; the $ is how JNI names a nested
	/// class.
	/// </summary>
	[global::Android.Runtime.Register ("com/fasterxml/jackson/core/format/InputAccessor$Std", DoNotGenerateAcw=true)]
	public class InputAccessorStd : global::Java.Lang.Object, global::FasterXml.Jackson.Core.Format.IInputAccessor {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every access is a JNI call on the Java field _buffer. The getter's wrapper takes over
		/// the local reference, and the setter deletes its temporary one in finally.
		/// </summary>
		[global::Android.Runtime.Register ("_buffer")]
		protected global::System.Collections.Generic.IList<byte>? Buffer {
			get {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("_buffer.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_buffer.[B", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Plain int field access by name and JNI code I. Reading BufferedStart, BufferedEnd and
		/// Ptr together makes three separate JNI calls, not one snapshot.
		/// </summary>
		[global::Android.Runtime.Register ("_bufferedEnd")]
		protected int BufferedEnd {
			get {
				return _members.InstanceFields.GetInt32Value ("_bufferedEnd.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("_bufferedEnd.I", this, value);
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
		/// The getter wraps the Java InputStream in _in as a .NET Stream through
		/// InputStreamInvoker; the setter wraps a .NET Stream as a Java InputStream through
		/// InputStreamAdapter.
		/// </summary>
		[global::Android.Runtime.Register ("_in")]
		protected global::System.IO.Stream? In {
			get {
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (_members.InstanceFields.GetObjectValue ("_in.Ljava/io/InputStream;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_in.Ljava/io/InputStream;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Read fresh from the Java field on every get; nothing is cached on the managed side.
		/// </summary>
		[global::Android.Runtime.Register ("_ptr")]
		protected int Ptr {
			get {
				return _members.InstanceFields.GetInt32Value ("_ptr.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("_ptr.I", this, value);
			}
		}
		/// <summary>
		/// Lookup table for the Java class InputAccessor$Std, shared by every field and method
		/// member.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/format/InputAccessor$Std", typeof (InputAccessorStd));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's table so the base Java.Lang.Object resolves members against
			// InputAccessor$Std.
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
		/// Wraps a Java object that already exists; transfer decides whether this peer owns
		/// javaReference.
		/// </summary>
		protected InputAccessorStd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Passes the whole inputDocument as one Java byte array through the ([B)V constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "([B)V", "")]
		public unsafe InputAccessorStd (byte[] inputDocument) : base (
				#pragma warning disable CA1422
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				#pragma warning restore CA1422
		 {
			// Skips construction when a Java object is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			// The Java constructor receives a Java array made from inputDocument, not the managed
			// array itself.
			IntPtr native_inputDocument = JNIEnv.NewArray (inputDocument);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputDocument);
				var __r = _members.InstanceMethods.StartCreateInstance ("([B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
			} finally {
				// Because of the null check, copy-back and release run only for a non-null
				// inputDocument. CopyArray writes the Java array's contents back into
				// inputDocument after the constructor returns.
				if (inputDocument != null) {
					JNIEnv.CopyArray (native_inputDocument, inputDocument);
					JNIEnv.DeleteLocalRef (native_inputDocument);
				}
				GC.KeepAlive (inputDocument);
			}
		}

		/// <summary>
		/// Selects the ([BII)V constructor. start and len go to Java unchanged, so new
		/// InputAccessorStd(data, 4, 10) hands Java the full array with start 4 and len 10; the
		/// managed side does no range checking.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "([BII)V", "")]
		public unsafe InputAccessorStd (byte[] inputDocument, int start, int len) : base (
				#pragma warning disable CA1422
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				#pragma warning restore CA1422
		 {
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_inputDocument = JNIEnv.NewArray (inputDocument);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_inputDocument);
				__args [1] = new JniArgumentValue (start);
				__args [2] = new JniArgumentValue (len);
				// SetHandle runs between StartCreateInstance and FinishCreateInstance so this peer
				// is registered before the Java constructor can call back into managed code.
				var __r = _members.InstanceMethods.StartCreateInstance ("([BII)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([BII)V", this, __args);
			} finally {
				if (inputDocument != null) {
					JNIEnv.CopyArray (native_inputDocument, inputDocument);
					JNIEnv.DeleteLocalRef (native_inputDocument);
				}
				GC.KeepAlive (inputDocument);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/io/InputStream;[B)V", "")]
		public unsafe InputAccessorStd (global::System.IO.Stream @in, byte[] buffer) : base (
				#pragma warning disable CA1422
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				#pragma warning restore CA1422
		 {
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_in = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@in);
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_in);
				__args [1] = new JniArgumentValue (native_buffer);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;[B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;[B)V", this, __args);
			} finally {
				// native_in is always released; native_buffer is released only when buffer is
				// non-null, after its contents are copied back into buffer.
				JNIEnv.DeleteLocalRef (native_in);
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				// Keeps @in and buffer reachable until the Java call and copy-back are done.
				GC.KeepAlive (@in);
				GC.KeepAlive (buffer);
			}
		}

		/// <summary>
		/// Cached delegate for the hasMoreBytes callback; created once by GetHasMoreBytesHandler
		/// and then reused.
		/// </summary>
		static Delegate? cb_hasMoreBytes;
#pragma warning disable 0169
		static Delegate GetHasMoreBytesHandler ()
		{
			if (cb_hasMoreBytes is null)
				cb_hasMoreBytes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasMoreBytes);
			return cb_hasMoreBytes;
		}

		static bool n_HasMoreBytes (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the caller's JNI reference alone while resolving the managed
			// peer, whose HasMoreBytes is then called.
			var __this = global::Java.Lang.Object.GetObject<InputAccessorStd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasMoreBytes;
		}
#pragma warning restore 0169

		public virtual unsafe bool HasMoreBytes {
			[global::Android.Runtime.Register ("hasMoreBytes", "()Z", "GetHasMoreBytesHandler")]
			get {
				const string __id = "hasMoreBytes.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the createMatcher callback delegate, whose name carries the Java parameter
		/// types JsonFactory and MatchStrength.
		/// </summary>
		static Delegate? cb_createMatcher_Lcom_fasterxml_jackson_core_JsonFactory_Lcom_fasterxml_jackson_core_format_MatchStrength_;
#pragma warning disable 0169
		static Delegate GetCreateMatcher_Lcom_fasterxml_jackson_core_JsonFactory_Lcom_fasterxml_jackson_core_format_MatchStrength_Handler ()
		{
			if (cb_createMatcher_Lcom_fasterxml_jackson_core_JsonFactory_Lcom_fasterxml_jackson_core_format_MatchStrength_ is null)
				cb_createMatcher_Lcom_fasterxml_jackson_core_JsonFactory_Lcom_fasterxml_jackson_core_format_MatchStrength_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateMatcher_Lcom_fasterxml_jackson_core_JsonFactory_Lcom_fasterxml_jackson_core_format_MatchStrength_);
			return cb_createMatcher_Lcom_fasterxml_jackson_core_JsonFactory_Lcom_fasterxml_jackson_core_format_MatchStrength_;
		}

		static IntPtr n_CreateMatcher_Lcom_fasterxml_jackson_core_JsonFactory_Lcom_fasterxml_jackson_core_format_MatchStrength_ (IntPtr jnienv, IntPtr native__this, IntPtr native_match, IntPtr native_matchStrength)
		{
			var __this = global::Java.Lang.Object.GetObject<InputAccessorStd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both arguments are resolved to managed peers with DoNotTransfer, since the
			// references belong to the JNI caller. The returned DataFormatMatcher goes back to
			// Java as a new local reference.
			var match = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonFactory> (native_match, JniHandleOwnership.DoNotTransfer);
			var matchStrength = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.MatchStrength> (native_matchStrength, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateMatcher (match!, matchStrength!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java createMatcher with the factory and strength and maps the returned reference
		/// to a DataFormatMatcher peer, taking over its local reference.
		/// </summary>
		[global::Android.Runtime.Register ("createMatcher", "(Lcom/fasterxml/jackson/core/JsonFactory;Lcom/fasterxml/jackson/core/format/MatchStrength;)Lcom/fasterxml/jackson/core/format/DataFormatMatcher;", "GetCreateMatcher_Lcom_fasterxml_jackson_core_JsonFactory_Lcom_fasterxml_jackson_core_format_MatchStrength_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.Format.DataFormatMatcher? CreateMatcher (global::FasterXml.Jackson.Core.JsonFactory? match, global::FasterXml.Jackson.Core.Format.MatchStrength? matchStrength)
		{
			const string __id = "createMatcher.(Lcom/fasterxml/jackson/core/JsonFactory;Lcom/fasterxml/jackson/core/format/MatchStrength;)Lcom/fasterxml/jackson/core/format/DataFormatMatcher;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null arguments reach Java as null through IntPtr.Zero.
				__args [0] = new JniArgumentValue (match == null ? IntPtr.Zero : ((global::Java.Lang.Object) match).Handle);
				__args [1] = new JniArgumentValue (matchStrength == null ? IntPtr.Zero : ((global::Java.Lang.Object) matchStrength).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.DataFormatMatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps match and matchStrength alive until the Java call has returned, since only
				// their raw handles were passed.
				GC.KeepAlive (match);
				GC.KeepAlive (matchStrength);
			}
		}

		static Delegate? cb_nextByte;
#pragma warning disable 0169
		static Delegate GetNextByteHandler ()
		{
			if (cb_nextByte is null)
				cb_nextByte = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_NextByte);
			return cb_nextByte;
		}

		/// <summary>
		/// Java byte is signed, so the value arrives as sbyte: a byte 0xFF comes back as -1, and a
		/// caller wanting 0..255 must cast to byte, giving 255.
		/// </summary>
		static sbyte n_NextByte (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<InputAccessorStd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NextByte ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("nextByte", "()B", "GetNextByteHandler")]
		public virtual unsafe sbyte NextByte ()
		{
			const string __id = "nextByte.()B";
			try {
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the reset callback, created on first use by GetResetHandler.
		/// </summary>
		static Delegate? cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset is null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Routes a Java reset call to the managed Reset, which may be an override; there is no
		/// value to return.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<InputAccessorStd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Reset ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java reset on this object. Nothing is tracked on the managed side, so
		/// BufferedStart, BufferedEnd and Ptr show whatever the Java method leaves in its fields.
		/// </summary>
		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			const string __id = "reset.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
