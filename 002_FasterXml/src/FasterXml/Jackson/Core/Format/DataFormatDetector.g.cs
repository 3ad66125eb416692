using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core.Format {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.core.format']/class[@name='DataFormatDetector']"
	[global::Android.Runtime.Register ("com/fasterxml/jackson/core/format/DataFormatDetector", DoNotGenerateAcw=true)]
	public class DataFormatDetector : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.format']/class[@name='DataFormatDetector']/field[@name='DEFAULT_MAX_INPUT_LOOKAHEAD']"
		[Register ("DEFAULT_MAX_INPUT_LOOKAHEAD")]
		public const int DefaultMaxInputLookahead = (int) 64;

		[global::Android.Runtime.Register ("_detectors")]
		protected global::System.Collections.Generic.IList<global::FasterXml.Jackson.Core.JsonFactory> Detectors {
			get {
				const string __id = "_detectors.[Lcom/fasterxml/jackson/core/JsonFactory;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<global::FasterXml.Jackson.Core.JsonFactory>.FromJniHandle (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);			}
			set {
				const string __id = "_detectors.[Lcom/fasterxml/jackson/core/JsonFactory;";
				IntPtr native_value = global::Android.Runtime.JavaArray<global::FasterXml.Jackson.Core.JsonFactory>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.format']/class[@name='DataFormatDetector']/field[@name='_maxInputLookahead']"
		[Register ("_maxInputLookahead")]
		protected int MaxInputLookahead {
			get {
				const string __id = "_maxInputLookahead.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "_maxInputLookahead.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[global::Android.Runtime.Register ("_minimalMatch")]
		protected global::FasterXml.Jackson.Core.Format.MatchStrength MinimalMatch {
			get {
				const string __id = "_minimalMatch.Lcom/fasterxml/jackson/core/format/MatchStrength;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.MatchStrength> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);			}
			set {
				const string __id = "_minimalMatch.Lcom/fasterxml/jackson/core/format/MatchStrength;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("_optimalMatch")]
		protected global::FasterXml.Jackson.Core.Format.MatchStrength OptimalMatch {
			get {
				const string __id = "_optimalMatch.Lcom/fasterxml/jackson/core/format/MatchStrength;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.MatchStrength> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);			}
			set {
				const string __id = "_optimalMatch.Lcom/fasterxml/jackson/core/format/MatchStrength;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/format/DataFormatDetector", typeof (DataFormatDetector));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "This is a Java override")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "This is a Java override")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "This is a Java override")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DataFormatDetector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}



		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.core.format']/class[@name='DataFormatDetector']/constructor[@name='DataFormatDetector' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.JsonFactory[]']]"
		[Register (".ctor", "([Lcom/fasterxml/jackson/core/JsonFactory;)V", "")]
		public unsafe DataFormatDetector (params global::FasterXml.Jackson.Core.JsonFactory[] detectors) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_detectors = global::Android.Runtime.JNIEnv.NewArray (detectors);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_detectors);
				var __r = _members.InstanceMethods.StartCreateInstance ("([Lcom/fasterxml/jackson/core/JsonFactory;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([Lcom/fasterxml/jackson/core/JsonFactory;)V", this, __args);
			} finally {
				if (detectors != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_detectors, detectors);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_detectors);
				}
				GC.KeepAlive (detectors);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.core.format']/class[@name='DataFormatDetector']/constructor[@name='DataFormatDetector' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;com.fasterxml.jackson.core.JsonFactory&gt;']]"
		[Register (".ctor", "(Ljava/util/Collection;)V", "")]
		public unsafe DataFormatDetector (global::System.Collections.Generic.ICollection<global::FasterXml.Jackson.Core.JsonFactory>? detectors) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_detectors = global::Android.Runtime.JavaCollection<global::FasterXml.Jackson.Core.JsonFactory>.ToLocalJniHandle (detectors);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_detectors);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Collection;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Collection;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_detectors);
				GC.KeepAlive (detectors);
			}
		}



		static Delegate? cb_findFormat_arrayB;
