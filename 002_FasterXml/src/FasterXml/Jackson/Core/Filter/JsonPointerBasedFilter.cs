/*
 * Exposes the Java JsonPointerBasedFilter, a TokenFilter subclass, to .NET. Either constructor
 * creates the Java object across JNI from a JsonPointer or a string and binds its handle to this
 * peer. After that, the protected PathToMatch property reads and writes the Java _pathToMatch
 * field directly, through the shared _members table keyed by field name and JNI type descriptor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core.Filter
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.core.filter']/class[@name='JsonPointerBasedFilter']"
	[global::Android.Runtime.Register ("com/fasterxml/jackson/core/filter/JsonPointerBasedFilter", DoNotGenerateAcw=true)]
	public class JsonPointerBasedFilter : global::FasterXml.Jackson.Core.Filter.TokenFilter {
		internal static new IntPtr class_ref {
			get {
				// JNI class handle for this Java type; 'new' hides TokenFilter's class_ref.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[Register ("_pathToMatch")]
		protected global::FasterXml.Jackson.Core.JsonPointer PathToMatch {
			// The local reference returned by GetObjectValue is owned and released by GetObject
			// through TransferLocalRef.
			get { return GetObject<FasterXml.Jackson.Core.JsonPointer> (_members.InstanceFields.GetObjectValue ("_pathToMatch.Lcom/fasterxml/jackson/core/JsonPointer;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The temporary local reference is deleted in the finally block whether or not
				// SetValue succeeds, so repeated assignments do not exhaust the JNI local
				// reference table.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_pathToMatch.Lcom/fasterxml/jackson/core/JsonPointer;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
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
		/// Built once per type; it caches the class reference and the IDs for the constructor
		/// signatures used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/filter/JsonPointerBasedFilter", typeof (JsonPointerBasedFilter));

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this peer takes ownership of
		/// javaReference.
		/// </summary>
		protected JsonPointerBasedFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.core.filter']/class[@name='JsonPointerBasedFilter']/constructor[@name='JsonPointerBasedFilter' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.JsonPointer']]"
		[Register (".ctor", "(Lcom/fasterxml/jackson/core/JsonPointer;)V", "")]
		public unsafe JsonPointerBasedFilter (FasterXml.Jackson.Core.JsonPointer match) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// match is passed as its existing handle, or a null reference when null, and the
				// finally block keeps it alive until both creation steps finish.
				__args [0] = new JniArgumentValue (match == null ? IntPtr.Zero : ((global::Java.Lang.Object) match).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fasterxml/jackson/core/JsonPointer;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fasterxml/jackson/core/JsonPointer;)V", this, __args);
			} finally {
				GC.KeepAlive (match);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.core.filter']/class[@name='JsonPointerBasedFilter']/constructor[@name='JsonPointerBasedFilter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe JsonPointerBasedFilter (string ptrExpr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			// Converts ptrExpr into a Java string local reference; any interpretation of the text
			// happens in the Java constructor.
			global::System.IntPtr native_ptrExpr = JNIEnv.NewString (ptrExpr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ptrExpr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// The Java string is a local reference owned here, so it is deleted once
				// construction completes or fails.
				JNIEnv.DeleteLocalRef (native_ptrExpr);
			}
		}
	}
}
