/*
 * Exposes a Java object with four schema sections to C# through JNI. The outer class holds one
 * reference to each of four nested wrapper types, and each of those carries a boolean flag and a
 * java.util.Map of fields. Every property reads or writes a Java instance field by its name and
 * JNI type descriptor, through a static JniPeerMembers table that each class builds for its own
 * Java class. Object reads hand the returned local reference to a managed peer. Object writes make
 * a temporary local reference, store it, and delete it in a finally block. Constructors run the
 * Java no-argument constructor unless a handle is already bound.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Schema {
#pragma warning disable 1591

		// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk.schema']/class[@name='GigyaSchema']"
		[global::Android.Runtime.Register ("com/gigya/android/sdk/schema/GigyaSchema", DoNotGenerateAcw=true)]
		public partial class GigyaSchema : global::Java.Lang.Object {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.gigya.android.sdk.schema']/class[@name='GigyaSchema']/field[@name='dataSchema']"
			[global::Android.Runtime.Register ("dataSchema")]
			public global::Com.Gigya.Android.Sdk.Schema.GigyaSchema.GigyaDataSchema? DataSchema {
				// The lookup key joins the field name and its JNI descriptor with a dot, and the
				// descriptor must match the Java field's declared type exactly or the lookup
				// fails. TransferLocalRef makes the returned peer own the local reference, so it
				// is not deleted here.
				get {
					var __v = _members.InstanceFields.GetObjectValue ("dataSchema.Lcom/gigya/android/sdk/schema/GigyaSchema$GigyaDataSchema;", this);
					return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Schema.GigyaSchema.GigyaDataSchema> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// ToLocalJniHandle makes a local reference for the managed value. SetValue stores
				// it in the Java field, which keeps its own reference. The finally deletes the
				// local reference even if the store throws, so repeated sets do not pile up local
				// references.
				set {
					var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("dataSchema.Lcom/gigya/android/sdk/schema/GigyaSchema$GigyaDataSchema;", this, new global::Java.Interop.JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.gigya.android.sdk.schema']/class[@name='GigyaSchema']/field[@name='preferencesSchema']"
			[global::Android.Runtime.Register ("preferencesSchema")]
			public global::Com.Gigya.Android.Sdk.Schema.GigyaSchema.GigyaPreferencesSchema? PreferencesSchema {
				// Reads the same way as DataSchema, with the descriptor naming the nested
				// GigyaPreferencesSchema class; the '$' separates outer and nested class names in
				// JNI form.
				get {
					var __v = _members.InstanceFields.GetObjectValue ("preferencesSchema.Lcom/gigya/android/sdk/schema/GigyaSchema$GigyaPreferencesSchema;", this);
					return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Schema.GigyaSchema.GigyaPreferencesSchema> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Same store-then-delete order as the DataSchema setter. The local reference must
				// be freed here because the Java field holds its own.
				set {
					var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("preferencesSchema.Lcom/gigya/android/sdk/schema/GigyaSchema$GigyaPreferencesSchema;", this, new global::Java.Interop.JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.gigya.android.sdk.schema']/class[@name='GigyaSchema']/field[@name='profileSchema']"
			[global::Android.Runtime.Register ("profileSchema")]
			public global::Com.Gigya.Android.Sdk.Schema.GigyaSchema.GigyaProfileSchema? ProfileSchema {
				// The descriptor names the nested GigyaProfileSchema class. If it disagrees with
				// the Java field's type, the field cannot be found.
				get {
					var __v = _members.InstanceFields.GetObjectValue ("profileSchema.Lcom/gigya/android/sdk/schema/GigyaSchema$GigyaProfileSchema;", this);
					return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Schema.GigyaSchema.GigyaProfileSchema> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Converts, stores and always deletes the temporary local reference, as in the
				// other object setters.
				set {
					var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("profileSchema.Lcom/gigya/android/sdk/schema/GigyaSchema$GigyaProfileSchema;", this, new global::Java.Interop.JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.gigya.android.sdk.schema']/class[@name='GigyaSchema']/field[@name='subscriptionsSchema']"
			[global::Android.Runtime.Register ("subscriptionsSchema")]
			public global::Com.Gigya.Android.Sdk.Schema.GigyaSchema.GigyaSubscriptionSchema? SubscriptionsSchema {
				// The Java field is subscriptionsSchema (plural), while its type
				// GigyaSubscriptionSchema is singular, and both spellings must match the Java
				// side.
				get {
					var __v = _members.InstanceFields.GetObjectValue ("subscriptionsSchema.Lcom/gigya/android/sdk/schema/GigyaSchema$GigyaSubscriptionSchema;", this);
					return global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.Schema.GigyaSchema.GigyaSubscriptionSchema> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Same pattern as the other object setters: local reference in, store, delete in
				// finally.
				set {
					var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("subscriptionsSchema.Lcom/gigya/android/sdk/schema/GigyaSchema$GigyaSubscriptionSchema;", this, new global::Java.Interop.JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			/// <summary>
			/// Handle of the Java class, taken from the static _members table and shared by all
			/// instances; 'new' hides the member of the same name inherited from Java.Lang.Object.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base class this type's member table, so calls it makes through
			/// JniPeerMembers resolve against the GigyaSchema Java class and not java.lang.Object.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the same Java class handle as class_ref to the base class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports the managed type registered in _members, which is GigyaSchema itself.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used to wrap a Java reference that already exists; transfer tells the wrapper
			/// whether it takes ownership of javaReference or must leave it to the caller.
			/// </summary>
			protected GigyaSchema (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk.schema']/class[@name='GigyaSchema']/constructor[@name='GigyaSchema' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe GigyaSchema () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means a Java object is already bound to this wrapper, so
				// creating another would leave the first one unreferenced.
				if (Handle != IntPtr.Zero)
					return;

				// The constructor takes no arguments, so there are no temporary references to
				// release and the finally block stays empty.
				try {
					JniObjectReference o;
					// The runtime type is passed so the peer table can pick the Java class to
					// allocate, and the "()V" signature selects the Java constructor that takes no
					// arguments and returns void.
					o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// Binds the new reference to this wrapper, which takes ownership of the local
					// reference, before the Java constructor runs.
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the object bound just above; it needs the
					// handle to be set first.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}
			/// <summary>
			/// Binds this managed type to its Java class by JNI name, with slashes in place of
			/// dots. Every field access, constructor call and class_ref read in this class goes
			/// through it, so a wrong name fails the first time any of them is used.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/schema/GigyaSchema", typeof (GigyaSchema));

			// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk.schema']/class[@name='GigyaSchema.GigyaDataSchema']"
			[global::Android.Runtime.Register ("com/gigya/android/sdk/schema/GigyaSchema$GigyaDataSchema", DoNotGenerateAcw=true)]
			public partial class GigyaDataSchema : global::Java.Lang.Object {


				// Metadata.xml XPath field reference: path="/api/package[@name='com.gigya.android.sdk.schema']/class[@name='GigyaSchema.GigyaDataSchema']/field[@name='dynamicSchema']"
				[global::Android.Runtime.Register ("dynamicSchema")]
				public bool DynamicSchema {
					// "Z" is the JNI descriptor for a Java boolean. A primitive value needs no
					// reference handling, so the getter returns it directly.
					get {
						return _members.InstanceFields.GetBooleanValue ("dynamicSchema.Z", this);
					}
					// Writes the primitive straight into the Java field, with no local reference
					// to create or free.
					set {
						_members.InstanceFields.SetValue ("dynamicSchema.Z", this, value);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.gigya.android.sdk.schema']/class[@name='GigyaSchema.GigyaDataSchema']/field[@name='fields']"
				[global::Android.Runtime.Register ("fields")]
				public global::System.Collections.IDictionary? Fields {
					// The descriptor is java.util.Map, the interface type, so the field may hold
					// any Map implementation. FromJniHandle takes ownership of the local reference
					// and returns a non-generic IDictionary, or null when the field is null.
					get {
						var __v = _members.InstanceFields.GetObjectValue ("fields.Ljava/util/Map;", this);
						return global::Android.Runtime.JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
					}
					// JavaDictionary.ToLocalJniHandle turns the managed dictionary into a local
					// Java reference. As with the object setters in the outer class, that
					// reference is deleted after the store.
					set {
						var native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
						try {
							_members.InstanceFields.SetValue ("fields.Ljava/util/Map;", this, new global::Java.Interop.JniObjectReference (native_value));
						} finally {
							global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}
				/// <summary>
				/// Handle of the nested Java class, resolved through this class's own _members, not
				/// the outer class's.
				/// </summary>
				internal static new nint class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Each nested class returns its own member table, so base-class calls resolve
				/// against the nested Java class.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// Same handle as class_ref, given to the base class.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override nint ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				/// <summary>
				/// The managed type registered for the nested class in _members.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an existing Java reference, and ownership follows transfer as in the outer
				/// class.
				/// </summary>
				protected GigyaDataSchema (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk.schema']/class[@name='GigyaSchema.GigyaDataSchema']/constructor[@name='GigyaSchema.GigyaDataSchema' and count(parameter)=0]"
				[global::Android.Runtime.Register (".ctor", "()V", "")]
				public unsafe GigyaDataSchema () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Skips creation when a handle is already bound, so the existing Java object
					// is kept.
					if (Handle != IntPtr.Zero)
						return;

					try {
						JniObjectReference o;
						// Allocates the nested Java class, or the class chosen for the runtime
						// type, through this class's _members with the no-argument signature.
						o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
						SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
						// The Java constructor runs only after SetHandle has bound the new object
						// to this wrapper.
						_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
					} finally {
					}
				}
				/// <summary>
				/// The '$' in the name marks the Java nested class GigyaDataSchema inside
				/// GigyaSchema.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/schema/GigyaSchema$GigyaDataSchema", typeof (GigyaDataSchema));
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk.schema']/class[@name='GigyaSchema.GigyaPreferencesSchema']"
			[global::Android.Runtime.Register ("com/gigya/android/sdk/schema/GigyaSchema$GigyaPreferencesSchema", DoNotGenerateAcw=true)]
			public partial class GigyaPreferencesSchema : global::Java.Lang.Object {


				// Metadata.xml XPath field reference: path="/api/package[@name='com.gigya.android.sdk.schema']/class[@name='GigyaSchema.GigyaPreferencesSchema']/field[@name='dynamicSchema']"
				[global::Android.Runtime.Register ("dynamicSchema")]
				public bool DynamicSchema {
					// Boolean field read by its "Z" descriptor; no references are involved.
					get {
						return _members.InstanceFields.GetBooleanValue ("dynamicSchema.Z", this);
					}
					set {
						// Primitive store; nothing to free afterwards.
						_members.InstanceFields.SetValue ("dynamicSchema.Z", this, value);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.gigya.android.sdk.schema']/class[@name='GigyaSchema.GigyaPreferencesSchema']/field[@name='fields']"
				[global::Android.Runtime.Register ("fields")]
				public global::System.Collections.IDictionary? Fields {
					get {
						// The returned local reference becomes owned by the IDictionary wrapper
						// through TransferLocalRef, so it is not deleted here.
						var __v = _members.InstanceFields.GetObjectValue ("fields.Ljava/util/Map;", this);
						return global::Android.Runtime.JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
					}
					set {
						// The managed dictionary becomes a temporary local Java reference, which
						// the finally below always deletes.
						var native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
						try {
							_members.InstanceFields.SetValue ("fields.Ljava/util/Map;", this, new global::Java.Interop.JniObjectReference (native_value));
						} finally {
							global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}
				/// <summary>
				/// Java class handle for GigyaPreferencesSchema from its own member table.
				/// </summary>
				internal static new nint class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					// Gives the base class the preferences member table.
					get { return _members; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override nint ThresholdClass {
					// Same class handle as class_ref.
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					// Managed type registered for this nested class.
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an existing Java reference, with ownership decided by transfer.
				/// </summary>
				protected GigyaPreferencesSchema (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk.schema']/class[@name='GigyaSchema.GigyaPreferencesSchema']/constructor[@name='GigyaSchema.GigyaPreferencesSchema' and count(parameter)=0]"
				[global::Android.Runtime.Register (".ctor", "()V", "")]
				public unsafe GigyaPreferencesSchema () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// A bound handle means the Java object exists already, so nothing more is
					// created.
					if (Handle != IntPtr.Zero)
						return;

					try {
						JniObjectReference o;
						// "()V" picks the Java no-argument constructor, and the runtime type
						// decides which Java class is allocated.
						o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
						SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
						// Runs the constructor once the handle is bound.
						_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
					} finally {
					}
				}
				/// <summary>
				/// Binds to the Java nested class GigyaPreferencesSchema; the JNI name must
				/// match it exactly.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/schema/GigyaSchema$GigyaPreferencesSchema", typeof (GigyaPreferencesSchema));
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk.schema']/class[@name='GigyaSchema.GigyaProfileSchema']"
			[global::Android.Runtime.Register ("com/gigya/android/sdk/schema/GigyaSchema$GigyaProfileSchema", DoNotGenerateAcw=true)]
			public partial class GigyaProfileSchema : global::Java.Lang.Object {


				// Metadata.xml XPath field reference: path="/api/package[@name='com.gigya.android.sdk.schema']/class[@name='GigyaSchema.GigyaProfileSchema']/field[@name='dynamicSchema']"
				[global::Android.Runtime.Register ("dynamicSchema")]
				public bool DynamicSchema {
					get {
						// Reads the Java boolean through the "Z" descriptor.
						return _members.InstanceFields.GetBooleanValue ("dynamicSchema.Z", this);
					}
					set {
						// Stores the primitive directly.
						_members.InstanceFields.SetValue ("dynamicSchema.Z", this, value);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.gigya.android.sdk.schema']/class[@name='GigyaSchema.GigyaProfileSchema']/field[@name='fields']"
				[global::Android.Runtime.Register ("fields")]
				public global::System.Collections.IDictionary? Fields {
					get {
						// Map field read; the result is null when the Java field is null.
						var __v = _members.InstanceFields.GetObjectValue ("fields.Ljava/util/Map;", this);
						return global::Android.Runtime.JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
					}
					set {
						// Converts the dictionary to a local reference that is freed after the
						// store, even if SetValue throws.
						var native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
						try {
							_members.InstanceFields.SetValue ("fields.Ljava/util/Map;", this, new global::Java.Interop.JniObjectReference (native_value));
						} finally {
							global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}
				internal static new nint class_ref {
					get {
						// Java class handle for GigyaProfileSchema.
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					// Profile member table for base-class calls.
					get { return _members; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override nint ThresholdClass {
					// Same handle as class_ref.
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					// Managed type for this nested class.
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an existing Java reference; transfer sets who frees it.
				/// </summary>
				protected GigyaProfileSchema (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk.schema']/class[@name='GigyaSchema.GigyaProfileSchema']/constructor[@name='GigyaSchema.GigyaProfileSchema' and count(parameter)=0]"
				[global::Android.Runtime.Register (".ctor", "()V", "")]
				public unsafe GigyaProfileSchema () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Leaves an already bound Java object in place.
					if (Handle != IntPtr.Zero)
						return;

					try {
						JniObjectReference o;
						// Starts creating the Java object through the no-argument signature.
						o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
						SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
						// Constructor runs after the handle is bound to this wrapper.
						_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
					} finally {
					}
				}
				/// <summary>
				/// Binds to the Java nested class GigyaProfileSchema.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/schema/GigyaSchema$GigyaProfileSchema", typeof (GigyaProfileSchema));
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk.schema']/class[@name='GigyaSchema.GigyaSubscriptionSchema']"
			[global::Android.Runtime.Register ("com/gigya/android/sdk/schema/GigyaSchema$GigyaSubscriptionSchema", DoNotGenerateAcw=true)]
			public partial class GigyaSubscriptionSchema : global::Java.Lang.Object {


				// Metadata.xml XPath field reference: path="/api/package[@name='com.gigya.android.sdk.schema']/class[@name='GigyaSchema.GigyaSubscriptionSchema']/field[@name='dynamicSchema']"
				[global::Android.Runtime.Register ("dynamicSchema")]
				public bool DynamicSchema {
					get {
						// Boolean read via the "Z" descriptor, with no reference handling.
						return _members.InstanceFields.GetBooleanValue ("dynamicSchema.Z", this);
					}
					set {
						// Direct primitive store into the Java field.
						_members.InstanceFields.SetValue ("dynamicSchema.Z", this, value);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.gigya.android.sdk.schema']/class[@name='GigyaSchema.GigyaSubscriptionSchema']/field[@name='fields']"
				[global::Android.Runtime.Register ("fields")]
				public global::System.Collections.IDictionary? Fields {
					get {
						// Reads the Map field and hands its local reference to the returned
						// IDictionary.
						var __v = _members.InstanceFields.GetObjectValue ("fields.Ljava/util/Map;", this);
						return global::Android.Runtime.JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
					}
					set {
						// Temporary local reference for the dictionary, deleted after the store.
						var native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
						try {
							_members.InstanceFields.SetValue ("fields.Ljava/util/Map;", this, new global::Java.Interop.JniObjectReference (native_value));
						} finally {
							global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}
				internal static new nint class_ref {
					get {
						// Java class handle for GigyaSubscriptionSchema.
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					// Subscription member table for base-class calls.
					get { return _members; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override nint ThresholdClass {
					// Same handle as class_ref.
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					// Managed type registered for this nested class.
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an existing Java reference, with ownership following transfer.
				/// </summary>
				protected GigyaSubscriptionSchema (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk.schema']/class[@name='GigyaSchema.GigyaSubscriptionSchema']/constructor[@name='GigyaSchema.GigyaSubscriptionSchema' and count(parameter)=0]"
				[global::Android.Runtime.Register (".ctor", "()V", "")]
				public unsafe GigyaSubscriptionSchema () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Keeps an existing binding instead of creating a second Java object.
					if (Handle != IntPtr.Zero)
						return;

					try {
						JniObjectReference o;
						// Allocates through the no-argument constructor signature.
						o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
						SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
						// Runs the Java constructor after SetHandle, in the same order as the
						// other classes.
						_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
					} finally {
					}
				}
				/// <summary>
				/// Binds to the Java nested class GigyaSubscriptionSchema; note the Java name is
				/// singular while the parent field is subscriptionsSchema.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/schema/GigyaSchema$GigyaSubscriptionSchema", typeof (GigyaSubscriptionSchema));
			}
		}
#pragma warning restore 1591
	}