#pragma warning disable 0169
		static Delegate GetFindFormat_arrayBHandler ()
		{
			if (cb_findFormat_arrayB == null)
				cb_findFormat_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FindFormat_arrayB);
			return cb_findFormat_arrayB;
		}

		static IntPtr n_FindFormat_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_fullInputData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.DataFormatDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? fullInputData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_fullInputData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.ToLocalJniHandle (__this.FindFormat (fullInputData));
			if (fullInputData != null)
				JNIEnv.CopyArray (fullInputData, native_fullInputData);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.format']/class[@name='DataFormatDetector']/method[@name='findFormat' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("findFormat", "([B)Lcom/fasterxml/jackson/core/format/DataFormatMatcher;", "GetFindFormat_arrayBHandler")]
		public virtual unsafe global::FasterXml.Jackson.Core.Format.DataFormatMatcher? FindFormat (byte[]? fullInputData)
		{
			const string __id = "findFormat.([B)Lcom/fasterxml/jackson/core/format/DataFormatMatcher;";
			IntPtr native_fullInputData = global::Android.Runtime.JNIEnv.NewArray (fullInputData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fullInputData);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.DataFormatMatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (fullInputData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_fullInputData, fullInputData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fullInputData);
				}
				GC.KeepAlive (fullInputData);
			}
		}

		static Delegate? cb_findFormat_arrayBII;
#pragma warning disable 0169
		static Delegate GetFindFormat_arrayBIIHandler ()
		{
			if (cb_findFormat_arrayBII == null)
				cb_findFormat_arrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_FindFormat_arrayBII);
			return cb_findFormat_arrayBII;
		}

		static IntPtr n_FindFormat_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_fullInputData, int offset, int len)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.DataFormatDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? fullInputData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_fullInputData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.ToLocalJniHandle (__this.FindFormat (fullInputData, offset, len));
			if (fullInputData != null)
				JNIEnv.CopyArray (fullInputData, native_fullInputData);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.format']/class[@name='DataFormatDetector']/method[@name='findFormat' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("findFormat", "([BII)Lcom/fasterxml/jackson/core/format/DataFormatMatcher;", "GetFindFormat_arrayBIIHandler")]
		public virtual unsafe global::FasterXml.Jackson.Core.Format.DataFormatMatcher? FindFormat (byte[]? fullInputData, int offset, int len)
		{
			const string __id = "findFormat.([BII)Lcom/fasterxml/jackson/core/format/DataFormatMatcher;";
			IntPtr native_fullInputData = global::Android.Runtime.JNIEnv.NewArray (fullInputData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_fullInputData);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (len);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.DataFormatMatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (fullInputData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_fullInputData, fullInputData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fullInputData);
				}
				GC.KeepAlive (fullInputData);
			}
		}

		static Delegate? cb_findFormat_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetFindFormat_Ljava_io_InputStream_Handler ()
		{
			if (cb_findFormat_Ljava_io_InputStream_ == null)
				cb_findFormat_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FindFormat_Ljava_io_InputStream_);
			return cb_findFormat_Ljava_io_InputStream_;
		}

		static IntPtr n_FindFormat_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native__in)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.DataFormatDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream? @in = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native__in, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindFormat (@in!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.format']/class[@name='DataFormatDetector']/method[@name='findFormat' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("findFormat", "(Ljava/io/InputStream;)Lcom/fasterxml/jackson/core/format/DataFormatMatcher;", "GetFindFormat_Ljava_io_InputStream_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.Format.DataFormatMatcher? FindFormat (global::System.IO.Stream? @in)
		{
			const string __id = "findFormat.(Ljava/io/InputStream;)Lcom/fasterxml/jackson/core/format/DataFormatMatcher;";
			IntPtr native__in = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@in);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__in);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.DataFormatMatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native__in);
				GC.KeepAlive (@in);
			}
		}

		static Delegate? cb_withMaxInputLookahead_I;
