/*
 * Binds the Java fixed-space indenter nested class as a managed subclass of the no-op indenter
 * wrapper. It adds only its shared static instance, its own member table and a default
 * constructor. Indentation calls go through the inherited NopIndenter members, which invoke Java
 * virtually, so this Java class's own behaviour is what runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core.Util
{
	public partial class DefaultPrettyPrinter
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='DefaultPrettyPrinter.FixedSpaceIndenter']"
		[global::Android.Runtime.Register ("com/fasterxml/jackson/core/util/DefaultPrettyPrinter$FixedSpaceIndenter", DoNotGenerateAcw=true)]
		public class FixedSpaceIndenter : global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.NopIndenter
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.core.util']/class[@name='DefaultPrettyPrinter.FixedSpaceIndenter']/field[@name='instance']"
			[Register ("instance")]
			public static new global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.FixedSpaceIndenter Instance {
				// Hides NopIndenter.Instance with new, so the static read returns this class's
				// Java field, typed as FixedSpaceIndenter.
				get {
					const string __id = "instance.Lcom/fasterxml/jackson/core/util/DefaultPrettyPrinter$FixedSpaceIndenter;";
					// Uses this class's _members, so the lookup is against the fixed-space class,
					// not the base indenter class.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::FasterXml.Jackson.Core.Util.DefaultPrettyPrinter.FixedSpaceIndenter> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Separate member table for the nested Java class; the $ in the name is how JNI spells
			/// a nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/core/util/DefaultPrettyPrinter$FixedSpaceIndenter", typeof (FixedSpaceIndenter));

			/// <summary>
			/// Declared new because the base wrapper has its own class_ref for a different Java
			/// class.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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
			/// Lets the runtime wrap an existing Java fixed-space indenter.
			/// </summary>
			protected FixedSpaceIndenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates a new Java fixed-space indenter, unless a Java peer is already attached.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public unsafe FixedSpaceIndenter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";

				// Skips creation when the runtime has already bound this object to a Java
				// instance.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// The runtime type is passed so a managed subclass gets its own Java peer class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}
		}
	}
}
