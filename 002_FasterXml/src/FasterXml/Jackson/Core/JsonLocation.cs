/*
 * Wraps the Java class com/fasterxml/jackson/core/JsonLocation for managed code through JNI. The
 * constructors create the Java object. Each property getter virtually invokes the matching Java
 * getter through the shared _members table. Every getter also has a static n_ callback and a
 * lazily built delegate, so Java code can call back into a managed override of that property. Na
 * reads the Java static field NA on each access.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core {

	[global::Android.Runtime.Register ("com/fasterxml/jackson/core/JsonLocation", DoNotGenerateAcw=true)]
	public class JsonLocation : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Delegates for the Java-to-managed getter callbacks. Each one is created on first request
		/// by its GetGet...Handler method and then reused.
		/// </summary>
		static Delegate cb_getByteOffset;
		static Delegate cb_getCharOffset;
		static Delegate cb_getColumnNr;
		static Delegate cb_getLineNr;
		static Delegate cb_getSourceRef;
		[global::Android.Runtime.Register ("NA")]
		public static global::FasterXml.Jackson.Core.JsonLocation Na {
			get {
				// The static field is read on every access. TransferLocalRef hands the returned
				// local reference to the wrapper, which then owns and releases it.
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonLocation> (_members.StaticFields.GetObjectValue ("NA.Lcom/fasterxml/jackson/core/JsonLocation;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists, and transfer says
		/// whether the wrapper takes ownership of javaReference.
		/// </summary>
		protected JsonLocation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/lang/Object;JII)V", "")]
		public unsafe JsonLocation (global::Java.Lang.Object srcRef, long totalChars, int lineNr, int colNr)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java peer can already be attached, for instance when this managed object is being
			// activated for an existing Java instance. Returning here keeps a second Java instance
			// from being made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null srcRef is passed to Java as a null reference rather than failing.
				__args [0] = new JniArgumentValue ((srcRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) srcRef).Handle);
				__args [1] = new JniArgumentValue (totalChars);
				__args [2] = new JniArgumentValue (lineNr);
				__args [3] = new JniArgumentValue (colNr);
				// StartCreateInstance yields a local reference to the new Java object for the
				// runtime type from GetType(). SetHandle binds it to this wrapper and takes over
				// that reference. FinishCreateInstance then completes construction with the same
				// signature and arguments, so these three calls must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;JII)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;JII)V", this, __args);
			} finally {
				// Keeps srcRef from being collected until the JNI calls that use its handle are
				// done, even if construction throws.
				global::System.GC.KeepAlive (srcRef);
			}
		}

		/// <summary>
		/// Same creation sequence as the other constructor, but with a byte total passed ahead of
		/// the char total, as the JJII signature shows.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/Object;JJII)V", "")]
		public unsafe JsonLocation (global::Java.Lang.Object sourceRef, long totalBytes, long totalChars, int lineNr, int columnNr)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((sourceRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceRef).Handle);
				__args [1] = new JniArgumentValue (totalBytes);
				__args [2] = new JniArgumentValue (totalChars);
				__args [3] = new JniArgumentValue (lineNr);
				__args [4] = new JniArgumentValue (columnNr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;JJII)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;JJII)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (sourceRef);
			}
		}

		static Delegate GetGetByteOffsetHandler ()
		{
			// Lazy initialization of the cached delegate, a pattern every GetGet...Handler below
			// repeats.
			if (cb_getByteOffset == null)
				cb_getByteOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetByteOffset);
			return cb_getByteOffset;
		}

		static long n_GetByteOffset (IntPtr jnienv, IntPtr native__this)
		{
			// Called from Java: looks up the managed wrapper for native__this without taking
			// ownership of the reference, then reads the managed property, so a managed override
			// of ByteOffset is the code that runs.
			global::FasterXml.Jackson.Core.JsonLocation __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ByteOffset;
		}

		public virtual unsafe long ByteOffset {
			[global::Android.Runtime.Register ("getByteOffset", "()J", "GetGetByteOffsetHandler")]
			get {
				const string __id = "getByteOffset.()J";
				// Virtual invocation of the Java getByteOffset with no arguments. The other
				// getters below follow the same pattern with their own return types.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetGetCharOffsetHandler ()
		{
			if (cb_getCharOffset == null)
				cb_getCharOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCharOffset);
			return cb_getCharOffset;
		}

		static long n_GetCharOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.JsonLocation __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CharOffset;
		}

		public virtual unsafe long CharOffset {
			[global::Android.Runtime.Register ("getCharOffset", "()J", "GetGetCharOffsetHandler")]
			get {
				const string __id = "getCharOffset.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetGetColumnNrHandler ()
		{
			if (cb_getColumnNr == null)
				cb_getColumnNr = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetColumnNr);
			return cb_getColumnNr;
		}

		static int n_GetColumnNr (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.JsonLocation __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ColumnNr;
		}

		public virtual unsafe int ColumnNr {
			[global::Android.Runtime.Register ("getColumnNr", "()I", "GetGetColumnNrHandler")]
			get {
				const string __id = "getColumnNr.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetGetLineNrHandler ()
		{
			if (cb_getLineNr == null)
				cb_getLineNr = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLineNr);
			return cb_getLineNr;
		}

		static int n_GetLineNr (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.JsonLocation __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LineNr;
		}

		public virtual unsafe int LineNr {
			[global::Android.Runtime.Register ("getLineNr", "()I", "GetGetLineNrHandler")]
			get {
				const string __id = "getLineNr.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetGetSourceRefHandler ()
		{
			if (cb_getSourceRef == null)
				cb_getSourceRef = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSourceRef);
			return cb_getSourceRef;
		}

		static IntPtr n_GetSourceRef (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.JsonLocation __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.JsonLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned back into a local JNI reference so the Java caller can
			// receive it.
			return JNIEnv.ToLocalJniHandle (__this.SourceRef);
		}

		public virtual unsafe global::Java.Lang.Object SourceRef {
			[global::Android.Runtime.Register ("getSourceRef", "()Ljava/lang/Object;", "GetGetSourceRefHandler")]
			get {
				const string __id = "getSourceRef.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper own the local reference, and a null
				// Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Peer member table for the Java class, shared by every constructor, getter and static
		/// field read in this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/JsonLocation", typeof (JsonLocation));
	}
}