#pragma warning disable 0169
		static Delegate GetWithMaxInputLookahead_IHandler ()
		{
			if (cb_withMaxInputLookahead_I == null)
				cb_withMaxInputLookahead_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_WithMaxInputLookahead_I);
			return cb_withMaxInputLookahead_I;
		}

		static IntPtr n_WithMaxInputLookahead_I (IntPtr jnienv, IntPtr native__this, int lookaheadBytes)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.DataFormatDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithMaxInputLookahead (lookaheadBytes));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.format']/class[@name='DataFormatDetector']/method[@name='withMaxInputLookahead' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withMaxInputLookahead", "(I)Lcom/fasterxml/jackson/core/format/DataFormatDetector;", "GetWithMaxInputLookahead_IHandler")]
		public virtual unsafe global::FasterXml.Jackson.Core.Format.DataFormatDetector? WithMaxInputLookahead (int lookaheadBytes)
		{
			const string __id = "withMaxInputLookahead.(I)Lcom/fasterxml/jackson/core/format/DataFormatDetector;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (lookaheadBytes);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.DataFormatDetector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_withMinimalMatch_Lcom_fasterxml_jackson_core_format_MatchStrength_;
#pragma warning disable 0169
		static Delegate GetWithMinimalMatch_Lcom_fasterxml_jackson_core_format_MatchStrength_Handler ()
		{
			if (cb_withMinimalMatch_Lcom_fasterxml_jackson_core_format_MatchStrength_ == null)
				cb_withMinimalMatch_Lcom_fasterxml_jackson_core_format_MatchStrength_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithMinimalMatch_Lcom_fasterxml_jackson_core_format_MatchStrength_);
			return cb_withMinimalMatch_Lcom_fasterxml_jackson_core_format_MatchStrength_;
		}

		static IntPtr n_WithMinimalMatch_Lcom_fasterxml_jackson_core_format_MatchStrength_ (IntPtr jnienv, IntPtr native__this, IntPtr native_minMatch)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.DataFormatDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var minMatch = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.MatchStrength> (native_minMatch, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithMinimalMatch (minMatch));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.format']/class[@name='DataFormatDetector']/method[@name='withMinimalMatch' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.format.MatchStrength']]"
		[Register ("withMinimalMatch", "(Lcom/fasterxml/jackson/core/format/MatchStrength;)Lcom/fasterxml/jackson/core/format/DataFormatDetector;", "GetWithMinimalMatch_Lcom_fasterxml_jackson_core_format_MatchStrength_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.Format.DataFormatDetector? WithMinimalMatch (global::FasterXml.Jackson.Core.Format.MatchStrength? minMatch)
		{
			const string __id = "withMinimalMatch.(Lcom/fasterxml/jackson/core/format/MatchStrength;)Lcom/fasterxml/jackson/core/format/DataFormatDetector;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (minMatch == null ? IntPtr.Zero : ((global::Java.Lang.Object)minMatch).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.DataFormatDetector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (minMatch);
			}
		}

		static Delegate? cb_withOptimalMatch_Lcom_fasterxml_jackson_core_format_MatchStrength_;
#pragma warning disable 0169
		static Delegate GetWithOptimalMatch_Lcom_fasterxml_jackson_core_format_MatchStrength_Handler ()
		{
			if (cb_withOptimalMatch_Lcom_fasterxml_jackson_core_format_MatchStrength_ == null)
				cb_withOptimalMatch_Lcom_fasterxml_jackson_core_format_MatchStrength_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithOptimalMatch_Lcom_fasterxml_jackson_core_format_MatchStrength_);
			return cb_withOptimalMatch_Lcom_fasterxml_jackson_core_format_MatchStrength_;
		}

		static IntPtr n_WithOptimalMatch_Lcom_fasterxml_jackson_core_format_MatchStrength_ (IntPtr jnienv, IntPtr native__this, IntPtr native_optMatch)
		{
			var __this = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.DataFormatDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var optMatch = global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.MatchStrength> (native_optMatch, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithOptimalMatch (optMatch));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.format']/class[@name='DataFormatDetector']/method[@name='withOptimalMatch' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.format.MatchStrength']]"
		[Register ("withOptimalMatch", "(Lcom/fasterxml/jackson/core/format/MatchStrength;)Lcom/fasterxml/jackson/core/format/DataFormatDetector;", "GetWithOptimalMatch_Lcom_fasterxml_jackson_core_format_MatchStrength_Handler")]
		public virtual unsafe global::FasterXml.Jackson.Core.Format.DataFormatDetector? WithOptimalMatch (global::FasterXml.Jackson.Core.Format.MatchStrength? optMatch)
		{
			const string __id = "withOptimalMatch.(Lcom/fasterxml/jackson/core/format/MatchStrength;)Lcom/fasterxml/jackson/core/format/DataFormatDetector;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (optMatch == null ? IntPtr.Zero : ((global::Java.Lang.Object)optMatch).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Format.DataFormatDetector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (optMatch);
			}
		}
	}
}
