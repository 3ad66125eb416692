/*
 * Exposes a Java SDK definitions class and its nested constant holders to .NET as JNI peer
 * wrappers. Each nested class holds string constants, each tagged with the Java static field it
 * mirrors, and repeats the same plumbing: a static member cache keyed to the JVM class name,
 * threshold overrides, a wrapping constructor and a no-argument constructor that creates a Java
 * instance. Six of the nested classes also hold an internal invoker that lets a Java object
 * implementing their nested annotation interface be used as the managed interface. Java-to-managed
 * calls enter through the static n_ methods, whose delegates the Get...Handler methods build
 * lazily. Managed-to-Java calls leave through the invoker's public methods and a
 * java/lang/annotation/Annotation member cache.
 */
using System;
using System.CodeDom.Compiler;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk {

	[global::Android.Runtime.Register ("com/gigya/android/sdk/GigyaDefinitions", DoNotGenerateAcw=true)]
	public partial class GigyaDefinitions : global::Java.Lang.Object {
		/// <summary>
		/// Member cache for the bound Java class. It resolves the class from its JVM binary name
		/// and caches method and field IDs, and every JNI call this type makes goes through it,
		/// including the constructor below. Because it is static readonly, it is built once when
		/// the type initializes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/GigyaDefinitions", typeof (GigyaDefinitions));

		/// <summary>
		/// JNI class reference resolved through _members. The new modifier hides the class_ref
		/// inherited from Java.Lang.Object, so code that reads class_ref on this type gets this
		/// Java class rather than the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Instances report this cache to the Java.Interop runtime as their peer members, so
		/// lookups the runtime makes on behalf of an instance use this Java class's method IDs.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle for the type this binding sits at. The runtime reads it together with
		/// ThresholdType when it decides how to dispatch Java calls for instances whose managed
		/// type is a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in the cache, which is GigyaDefinitions because typeof
		/// (GigyaDefinitions) was passed when the cache was built. Instances of a managed subclass
		/// therefore report a different runtime type than this value.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor: attaches this managed object to a Java object that already exists
		/// and creates nothing. The transfer argument says who owns the reference; for example,
		/// TransferLocalRef lets the wrapper take over a local reference, while DoNotTransfer
		/// leaves the caller's reference untouched.
		/// </summary>
		protected GigyaDefinitions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions']/constructor[@name='GigyaDefinitions' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GigyaDefinitions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so a non-zero handle here means a Java object was
			// attached before this body ran. Returning early keeps the constructor from creating
			// and attaching a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type, not GigyaDefinitions, lets a managed subclass be
				// created as its own Java class. The local reference returned here is only valid
				// in the current JNI frame.
				JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// TransferLocalRef hands the local reference to the wrapper, which keeps its own
				// lasting reference and releases the local one, so the peer stays usable after the
				// current JNI frame returns.
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs after SetHandle because it receives this and works through its handle. The
				// ()V signature selects the Java no-argument constructor: empty parentheses mean
				// no arguments and V means a void return.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		#region Nested classes.

		[global::Android.Runtime.Register ("com/gigya/android/sdk/GigyaDefinitions$AccountIncludes", DoNotGenerateAcw=true)]
		public partial class AccountIncludes : global::Java.Lang.Object {
			/// <summary>
			/// Member cache for the nested Java class. In its JVM binary name the $ separates the
			/// outer class from the nested one, and a name that matches no loadable class makes the
			/// class lookup fail.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/GigyaDefinitions$AccountIncludes", typeof (AccountIncludes));

			/// <summary>
			/// Hides Java.Lang.Object's class_ref so that this nested type reports its own Java
			/// class rather than the base one.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// These three overrides follow the outer class's pattern, but each reads this nested
			/// class's own _members. The runtime therefore sees the AccountIncludes Java class for
			/// these instances, not the outer class.
			/// </summary>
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
			/// Wrapping constructor for an existing Java instance. Nothing is created on the Java
			/// side, and ownership of the handle follows transfer.
			/// </summary>
			protected AccountIncludes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.AccountIncludes']/constructor[@name='GigyaDefinitions.AccountIncludes' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe AccountIncludes () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the outer constructor: a handle that is already set means a Java
				// object is attached, so no second one is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// GetType () is used rather than typeof (AccountIncludes) so a managed
					// subclass creates an instance of its own Java class. The returned reference
					// stays local to the current JNI frame until SetHandle takes it over.
					JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
					// Must follow SetHandle, because it works on this through its handle. If the
					// Java constructor throws, the exception propagates out of this constructor
					// after the handle has already been set.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Each constant names, in Register, the Java static field it mirrors. C# const values
			/// are copied into calling assemblies at compile time, so a changed value here reaches
			/// only code that is rebuilt against this assembly.
			/// </summary>
			[global::Android.Runtime.Register ("DATA")]
			public const string Data = (string) "data";

			[global::Android.Runtime.Register ("EMAILS")]
			public const string Emails = (string) "emails";

			[global::Android.Runtime.Register ("GROUPS")]
			public const string Groups = (string) "groups";

			/// <summary>
			/// The three identities values are hyphenated, while the other values in this class are
			/// camelCase or single words. String equality is exact, so pass the constant rather
			/// than retyping the text.
			/// </summary>
			[global::Android.Runtime.Register ("IDENTITIES_ACTIVE")]
			public const string IdentitiesActive = (string) "identities-active";

			[global::Android.Runtime.Register ("IDENTITIES_ALL")]
			public const string IdentitiesAll = (string) "identities-all";

			[global::Android.Runtime.Register ("IDENTITIES_GLOBAL")]
			public const string IdentitiesGlobal = (string) "identities-global";

			[global::Android.Runtime.Register ("IS_LOCKED_OUT")]
			public const string IsLockedOut = (string) "isLockedOut";

			/// <summary>
			/// The field I_RANK maps to the value irank, which is all lowercase. The constant name
			/// IRank only follows the word split of the Java field name.
			/// </summary>
			[global::Android.Runtime.Register ("I_RANK")]
			public const string IRank = (string) "irank";

			[global::Android.Runtime.Register ("LAST_LOGIN_LOCATION")]
			public const string LastLoginLocation = (string) "lastLoginLocation";

			[global::Android.Runtime.Register ("LOGIN_IDS")]
			public const string LoginIds = (string) "loginIDs";

			[global::Android.Runtime.Register ("PASSWORD")]
			public const string Password = (string) "password";

			[global::Android.Runtime.Register ("PREFERENCES")]
			public const string Preferences = (string) "preferences";

			[global::Android.Runtime.Register ("PROFILE")]
			public const string Profile = (string) "profile";

			[global::Android.Runtime.Register ("RBA")]
			public const string Rba = (string) "rba";

			[global::Android.Runtime.Register ("REG_SOURCE")]
			public const string RegSource = (string) "regSource";

			[global::Android.Runtime.Register ("SUBSCRIPTIONS")]
			public const string Subscriptions = (string) "subscriptions";

			[global::Android.Runtime.Register ("USER_INFO")]
			public const string UserInfo = (string) "userInfo";

			// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.AccountIncludes']/interface[@name='GigyaDefinitions.AccountIncludes.Includes']"
			[global::Android.Runtime.Register ("com/gigya/android/sdk/GigyaDefinitions$AccountIncludes$Includes", DoNotGenerateAcw=true)]
			internal class IIncludesInvoker : global::Java.Lang.Object, IIncludes {
				/// <summary>
				/// Member cache for the nested Java interface that this invoker wraps. Its long
				/// name keeps it apart from the _members_java_lang_annotation_Annotation cache
				/// declared further down, which is the cache the outgoing calls use.
				/// </summary>
				static readonly JniPeerMembers _members_com_gigya_android_sdk_GigyaDefinitions_AccountIncludes_Includes = new XAPeerMembers ("com/gigya/android/sdk/GigyaDefinitions$AccountIncludes$Includes", typeof (IIncludesInvoker));

				/// <summary>
				/// Class reference for the wrapped Java interface, resolved through that cache each
				/// time it is read.
				/// </summary>
				static new IntPtr java_class_ref {
					get {
						return _members_com_gigya_android_sdk_GigyaDefinitions_AccountIncludes_Includes.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Cached delegate for Java calls to annotationType. It starts null and is filled
				/// on the first request to GetAnnotationTypeHandler; after that, the same delegate
				/// is returned.
				/// </summary>
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Conditionally unused parameter for trimmed Android bindings")]
				static Delegate? cb_annotationType_AnnotationType_Ljava_lang_Class_;
				#pragma warning disable 0169
				/// <summary>
				/// Builds the callback on first use. JNINativeWrapper.CreateDelegate wraps the
				/// n_AnnotationType delegate so that managed exceptions are handled by the runtime
				/// instead of crossing the native boundary. _JniMarshal_PP_L matches
				/// n_AnnotationType's shape: two IntPtr arguments and an IntPtr result.
				/// </summary>
				static Delegate GetAnnotationTypeHandler ()
				{
					if (cb_annotationType_AnnotationType_Ljava_lang_Class_ == null)
						cb_annotationType_AnnotationType_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_AnnotationType));
					return cb_annotationType_AnnotationType_Ljava_lang_Class_;
				}

				/// <summary>
				/// Entry point for a Java call to annotationType on a managed implementation.
				/// jnienv is the calling thread's JNI environment, and native__this is the Java
				/// object the call was made on.
				/// </summary>
				static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
				{
					// DoNotTransfer is used because native__this belongs to the Java caller's
					// frame. The runtime maps the reference to the managed object attached to it
					// instead of taking ownership.
					var __this = global::Java.Lang.Object.GetObject<IIncludes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// The cast to IAnnotation reaches the interface implementation.
					// ToLocalJniHandle then produces a new local reference to the returned Class,
					// which the Java caller receives as its result.
					return JNIEnv.ToLocalJniHandle (((global::Java.Lang.Annotation.IAnnotation) __this).AnnotationType ());
				}
				#pragma warning restore 0169

				static Delegate? cb_equals_Equals_Ljava_lang_Object__Z;
				#pragma warning disable 0169
				/// <summary>
				/// Creates the equals callback once and caches it. _JniMarshal_PPL_Z matches
				/// n_Equals_Ljava_lang_Object_: the environment, the receiver, one object argument
				/// and a bool result.
				/// </summary>
				static Delegate GetEquals_Ljava_lang_Object_Handler ()
				{
					if (cb_equals_Equals_Ljava_lang_Object__Z == null)
						cb_equals_Equals_Ljava_lang_Object__Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_Equals_Ljava_lang_Object_));
					return cb_equals_Equals_Ljava_lang_Object__Z;
				}

				/// <summary>
				/// Called from Java for equals. Both the receiver and the argument arrive as
				/// references owned by the caller, so neither is taken over.
				/// </summary>
				static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
				{
					var __this = global::Java.Lang.Object.GetObject<IIncludes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// A Java null arrives as IntPtr.Zero, and GetObject returns null for it, so
					// the managed Equals may be handed null.
					var obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
					// Calling through IAnnotation selects the Java-interface Equals
					// (Java.Lang.Object) member rather than any same-named member of
					// System.Object.
					return ((global::Java.Lang.Annotation.IAnnotation) __this).Equals (obj);
				}
				#pragma warning restore 0169

				static Delegate? cb_hashCode_GetHashCode_I;
				#pragma warning disable 0169
				/// <summary>
				/// Delegate for hashCode, created on first request from n_GetHashCode wrapped by
				/// JNINativeWrapper, then reused. _JniMarshal_PP_I fits a call with no extra
				/// arguments and an int result.
				/// </summary>
				static Delegate GetGetHashCodeHandler ()
				{
					if (cb_hashCode_GetHashCode_I == null)
						cb_hashCode_GetHashCode_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetHashCode));
					return cb_hashCode_GetHashCode_I;
				}

				/// <summary>
				/// Returns the managed implementation's hash code to Java as a plain int. A
				/// primitive result needs no reference to be created.
				/// </summary>
				static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
				{
					var __this = global::Java.Lang.Object.GetObject<IIncludes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return ((global::Java.Lang.Annotation.IAnnotation) __this).GetHashCode ();
				}
				#pragma warning restore 0169

				static Delegate? cb_toString_ToString_Ljava_lang_String_;
				#pragma warning disable 0169
				/// <summary>
				/// ToString callback, built lazily like the others. It shares _JniMarshal_PP_L with
				/// annotationType because both return a Java object reference.
				/// </summary>
				static Delegate GetToStringHandler ()
				{
					if (cb_toString_ToString_Ljava_lang_String_ == null)
						cb_toString_ToString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ToString));
					return cb_toString_ToString_Ljava_lang_String_;
				}

				static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
				{
					var __this = global::Java.Lang.Object.GetObject<IIncludes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// NewString turns the managed string result into a new Java string and returns
					// its reference, which the Java caller receives as the result of toString.
					return JNIEnv.NewString (((global::Java.Lang.Annotation.IAnnotation) __this).ToString ());
				}
				#pragma warning restore 0169

				/// <summary>
				/// Points the runtime at the wrapped interface's cache. The three overrides here
				/// mirror those of the constant classes, but they name the interface instead.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members_com_gigya_android_sdk_GigyaDefinitions_AccountIncludes_Includes; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members_com_gigya_android_sdk_GigyaDefinitions_AccountIncludes_Includes.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members_com_gigya_android_sdk_GigyaDefinitions_AccountIncludes_Includes.ManagedPeerType; }
				}

				/// <summary>
				/// Constructor for wrapping a Java object that is typed as the interface when it
				/// reaches managed code. There is no no-argument constructor, because an invoker
				/// only wraps objects that already exist.
				/// </summary>
				public IIncludesInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
				{
				}

				/// <summary>
				/// Cache for java/lang/annotation/Annotation, which declares annotationType,
				/// equals, hashCode and toString. All four outgoing calls look up their method IDs
				/// here rather than in the nested interface's cache.
				/// </summary>
				static readonly JniPeerMembers _members_java_lang_annotation_Annotation = new XAPeerMembers ("java/lang/annotation/Annotation", typeof (IIncludesInvoker));

				// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.AccountIncludes']/interface[@name='GigyaDefinitions.AccountIncludes.Includes']/method[@name='annotationType' and count(parameter)=0]"
				public unsafe global::Java.Lang.Class AnnotationType ()
				{
					// Calls annotationType as an abstract interface method on the wrapped object.
					// The id joins the method name and its JNI signature: no arguments and a
					// java.lang.Class result. TransferLocalRef lets the returned wrapper take over
					// the local reference.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod ("annotationType.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.AccountIncludes']/interface[@name='GigyaDefinitions.AccountIncludes.Includes']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
				public unsafe bool Equals (global::Java.Lang.Object? obj)
				{
					// Worked id: equals.(Ljava/lang/Object;)Z names the method equals, taking one
					// java.lang.Object (written L...;) and returning Z, the JNI boolean.
					const string __id = "equals.(Ljava/lang/Object;)Z";
					try {
						// One argument slot, allocated on the stack so nothing is left to free
						// after the call. The slot count must match the single parameter in the
						// signature.
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// A null obj is sent as IntPtr.Zero, which Java receives as null;
						// otherwise the peer's current handle is passed.
						__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
						return _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
					} finally {
						// Keeps obj reachable until the Java call has returned, so its peer cannot
						// be collected and its reference released while Java is still reading the
						// argument.
						GC.KeepAlive (obj);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.AccountIncludes']/interface[@name='GigyaDefinitions.AccountIncludes.Includes']/method[@name='hashCode' and count(parameter)=0]"
				public unsafe int GetHashCode ()
				{
					const string __id = "hashCode.()I";
					return _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.AccountIncludes']/interface[@name='GigyaDefinitions.AccountIncludes.Includes']/method[@name='toString' and count(parameter)=0]"
				public unsafe string? ToString ()
				{
					const string __id = "toString.()Ljava/lang/String;";
					// GetString copies the returned Java string into a .NET string and, because of
					// TransferLocalRef, releases the local reference. A null Java string yields
					// null, which is why the return type is string?.
					return JNIEnv.GetString (_members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Peer-member cache under the JNI-style name of IDisposable, which the invoker
				/// implements through Java.Lang.Object. Like the two caches after it, it is created
				/// once at type initialization.
				/// </summary>
				static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (IIncludesInvoker));

				static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (IIncludesInvoker));

				static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (IIncludesInvoker));
			}
		}

		[global::Android.Runtime.Register ("com/gigya/android/sdk/GigyaDefinitions$AccountProfileExtraFields", DoNotGenerateAcw=true)]
		public partial class AccountProfileExtraFields : global::Java.Lang.Object {
			/// <summary>
			/// Member cache for the profile-fields nested class, keyed by its binary name with $.
			/// All JNI work for this class, including construction, goes through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/GigyaDefinitions$AccountProfileExtraFields", typeof (AccountProfileExtraFields));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Each of these overrides reads this class's _members, so the runtime sees this nested
			/// Java class, not the outer one, for instances of AccountProfileExtraFields.
			/// </summary>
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
			/// Attaches to an existing Java object without creating one. Ownership of javaReference
			/// follows transfer.
			/// </summary>
			protected AccountProfileExtraFields (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.AccountProfileExtraFields']/constructor[@name='GigyaDefinitions.AccountProfileExtraFields' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe AccountProfileExtraFields () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already attached to this instance.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Resolves the Java class from the runtime type, so a subclass gets its own
					// Java class. The reference stays local until SetHandle takes it.
					JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					// Takes ownership of the local reference and keeps a lasting reference in its
					// place before the constructor step runs.
					SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction with the ()V no-argument constructor. It depends on
					// the handle set on the line before.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Field-name constants for profile data. As with the other const strings, callers hold
			/// compiled-in copies of these values.
			/// </summary>
			[global::Android.Runtime.Register ("ADDRESS")]
			public const string Address = (string) "address";

			[global::Android.Runtime.Register ("BIO")]
			public const string Bio = (string) "bio";

			[global::Android.Runtime.Register ("CERTIFICATIONS")]
			public const string Certifications = (string) "certifications";

			[global::Android.Runtime.Register ("EDUCATION")]
			public const string Education = (string) "education";

			[global::Android.Runtime.Register ("EDUCATION_LEVEL")]
			public const string EducationLevel = (string) "educationLevel";

			[global::Android.Runtime.Register ("FAVORITES")]
			public const string Favorites = (string) "favorites";

			[global::Android.Runtime.Register ("FOLLOWERS_COUNT")]
			public const string FollowersCount = (string) "followersCount";

			[global::Android.Runtime.Register ("FOLLOWING_COUNT")]
			public const string FollowingCount = (string) "followingCount";

			[global::Android.Runtime.Register ("HOMETOWN")]
			public const string Hometown = (string) "hometown";

			[global::Android.Runtime.Register ("HONORS")]
			public const string Honors = (string) "honors";

			[global::Android.Runtime.Register ("INDUSTRY")]
			public const string Industry = (string) "industry";

			[global::Android.Runtime.Register ("INTERESTED_IN")]
			public const string InterestedIn = (string) "interestedIn";

			[global::Android.Runtime.Register ("LANGUAGES")]
			public const string Languages = (string) "languages";

			[global::Android.Runtime.Register ("LIKES")]
			public const string Likes = (string) "likes";

			[global::Android.Runtime.Register ("LOCALE")]
			public const string Locale = (string) "locale";

			[global::Android.Runtime.Register ("NAME")]
			public const string Name = (string) "name";

			[global::Android.Runtime.Register ("PATENTS")]
			public const string Patents = (string) "patents";

			[global::Android.Runtime.Register ("PHONES")]
			public const string Phones = (string) "phones";

			[global::Android.Runtime.Register ("POLITICAL_VIEW")]
			public const string PoliticalView = (string) "politicalView";

			[global::Android.Runtime.Register ("PROFESSIONAL_HEADLINE")]
			public const string ProfessionalHeadline = (string) "professionalHeadline";

			[global::Android.Runtime.Register ("PUBLICATIONS")]
			public const string Publications = (string) "publications";

			[global::Android.Runtime.Register ("RELATIONSHIP_STATUS")]
			public const string RelationshipStatus = (string) "relationshipStatus";

			[global::Android.Runtime.Register ("RELIGION")]
			public const string Religion = (string) "religion";

			/// <summary>
			/// The constant is named Samldata while its value is samlData; callers receive the
			/// value, not the name.
			/// </summary>
			[global::Android.Runtime.Register ("SAMLDATA")]
			public const string Samldata = (string) "samlData";

			[global::Android.Runtime.Register ("SKILLS")]
			public const string Skills = (string) "skills";

			[global::Android.Runtime.Register ("SPECIALITIES")]
			public const string Specialities = (string) "specialties";

			[global::Android.Runtime.Register ("TIMEZONE")]
			public const string Timezone = (string) "timezone";

			[global::Android.Runtime.Register ("USERNAME")]
			public const string Username = (string) "username";

			[global::Android.Runtime.Register ("VERIFIED")]
			public const string Verified = (string) "verified";

			[global::Android.Runtime.Register ("WORK")]
			public const string Work = (string) "work";

			// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.AccountProfileExtraFields']/interface[@name='GigyaDefinitions.AccountProfileExtraFields.ProfileExtraFields']"
			[global::Android.Runtime.Register ("com/gigya/android/sdk/GigyaDefinitions$AccountProfileExtraFields$ProfileExtraFields", DoNotGenerateAcw=true)]
			internal class IProfileExtraFieldsInvoker : global::Java.Lang.Object, IProfileExtraFields {
				/// <summary>
				/// Cache for the ProfileExtraFields annotation interface wrapped by this invoker.
				/// As in the other invokers, the outgoing calls use the Annotation cache instead.
				/// </summary>
				static readonly JniPeerMembers _members_com_gigya_android_sdk_GigyaDefinitions_AccountProfileExtraFields_ProfileExtraFields = new XAPeerMembers ("com/gigya/android/sdk/GigyaDefinitions$AccountProfileExtraFields$ProfileExtraFields", typeof (IProfileExtraFieldsInvoker));

				static new IntPtr java_class_ref {
					get {
						return _members_com_gigya_android_sdk_GigyaDefinitions_AccountProfileExtraFields_ProfileExtraFields.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Conditionally unused parameter for trimmed Android bindings")]
				static Delegate? cb_annotationType_AnnotationType_Ljava_lang_Class_;
				#pragma warning disable 0169
				/// <summary>
				/// Lazily builds and caches the annotationType callback for Java calls on a managed
				/// implementation. Repeated requests return the cached delegate.
				/// </summary>
				static Delegate GetAnnotationTypeHandler ()
				{
					if (cb_annotationType_AnnotationType_Ljava_lang_Class_ == null)
						cb_annotationType_AnnotationType_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_AnnotationType));
					return cb_annotationType_AnnotationType_Ljava_lang_Class_;
				}

				static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
				{
					var __this = global::Java.Lang.Object.GetObject<IProfileExtraFields> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// Calls the managed annotationType through IAnnotation and hands Java a new
					// local reference to the result.
					return JNIEnv.ToLocalJniHandle (((global::Java.Lang.Annotation.IAnnotation) __this).AnnotationType ());
				}
				#pragma warning restore 0169

				static Delegate? cb_equals_Equals_Ljava_lang_Object__Z;
				#pragma warning disable 0169
				static Delegate GetEquals_Ljava_lang_Object_Handler ()
				{
					if (cb_equals_Equals_Ljava_lang_Object__Z == null)
						cb_equals_Equals_Ljava_lang_Object__Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_Equals_Ljava_lang_Object_));
					return cb_equals_Equals_Ljava_lang_Object__Z;
				}

				static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
				{
					var __this = global::Java.Lang.Object.GetObject<IProfileExtraFields> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// native_obj may be IntPtr.Zero for a Java null, in which case obj is null.
					var obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
					return ((global::Java.Lang.Annotation.IAnnotation) __this).Equals (obj);
				}
				#pragma warning restore 0169

				static Delegate? cb_hashCode_GetHashCode_I;
				#pragma warning disable 0169
				static Delegate GetGetHashCodeHandler ()
				{
					if (cb_hashCode_GetHashCode_I == null)
						cb_hashCode_GetHashCode_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetHashCode));
					return cb_hashCode_GetHashCode_I;
				}

				/// <summary>
				/// hashCode entry point; the managed result goes back as an int with no reference
				/// handling.
				/// </summary>
				static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
				{
					var __this = global::Java.Lang.Object.GetObject<IProfileExtraFields> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return ((global::Java.Lang.Annotation.IAnnotation) __this).GetHashCode ();
				}
				#pragma warning restore 0169

				static Delegate? cb_toString_ToString_Ljava_lang_String_;
				#pragma warning disable 0169
				static Delegate GetToStringHandler ()
				{
					if (cb_toString_ToString_Ljava_lang_String_ == null)
						cb_toString_ToString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ToString));
					return cb_toString_ToString_Ljava_lang_String_;
				}

				static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
				{
					var __this = global::Java.Lang.Object.GetObject<IProfileExtraFields> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// Converts the managed ToString result into a new Java string for the caller.
					return JNIEnv.NewString (((global::Java.Lang.Annotation.IAnnotation) __this).ToString ());
				}
				#pragma warning restore 0169

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members_com_gigya_android_sdk_GigyaDefinitions_AccountProfileExtraFields_ProfileExtraFields; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members_com_gigya_android_sdk_GigyaDefinitions_AccountProfileExtraFields_ProfileExtraFields.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members_com_gigya_android_sdk_GigyaDefinitions_AccountProfileExtraFields_ProfileExtraFields.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an existing Java object that implements the interface; ownership of the
				/// handle follows transfer.
				/// </summary>
				public IProfileExtraFieldsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
				{
				}

				/// <summary>
				/// Annotation cache shared by this invoker's four outgoing calls, because those
				/// methods are declared on java.lang.annotation.Annotation.
				/// </summary>
				static readonly JniPeerMembers _members_java_lang_annotation_Annotation = new XAPeerMembers ("java/lang/annotation/Annotation", typeof (IProfileExtraFieldsInvoker));

				// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.AccountProfileExtraFields']/interface[@name='GigyaDefinitions.AccountProfileExtraFields.ProfileExtraFields']/method[@name='annotationType' and count(parameter)=0]"
				public unsafe global::Java.Lang.Class AnnotationType ()
				{
					// The Class returned from Java becomes a managed wrapper that owns the local
					// reference through TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod ("annotationType.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.AccountProfileExtraFields']/interface[@name='GigyaDefinitions.AccountProfileExtraFields.ProfileExtraFields']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
				public unsafe bool Equals (global::Java.Lang.Object? obj)
				{
					const string __id = "equals.(Ljava/lang/Object;)Z";
					try {
						// Stack storage for the single JNI argument; it lives only for the
						// duration of this call.
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// A null obj maps to IntPtr.Zero, the JNI null; a non-null obj is sent by
						// its current handle.
						__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
						return _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
					} finally {
						// Runs whether or not the call throws, holding obj alive until Java is
						// done with its reference.
						GC.KeepAlive (obj);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.AccountProfileExtraFields']/interface[@name='GigyaDefinitions.AccountProfileExtraFields.ProfileExtraFields']/method[@name='hashCode' and count(parameter)=0]"
				public unsafe int GetHashCode ()
				{
					const string __id = "hashCode.()I";
					// Returns the int from Java's hashCode unchanged.
					return _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.AccountProfileExtraFields']/interface[@name='GigyaDefinitions.AccountProfileExtraFields.ProfileExtraFields']/method[@name='toString' and count(parameter)=0]"
				public unsafe string? ToString ()
				{
					const string __id = "toString.()Ljava/lang/String;";
					// Returns null when Java's toString returns null; otherwise returns a .NET
					// copy, with the local reference released.
					return JNIEnv.GetString (_members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Peer-member cache under the JNI-style name of IDisposable. The next two lines do
				/// the same for IJavaObject and IJavaPeerable.
				/// </summary>
				static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (IProfileExtraFieldsInvoker));

				static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (IProfileExtraFieldsInvoker));

				static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (IProfileExtraFieldsInvoker));
			}
		}

		/// <summary>
		/// Holds API method names as string constants. Unlike most nested classes here, it has no
		/// nested annotation interface and so no invoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/gigya/android/sdk/GigyaDefinitions$API", DoNotGenerateAcw=true)]
		public class API : global::Java.Lang.Object {
			/// <summary>
			/// Member cache for the API nested class, used by the overrides and constructors below.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/GigyaDefinitions$API", typeof (API));

			internal static new IntPtr class_ref {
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
			/// Wraps an existing Java instance; no Java object is created here.
			/// </summary>
			protected API (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.API']/constructor[@name='GigyaDefinitions.API' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe API () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java object is already attached, so only a fresh instance
				// runs the creation steps.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// StartCreateInstance receives GetType (), so a subclass of API gets its own
					// Java class. The result is a local reference.
					JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
					// The ()V step runs last, after the handle is set, so it can reach the Java
					// object through this.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Each value is a dotted name: a namespace followed by a method. For example,
			/// accounts.auth.push.updateDevice splits into the namespace accounts.auth.push and the
			/// method updateDevice. Register gives the Java static field that each value mirrors.
			/// </summary>
			[global::Android.Runtime.Register ("API_AUTH_UPDATE_DEVICE")]
			public const string ApiAuthUpdateDevice = (string) "accounts.auth.push.updateDevice";

			[global::Android.Runtime.Register ("API_FINALIZE_REGISTRATION")]
			public const string ApiFinalizeRegistration = (string) "accounts.finalizeRegistration";

			[global::Android.Runtime.Register ("API_GET_ACCOUNT_INFO")]
			public const string ApiGetAccountInfo = (string) "accounts.getAccountInfo";

			[global::Android.Runtime.Register ("API_GET_CONFLICTING_ACCOUNTS")]
			public const string ApiGetConflictingAccounts = (string) "accounts.getConflictingAccount";

			[global::Android.Runtime.Register ("API_GET_IDS")]
			public const string ApiGetIds = (string) "socialize.getIDs";

			[global::Android.Runtime.Register ("API_GET_POLICIES")]
			public const string ApiGetPolicies = (string) "accounts.getPolicies";

			[global::Android.Runtime.Register ("API_GET_SCHEMA")]
			public const string ApiGetSchema = (string) "accounts.getSchema";

			/// <summary>
			/// Marked Obsolete, so every use produces a compiler warning, but the const still
			/// compiles into callers with its value.
			/// </summary>
			[global::Android.Runtime.Register ("API_GET_SDK_CONFIG")]
			[global::System.Obsolete ("deprecated")]
			public const string ApiGetSdkConfig = (string) "socialize.getSDKConfig";

			[global::Android.Runtime.Register ("API_INIT_REGISTRATION")]
			public const string ApiInitRegistration = (string) "accounts.initRegistration";

			[global::Android.Runtime.Register ("API_IS_AVAILABLE_LOGIN_ID")]
			public const string ApiIsAvailableLoginId = (string) "accounts.isAvailableLoginID";

			[global::Android.Runtime.Register ("API_IS_SESSION_VALID")]
			public const string ApiIsSessionValid = (string) "accounts.session.verify";

			[global::Android.Runtime.Register ("API_LOGIN")]
			public const string ApiLogin = (string) "accounts.login";

			[global::Android.Runtime.Register ("API_LOGOUT")]
			public const string ApiLogout = (string) "accounts.logout";

			[global::Android.Runtime.Register ("API_NOTIFY_LOGIN")]
			public const string ApiNotifyLogin = (string) "accounts.notifyLogin";

			[global::Android.Runtime.Register ("API_NOTIFY_SOCIAL_LOGIN")]
			public const string ApiNotifySocialLogin = (string) "accounts.notifySocialLogin";

			[global::Android.Runtime.Register ("API_REFRESH_PROVIDER_SESSION")]
			public const string ApiRefreshProviderSession = (string) "socialize.refreshProviderSession";

			[global::Android.Runtime.Register ("API_REGISTER")]
			public const string ApiRegister = (string) "accounts.register";

			[global::Android.Runtime.Register ("API_REMOVE_CONNECTION")]
			public const string ApiRemoveConnection = (string) "socialize.removeConnection";

			[global::Android.Runtime.Register ("API_RESET_PASSWORD")]
			public const string ApiResetPassword = (string) "accounts.resetPassword";

			[global::Android.Runtime.Register ("API_SET_ACCOUNT_INFO")]
			public const string ApiSetAccountInfo = (string) "accounts.setAccountInfo";

			[global::Android.Runtime.Register ("API_TFA_GET_PROVIDERS")]
			public const string ApiTfaGetProviders = (string) "accounts.tfa.getProviders";

			[global::Android.Runtime.Register ("API_TOKEN_EXCHANGE")]
			public const string ApiTokenExchange = (string) "accounts.identity.token.exchange";

			[global::Android.Runtime.Register ("API_VERIFY_LOGIN")]
			public const string ApiVerifyLogin = (string) "accounts.verifyLogin";
		}

		/// <summary>
		/// String constants for the Java Broadcasts class. There is no invoker here, because this
		/// class has no nested interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/gigya/android/sdk/GigyaDefinitions$Broadcasts", DoNotGenerateAcw=true)]
		public class Broadcasts : global::Java.Lang.Object {
			/// <summary>
			/// Member cache for the Broadcasts nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/GigyaDefinitions$Broadcasts", typeof (Broadcasts));

			internal static new IntPtr class_ref {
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
			/// Wrapping constructor; the existing Java reference is attached with the given
			/// ownership.
			/// </summary>
			protected Broadcasts (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.Broadcasts']/constructor[@name='GigyaDefinitions.Broadcasts' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Broadcasts () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Guards against creating a second Java object when a handle is already attached.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Creation starts from the runtime type and yields a local reference that
					// SetHandle then takes over.
					JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
					// Invokes the Java no-argument constructor last, once the handle is in place.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Each value is its Register field name in lowercase; for example,
			/// INTENT_ACTION_SESSION_EXPIRED maps to intent_action_session_expired, and the other
			/// two follow the same rule.
			/// </summary>
			[global::Android.Runtime.Register ("INTENT_ACTION_REMOTE_MESSAGE")]
			public const string IntentActionRemoteMessage = (string) "intent_action_remote_message";

			[global::Android.Runtime.Register ("INTENT_ACTION_SESSION_EXPIRED")]
			public const string IntentActionSessionExpired = (string) "intent_action_session_expired";

			[global::Android.Runtime.Register ("INTENT_ACTION_SESSION_INVALID")]
			public const string IntentActionSessionInvalid = (string) "intent_action_session_invalid";
		}

		[global::Android.Runtime.Register ("com/gigya/android/sdk/GigyaDefinitions$Plugin", DoNotGenerateAcw=true)]
		public partial class Plugin : global::Java.Lang.Object {
			/// <summary>
			/// Member cache for the Plugin nested class, which holds two status strings and an
			/// invoker for its PluginReason annotation interface.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/GigyaDefinitions$Plugin", typeof (Plugin));

			internal static new IntPtr class_ref {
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
			/// Attaches to an existing Java Plugin instance under the given ownership.
			/// </summary>
			protected Plugin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.Plugin']/constructor[@name='GigyaDefinitions.Plugin' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Plugin () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when this instance already has a Java object.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Starts creation from GetType (), which gives a subclass its own Java class.
					JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
					// Finishes with the no-argument Java constructor after SetHandle.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Both values are the lowercase forms of their field names: CANCELED maps to canceled
			/// and FINISHED maps to finished.
			/// </summary>
			[global::Android.Runtime.Register ("CANCELED")]
			public const string Canceled = (string) "canceled";

			[global::Android.Runtime.Register ("FINISHED")]
			public const string Finished = (string) "finished";

			// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.Plugin']/interface[@name='GigyaDefinitions.Plugin.PluginReason']"
			[global::Android.Runtime.Register ("com/gigya/android/sdk/GigyaDefinitions$Plugin$PluginReason", DoNotGenerateAcw=true)]
			internal class IPluginReasonInvoker : global::Java.Lang.Object, IPluginReason {
				/// <summary>
				/// Cache for the PluginReason annotation interface, used by the overrides below to
				/// identify the wrapped type.
				/// </summary>
				static readonly JniPeerMembers _members_com_gigya_android_sdk_GigyaDefinitions_Plugin_PluginReason = new XAPeerMembers ("com/gigya/android/sdk/GigyaDefinitions$Plugin$PluginReason", typeof (IPluginReasonInvoker));

				static new IntPtr java_class_ref {
					get {
						return _members_com_gigya_android_sdk_GigyaDefinitions_Plugin_PluginReason.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Conditionally unused parameter for trimmed Android bindings")]
				static Delegate? cb_annotationType_AnnotationType_Ljava_lang_Class_;
				#pragma warning disable 0169
				/// <summary>
				/// Created once, on the first request, and reused after that; the delegate wraps
				/// n_AnnotationType for Java callers.
				/// </summary>
				static Delegate GetAnnotationTypeHandler ()
				{
					if (cb_annotationType_AnnotationType_Ljava_lang_Class_ == null)
						cb_annotationType_AnnotationType_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_AnnotationType));
					return cb_annotationType_AnnotationType_Ljava_lang_Class_;
				}

				/// <summary>
				/// Resolves the Java receiver to its managed implementation without taking over the
				/// reference, then returns the annotation type as a new local reference.
				/// </summary>
				static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
				{
					var __this = global::Java.Lang.Object.GetObject<IPluginReason> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (((global::Java.Lang.Annotation.IAnnotation) __this).AnnotationType ());
				}
				#pragma warning restore 0169

				static Delegate? cb_equals_Equals_Ljava_lang_Object__Z;
				#pragma warning disable 0169
				static Delegate GetEquals_Ljava_lang_Object_Handler ()
				{
					if (cb_equals_Equals_Ljava_lang_Object__Z == null)
						cb_equals_Equals_Ljava_lang_Object__Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_Equals_Ljava_lang_Object_));
					return cb_equals_Equals_Ljava_lang_Object__Z;
				}

				/// <summary>
				/// equals from Java: resolves both references, turning a Java null argument into
				/// null, and returns the managed answer as a JNI boolean.
				/// </summary>
				static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
				{
					var __this = global::Java.Lang.Object.GetObject<IPluginReason> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					var obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
					return ((global::Java.Lang.Annotation.IAnnotation) __this).Equals (obj);
				}
				#pragma warning restore 0169

				static Delegate? cb_hashCode_GetHashCode_I;
				#pragma warning disable 0169
				static Delegate GetGetHashCodeHandler ()
				{
					if (cb_hashCode_GetHashCode_I == null)
						cb_hashCode_GetHashCode_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetHashCode));
					return cb_hashCode_GetHashCode_I;
				}

				/// <summary>
				/// Forwards hashCode from Java to the managed implementation.
				/// </summary>
				static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
				{
					var __this = global::Java.Lang.Object.GetObject<IPluginReason> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return ((global::Java.Lang.Annotation.IAnnotation) __this).GetHashCode ();
				}
				#pragma warning restore 0169

				static Delegate? cb_toString_ToString_Ljava_lang_String_;
				#pragma warning disable 0169
				static Delegate GetToStringHandler ()
				{
					if (cb_toString_ToString_Ljava_lang_String_ == null)
						cb_toString_ToString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ToString));
					return cb_toString_ToString_Ljava_lang_String_;
				}

				/// <summary>
				/// Forwards toString and turns the managed string into a new Java string.
				/// </summary>
				static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
				{
					var __this = global::Java.Lang.Object.GetObject<IPluginReason> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.NewString (((global::Java.Lang.Annotation.IAnnotation) __this).ToString ());
				}
				#pragma warning restore 0169

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members_com_gigya_android_sdk_GigyaDefinitions_Plugin_PluginReason; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members_com_gigya_android_sdk_GigyaDefinitions_Plugin_PluginReason.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members_com_gigya_android_sdk_GigyaDefinitions_Plugin_PluginReason.ManagedPeerType; }
				}

				/// <summary>
				/// Invoker constructor: wraps a Java object that implements PluginReason; nothing
				/// is created on the Java side.
				/// </summary>
				public IPluginReasonInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
				{
				}

				/// <summary>
				/// The outgoing calls below dispatch through java/lang/annotation/Annotation, where
				/// all four methods are declared.
				/// </summary>
				static readonly JniPeerMembers _members_java_lang_annotation_Annotation = new XAPeerMembers ("java/lang/annotation/Annotation", typeof (IPluginReasonInvoker));

				// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.Plugin']/interface[@name='GigyaDefinitions.Plugin.PluginReason']/method[@name='annotationType' and count(parameter)=0]"
				public unsafe global::Java.Lang.Class AnnotationType ()
				{
					// annotationType takes no arguments, so null is passed for the argument
					// pointer. The returned Class reference is owned by the new wrapper.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod ("annotationType.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.Plugin']/interface[@name='GigyaDefinitions.Plugin.PluginReason']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
				public unsafe bool Equals (global::Java.Lang.Object? obj)
				{
					// The equals signature takes one java.lang.Object and returns boolean, so
					// exactly one JniArgumentValue is prepared.
					const string __id = "equals.(Ljava/lang/Object;)Z";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
						return _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
					} finally {
						// KeepAlive in the finally block keeps obj's peer alive through the Java
						// call, even if the call throws.
						GC.KeepAlive (obj);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.Plugin']/interface[@name='GigyaDefinitions.Plugin.PluginReason']/method[@name='hashCode' and count(parameter)=0]"
				public unsafe int GetHashCode ()
				{
					const string __id = "hashCode.()I";
					return _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.Plugin']/interface[@name='GigyaDefinitions.Plugin.PluginReason']/method[@name='toString' and count(parameter)=0]"
				public unsafe string? ToString ()
				{
					const string __id = "toString.()Ljava/lang/String;";
					// The string from toString is copied out and the local reference released;
					// null stays null.
					return JNIEnv.GetString (_members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Caches under the JNI-style names of IDisposable, IJavaObject and IJavaPeerable,
				/// the managed interfaces the invoker gets through Java.Lang.Object.
				/// </summary>
				static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (IPluginReasonInvoker));

				static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (IPluginReasonInvoker));

				static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (IPluginReasonInvoker));
			}
		}

		[global::Android.Runtime.Register ("com/gigya/android/sdk/GigyaDefinitions$Providers", DoNotGenerateAcw=true)]
		public partial class Providers : global::Java.Lang.Object {
			/// <summary>
			/// Member cache for the Providers nested class, which lists provider identifiers and
			/// wraps the SocialProvider annotation interface.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/GigyaDefinitions$Providers", typeof (Providers));

			internal static new IntPtr class_ref {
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
			/// Attaches to an existing Java Providers instance.
			/// </summary>
			protected Providers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.Providers']/constructor[@name='GigyaDefinitions.Providers' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Providers () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops here if a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Allocation starts from the runtime type, and the next line takes over the
					// local reference.
					JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Most values are single lowercase words, but three contain a space and one starts
			/// with a capital letter. String equality in C# and Java is case- and space-exact, so
			/// use these constants rather than retyping the text.
			/// </summary>
			[global::Android.Runtime.Register ("AMAZON")]
			public const string Amazon = (string) "amazon";

			[global::Android.Runtime.Register ("APPLE")]
			public const string Apple = (string) "apple";

			[global::Android.Runtime.Register ("BLOGGER")]
			public const string Blogger = (string) "blogger";

			[global::Android.Runtime.Register ("FACEBOOK")]
			public const string Facebook = (string) "facebook";

			[global::Android.Runtime.Register ("FOURSQUARE")]
			public const string Foursquare = (string) "foursquare";

			[global::Android.Runtime.Register ("GOOGLE")]
			public const string Google = (string) "google";

			[global::Android.Runtime.Register ("INSTAGRAM")]
			public const string Instagram = (string) "Instagram";

			[global::Android.Runtime.Register ("KAKAO")]
			public const string Kakao = (string) "kakao";

			[global::Android.Runtime.Register ("LINE")]
			public const string Line = (string) "line";

			[global::Android.Runtime.Register ("LINKEDIN")]
			public const string Linkedin = (string) "linkedin";

			[global::Android.Runtime.Register ("LIVEDOOR")]
			public const string Livedoor = (string) "livedoor";

			[global::Android.Runtime.Register ("MESSENGER")]
			public const string Messenger = (string) "messenger";

			[global::Android.Runtime.Register ("MIXI")]
			public const string Mixi = (string) "mixi";

			[global::Android.Runtime.Register ("NAVER")]
			public const string Naver = (string) "naver";

			[global::Android.Runtime.Register ("NETLOG")]
			public const string Netlog = (string) "netlog";

			[global::Android.Runtime.Register ("ODNOKLASSNIKI")]
			public const string Odnoklassniki = (string) "odnoklassniki";

			/// <summary>
			/// In this value and two others below, the words are separated by a space where the
			/// Java field name has an underscore.
			/// </summary>
			[global::Android.Runtime.Register ("ORANGE_FRANCE")]
			public const string OrangeFrance = (string) "orange france";

			[global::Android.Runtime.Register ("PAYPALOAUTH")]
			public const string Paypaloauth = (string) "paypaloauth";

			[global::Android.Runtime.Register ("RENREN")]
			public const string Renren = (string) "renren";

			[global::Android.Runtime.Register ("SINA_WEIBO")]
			public const string SinaWeibo = (string) "sina weibo";

			[global::Android.Runtime.Register ("SPICEWORKS")]
			public const string Spiceworks = (string) "spiceworks";

			[global::Android.Runtime.Register ("SSO")]
			public const string Sso = (string) "sso";

			[global::Android.Runtime.Register ("TENCENT_QQ")]
			public const string TencentQq = (string) "tencent qq";

			[global::Android.Runtime.Register ("TWITTER")]
			public const string Twitter = (string) "twitter";

			[global::Android.Runtime.Register ("VKONTAKTE")]
			public const string Vkontakte = (string) "vkontakte";

			[global::Android.Runtime.Register ("WECHAT")]
			public const string Wechat = (string) "wechat";

			[global::Android.Runtime.Register ("WORDPRESS")]
			public const string Wordpress = (string) "wordpress";

			[global::Android.Runtime.Register ("XING")]
			public const string Xing = (string) "xing";

			[global::Android.Runtime.Register ("YAHOO")]
			public const string Yahoo = (string) "yahoo";

			/// <summary>
			/// Here the words of the field name are joined with no separator, unlike the spaced
			/// values above.
			/// </summary>
			[global::Android.Runtime.Register ("YAHOO_JAPAN")]
			public const string YahooJapan = (string) "yahoojapan";

			// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.Providers']/interface[@name='GigyaDefinitions.Providers.SocialProvider']"
			[global::Android.Runtime.Register ("com/gigya/android/sdk/GigyaDefinitions$Providers$SocialProvider", DoNotGenerateAcw=true)]
			internal class ISocialProviderInvoker : global::Java.Lang.Object, ISocialProvider {
				/// <summary>
				/// Cache for the SocialProvider annotation interface that this invoker wraps.
				/// </summary>
				static readonly JniPeerMembers _members_com_gigya_android_sdk_GigyaDefinitions_Providers_SocialProvider = new XAPeerMembers ("com/gigya/android/sdk/GigyaDefinitions$Providers$SocialProvider", typeof (ISocialProviderInvoker));

				static new IntPtr java_class_ref {
					get {
						return _members_com_gigya_android_sdk_GigyaDefinitions_Providers_SocialProvider.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Conditionally unused parameter for trimmed Android bindings")]
				static Delegate? cb_annotationType_AnnotationType_Ljava_lang_Class_;
				#pragma warning disable 0169
				/// <summary>
				/// Builds the annotationType callback lazily and keeps it in the static field.
				/// </summary>
				static Delegate GetAnnotationTypeHandler ()
				{
					if (cb_annotationType_AnnotationType_Ljava_lang_Class_ == null)
						cb_annotationType_AnnotationType_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_AnnotationType));
					return cb_annotationType_AnnotationType_Ljava_lang_Class_;
				}

				/// <summary>
				/// Java-side annotationType call: the receiver is looked up without ownership
				/// transfer, and the result is handed back as a new local reference.
				/// </summary>
				static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
				{
					var __this = global::Java.Lang.Object.GetObject<ISocialProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (((global::Java.Lang.Annotation.IAnnotation) __this).AnnotationType ());
				}
				#pragma warning restore 0169

				static Delegate? cb_equals_Equals_Ljava_lang_Object__Z;
				#pragma warning disable 0169
				static Delegate GetEquals_Ljava_lang_Object_Handler ()
				{
					if (cb_equals_Equals_Ljava_lang_Object__Z == null)
						cb_equals_Equals_Ljava_lang_Object__Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_Equals_Ljava_lang_Object_));
					return cb_equals_Equals_Ljava_lang_Object__Z;
				}

				/// <summary>
				/// Java-side equals: a Java null argument becomes a managed null before the
				/// interface method is called.
				/// </summary>
				static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
				{
					var __this = global::Java.Lang.Object.GetObject<ISocialProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					var obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
					return ((global::Java.Lang.Annotation.IAnnotation) __this).Equals (obj);
				}
				#pragma warning restore 0169

				static Delegate? cb_hashCode_GetHashCode_I;
				#pragma warning disable 0169
				static Delegate GetGetHashCodeHandler ()
				{
					if (cb_hashCode_GetHashCode_I == null)
						cb_hashCode_GetHashCode_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetHashCode));
					return cb_hashCode_GetHashCode_I;
				}

				/// <summary>
				/// Java-side hashCode, returned as a plain int.
				/// </summary>
				static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
				{
					var __this = global::Java.Lang.Object.GetObject<ISocialProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return ((global::Java.Lang.Annotation.IAnnotation) __this).GetHashCode ();
				}
				#pragma warning restore 0169

				static Delegate? cb_toString_ToString_Ljava_lang_String_;
				#pragma warning disable 0169
				static Delegate GetToStringHandler ()
				{
					if (cb_toString_ToString_Ljava_lang_String_ == null)
						cb_toString_ToString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ToString));
					return cb_toString_ToString_Ljava_lang_String_;
				}

				/// <summary>
				/// Java-side toString; NewString creates the Java string that is returned to the
				/// caller.
				/// </summary>
				static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
				{
					var __this = global::Java.Lang.Object.GetObject<ISocialProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.NewString (((global::Java.Lang.Annotation.IAnnotation) __this).ToString ());
				}
				#pragma warning restore 0169

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members_com_gigya_android_sdk_GigyaDefinitions_Providers_SocialProvider; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members_com_gigya_android_sdk_GigyaDefinitions_Providers_SocialProvider.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members_com_gigya_android_sdk_GigyaDefinitions_Providers_SocialProvider.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an existing Java object that implements SocialProvider, with the given
				/// ownership.
				/// </summary>
				public ISocialProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
				{
				}

				/// <summary>
				/// The outgoing calls use this Annotation cache because
				/// java.lang.annotation.Annotation declares the four methods.
				/// </summary>
				static readonly JniPeerMembers _members_java_lang_annotation_Annotation = new XAPeerMembers ("java/lang/annotation/Annotation", typeof (ISocialProviderInvoker));

				// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.Providers']/interface[@name='GigyaDefinitions.Providers.SocialProvider']/method[@name='annotationType' and count(parameter)=0]"
				public unsafe global::Java.Lang.Class AnnotationType ()
				{
					// InvokeAbstractObjectMethod makes an interface call on the wrapped object;
					// TransferLocalRef lets the resulting Class wrapper own the reference.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod ("annotationType.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.Providers']/interface[@name='GigyaDefinitions.Providers.SocialProvider']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
				public unsafe bool Equals (global::Java.Lang.Object? obj)
				{
					const string __id = "equals.(Ljava/lang/Object;)Z";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// IntPtr.Zero is passed for a null argument; otherwise obj's handle is
						// passed as the single argument.
						__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
						return _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
					} finally {
						// obj stays reachable until the call finishes, whatever its outcome.
						GC.KeepAlive (obj);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.Providers']/interface[@name='GigyaDefinitions.Providers.SocialProvider']/method[@name='hashCode' and count(parameter)=0]"
				public unsafe int GetHashCode ()
				{
					const string __id = "hashCode.()I";
					// Returns Java's int hash code directly.
					return _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.Providers']/interface[@name='GigyaDefinitions.Providers.SocialProvider']/method[@name='toString' and count(parameter)=0]"
				public unsafe string? ToString ()
				{
					const string __id = "toString.()Ljava/lang/String;";
					// Copies the Java string out and releases its local reference; null maps to
					// null.
					return JNIEnv.GetString (_members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Peer-member caches named after IDisposable and the next two managed interfaces,
				/// built along with the other static fields.
				/// </summary>
				static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (ISocialProviderInvoker));

				static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (ISocialProviderInvoker));

				static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (ISocialProviderInvoker));
			}
		}

		[global::Android.Runtime.Register ("com/gigya/android/sdk/GigyaDefinitions$PushMode", DoNotGenerateAcw=true)]
		public partial class PushMode : global::Java.Lang.Object {
			/// <summary>
			/// Member cache for PushMode, which holds three mode strings and a Mode annotation
			/// interface.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/GigyaDefinitions$PushMode", typeof (PushMode));

			internal static new IntPtr class_ref {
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
			/// Wraps an existing Java PushMode instance.
			/// </summary>
			protected PushMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.PushMode']/constructor[@name='GigyaDefinitions.PushMode' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe PushMode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Only a fresh instance with no attached Java object goes on to creation.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The runtime type is used for allocation so that subclasses map to their own
					// Java class.
					JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
					// Calls the no-argument constructor after the handle is set.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Register names the Java static field; the value is what callers compile in.
			/// </summary>
			[global::Android.Runtime.Register ("CANCEL")]
			public const string Cancel = (string) "cancel";

			/// <summary>
			/// OPT_IN maps to optin with no separator, so this value cannot be derived from the
			/// field name by swapping underscores for anything.
			/// </summary>
			[global::Android.Runtime.Register ("OPT_IN")]
			public const string OptIn = (string) "optin";

			[global::Android.Runtime.Register ("VERIFY")]
			public const string Verify = (string) "verify";

			// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.PushMode']/interface[@name='GigyaDefinitions.PushMode.Mode']"
			[global::Android.Runtime.Register ("com/gigya/android/sdk/GigyaDefinitions$PushMode$Mode", DoNotGenerateAcw=true)]
			internal class IModeInvoker : global::Java.Lang.Object, IMode {
				/// <summary>
				/// Cache for the Mode annotation interface wrapped below.
				/// </summary>
				static readonly JniPeerMembers _members_com_gigya_android_sdk_GigyaDefinitions_PushMode_Mode = new XAPeerMembers ("com/gigya/android/sdk/GigyaDefinitions$PushMode$Mode", typeof (IModeInvoker));

				static new IntPtr java_class_ref {
					get {
						return _members_com_gigya_android_sdk_GigyaDefinitions_PushMode_Mode.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Conditionally unused parameter for trimmed Android bindings")]
				static Delegate? cb_annotationType_AnnotationType_Ljava_lang_Class_;
				#pragma warning disable 0169
				/// <summary>
				/// Lazily creates and stores the annotationType callback delegate.
				/// </summary>
				static Delegate GetAnnotationTypeHandler ()
				{
					if (cb_annotationType_AnnotationType_Ljava_lang_Class_ == null)
						cb_annotationType_AnnotationType_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_AnnotationType));
					return cb_annotationType_AnnotationType_Ljava_lang_Class_;
				}

				/// <summary>
				/// Forwards a Java annotationType call to the managed implementation and returns a
				/// new local reference.
				/// </summary>
				static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
				{
					var __this = global::Java.Lang.Object.GetObject<IMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (((global::Java.Lang.Annotation.IAnnotation) __this).AnnotationType ());
				}
				#pragma warning restore 0169

				static Delegate? cb_equals_Equals_Ljava_lang_Object__Z;
				#pragma warning disable 0169
				static Delegate GetEquals_Ljava_lang_Object_Handler ()
				{
					if (cb_equals_Equals_Ljava_lang_Object__Z == null)
						cb_equals_Equals_Ljava_lang_Object__Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_Equals_Ljava_lang_Object_));
					return cb_equals_Equals_Ljava_lang_Object__Z;
				}

				/// <summary>
				/// Forwards equals; obj is null when Java passed null.
				/// </summary>
				static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
				{
					var __this = global::Java.Lang.Object.GetObject<IMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					var obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
					return ((global::Java.Lang.Annotation.IAnnotation) __this).Equals (obj);
				}
				#pragma warning restore 0169

				static Delegate? cb_hashCode_GetHashCode_I;
				#pragma warning disable 0169
				static Delegate GetGetHashCodeHandler ()
				{
					if (cb_hashCode_GetHashCode_I == null)
						cb_hashCode_GetHashCode_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetHashCode));
					return cb_hashCode_GetHashCode_I;
				}

				/// <summary>
				/// Forwards hashCode; the int result needs no reference handling.
				/// </summary>
				static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
				{
					var __this = global::Java.Lang.Object.GetObject<IMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return ((global::Java.Lang.Annotation.IAnnotation) __this).GetHashCode ();
				}
				#pragma warning restore 0169

				static Delegate? cb_toString_ToString_Ljava_lang_String_;
				#pragma warning disable 0169
				static Delegate GetToStringHandler ()
				{
					if (cb_toString_ToString_Ljava_lang_String_ == null)
						cb_toString_ToString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ToString));
					return cb_toString_ToString_Ljava_lang_String_;
				}

				/// <summary>
				/// Forwards toString and returns a newly created Java string.
				/// </summary>
				static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
				{
					var __this = global::Java.Lang.Object.GetObject<IMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.NewString (((global::Java.Lang.Annotation.IAnnotation) __this).ToString ());
				}
				#pragma warning restore 0169

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members_com_gigya_android_sdk_GigyaDefinitions_PushMode_Mode; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members_com_gigya_android_sdk_GigyaDefinitions_PushMode_Mode.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members_com_gigya_android_sdk_GigyaDefinitions_PushMode_Mode.ManagedPeerType; }
				}

				/// <summary>
				/// Invoker constructor for an existing Java object that implements Mode.
				/// </summary>
				public IModeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
				{
				}

				/// <summary>
				/// Cache for Annotation, whose method IDs the outgoing calls below use.
				/// </summary>
				static readonly JniPeerMembers _members_java_lang_annotation_Annotation = new XAPeerMembers ("java/lang/annotation/Annotation", typeof (IModeInvoker));

				// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.PushMode']/interface[@name='GigyaDefinitions.PushMode.Mode']/method[@name='annotationType' and count(parameter)=0]"
				public unsafe global::Java.Lang.Class AnnotationType ()
				{
					// Abstract call to annotationType; the returned reference is owned by the new
					// Class wrapper.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod ("annotationType.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.PushMode']/interface[@name='GigyaDefinitions.PushMode.Mode']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
				public unsafe bool Equals (global::Java.Lang.Object? obj)
				{
					// Same equals id as in the other invokers: one object argument and a boolean
					// result.
					const string __id = "equals.(Ljava/lang/Object;)Z";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
						return _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
					} finally {
						// Holds obj alive across the call.
						GC.KeepAlive (obj);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.PushMode']/interface[@name='GigyaDefinitions.PushMode.Mode']/method[@name='hashCode' and count(parameter)=0]"
				public unsafe int GetHashCode ()
				{
					const string __id = "hashCode.()I";
					// Calls hashCode and returns its int.
					return _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.PushMode']/interface[@name='GigyaDefinitions.PushMode.Mode']/method[@name='toString' and count(parameter)=0]"
				public unsafe string? ToString ()
				{
					const string __id = "toString.()Ljava/lang/String;";
					// Copies Java's toString result into a .NET string; null stays null.
					return JNIEnv.GetString (_members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Peer-member caches under managed interface names, created at type
				/// initialization.
				/// </summary>
				static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (IModeInvoker));

				static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (IModeInvoker));

				static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (IModeInvoker));
			}
		}

		[global::Android.Runtime.Register ("com/gigya/android/sdk/GigyaDefinitions$SessionEncryption", DoNotGenerateAcw=true)]
		public partial class SessionEncryption : global::Java.Lang.Object {
			/// <summary>
			/// Member cache for SessionEncryption, which holds two uppercase values and an invoker
			/// for its Type annotation interface.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/GigyaDefinitions$SessionEncryption", typeof (SessionEncryption));

			internal static new IntPtr class_ref {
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
			/// Wraps an existing Java instance under the given ownership.
			/// </summary>
			protected SessionEncryption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.SessionEncryption']/constructor[@name='GigyaDefinitions.SessionEncryption' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe SessionEncryption () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns at once when a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Starts Java creation from the runtime type and gets a frame-local reference.
					JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the ()V constructor once SetHandle has recorded the handle.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Unlike the other holders, these values are uppercase and equal their field names,
			/// DEFAULT and FINGERPRINT. Matching is case-sensitive, so lowercase text would not
			/// equal them.
			/// </summary>
			[global::Android.Runtime.Register ("DEFAULT")]
			public const string Default = (string) "DEFAULT";

			[global::Android.Runtime.Register ("FINGERPRINT")]
			public const string Fingerprint = (string) "FINGERPRINT";

			// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.SessionEncryption']/interface[@name='GigyaDefinitions.SessionEncryption.Type']"
			[global::Android.Runtime.Register ("com/gigya/android/sdk/GigyaDefinitions$SessionEncryption$Type", DoNotGenerateAcw=true)]
			internal class ITypeInvoker : global::Java.Lang.Object, IType {
				/// <summary>
				/// Cache for the Type annotation interface wrapped by this invoker.
				/// </summary>
				static readonly JniPeerMembers _members_com_gigya_android_sdk_GigyaDefinitions_SessionEncryption_Type = new XAPeerMembers ("com/gigya/android/sdk/GigyaDefinitions$SessionEncryption$Type", typeof (ITypeInvoker));

				static new IntPtr java_class_ref {
					get {
						return _members_com_gigya_android_sdk_GigyaDefinitions_SessionEncryption_Type.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Conditionally unused parameter for trimmed Android bindings")]
				static Delegate? cb_annotationType_AnnotationType_Ljava_lang_Class_;
				#pragma warning disable 0169
				/// <summary>
				/// Creates the annotationType callback once and reuses it.
				/// </summary>
				static Delegate GetAnnotationTypeHandler ()
				{
					if (cb_annotationType_AnnotationType_Ljava_lang_Class_ == null)
						cb_annotationType_AnnotationType_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_AnnotationType));
					return cb_annotationType_AnnotationType_Ljava_lang_Class_;
				}

				/// <summary>
				/// Java-side annotationType: maps the receiver to its managed object and returns a
				/// new local reference to the result.
				/// </summary>
				static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
				{
					var __this = global::Java.Lang.Object.GetObject<IType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (((global::Java.Lang.Annotation.IAnnotation) __this).AnnotationType ());
				}
				#pragma warning restore 0169

				static Delegate? cb_equals_Equals_Ljava_lang_Object__Z;
				#pragma warning disable 0169
				static Delegate GetEquals_Ljava_lang_Object_Handler ()
				{
					if (cb_equals_Equals_Ljava_lang_Object__Z == null)
						cb_equals_Equals_Ljava_lang_Object__Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_Equals_Ljava_lang_Object_));
					return cb_equals_Equals_Ljava_lang_Object__Z;
				}

				/// <summary>
				/// Java-side equals: resolves the argument, which is null for a Java null, and
				/// calls the interface method.
				/// </summary>
				static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
				{
					var __this = global::Java.Lang.Object.GetObject<IType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					var obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
					return ((global::Java.Lang.Annotation.IAnnotation) __this).Equals (obj);
				}
				#pragma warning restore 0169

				static Delegate? cb_hashCode_GetHashCode_I;
				#pragma warning disable 0169
				static Delegate GetGetHashCodeHandler ()
				{
					if (cb_hashCode_GetHashCode_I == null)
						cb_hashCode_GetHashCode_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetHashCode));
					return cb_hashCode_GetHashCode_I;
				}

				/// <summary>
				/// Java-side hashCode, forwarded to the managed implementation.
				/// </summary>
				static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
				{
					var __this = global::Java.Lang.Object.GetObject<IType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return ((global::Java.Lang.Annotation.IAnnotation) __this).GetHashCode ();
				}
				#pragma warning restore 0169

				static Delegate? cb_toString_ToString_Ljava_lang_String_;
				#pragma warning disable 0169
				static Delegate GetToStringHandler ()
				{
					if (cb_toString_ToString_Ljava_lang_String_ == null)
						cb_toString_ToString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ToString));
					return cb_toString_ToString_Ljava_lang_String_;
				}

				/// <summary>
				/// Java-side toString; NewString converts the managed string.
				/// </summary>
				static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
				{
					var __this = global::Java.Lang.Object.GetObject<IType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.NewString (((global::Java.Lang.Annotation.IAnnotation) __this).ToString ());
				}
				#pragma warning restore 0169

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members_com_gigya_android_sdk_GigyaDefinitions_SessionEncryption_Type; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members_com_gigya_android_sdk_GigyaDefinitions_SessionEncryption_Type.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members_com_gigya_android_sdk_GigyaDefinitions_SessionEncryption_Type.ManagedPeerType; }
				}

				/// <summary>
				/// Invoker constructor used to wrap an existing Java object that implements Type.
				/// </summary>
				public ITypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
				{
				}

				/// <summary>
				/// Annotation cache used by the four outgoing calls.
				/// </summary>
				static readonly JniPeerMembers _members_java_lang_annotation_Annotation = new XAPeerMembers ("java/lang/annotation/Annotation", typeof (ITypeInvoker));

				// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.SessionEncryption']/interface[@name='GigyaDefinitions.SessionEncryption.Type']/method[@name='annotationType' and count(parameter)=0]"
				public unsafe global::Java.Lang.Class AnnotationType ()
				{
					// Interface call to annotationType; TransferLocalRef lets the Class wrapper
					// own the returned reference.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod ("annotationType.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.SessionEncryption']/interface[@name='GigyaDefinitions.SessionEncryption.Type']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
				public unsafe bool Equals (global::Java.Lang.Object? obj)
				{
					const string __id = "equals.(Ljava/lang/Object;)Z";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// Passes IntPtr.Zero for null, or else obj's handle.
						__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
						return _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
					} finally {
						// Keeps obj alive until the call has returned or thrown.
						GC.KeepAlive (obj);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.SessionEncryption']/interface[@name='GigyaDefinitions.SessionEncryption.Type']/method[@name='hashCode' and count(parameter)=0]"
				public unsafe int GetHashCode ()
				{
					const string __id = "hashCode.()I";
					// Returns the int from hashCode unchanged.
					return _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaDefinitions.SessionEncryption']/interface[@name='GigyaDefinitions.SessionEncryption.Type']/method[@name='toString' and count(parameter)=0]"
				public unsafe string? ToString ()
				{
					const string __id = "toString.()Ljava/lang/String;";
					// The toString result is copied to .NET and the local reference released; null
					// becomes null.
					return JNIEnv.GetString (_members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Peer-member caches under the JNI-style names of IDisposable, IJavaObject and
				/// IJavaPeerable.
				/// </summary>
				static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (ITypeInvoker));

				static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (ITypeInvoker));

				static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (ITypeInvoker));
			}
		}
		#endregion
	}
}
