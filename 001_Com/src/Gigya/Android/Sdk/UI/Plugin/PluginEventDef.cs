#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.UI.Plugin {
	[global::Android.Runtime.Register ("com/gigya/android/sdk/ui/plugin/PluginEventDef", DoNotGenerateAcw=true)]
	public partial class PluginEventDef : global::Java.Lang.Object {

		/// <summary>
		/// Each Register name is the Java static field the constant mirrors; as const strings these
		/// are copied into calling assemblies at build time, so a change here needs those
		/// assemblies rebuilt.
		/// </summary>
		[Register ("AFTER_SCREEN_LOAD")]
		public const string AfterScreenLoad = "afterScreenLoad";

		[Register ("AFTER_SUBMIT")]
		public const string AfterSubmit = "afterSubmit";

		[Register ("AFTER_VALIDATION")]
		public const string AfterValidation = "afterValidation";

		[Register ("BEFORE_SCREEN_LOAD")]
		public const string BeforeScreenLoad = "beforeScreenLoad";

		[Register ("BEFORE_SUBMIT")]
		public const string BeforeSubmit = "beforeSubmit";

		[Register ("BEFORE_VALIDATION")]
		public const string BeforeValidation = "beforeValidation";

		/// <summary>
		/// The values are case-sensitive strings: Error is "error" and FieldChanged is
		/// "fieldChanged", and other casing would be a different string.
		/// </summary>
		[Register ("ERROR")]
		public const string Error = "error";

		[Register ("FIELD_CHANGED")]
		public const string FieldChanged = "fieldChanged";

		[Register ("HIDE")]
		public const string Hide = "hide";

		[Register ("LOAD")]
		public const string Load = "load";

		[Register ("SUBMIT")]
		public const string Submit = "submit";

		/// <summary>
		/// JNI class handle read from _members; _members owns it, so it must not be freed by
		/// callers.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds this peer to the Java class by its JNI path; method IDs are looked up and cached
		/// through this table, so the name string has to match the Java class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/ui/plugin/PluginEventDef", typeof (global::Com.Gigya.Android.Sdk.UI.Plugin.PluginEventDef));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The threshold handle and type identify this exact class, so the runtime can tell an
			// instance of it from an instance of a managed subclass when dispatching calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts a handle that Java already created; transfer decides whether this wrapper now
		/// owns javaReference or only borrows it.
		/// </summary>
		protected PluginEventDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds to the Java String constructor; StringDef on p0 lists the eleven constants above
		/// as the intended values, though the argument is forwarded without any check.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Warning approved")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		public unsafe PluginEventDef ([global::Android.Runtime.StringDefAttribute (Type="Com.Gigya.Android.Sdk.UI.Plugin.PluginEventDef", Fields=new[] { "BeforeScreenLoad", "Load", "AfterScreenLoad", "FieldChanged", "BeforeValidation", "AfterValidation", "BeforeSubmit", "Submit", "AfterSubmit", "Error", "Hide" })] string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle starts at zero from the base call; a non-zero handle means a Java object is
			// already attached, and creating another one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// p0 becomes a JNI local reference to a Java String, which must be deleted after use.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// Stack-allocated single argument slot, which disappears when the constructor
				// returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The runtime type of this is passed so that a managed subclass gets its own Java
				// type instead of the base Java class.
				var __result = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				// The peer adopts the local reference and is linked to the Java instance before
				// the Java constructor body runs.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments used in
				// StartCreateInstance; the two strings must stay in step.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// The local string reference is deleted whether or not construction succeeds, so
				// no local reference leaks into the caller's JNI frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Invoker for Java objects that implement the nested annotation interface but have no
		/// managed implementation; DoNotGenerateAcw suppresses any Java-side class for it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("com/gigya/android/sdk/ui/plugin/PluginEventDef$PluginEvent", DoNotGenerateAcw=true)]
		internal class IPluginEventInvoker : global::Java.Lang.Object, global::Com.Gigya.Android.Sdk.UI.Plugin.PluginEventDef.IPluginEvent, global::Java.Lang.Annotation.IAnnotation {

			/// <summary>
			/// Method table for the nested interface, which java_class_ref, JniPeerMembers and the
			/// threshold properties read.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members_com_gigya_android_sdk_ui_plugin_PluginEventDef_PluginEvent = new XAPeerMembers ("com/gigya/android/sdk/ui/plugin/PluginEventDef$PluginEvent", typeof (global::Com.Gigya.Android.Sdk.UI.Plugin.PluginEventDef.IPluginEventInvoker));
			static readonly global::Java.Interop.JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (global::Com.Gigya.Android.Sdk.UI.Plugin.PluginEventDef.IPluginEventInvoker));
			static readonly global::Java.Interop.JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (global::Com.Gigya.Android.Sdk.UI.Plugin.PluginEventDef.IPluginEventInvoker));
			static readonly global::Java.Interop.JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (global::Com.Gigya.Android.Sdk.UI.Plugin.PluginEventDef.IPluginEventInvoker));
			/// <summary>
			/// The annotationType, equals, hashCode and toString forwards call through this table,
			/// since those methods belong to java.lang.annotation.Annotation.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members_java_lang_annotation_Annotation = new XAPeerMembers ("java/lang/annotation/Annotation", typeof (global::Com.Gigya.Android.Sdk.UI.Plugin.PluginEventDef.IPluginEventInvoker));

			static IntPtr java_class_ref {
				get {
					return _members_com_gigya_android_sdk_ui_plugin_PluginEventDef_PluginEvent.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_com_gigya_android_sdk_ui_plugin_PluginEventDef_PluginEvent; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members_com_gigya_android_sdk_ui_plugin_PluginEventDef_PluginEvent.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_com_gigya_android_sdk_ui_plugin_PluginEventDef_PluginEvent.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java handle, with transfer deciding whether the wrapper owns it.
			/// </summary>
			public IPluginEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Holds the native callback for annotationType() once it has been created; before that
			/// it is null.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:TargetMethod", Justification = "Trimming doesn't currently support Type.GetType()")]
			static Delegate? cb_annotationType_AnnotationType_Ljava_lang_Class_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily wraps n_AnnotationType for JNI and keeps the wrapper, so every later call
			/// gets the same delegate.
			/// </summary>
			static Delegate GetAnnotationTypeHandler ()
			{
				if (cb_annotationType_AnnotationType_Ljava_lang_Class_ is null)
					cb_annotationType_AnnotationType_Ljava_lang_Class_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_AnnotationType));
				return cb_annotationType_AnnotationType_Ljava_lang_Class_;
			}

			/// <summary>
			/// Entry point from Java: the receiver is borrowed (DoNotTransfer), and the resulting
			/// Class is returned as a new local reference that Java then owns.
			/// </summary>
			static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (((global::Java.Lang.Annotation.IAnnotation) global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.PluginEventDef.IPluginEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!).AnnotationType ());
			}
