/*
 * Wraps a Java com.fasterxml.jackson.core.Version object so managed code can read its version
 * numbers and ids, compare versions and format them, with each call crossing JNI to the Java peer.
 * The constructors create the Java object and bind its handle to this wrapper. The getters and
 * methods then call the matching Java method, looked up by name and JNI signature through the
 * shared _members table. Each overridable member also has a delegate, cached on first use, and a
 * static n_ callback. Java calls the callback, which finds the managed peer for its this reference
 * and forwards to the virtual member, so a managed subclass override runs.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core
{
	[global::Android.Runtime.Register ("com/fasterxml/jackson/core/Version", DoNotGenerateAcw=true)]
	public class Version : global::Java.Lang.Object, global::Java.IO.ISerializable, global::Java.Lang.IComparable
	{
		/// <summary>
		/// Lets callers that only know Java.Lang.IComparable reach the typed CompareTo. The
		/// argument is cast to Version through JavaCast, and a null argument is passed on as null
		/// without attempting the cast.
		/// </summary>
		int global::Java.Lang.IComparable.CompareTo (global::Java.Lang.Object p0)
		{
			var p0_cast = p0 == null ? null : global::Android.Runtime.Extensions.JavaCast<global::FasterXml.Jackson.Core.Version> (p0);
			return CompareTo (p0_cast);
		}

		[global::Android.Runtime.Register ("_snapshotInfo")]
		protected string SnapshotInfo {
			get {
				// The field value arrives as a JNI local reference; TransferLocalRef makes
				// GetString take ownership and free it once the string is converted.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("_snapshotInfo.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString creates a local reference only for the duration of the store; the Java
				// field keeps its own reference, so the local one is deleted in finally even if
				// SetValue throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("_snapshotInfo.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Per-class table keyed by the Java class name; every field access, method call and
		/// constructor call in this class resolves through it, and its peer type also supplies
		/// class_ref and ThresholdClass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/Version", typeof (Version));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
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
		/// Wraps an existing Java reference instead of creating a Java object; transfer says
		/// whether this wrapper takes ownership of that handle.
		/// </summary>
		protected Version (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='Version']/constructor[@name='Version' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(IIILjava/lang/String;)V", "")]
		[global::System.Obsolete ("deprecated")]
		public unsafe Version (int major, int minor, int patchLevel, string snapshotInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is already bound to this wrapper;
			// returning here avoids creating a second Java object for the same peer.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_snapshotInfo = JNIEnv.NewString (snapshotInfo);
			try {
				// Four slots matching (IIILjava/lang/String;)V in order: the three ints, then the
				// string reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (major);
				__args [1] = new JniArgumentValue (minor);
				__args [2] = new JniArgumentValue (patchLevel);
				__args [3] = new JniArgumentValue (native_snapshotInfo);
				// StartCreateInstance is given this object's runtime type, so a managed subclass
				// is taken into account. SetHandle binds the new reference before
				// FinishCreateInstance completes the call with the same signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(IIILjava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IIILjava/lang/String;)V", this, __args);
			} finally {
				// The temporary string reference is released whether construction succeeds or
				// throws; the Java object holds its own reference if it kept the value.
				JNIEnv.DeleteLocalRef (native_snapshotInfo);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='Version']/constructor[@name='Version' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(IIILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe Version (int major, int minor, int patchLevel, string snapshotInfo, string groupId, string artifactId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same flow as the four-argument constructor, with group and artifact ids added as the
			// fifth and sixth Java arguments.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_snapshotInfo = JNIEnv.NewString (snapshotInfo);
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			IntPtr native_artifactId = JNIEnv.NewString (artifactId);
			try {
				// Six slots, in the same order as the JNI signature passed to both create calls;
				// reordering them would pass the strings to the wrong parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (major);
				__args [1] = new JniArgumentValue (minor);
				__args [2] = new JniArgumentValue (patchLevel);
				__args [3] = new JniArgumentValue (native_snapshotInfo);
				__args [4] = new JniArgumentValue (native_groupId);
				__args [5] = new JniArgumentValue (native_artifactId);
				var __r = _members.InstanceMethods.StartCreateInstance ("(IIILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IIILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// All three temporary string references are deleted here, after both create steps
				// have used them.
				JNIEnv.DeleteLocalRef (native_snapshotInfo);
				JNIEnv.DeleteLocalRef (native_groupId);
				JNIEnv.DeleteLocalRef (native_artifactId);
			}
		}
		/// <summary>
		/// Cached delegate for the Java-to-managed getArtifactId callback. It is built on first
		/// request by GetGetArtifactIdHandler, the handler named in the getter's Register
		/// attribute.
		/// </summary>
		static Delegate cb_getArtifactId;
#pragma warning disable 0169
		static Delegate GetGetArtifactIdHandler ()
		{
			if (cb_getArtifactId == null)
				cb_getArtifactId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetArtifactId);
			return cb_getArtifactId;
		}

		/// <summary>
		/// Resolves the managed peer without taking ownership of Java's this reference and reads
		/// the virtual ArtifactId, so an override runs. A new Java string reference is returned to
		/// the Java caller.
		/// </summary>
		static IntPtr n_GetArtifactId (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Version __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Version> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ArtifactId);
		}
#pragma warning restore 0169

		public virtual unsafe string ArtifactId {
			[global::Android.Runtime.Register ("getArtifactId", "()Ljava/lang/String;", "GetGetArtifactIdHandler")]
			get {
				// Calls the Java getArtifactId virtually; GetString converts the returned local
				// reference and frees it.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getArtifactId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getGroupId;
#pragma warning disable 0169
		static Delegate GetGetGroupIdHandler ()
		{
			if (cb_getGroupId == null)
				cb_getGroupId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupId);
			return cb_getGroupId;
		}

		/// <summary>
		/// Same callback pattern as n_GetArtifactId, but for getGroupId.
		/// </summary>
		static IntPtr n_GetGroupId (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Version __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Version> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GroupId);
		}
#pragma warning restore 0169

		public virtual unsafe string GroupId {
			[global::Android.Runtime.Register ("getGroupId", "()Ljava/lang/String;", "GetGetGroupIdHandler")]
			get {
				// Virtual Java call to getGroupId; the returned local reference is converted and
				// freed by GetString.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getGroupId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isSnapshot;
#pragma warning disable 0169
		static Delegate GetIsSnapshotHandler ()
		{
			if (cb_isSnapshot == null)
				cb_isSnapshot = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSnapshot);
			return cb_isSnapshot;
		}

		/// <summary>
		/// Java-side isSnapshot calls land here and are forwarded to the virtual IsSnapshot of the
		/// managed peer.
		/// </summary>
		static bool n_IsSnapshot (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Version __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Version> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSnapshot;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsSnapshot {
			[global::Android.Runtime.Register ("isSnapshot", "()Z", "GetIsSnapshotHandler")]
			get {
				// The boolean comes back directly from the JNI call, with no reference to release.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isSnapshot.()Z", this, null);
			}
		}

		static Delegate cb_isUknownVersion;
#pragma warning disable 0169
		static Delegate GetIsUknownVersionHandler ()
		{
			if (cb_isUknownVersion == null)
				cb_isUknownVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsUknownVersion);
			return cb_isUknownVersion;
		}

		/// <summary>
		/// Forwards Java's isUknownVersion to the managed IsUknownVersion, keeping the member name
		/// exactly as the Java signature spells it.
		/// </summary>
		static bool n_IsUknownVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Version __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Version> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsUknownVersion;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsUknownVersion {
			[global::Android.Runtime.Register ("isUknownVersion", "()Z", "GetIsUknownVersionHandler")]
			get {
				// The Java method name string must match the Java class spelling exactly, or the
				// method lookup fails.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isUknownVersion.()Z", this, null);
			}
		}

		static Delegate cb_getMajorVersion;
#pragma warning disable 0169
		static Delegate GetGetMajorVersionHandler ()
		{
			if (cb_getMajorVersion == null)
				cb_getMajorVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMajorVersion);
			return cb_getMajorVersion;
		}

		/// <summary>
		/// The three version-number callbacks follow the same pattern, each returning the managed
		/// peer's int property to Java.
		/// </summary>
		static int n_GetMajorVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Version __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Version> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MajorVersion;
		}
#pragma warning restore 0169

		public virtual unsafe int MajorVersion {
			[global::Android.Runtime.Register ("getMajorVersion", "()I", "GetGetMajorVersionHandler")]
			get {
				// Each version-number getter calls its Java method virtually, so a Java subclass
				// override is honoured.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMajorVersion.()I", this, null);
			}
		}

		static Delegate cb_getMinorVersion;
#pragma warning disable 0169
		static Delegate GetGetMinorVersionHandler ()
		{
			if (cb_getMinorVersion == null)
				cb_getMinorVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMinorVersion);
			return cb_getMinorVersion;
		}

		static int n_GetMinorVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Version __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Version> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinorVersion;
		}
#pragma warning restore 0169

		public virtual unsafe int MinorVersion {
			[global::Android.Runtime.Register ("getMinorVersion", "()I", "GetGetMinorVersionHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMinorVersion.()I", this, null);
			}
		}

		static Delegate cb_getPatchLevel;
#pragma warning disable 0169
		static Delegate GetGetPatchLevelHandler ()
		{
			if (cb_getPatchLevel == null)
				cb_getPatchLevel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPatchLevel);
			return cb_getPatchLevel;
		}

		static int n_GetPatchLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Version __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Version> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PatchLevel;
		}
#pragma warning restore 0169

		public virtual unsafe int PatchLevel {
			[global::Android.Runtime.Register ("getPatchLevel", "()I", "GetGetPatchLevelHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getPatchLevel.()I", this, null);
			}
		}

		static Delegate cb_compareTo_Lcom_fasterxml_jackson_core_Version_;
#pragma warning disable 0169
		static Delegate GetCompareTo_Lcom_fasterxml_jackson_core_Version_Handler ()
		{
			if (cb_compareTo_Lcom_fasterxml_jackson_core_Version_ == null)
				cb_compareTo_Lcom_fasterxml_jackson_core_Version_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CompareTo_Lcom_fasterxml_jackson_core_Version_);
			return cb_compareTo_Lcom_fasterxml_jackson_core_Version_;
		}

		/// <summary>
		/// Both Java references are only borrowed (DoNotTransfer), so the Java caller keeps
		/// ownership of them.
		/// </summary>
		static int n_CompareTo_Lcom_fasterxml_jackson_core_Version_ (IntPtr jnienv, IntPtr native__this, IntPtr native_other)
		{
			global::FasterXml.Jackson.Core.Version __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Version> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::FasterXml.Jackson.Core.Version other = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Version> (native_other, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CompareTo (other);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='Version']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.Version']]"
		[global::Android.Runtime.Register ("compareTo", "(Lcom/fasterxml/jackson/core/Version;)I", "GetCompareTo_Lcom_fasterxml_jackson_core_Version_Handler")]
		public virtual unsafe int CompareTo (global::FasterXml.Jackson.Core.Version other)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null other is sent to Java as a zero handle, that is a Java null.
				__args [0] = new JniArgumentValue (other == null ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("compareTo.(Lcom/fasterxml/jackson/core/Version;)I", this, __args);
			} finally {
				// Only the raw handle sits in the argument buffer, so KeepAlive stops the wrapper
				// of other from being collected, and its reference released, before the Java call
				// returns.
				GC.KeepAlive (other);
			}
		}

		static Delegate cb_toFullString;
#pragma warning disable 0169
		static Delegate GetToFullStringHandler ()
		{
			if (cb_toFullString == null)
				cb_toFullString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToFullString);
			return cb_toFullString;
		}

		static IntPtr n_ToFullString (IntPtr jnienv, IntPtr native__this)
		{
			global::FasterXml.Jackson.Core.Version __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Version> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's toFullString to the managed virtual method and hands Java a new
			// string reference.
			return JNIEnv.NewString (__this.ToFullString ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='Version']/method[@name='toFullString' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toFullString", "()Ljava/lang/String;", "GetToFullStringHandler")]
		public virtual unsafe string ToFullString ()
		{
			// The Java string reference is converted and freed in one step.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("toFullString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core']/class[@name='Version']/method[@name='unknownVersion' and count(parameter)=0]"
		[global::Android.Runtime.Register ("unknownVersion", "()Lcom/fasterxml/jackson/core/Version;", "")]
		public static unsafe global::FasterXml.Jackson.Core.Version UnknownVersion ()
		{
			// Static call with no instance. The returned Java reference is wrapped as a Version,
			// and the wrapper takes ownership of the local reference.
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Version> (_members.StaticMethods.InvokeObjectMethod ("unknownVersion.()Lcom/fasterxml/jackson/core/Version;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
