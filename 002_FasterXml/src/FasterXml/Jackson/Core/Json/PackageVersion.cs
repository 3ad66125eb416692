/*
 * Wraps a Java object that reports a version value, either around an existing Java instance or by
 * running its no-argument Java constructor. The class is sealed, and all its JNI lookups go
 * through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core.Json
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='PackageVersion']"
	[Register ("com/fasterxml/jackson/core/json/PackageVersion", DoNotGenerateAcw=true)]
	public sealed class PackageVersion : global::Java.Lang.Object, global::FasterXml.Jackson.Core.IVersioned {
		/// <summary>
		/// Binds this wrapper to the Java class by its slash-separated name; the constructor and
		/// Version resolve their IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/json/PackageVersion", typeof (PackageVersion));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Usage", "CA1720:Identifier 'object' contains type name", Justification = "Conflict is intentional to align class / instance")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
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
		/// Wraps an existing Java reference without running any Java constructor.
		/// </summary>
		internal PackageVersion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='PackageVersion']/constructor[@name='PackageVersion' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PackageVersion () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a handle is already present, so the Java object is never
			// created twice.
			if (Handle != IntPtr.Zero)
				return;

			try {

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.json']/class[@name='PackageVersion']/method[@name='version' and count(parameter)=0]"
		[Register ("version", "()Lcom/fasterxml/jackson/core/Version;", "")]
		public unsafe global::FasterXml.Jackson.Core.Version Version ()
		{
			const string __id = "version.()Lcom/fasterxml/jackson/core/Version;";
			try {
				// Dispatches through the Java object's own version method and wraps the result
				// with ownership of its local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Version> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
