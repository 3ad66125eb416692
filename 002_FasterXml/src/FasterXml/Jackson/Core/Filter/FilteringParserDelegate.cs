/*
 * Exposes the Java class com.fasterxml.jackson.core.filter.FilteringParserDelegate to .NET, where
 * each property and method forwards across JNI to the Java object behind this peer. Every call
 * goes through the shared static _members table, which resolves fields and methods by a
 * "name.signature" string. The protected field properties read and write the Java instance fields
 * directly, so a change is visible to the Java code at once. Filter, MatchCount and _filterContext
 * also carry n_ callbacks that let Java reach managed overrides, while the remaining methods call
 * the Java implementation nonvirtually. The constructor must run first, because it creates the
 * Java object whose handle every other member uses.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core.Filter
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.core.filter']/class[@name='FilteringParserDelegate']"
	[global::Android.Runtime.Register ("com/fasterxml/jackson/core/filter/FilteringParserDelegate", DoNotGenerateAcw=true)]
	public class FilteringParserDelegate : global::FasterXml.Jackson.Core.Util.JsonParserDelegate {
		/// <summary>
		/// JNI class handle of the Java type, taken from _members; 'new' hides the base class's
		/// class_ref so lookups here resolve against this class rather than JsonParserDelegate.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this type's table so that base-class members invoked on this instance
			// resolve against FilteringParserDelegate.
			get { return _members; }
		}

		[Register ("rootFilter")]
		protected TokenFilter RootFilter {
			// GetObjectValue yields a local reference, and TransferLocalRef hands it to GetObject
			// to release after wrapping, so a read leaves no JNI reference behind.
			get { return GetObject<FasterXml.Jackson.Core.Filter.TokenFilter> (_members.InstanceFields.GetObjectValue ("rootFilter.Lcom/fasterxml/jackson/core/filter/TokenFilter;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The value becomes a fresh local reference that the finally block deletes even if
				// SetValue throws; otherwise every assignment would leak an entry in the JNI local
				// reference table.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The key is the Java field name, a dot, and its JNI type descriptor; a typo
					// is only detected at runtime when the field lookup fails.
					_members.InstanceFields.SetValue ("rootFilter.Lcom/fasterxml/jackson/core/filter/TokenFilter;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		[Register ("_allowMultipleMatches")]
		protected bool AllowMultipleMatches {
			// Boolean fields use the "Z" descriptor and pass by value, so no references need
			// creating or freeing.
			get { return _members.InstanceFields.GetBooleanValue ("_allowMultipleMatches.Z", this); }
			set { _members.InstanceFields.SetValue ("_allowMultipleMatches.Z", this, value); }
		}

		[Register ("_currToken")]
		protected global::FasterXml.Jackson.Core.JsonToken CurrToken {
			// Same read/write pattern as RootFilter, applied to the Java _currToken field.
			get { return GetObject<global::FasterXml.Jackson.Core.JsonToken> (_members.InstanceFields.GetObjectValue ("_currToken.Lcom/fasterxml/jackson/core/JsonToken;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_currToken.Lcom/fasterxml/jackson/core/JsonToken;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		[Register ("_exposedContext")]
		protected TokenFilterContext ExposedContext {
			get { return GetObject<FasterXml.Jackson.Core.Filter.TokenFilterContext> (_members.InstanceFields.GetObjectValue ("_exposedContext.Lcom/fasterxml/jackson/core/filter/TokenFilterContext;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_exposedContext.Lcom/fasterxml/jackson/core/filter/TokenFilterContext;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		[Register ("_headContext")]
		protected TokenFilterContext HeadContext {
			get { return GetObject<FasterXml.Jackson.Core.Filter.TokenFilterContext> (_members.InstanceFields.GetObjectValue ("_headContext.Lcom/fasterxml/jackson/core/filter/TokenFilterContext;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_headContext.Lcom/fasterxml/jackson/core/filter/TokenFilterContext;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.filter']/class[@name='FilteringParserDelegate']/field[@name='_includeImmediateParent']"
		[Obsolete ("deprecated")]
		[Register ("_includeImmediateParent")]
		protected bool IncludeImmediateParent {
			// The Obsolete attribute corresponds to the Java field being deprecated; the field is
			// still read and written like the others.
			get { return _members.InstanceFields.GetBooleanValue ("_includeImmediateParent.Z", this); }
			set { _members.InstanceFields.SetValue ("_includeImmediateParent.Z", this, value); }
		}

		[Register ("_includePath")]
		protected bool IncludePath {
			get { return _members.InstanceFields.GetBooleanValue ("_includePath.Z", this); }
			set { _members.InstanceFields.SetValue ("_includePath.Z", this, value); }
		}

		[Register ("_itemFilter")]
		protected TokenFilter ItemFilter {
			get { return GetObject<FasterXml.Jackson.Core.Filter.TokenFilter> (_members.InstanceFields.GetObjectValue ("_itemFilter.Lcom/fasterxml/jackson/core/filter/TokenFilter;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_itemFilter.Lcom/fasterxml/jackson/core/filter/TokenFilter;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the runtime which Java class and managed type
			// this wrapper layer binds, so it can choose between virtual and nonvirtual dispatch.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Created once per type; it caches the class reference along with the field and method IDs
		/// keyed by the strings used throughout this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/filter/FilteringParserDelegate", typeof (FilteringParserDelegate));

		/// <summary>
		/// Used when the runtime wraps an already-existing Java object; transfer states whether
		/// this peer takes ownership of javaReference.
		/// </summary>
		protected FilteringParserDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.core.filter']/class[@name='FilteringParserDelegate']/constructor[@name='FilteringParserDelegate' and count(parameter)=4 and parameter[1][@type='com.fasterxml.jackson.core.JsonParser'] and parameter[2][@type='com.fasterxml.jackson.core.filter.TokenFilter'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
		[Register (".ctor", "(Lcom/fasterxml/jackson/core/JsonParser;Lcom/fasterxml/jackson/core/filter/TokenFilter;ZZ)V", "")]
		public unsafe FilteringParserDelegate (FasterXml.Jackson.Core.JsonParser p, FasterXml.Jackson.Core.Filter.TokenFilter f, bool includePath, bool allowMultipleMatches) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this peer, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Null arguments become null JNI references; otherwise the existing handles are
				// passed through without new references being made.
				__args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
				__args [1] = new JniArgumentValue (f == null ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
				__args [2] = new JniArgumentValue (includePath);
				__args [3] = new JniArgumentValue (allowMultipleMatches);
				// Passing this.GetType() lets a managed subclass be matched with its own Java
				// type. Creation happens in two steps, and the handle must be set between them
				// because FinishCreateInstance works on this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fasterxml/jackson/core/JsonParser;Lcom/fasterxml/jackson/core/filter/TokenFilter;ZZ)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fasterxml/jackson/core/JsonParser;Lcom/fasterxml/jackson/core/filter/TokenFilter;ZZ)V", this, __args);
			} finally {
				// Keeps p and f alive until the JNI calls that use their raw handles have
				// returned; without it, they could be collected and their handles released
				// mid-call.
				GC.KeepAlive (p);
				GC.KeepAlive (f);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.filter']/class[@name='FilteringParserDelegate']/method[@name='getCurrentTokenId' and count(parameter)=0]"
		public unsafe override int CurrentTokenId {
			[Register ("getCurrentTokenId", "()I", "")]
			get {
				// Nonvirtual invoke: always runs FilteringParserDelegate's Java getCurrentTokenId,
				// even when the Java object is a subclass overriding it.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getCurrentTokenId.()I", this, null);
			}
		}

		/// <summary>
		/// Caches the callback delegate so it is built only once, on first request.
		/// </summary>
		static Delegate cb_getFilter;
#pragma warning disable CA1422
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2025:RequiresUnreferencedCodeAttribute", Justification = "Delegate construction should preserve signatures")]
		static Delegate GetGetFilterHandler ()
		{
			// GetGetFilterHandler is named in the Register attribute on the Filter getter, which
			// is how the runtime finds it to register n_GetFilter as the native body of Java
			// getFilter.
			if (cb_getFilter == null)
				cb_getFilter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFilter);
			return cb_getFilter;
		}
#pragma warning restore CA1422

		/// <summary>
		/// Java-to-managed entry point: it looks up the managed peer for native__this without
		/// taking ownership of the borrowed reference. It then reads Filter so managed overrides
		/// run, and returns a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetFilter (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.Filter.FilteringParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Filter);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.filter']/class[@name='FilteringParserDelegate']/method[@name='getFilter' and count(parameter)=0]"
		public virtual unsafe FasterXml.Jackson.Core.Filter.TokenFilter Filter {
			[Register ("getFilter", "()Lcom/fasterxml/jackson/core/filter/TokenFilter;", "GetGetFilterHandler")]
			get {
				// Virtual invoke, so a Java override of getFilter is honoured.
				return GetObject<FasterXml.Jackson.Core.Filter.TokenFilter> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFilter.()Lcom/fasterxml/jackson/core/filter/TokenFilter;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMatchCount;
#pragma warning disable CA1422
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2025:RequiresUnreferencedCodeAttribute", Justification = "Delegate construction should preserve signatures")]
		static Delegate GetGetMatchCountHandler ()
		{
			if (cb_getMatchCount == null)
				cb_getMatchCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMatchCount);
			return cb_getMatchCount;
		}
#pragma warning restore CA1422

		/// <summary>
		/// An int result crosses JNI by value, so unlike n_GetFilter no reference conversion is
		/// needed.
		/// </summary>
		static int n_GetMatchCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.Filter.FilteringParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MatchCount;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.filter']/class[@name='FilteringParserDelegate']/method[@name='getMatchCount' and count(parameter)=0]"
		public virtual unsafe int MatchCount {
			[Register ("getMatchCount", "()I", "GetGetMatchCountHandler")]
			get {
				// Virtual invoke of Java getMatchCount; managed subclasses can override this
				// property and have Java callers reach the override via n_GetMatchCount.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMatchCount.()I", this, null);
			}
		}

		static Delegate cb__filterContext;
#pragma warning disable CA1422
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2025:RequiresUnreferencedCodeAttribute", Justification = "Delegate construction should preserve signatures")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCodeAttribute", Justification = "Delegate construction should preserve signatures")]
		static Delegate Get_filterContextHandler ()
		{
			if (cb__filterContext == null)
				cb__filterContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n__filterContext);
			return cb__filterContext;
		}
#pragma warning restore CA1422

		/// <summary>
		/// Same callback pattern as n_GetFilter: it borrows the caller's reference to find the peer
		/// and returns a new local reference to the context.
		/// </summary>
		static IntPtr n__filterContext (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<FasterXml.Jackson.Core.Filter.FilteringParserDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this._filterContext ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.filter']/class[@name='FilteringParserDelegate']/method[@name='_filterContext' and count(parameter)=0]"
		[Register ("_filterContext", "()Lcom/fasterxml/jackson/core/JsonStreamContext;", "Get_filterContextHandler")]
		protected virtual unsafe FasterXml.Jackson.Core.JsonStreamContext _filterContext ()
		{
			// Returns the Java stream context as a JsonStreamContext wrapper, releasing the local
			// reference after wrapping.
			return GetObject<FasterXml.Jackson.Core.JsonStreamContext> (_members.InstanceMethods.InvokeVirtualObjectMethod ("_filterContext.()Lcom/fasterxml/jackson/core/JsonStreamContext;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.filter']/class[@name='FilteringParserDelegate']/method[@name='_nextToken2' and count(parameter)=0]"
		[Register ("_nextToken2", "()Lcom/fasterxml/jackson/core/JsonToken;", "")]
		protected unsafe FasterXml.Jackson.Core.JsonToken _nextToken2 ()
		{
			// Not virtual in C# and invoked nonvirtually, with no callback registered, so managed
			// code cannot change what Java runs here.
			return GetObject<FasterXml.Jackson.Core.JsonToken> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("_nextToken2.()Lcom/fasterxml/jackson/core/JsonToken;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.filter']/class[@name='FilteringParserDelegate']/method[@name='_nextTokenWithBuffering' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.filter.TokenFilterContext']]"
		[Register ("_nextTokenWithBuffering", "(Lcom/fasterxml/jackson/core/filter/TokenFilterContext;)Lcom/fasterxml/jackson/core/JsonToken;", "")]
		protected unsafe FasterXml.Jackson.Core.JsonToken _nextTokenWithBuffering (FasterXml.Jackson.Core.Filter.TokenFilterContext buffRoot)
		{
			// buffRoot is passed as its raw handle, or a null reference when null, and is kept
			// alive by the finally block until the call returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (buffRoot == null ? IntPtr.Zero : ((global::Java.Lang.Object) buffRoot).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("_nextTokenWithBuffering.(Lcom/fasterxml/jackson/core/filter/TokenFilterContext;)Lcom/fasterxml/jackson/core/JsonToken;", this, __args);
				return GetObject<FasterXml.Jackson.Core.JsonToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (buffRoot);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.core.filter']/class[@name='FilteringParserDelegate']/method[@name='hasToken' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.core.JsonToken']]"
		[Register ("hasToken", "(Lcom/fasterxml/jackson/core/JsonToken;)Z", "")]
		public sealed override unsafe bool HasToken (FasterXml.Jackson.Core.JsonToken t)
		{
			// Sealed, so managed subclasses cannot replace it, and the nonvirtual Java call always
			// runs this class's hasToken; t is passed by handle and kept alive during the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (t == null ? IntPtr.Zero : ((global::Java.Lang.Object) t).Handle);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("hasToken.(Lcom/fasterxml/jackson/core/JsonToken;)Z", this, __args);
			} finally {
				GC.KeepAlive (t);
			}
		}

	}
}
