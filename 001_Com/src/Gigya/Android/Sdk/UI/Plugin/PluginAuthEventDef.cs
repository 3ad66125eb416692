/*
 * Gives .NET code the six authentication event names of a Java constants class as compile-time
 * strings, plus a peer that creates or wraps instances of that Java class through JNI. Every type
 * lookup in the outer class goes through the static _members table, which is bound by JNI class
 * name, so class_ref, the threshold properties and the constructor all share one resolved Java
 * class. The nested invoker stands in for Java objects implementing the nested annotation
 * interface. Its public methods call into Java through the Annotation method table, while its n_
 * callbacks, handed out lazily by the Get…Handler methods, let Java call back into a managed
 * object. Warning 1591 (missing XML docs) is switched off for the whole file and restored at its
 * end.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.UI.Plugin {
	[global::Android.Runtime.Register ("com/gigya/android/sdk/ui/plugin/PluginAuthEventDef", DoNotGenerateAcw=true)]
	public partial class PluginAuthEventDef : global::Java.Lang.Object {

		/// <summary>
		/// Register ties each constant to the Java static field with the upper-case name; because
		/// these are C# const values, callers embed the string when they are compiled, so a changed
		/// value here reaches them only after they are rebuilt.
		/// </summary>
		[Register ("ADD_CONNECTION")]
		public const string AddConnection = "addConnection";

		[Register ("CANCELED")]
		public const string Canceled = "canceled";

		[Register ("LOGIN")]
		public const string Login = "login";

		/// <summary>
		/// The value uses an underscore (login_started) while the other five are camelCase, so a
		/// value cannot be derived from its field name by one fixed rule.
		/// </summary>
		[Register ("LOGIN_STARTED")]
		public const string LoginStarted = "login_started";

		[Register ("LOGOUT")]
		public const string Logout = "logout";

		[Register ("REMOVE_CONNECTION")]
		public const string RemoveConnection = "removeConnection";

		/// <summary>
		/// Raw JNI class handle taken from _members; the reference belongs to that table, so
		/// callers must not delete it.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One static table per class resolves the Java class by this slash-separated JNI name and
		/// caches its method IDs; class_ref, the threshold properties and the constructor all read
		/// from it, so the name must match the Java class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/ui/plugin/PluginAuthEventDef", typeof (global::Com.Gigya.Android.Sdk.UI.Plugin.PluginAuthEventDef));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType name this exact class; the runtime compares them
			// with an instance's real type when deciding how to dispatch calls, so a managed
			// subclass is not treated as this class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when Java already holds the object: the wrapper adopts javaReference, and transfer
		/// says whether it takes over that reference or leaves it with the caller.
		/// </summary>
		protected PluginAuthEventDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Maps to the Java constructor taking one String; StringDef on p0 documents that the
		/// argument is meant to be one of the six constants above, but this code passes any string
		/// through unchanged.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Warning approved")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		public unsafe PluginAuthEventDef ([global::Android.Runtime.StringDefAttribute (Type="Com.Gigya.Android.Sdk.UI.Plugin.PluginAuthEventDef", Fields=new[] { "LoginStarted", "Login", "Logout", "AddConnection", "RemoveConnection", "Canceled" })] string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally zero here; if a Java handle
			// is already attached, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a JNI local reference to a Java copy of p0, which the finally block
			// releases.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// A one-slot argument array on the stack, valid only until this method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Passing this.GetType() lets the runtime match a managed subclass to its own Java
				// type rather than always creating the base class.
				var __result = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				// The managed object takes over the new local reference before
				// FinishCreateInstance runs the Java constructor, so the Java instance is already
				// tied to this peer during construction.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same arguments; the signature string must be
				// identical to the one given to StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleting the string's local reference in finally keeps the JNI local table from
				// filling even when creation throws; the Java object holds its own reference if it
				// stores the string.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Wrapper used when a Java object implementing the nested annotation interface reaches
		/// managed code without a managed implementation; DoNotGenerateAcw means no Java-side class
		/// is produced for it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("com/gigya/android/sdk/ui/plugin/PluginAuthEventDef$PluginAuthEvent", DoNotGenerateAcw=true)]
		internal class IPluginAuthEventInvoker : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.UI.Plugin.PluginAuthEventDef.IPluginAuthEvent, global::Java.Lang.Annotation.IAnnotation {

			/// <summary>
			/// Method table for the nested interface itself, which backs java_class_ref,
			/// JniPeerMembers and the threshold properties.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members_com_gigya_android_sdk_ui_plugin_PluginAuthEventDef_PluginAuthEvent = new XAPeerMembers ("com/gigya/android/sdk/ui/plugin/PluginAuthEventDef$PluginAuthEvent", typeof (global::Com.Gigya.Android.Sdk.UI.Plugin.PluginAuthEventDef.IPluginAuthEventInvoker));
			static readonly global::Java.Interop.JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (global::Com.Gigya.Android.Sdk.UI.Plugin.PluginAuthEventDef.IPluginAuthEventInvoker));
			static readonly global::Java.Interop.JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (global::Com.Gigya.Android.Sdk.UI.Plugin.PluginAuthEventDef.IPluginAuthEventInvoker));
			static readonly global::Java.Interop.JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (global::Com.Gigya.Android.Sdk.UI.Plugin.PluginAuthEventDef.IPluginAuthEventInvoker));
			/// <summary>
			/// The forwarding methods below use this Annotation table, because annotationType,
			/// equals, hashCode and toString are declared on java.lang.annotation.Annotation.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members_java_lang_annotation_Annotation = new XAPeerMembers ("java/lang/annotation/Annotation", typeof (global::Com.Gigya.Android.Sdk.UI.Plugin.PluginAuthEventDef.IPluginAuthEventInvoker));

			static IntPtr java_class_ref {
				get {
					return _members_com_gigya_android_sdk_ui_plugin_PluginAuthEventDef_PluginAuthEvent.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_com_gigya_android_sdk_ui_plugin_PluginAuthEventDef_PluginAuthEvent; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members_com_gigya_android_sdk_ui_plugin_PluginAuthEventDef_PluginAuthEvent.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_com_gigya_android_sdk_ui_plugin_PluginAuthEventDef_PluginAuthEvent.ManagedPeerType; }
			}

			public IPluginAuthEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Cached native callback; it stays null until GetAnnotationTypeHandler first runs and
			/// is then reused for every later request.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:TargetMethod", Justification = "Trimming doesn't currently support Type.GetType()")]
			static Delegate? cb_annotationType_AnnotationType_Ljava_lang_Class_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the JNI-callable delegate on first use and returns the cached one afterwards,
			/// so repeated requests do not allocate new wrappers.
			/// </summary>
			static Delegate GetAnnotationTypeHandler ()
			{
				if (cb_annotationType_AnnotationType_Ljava_lang_Class_ is null)
					cb_annotationType_AnnotationType_Ljava_lang_Class_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_AnnotationType));
				return cb_annotationType_AnnotationType_Ljava_lang_Class_;
			}

			/// <summary>
			/// Java calls this with borrowed references: DoNotTransfer keeps the wrapper from
			/// deleting native__this, and ToLocalJniHandle hands Java a fresh local reference to
			/// the result.
			/// </summary>
			static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (((global::Java.Lang.Annotation.IAnnotation) global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.PluginAuthEventDef.IPluginAuthEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!).AnnotationType ());
			}
#pragma warning restore 0169

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:TargetMethod", Justification = "Trimming doesn't currently support Type.GetType()")]
			public unsafe global::Java.Lang.Class? AnnotationType ()
			{
				// Member ID in name.signature form, matching Java's annotationType() returning a
				// Class.
				const string __id = "annotationType.()Ljava/lang/Class;";

				// Calls the Java method through virtual dispatch on this object's handle, with no
				// arguments.
				var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef makes the returned Class wrapper own the local reference from
				// the call, so it is not leaked.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:TargetMethod", Justification = "Trimming doesn't currently support Type.GetType()")]
			static Delegate? cb_equals_Equals_Ljava_lang_Object__Z;
#pragma warning disable 0169
			static Delegate GetEquals_Ljava_lang_Object_Handler ()
			{
				if (cb_equals_Equals_Ljava_lang_Object__Z is null)
					cb_equals_Equals_Ljava_lang_Object__Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_Equals_Ljava_lang_Object_));
				return cb_equals_Equals_Ljava_lang_Object__Z;
			}

			/// <summary>
			/// Both the receiver and the argument are borrowed from Java, so neither wrapper takes
			/// ownership; the answer comes from the managed object's IAnnotation.Equals.
			/// </summary>
			static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.PluginAuthEventDef.IPluginAuthEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				var obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				bool __ret = ((global::Java.Lang.Annotation.IAnnotation) __this).Equals (obj);
				return __ret;
			}
#pragma warning restore 0169

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:TargetMethod", Justification = "Trimming doesn't currently support Type.GetType()")]
			public unsafe bool Equals (global::Java.Lang.Object? obj)
			{
				const string __id = "equals.(Ljava/lang/Object;)Z";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null obj is sent as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((obj is null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
					var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					// KeepAlive holds obj until the Java call has finished, so its Java reference
					// cannot be released by collection while the raw handle is in use.
					global::System.GC.KeepAlive (obj);
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:TargetMethod", Justification = "Trimming doesn't currently support Type.GetType()")]
			static Delegate? cb_hashCode_GetHashCode_I;
#pragma warning disable 0169
			static Delegate GetGetHashCodeHandler ()
			{
				if (cb_hashCode_GetHashCode_I is null)
					cb_hashCode_GetHashCode_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetHashCode));
				return cb_hashCode_GetHashCode_I;
			}

			/// <summary>
			/// Java-to-managed path for hashCode(): resolves the managed peer without owning the
			/// reference and returns its IAnnotation.GetHashCode result unchanged.
			/// </summary>
			static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.PluginAuthEventDef.IPluginAuthEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				int __ret = ((global::Java.Lang.Annotation.IAnnotation) __this).GetHashCode ();
				return __ret;
			}
#pragma warning restore 0169

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:TargetMethod", Justification = "Trimming doesn't currently support Type.GetType()")]
			public unsafe int GetHashCode ()
			{
				const string __id = "hashCode.()I";

				// Java's hashCode() comes back as a plain 32-bit int, so no reference is created
				// and there is nothing to release.
				var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:TargetMethod", Justification = "Trimming doesn't currently support Type.GetType()")]
			static Delegate? cb_toString_ToString_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetToStringHandler ()
			{
				if (cb_toString_ToString_Ljava_lang_String_ is null)
					cb_toString_ToString_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ToString));
				return cb_toString_ToString_Ljava_lang_String_;
			}

			/// <summary>
			/// NewString makes a new local reference to a Java String copy of the managed result,
			/// and that reference becomes Java's return value.
			/// </summary>
			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.PluginAuthEventDef.IPluginAuthEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				string __ret = ((global::Java.Lang.Annotation.IAnnotation) __this).ToString ()!;
				return global::Android.Runtime.JNIEnv.NewString (__ret);
			}
#pragma warning restore 0169

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:TargetMethod", Justification = "Trimming doesn't currently support Type.GetType()")]
			public unsafe string ToString ()
			{
				const string __id = "toString.()Ljava/lang/String;";

				var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString copies the Java string into a .NET string and, because of
				// TransferLocalRef, releases the local reference returned by the call.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
	}
}
#pragma warning restore 1591