#pragma warning restore 0169

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:TargetMethod", Justification = "Trimming doesn't currently support Type.GetType()")]
			public unsafe global::Java.Lang.Class? AnnotationType ()
			{
				// annotationType()Class identifier in the name.signature form the method table
				// expects.
				const string __id = "annotationType.()Ljava/lang/Class;";

				// Virtual Java call on this object's handle, without arguments.
				var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The Class wrapper takes ownership of the returned local reference
				// (TransferLocalRef), so nothing is left to delete.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:TargetMethod", Justification = "Trimming doesn't currently support Type.GetType()")]
			static Delegate? cb_equals_Equals_Ljava_lang_Object__Z;
#pragma warning disable 0169
			/// <summary>
			/// Same one-time creation and caching as the other handlers, here for equals.
			/// </summary>
			static Delegate GetEquals_Ljava_lang_Object_Handler ()
			{
				if (cb_equals_Equals_Ljava_lang_Object__Z is null)
					cb_equals_Equals_Ljava_lang_Object__Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_Equals_Ljava_lang_Object_));
				return cb_equals_Equals_Ljava_lang_Object__Z;
			}

			/// <summary>
			/// Receiver and argument handles stay owned by Java; the managed IAnnotation.Equals
			/// supplies the boolean returned to Java.
			/// </summary>
			static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.PluginEventDef.IPluginEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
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
					// A missing obj becomes a zero handle, which is Java null.
					__args [0] = new JniArgumentValue ((obj is null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
					var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					// obj stays reachable until the Java call returns, so its handle cannot be
					// released mid-call.
					global::System.GC.KeepAlive (obj);
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:TargetMethod", Justification = "Trimming doesn't currently support Type.GetType()")]
			static Delegate? cb_hashCode_GetHashCode_I;
#pragma warning disable 0169
			/// <summary>
			/// Creates and caches the hashCode callback delegate on first request.
			/// </summary>
			static Delegate GetGetHashCodeHandler ()
			{
				if (cb_hashCode_GetHashCode_I is null)
					cb_hashCode_GetHashCode_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetHashCode));
				return cb_hashCode_GetHashCode_I;
			}

			/// <summary>
			/// Resolves the managed peer of native__this without owning it and returns its
			/// IAnnotation hash code directly.
			/// </summary>
			static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.PluginEventDef.IPluginEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				int __ret = ((global::Java.Lang.Annotation.IAnnotation) __this).GetHashCode ();
				return __ret;
			}
#pragma warning restore 0169

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:TargetMethod", Justification = "Trimming doesn't currently support Type.GetType()")]
			public unsafe int GetHashCode ()
			{
				const string __id = "hashCode.()I";

				// Java's int result is returned as is, with no reference to clean up.
				var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:TargetMethod", Justification = "Trimming doesn't currently support Type.GetType()")]
			static Delegate? cb_toString_ToString_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Creates and caches the toString callback delegate on first request.
			/// </summary>
			static Delegate GetToStringHandler ()
			{
				if (cb_toString_ToString_Ljava_lang_String_ is null)
					cb_toString_ToString_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ToString));
				return cb_toString_ToString_Ljava_lang_String_;
			}

			/// <summary>
			/// The managed string is copied into a new Java String whose local reference is
			/// returned to Java.
			/// </summary>
			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.PluginEventDef.IPluginEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				string __ret = ((global::Java.Lang.Annotation.IAnnotation) __this).ToString ()!;
				return global::Android.Runtime.JNIEnv.NewString (__ret);
			}
#pragma warning restore 0169

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:TargetMethod", Justification = "Trimming doesn't currently support Type.GetType()")]
			public unsafe string ToString ()
			{
				const string __id = "toString.()Ljava/lang/String;";

				// Virtual call to Java toString() with no arguments, returning a local reference.
				var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The Java string is copied into a .NET string and the local reference is released
				// through TransferLocalRef.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
	}
}
#pragma warning restore 1591
