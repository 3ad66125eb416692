/*
 * Exposes three Java schema classes as managed objects whose properties read and write the Java
 * object's fields directly, not through methods. Each accessor names its field by name plus JNI
 * type descriptor: D for double, Z for boolean, Ljava/lang/String; for String. Lookups go through
 * the class's static member table. Double and boolean fields move as plain values, while string
 * fields pass through JNI local references that are released right after use. A class is either
 * wrapped around an existing Java object by its protected constructor or backed by a fresh Java
 * instance from its public no-argument constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Schema
{
	/// <summary>
	/// Holds no managed state besides the static member table, so every get and set goes straight
	/// to the Java instance and sees its current field values.
	/// </summary>
	[global::Android.Runtime.Register ("com/gigya/android/sdk/schema/PreferenceSchema", DoNotGenerateAcw=true)]
	public class PreferenceSchema : global::Java.Lang.Object {
		/// <summary>
		/// Double field currentDocVersion. The .D suffix must match the Java field's type, or the
		/// field lookup fails.
		/// </summary>
		[global::Android.Runtime.Register ("currentDocVersion")]
		public double CurrentDocVersion {
			get {
				return _members.InstanceFields.GetDoubleValue ("currentDocVersion.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("currentDocVersion.D", this, value);
			}
		}

		[global::Android.Runtime.Register ("format")]
		public string? Format {
			// GetObjectValue returns a new local reference to the field's string, and
			// TransferLocalRef lets GetString delete it after copying the characters. The nullable
			// return type allows for a field holding null.
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("format.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// NewString makes a temporary local reference. Once SetValue stores it, the Java field
			// holds its own reference, so the temporary is deleted in finally even if the store
			// throws.
			set {
				var native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("format.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Double field written independently of CurrentDocVersion; these accessors do not check
		/// the two versions against each other.
		/// </summary>
		[global::Android.Runtime.Register ("minDocVersion")]
		public double MinDocVersion {
			get {
				return _members.InstanceFields.GetDoubleValue ("minDocVersion.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("minDocVersion.D", this, value);
			}
		}

		/// <summary>
		/// Boolean field with descriptor Z; the value passes straight through with no reference to
		/// manage.
		/// </summary>
		[global::Android.Runtime.Register ("required")]
		public bool Required {
			get {
				return _members.InstanceFields.GetBooleanValue ("required.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("required.Z", this, value);
			}
		}

		/// <summary>
		/// Same string pattern as Format: the read takes ownership of a local reference, and the
		/// write deletes its temporary one.
		/// </summary>
		[global::Android.Runtime.Register ("type")]
		public string? Type {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("type.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("type.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// String field; a value already read is a managed copy and does not change if the Java
		/// field is written later.
		/// </summary>
		[global::Android.Runtime.Register ("writeAccess")]
		public string? WriteAccess {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("writeAccess.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("writeAccess.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI handle of the Java class, read from the static member table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field, property, and method rarely used.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field, property, and method rarely used.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field, property, and method rarely used.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without running any Java constructor; transfer decides who
		/// owns the handle.
		/// </summary>
		protected PreferenceSchema (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Static member table bound to the Java class name, through which every field accessor and
		/// the constructor resolve their names. Being a static field, it is initialized before any
		/// instance member can read it, even though it is declared after them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/schema/PreferenceSchema", typeof (PreferenceSchema));
		/// <summary>
		/// Creates a new Java object. The early return covers a handle that is already attached, so
		/// a second Java instance is not made.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PreferenceSchema () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passes the runtime type from GetType() rather than a fixed type, so creation
				// follows a managed subclass if one is being built.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef makes this object the owner of the new reference. SetHandle
				// must run before FinishCreateInstance, which is given this and runs the Java ()V
				// constructor on the reference stored here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}

namespace Com.Gigya.Android.Sdk.Schema
{
	/// <summary>
	/// Follows the same field-access pattern as PreferenceSchema, bound to its own Java class.
	/// </summary>
	[global::Android.Runtime.Register ("com/gigya/android/sdk/schema/ProfileSchema", DoNotGenerateAcw=true)]
	public class ProfileSchema : global::Java.Lang.Object {
		/// <summary>
		/// Boolean field allowNull; this accessor only moves the flag and does not itself check any
		/// value against it.
		/// </summary>
		[global::Android.Runtime.Register ("allowNull")]
		public bool AllowNull {
			get {
				return _members.InstanceFields.GetBooleanValue ("allowNull.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("allowNull.Z", this, value);
			}
		}

		/// <summary>
		/// String field encrypt, read through an owned local reference and written through a
		/// temporary one deleted in finally.
		/// </summary>
		[global::Android.Runtime.Register ("encrypt")]
		public string? Encrypt {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("encrypt.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("encrypt.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("format")]
		public string? Format {
			get {
				// The read hands its local reference to GetString, which releases it.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("format.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("format.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Boolean field read and written as a plain JNI value.
		/// </summary>
		[global::Android.Runtime.Register ("required")]
		public bool Required {
			get {
				return _members.InstanceFields.GetBooleanValue ("required.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("required.Z", this, value);
			}
		}

		[global::Android.Runtime.Register ("type")]
		public string? Type {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("type.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The temporary reference from NewString is released whether or not SetValue succeeds.
			set {
				var native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("type.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// String field writeAccess, kept only on the Java object; no managed copy is held between
		/// calls.
		/// </summary>
		[global::Android.Runtime.Register ("writeAccess")]
		public string? WriteAccess {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("writeAccess.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("writeAccess.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field, property, and method rarely used.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field, property, and method rarely used.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field, property, and method rarely used.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ProfileSchema (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Member table for the profile-schema Java class; its field names are resolved separately
		/// from the other two classes, even where a name such as format or type repeats.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/schema/ProfileSchema", typeof (ProfileSchema));
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ProfileSchema () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already attached, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be set before FinishCreateInstance runs the Java constructor on
				// this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}

namespace Com.Gigya.Android.Sdk.Schema
{
	/// <summary>
	/// Same field-access pattern, bound to the subscription-schema Java class.
	/// </summary>
	[global::Android.Runtime.Register ("com/gigya/android/sdk/schema/SubscriptionSchema", DoNotGenerateAcw=true)]
	public class SubscriptionSchema : global::Java.Lang.Object {
		/// <summary>
		/// String field description: an owned local reference on read, and on write a temporary
		/// reference deleted in finally.
		/// </summary>
		[global::Android.Runtime.Register ("description")]
		public string? Description {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("description.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("description.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Boolean field doubleOptIn, passed as a plain Z value both ways.
		/// </summary>
		[global::Android.Runtime.Register ("doubleOptIn")]
		public bool DoubleOptIn {
			get {
				return _members.InstanceFields.GetBooleanValue ("doubleOptIn.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("doubleOptIn.Z", this, value);
			}
		}

		/// <summary>
		/// Boolean field; it is a separate field from the required flag of the other two classes.
		/// </summary>
		[global::Android.Runtime.Register ("required")]
		public bool Required {
			get {
				return _members.InstanceFields.GetBooleanValue ("required.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("required.Z", this, value);
			}
		}

		/// <summary>
		/// String field type, handled with the same reference pattern as description.
		/// </summary>
		[global::Android.Runtime.Register ("type")]
		public string? Type {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("type.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("type.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field, property, and method rarely used.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field, property, and method rarely used.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field, property, and method rarely used.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without creating a new one.
		/// </summary>
		protected SubscriptionSchema (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Member table bound to the subscription-schema Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gigya/android/sdk/schema/SubscriptionSchema", typeof (SubscriptionSchema));
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SubscriptionSchema () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once when a handle already exists, so a second Java instance is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocation with the runtime type comes first; SetHandle then takes ownership of
				// the local reference, and FinishCreateInstance runs the ()V constructor on it.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
