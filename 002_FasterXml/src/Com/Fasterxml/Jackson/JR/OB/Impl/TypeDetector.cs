/*
 * Exposes a Java TypeDetector object to C# by forwarding every field access, constructor and
 * method call through JNI, with all lookups going through the static _members table keyed on the
 * Java class name. Field properties read or write Java instance fields by name and type
 * descriptor; any temporary local reference is deleted once it has been used. Constructors create
 * the Java object first and only then bind its handle to this managed peer. Each overridable
 * method has a cached delegate and a static n_ entry point, so Java code can call into a managed
 * override. Parameters and results are converted between Java handles and managed wrappers on each
 * crossing.
 */
using System;
using Android.Runtime;
using Com.Fasterxml.Jackson.JR.Type;
using Java.Interop;
using Java.Lang;
using Java.Lang.Reflect;
using Java.Util;
using Java.Util.Concurrent;


namespace Com.Fasterxml.Jackson.JR.OB.Impl
{
	/// <summary>
	/// Binds this managed type to the named Java class; the Java object behind the handle holds all
	/// state, and this class keeps no managed fields of its own apart from static JNI plumbing.
	/// </summary>
	[global::Android.Runtime.Register ("com/fasterxml/jackson/jr/ob/impl/TypeDetector", DoNotGenerateAcw=true)]
	public class TypeDetector : global::Java.Lang.Object {
		/// <summary>
		/// Thirty-two integer codes, each exposed under its Java field name and together covering
		/// every value from 0 to 31 exactly once; being const, their values are copied into any C#
		/// caller at build time.
		/// </summary>
		[global::Android.Runtime.Register ("SER_BOOLEAN")]
		public const int SerBoolean = (int) 21;
		[global::Android.Runtime.Register ("SER_BOOLEAN_ARRAY")]
		public const int SerBooleanArray = (int) 7;
		[global::Android.Runtime.Register ("SER_BYTE_ARRAY")]
		public const int SerByteArray = (int) 12;
		[global::Android.Runtime.Register ("SER_CALENDAR")]
		public const int SerCalendar = (int) 25;
		[global::Android.Runtime.Register ("SER_CHAR")]
		public const int SerChar = (int) 22;
		[global::Android.Runtime.Register ("SER_CHARACTER_SEQUENCE")]
		public const int SerCharacterSequence = (int) 10;
		[global::Android.Runtime.Register ("SER_CHAR_ARRAY")]
		public const int SerCharArray = (int) 11;
		[global::Android.Runtime.Register ("SER_CLASS")]
		public const int SerClass = (int) 26;
		[global::Android.Runtime.Register ("SER_COLLECTION")]
		public const int SerCollection = (int) 3;
		[global::Android.Runtime.Register ("SER_DATE")]
		public const int SerDate = (int) 24;
		[global::Android.Runtime.Register ("SER_ENUM")]
		public const int SerEnum = (int) 23;
		[global::Android.Runtime.Register ("SER_FILE")]
		public const int SerFile = (int) 27;
		[global::Android.Runtime.Register ("SER_INT_ARRAY")]
		public const int SerIntArray = (int) 5;
		[global::Android.Runtime.Register ("SER_ITERABLE")]
		public const int SerIterable = (int) 31;
		[global::Android.Runtime.Register ("SER_LIST")]
		public const int SerList = (int) 2;
		[global::Android.Runtime.Register ("SER_LONG_ARRAY")]
		public const int SerLongArray = (int) 6;
		[global::Android.Runtime.Register ("SER_MAP")]
		public const int SerMap = (int) 1;
		[global::Android.Runtime.Register ("SER_NUMBER_BIG_DECIMAL")]
		public const int SerNumberBigDecimal = (int) 20;
		[global::Android.Runtime.Register ("SER_NUMBER_BIG_INTEGER")]
		public const int SerNumberBigInteger = (int) 19;
		[global::Android.Runtime.Register ("SER_NUMBER_BYTE")]
		public const int SerNumberByte = (int) 13;
		[global::Android.Runtime.Register ("SER_NUMBER_DOUBLE")]
		public const int SerNumberDouble = (int) 18;
		[global::Android.Runtime.Register ("SER_NUMBER_FLOAT")]
		public const int SerNumberFloat = (int) 17;
		[global::Android.Runtime.Register ("SER_NUMBER_INTEGER")]
		public const int SerNumberInteger = (int) 15;
		[global::Android.Runtime.Register ("SER_NUMBER_LONG")]
		public const int SerNumberLong = (int) 16;
		[global::Android.Runtime.Register ("SER_NUMBER_SHORT")]
		public const int SerNumberShort = (int) 14;
		[global::Android.Runtime.Register ("SER_OBJECT_ARRAY")]
		public const int SerObjectArray = (int) 4;
		[global::Android.Runtime.Register ("SER_STRING")]
		public const int SerString = (int) 9;
		[global::Android.Runtime.Register ("SER_TREE_NODE")]
		public const int SerTreeNode = (int) 8;
		/// <summary>
		/// Zero belongs to this code alone, so any code returned by the lookup methods below that
		/// is nonzero is one of the other 31.
		/// </summary>
		[global::Android.Runtime.Register ("SER_UNKNOWN")]
		public const int SerUnknown = (int) 0;
		[global::Android.Runtime.Register ("SER_URI")]
		public const int SerUri = (int) 30;
		[global::Android.Runtime.Register ("SER_URL")]
		public const int SerUrl = (int) 29;
		[global::Android.Runtime.Register ("SER_UUID")]
		public const int SerUuid = (int) 28;

		/// <summary>
		/// Array-typed Java field; the getter wraps the local reference returned by GetObjectValue
		/// and takes ownership of it through TransferLocalRef, so that reference is released along
		/// with the wrapper.
		/// </summary>
		[Register ("NO_PROPS")]
		protected global::System.Collections.Generic.IList<BeanProperty> NoProps {
			get {
				return global::Android.Runtime.JavaArray<BeanProperty>.FromJniHandle (_members.InstanceFields.GetObjectValue ("NO_PROPS.[Lcom/fasterxml/jackson/jr/ob/impl/BeanProperty;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The managed list becomes a temporary local reference, and the finally block
				// deletes it even if SetValue throws; without this, repeated sets would fill the
				// JNI local reference table.
				IntPtr native_value = JavaArray<BeanProperty>.ToLocalJniHandle (value);			try {
					_members.InstanceFields.SetValue ("NO_PROPS.[Lcom/fasterxml/jackson/jr/ob/impl/BeanProperty;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}			}
		}

		[Register ("_features")]
		protected int Features {
			get {
				return _members.InstanceFields.GetInt32Value ("_features.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("_features.I", this, value);
			}
		}

		/// <summary>
		/// Java Map field surfaced as an untyped IDictionary; the setter converts any IDictionary
		/// to a local handle and releases that handle after the write.
		/// </summary>
		[Register ("_incompleteReaders")]
		protected global::System.Collections.IDictionary IncompleteReaders {
			get {
				return global::Android.Runtime.JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("_incompleteReaders.Ljava/util/Map;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JavaDictionary.ToLocalJniHandle (value);			try {
					_members.InstanceFields.SetValue ("_incompleteReaders.Ljava/util/Map;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Object fields below all share one pattern: the getter wraps a local reference it then
		/// owns, and the setter creates a local reference, stores it into the field and deletes it
		/// in finally.
		/// </summary>
		[Register ("_key")]
		protected ClassKey Key {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.ClassKey> (_members.InstanceFields.GetObjectValue ("_key.Lcom/fasterxml/jackson/jr/ob/impl/ClassKey;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_key.Lcom/fasterxml/jackson/jr/ob/impl/ClassKey;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The field descriptor after the dot must match the Java field's declared type exactly, or
		/// the field lookup will not succeed at run time.
		/// </summary>
		[Register ("_knownBeans")]
		protected CopyOnWriteArrayList KnownBeans {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.CopyOnWriteArrayList> (_members.InstanceFields.GetObjectValue ("_knownBeans.Ljava/util/concurrent/CopyOnWriteArrayList;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_knownBeans.Ljava/util/concurrent/CopyOnWriteArrayList;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Read fresh from Java on each get, so two gets return wrappers around the same Java map
		/// rather than a managed snapshot.
		/// </summary>
		[Register ("_knownReaders")]
		protected ConcurrentHashMap KnownReaders {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.ConcurrentHashMap> (_members.InstanceFields.GetObjectValue ("_knownReaders.Ljava/util/concurrent/ConcurrentHashMap;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_knownReaders.Ljava/util/concurrent/ConcurrentHashMap;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same access pattern as KnownReaders, applied to a separate Java field.
		/// </summary>
		[Register ("_knownSerTypes")]
		protected ConcurrentHashMap KnownSerTypes {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.ConcurrentHashMap> (_members.InstanceFields.GetObjectValue ("_knownSerTypes.Ljava/util/concurrent/ConcurrentHashMap;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_knownSerTypes.Ljava/util/concurrent/ConcurrentHashMap;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds a Java Class reference; setting null stores a Java null, because ToLocalJniHandle
		/// is given no object to reference.
		/// </summary>
		[Register ("_prevClass")]
		protected Class PrevClass {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceFields.GetObjectValue ("_prevClass.Ljava/lang/Class;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_prevClass.Ljava/lang/Class;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Int field read and written directly, like Features.
		/// </summary>
		[Register ("_prevType")]
		protected int PrevType {
			get {
				return _members.InstanceFields.GetInt32Value ("_prevType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("_prevType.I", this, value);
			}
		}

		/// <summary>
		/// Exposed as a bare java.lang.Object; nothing in this class locks on it.
		/// </summary>
		[Register ("_readerLock")]
		protected global::Java.Lang.Object ReaderLock {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("_readerLock.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_readerLock.Ljava/lang/Object;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Typed as the TypeResolver wrapper from the Type namespace imported above.
		/// </summary>
		[Register ("_typeResolver")]
		protected TypeResolver TypeResolver {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.Type.TypeResolver> (_members.InstanceFields.GetObjectValue ("_typeResolver.Lcom/fasterxml/jackson/jr/type/TypeResolver;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_typeResolver.Lcom/fasterxml/jackson/jr/type/TypeResolver;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Raw handle of the Java class, taken from the shared _members table rather than looked up
		/// again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the single static member table, so every instance and subclass of this wrapper
		/// resolves fields and methods against the same Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		/// <summary>
		/// This handle and ThresholdType below both report the Java class and managed type that
		/// _members was built for; the runtime compares them with an instance's real type when it
		/// dispatches calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it to the caller.
		/// </summary>
		protected TypeDetector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per process; the class name string must match the Java class path or every
		/// member lookup through it fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/jr/ob/impl/TypeDetector", typeof (TypeDetector));

		/// <summary>
		/// Creates a new Java object from another detector and an int.
		/// </summary>
		[Register (".ctor", "(Lcom/fasterxml/jackson/jr/ob/impl/TypeDetector;I)V", "")]
		protected unsafe TypeDetector (global::Com.Fasterxml.Jackson.JR.OB.Impl.TypeDetector p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists and this managed peer is only
			// being attached to it, so creating a second Java instance would be wrong.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			try {
				// Argument buffer lives on the stack for the duration of the call; a null p0 is
				// passed as a zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// Passing GetType() lets a managed subclass be created as its matching Java type
				// instead of the base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fasterxml/jackson/jr/ob/impl/TypeDetector;I)V", GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor, so
				// any callback made during construction already finds this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fasterxml/jackson/jr/ob/impl/TypeDetector;I)V", this, __args);
			} finally {
				// Keeps p0 reachable until the JNI call returns; otherwise it could be collected
				// and its handle released while Java still uses it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Creates a new Java object from an int and a concurrent map, using the same
		/// create-then-bind order as the constructor above.
		/// </summary>
		[Register (".ctor", "(ILjava/util/concurrent/ConcurrentHashMap;)V", "")]
		protected unsafe TypeDetector (int p0, global::Java.Util.Concurrent.ConcurrentHashMap p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/util/concurrent/ConcurrentHashMap;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/util/concurrent/ConcurrentHashMap;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Three-argument form that also takes a copy-on-write list; both object arguments may be
		/// null and are sent as Java null.
		/// </summary>
		[Register (".ctor", "(ILjava/util/concurrent/ConcurrentHashMap;Ljava/util/concurrent/CopyOnWriteArrayList;)V", "")]
		protected unsafe TypeDetector (int p0, global::Java.Util.Concurrent.ConcurrentHashMap p1, global::Java.Util.Concurrent.CopyOnWriteArrayList p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/util/concurrent/ConcurrentHashMap;Ljava/util/concurrent/CopyOnWriteArrayList;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/util/concurrent/ConcurrentHashMap;Ljava/util/concurrent/CopyOnWriteArrayList;)V", this, __args);
			} finally {
				// Both object arguments are kept alive because their raw handles sit in the stack
				// buffer until the call ends.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate, created on first request and reused for every later
		/// registration.
		/// </summary>
		static Delegate cb__findFull_Ljava_lang_Class_;
#pragma warning restore 0169

		/// <summary>
		/// Named in the Register attribute of _findFull; the runtime calls it when a managed
		/// subclass overrides that method, so Java calls can reach the override.
		/// </summary>
		static Delegate Get_findFull_Ljava_lang_Class_Handler ()
		{
			if (cb__findFull_Ljava_lang_Class_ == null)
				cb__findFull_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n__findFull_Ljava_lang_Class_);
			return cb__findFull_Ljava_lang_Class_;
		}

		/// <summary>
		/// Entry point Java calls: it wraps the raw handles without taking ownership, because Java
		/// still owns them, then dispatches to the virtual managed method.
		/// </summary>
		static int n__findFull_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The trailing ! only silences nullable warnings; it performs no check at run time.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.TypeDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this._findFull (p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns one of the int codes for the given class; the work happens in Java, this side
		/// only marshals the class handle in and the int out.
		/// </summary>
		[Register ("_findFull", "(Ljava/lang/Class;)I", "Get_findFull_Ljava_lang_Class_Handler")]
		protected virtual unsafe int _findFull (global::Java.Lang.Class p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("_findFull.(Ljava/lang/Class;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate cb__findSimple_Ljava_lang_Class_;
#pragma warning restore 0169

		static Delegate Get_findSimple_Ljava_lang_Class_Handler ()
		{
			if (cb__findSimple_Ljava_lang_Class_ == null)
				cb__findSimple_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n__findSimple_Ljava_lang_Class_);
			return cb__findSimple_Ljava_lang_Class_;
		}

		static int n__findSimple_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.TypeDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this._findSimple (p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Same shape as _findFull, calling a separate Java method that also returns an int code
		/// for a class.
		/// </summary>
		[Register ("_findSimple", "(Ljava/lang/Class;)I", "Get_findSimple_Ljava_lang_Class_Handler")]
		protected virtual unsafe int _findSimple (global::Java.Lang.Class p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("_findSimple.(Ljava/lang/Class;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Callback cache for _introspect, filled lazily like the others.
		/// </summary>
		static Delegate cb__introspect_Ljava_lang_Class_Ljava_util_Map_;
#pragma warning restore 0169

		static Delegate Get_introspect_Ljava_lang_Class_Ljava_util_Map_Handler ()
		{
			if (cb__introspect_Ljava_lang_Class_Ljava_util_Map_ == null)
				cb__introspect_Ljava_lang_Class_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n__introspect_Ljava_lang_Class_Ljava_util_Map_);
			return cb__introspect_Ljava_lang_Class_Ljava_util_Map_;
		}

		/// <summary>
		/// The Java Map argument is wrapped as a string-to-BeanProperty dictionary without taking
		/// ownership, then handed to the managed _introspect.
		/// </summary>
		static void n__introspect_Ljava_lang_Class_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.TypeDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Android.Runtime.JavaDictionary<string,global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanProperty>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this._introspect (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Void method that receives a class and a property map; the map is converted to a Java
		/// handle before the call.
		/// </summary>
		[Register ("_introspect", "(Ljava/lang/Class;Ljava/util/Map;)V", "Get_introspect_Ljava_lang_Class_Ljava_util_Map_Handler")]
		protected virtual unsafe void _introspect (global::Java.Lang.Class p0, global::System.Collections.Generic.IDictionary<string, global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanProperty>? p1)
		{
			// The conversion sits before the try, so its local reference is always created before
			// the finally block that deletes it runs.
			IntPtr native_p1 = JavaDictionary<string, global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanProperty>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("_introspect.(Ljava/lang/Class;Ljava/util/Map;)V", this, __args);
			} finally {
				// The map's local reference is freed here; p0 and p1 are then kept alive until
				// this point so neither is collected during the call.
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate cb__introspectBean_Ljava_lang_Class_ZZ;
#pragma warning restore 0169

		static Delegate Get_introspectBean_Ljava_lang_Class_ZZHandler ()
		{
			if (cb__introspectBean_Ljava_lang_Class_ZZ == null)
				cb__introspectBean_Ljava_lang_Class_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZZ_L) n__introspectBean_Ljava_lang_Class_ZZ);
			return cb__introspectBean_Ljava_lang_Class_ZZ;
		}

		/// <summary>
		/// The two bools pass straight through as JNI booleans; only the class handle needs
		/// wrapping.
		/// </summary>
		static IntPtr n__introspectBean_Ljava_lang_Class_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.TypeDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The managed list result is turned back into a local Java reference, which becomes
			// the return value Java receives.
			IntPtr __ret = JavaList<global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanProperty>.ToLocalJniHandle (__this._introspectBean (p0, p1, p2));
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the Java list of bean properties for a class, with two flags passed through
		/// unchanged.
		/// </summary>
		[Register ("_introspectBean", "(Ljava/lang/Class;ZZ)Ljava/util/List;", "Get_introspectBean_Ljava_lang_Class_ZZHandler")]
		protected virtual unsafe global::System.Collections.Generic.IList<global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanProperty>? _introspectBean (global::Java.Lang.Class p0, bool p1, bool p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("_introspectBean.(Ljava/lang/Class;ZZ)Ljava/util/List;", this, __args);
				// The returned Java list is wrapped with ownership of its local reference, so no
				// separate delete is needed.
				return global::Android.Runtime.JavaList<global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanProperty>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Callback cache for the ResolvedType overload of CollectionReader; the other overload
		/// keeps its own cache.
		/// </summary>
		static Delegate cb_collectionReader_Ljava_lang_Class_Lcom_fasterxml_jackson_jr_type_ResolvedType_;
#pragma warning restore 0169

		static Delegate GetCollectionReader_Ljava_lang_Class_Lcom_fasterxml_jackson_jr_type_ResolvedType_Handler ()
		{
			if (cb_collectionReader_Ljava_lang_Class_Lcom_fasterxml_jackson_jr_type_ResolvedType_ == null)
				cb_collectionReader_Ljava_lang_Class_Lcom_fasterxml_jackson_jr_type_ResolvedType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CollectionReader_Ljava_lang_Class_Lcom_fasterxml_jackson_jr_type_ResolvedType_);
			return cb_collectionReader_Ljava_lang_Class_Lcom_fasterxml_jackson_jr_type_ResolvedType_;
		}

		/// <summary>
		/// Converts the ValueReader result to a local handle for Java; a null result becomes a zero
		/// handle, which Java sees as null.
		/// </summary>
		static IntPtr n_CollectionReader_Ljava_lang_Class_Lcom_fasterxml_jackson_jr_type_ResolvedType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.TypeDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.Type.ResolvedType> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CollectionReader (p0, p1));
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Overload taking a ResolvedType; the JNI signature string, not the C# parameter types,
		/// chooses which Java overload runs.
		/// </summary>
		[Register ("collectionReader", "(Ljava/lang/Class;Lcom/fasterxml/jackson/jr/type/ResolvedType;)Lcom/fasterxml/jackson/jr/ob/impl/ValueReader;", "GetCollectionReader_Ljava_lang_Class_Lcom_fasterxml_jackson_jr_type_ResolvedType_Handler")]
		protected virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.ValueReader? CollectionReader (global::Java.Lang.Class p0, global::Com.Fasterxml.Jackson.JR.Type.ResolvedType p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Dispatch uses the signature with ResolvedType, so a reflect.Type passed here
				// could not select the other Java overload.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("collectionReader.(Ljava/lang/Class;Lcom/fasterxml/jackson/jr/type/ResolvedType;)Lcom/fasterxml/jackson/jr/ob/impl/ValueReader;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.ValueReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate cb_collectionReader_Ljava_lang_Class_Ljava_lang_reflect_Type_;
#pragma warning restore 0169

		/// <summary>
		/// Second callback handler, bound to the reflect.Type overload so the two overloads never
		/// share a delegate.
		/// </summary>
		static Delegate GetCollectionReader_Ljava_lang_Class_Ljava_lang_reflect_Type_Handler ()
		{
			if (cb_collectionReader_Ljava_lang_Class_Ljava_lang_reflect_Type_ == null)
				cb_collectionReader_Ljava_lang_Class_Ljava_lang_reflect_Type_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CollectionReader_Ljava_lang_Class_Ljava_lang_reflect_Type_);
			return cb_collectionReader_Ljava_lang_Class_Ljava_lang_reflect_Type_;
		}

		static IntPtr n_CollectionReader_Ljava_lang_Class_Ljava_lang_reflect_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.TypeDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CollectionReader (p0, p1));
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Overload taking a java.lang.reflect.Type, which may be null and is then sent as Java
		/// null.
		/// </summary>
		[Register ("collectionReader", "(Ljava/lang/Class;Ljava/lang/reflect/Type;)Lcom/fasterxml/jackson/jr/ob/impl/ValueReader;", "GetCollectionReader_Ljava_lang_Class_Ljava_lang_reflect_Type_Handler")]
		protected virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.ValueReader? CollectionReader (global::Java.Lang.Class p0, global::Java.Lang.Reflect.IType? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("collectionReader.(Ljava/lang/Class;Ljava/lang/reflect/Type;)Lcom/fasterxml/jackson/jr/ob/impl/ValueReader;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.ValueReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='TypeDetector']/method[@name='enumReader' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("enumReader", "(Ljava/lang/Class;)Lcom/fasterxml/jackson/jr/ob/impl/ValueReader;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.ValueReader? EnumReader (global::Java.Lang.Class p0)
		{
			// Static: no instance handle is involved, and no callback handler is registered, so a
			// managed subclass cannot replace it.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StaticMethods resolves against the Java class itself, unlike the InstanceMethods
				// calls elsewhere in this class.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("enumReader.(Ljava/lang/Class;)Lcom/fasterxml/jackson/jr/ob/impl/ValueReader;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.ValueReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='TypeDetector']/method[@name='findFullType' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("findFullType", "(Ljava/lang/Class;)I", "")]
		public unsafe int FindFullType (global::Java.Lang.Class p0)
		{
			// Called non-virtually and registered without a handler, so this class's Java
			// implementation always runs even on a subclass instance.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The int code comes back directly as the JNI return value, with no handle to wrap
				// or free.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("findFullType.(Ljava/lang/Class;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Callback cache for FindReader, which is public and overridable.
		/// </summary>
		static Delegate cb_findReader_Ljava_lang_Class_;
#pragma warning restore 0169

		static Delegate GetFindReader_Ljava_lang_Class_Handler ()
		{
			if (cb_findReader_Ljava_lang_Class_ == null)
				cb_findReader_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FindReader_Ljava_lang_Class_);
			return cb_findReader_Ljava_lang_Class_;
		}

		/// <summary>
		/// Trampoline for FindReader: unwraps the class handle and returns the reader as a new
		/// local reference for Java.
		/// </summary>
		static IntPtr n_FindReader_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.TypeDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FindReader (p0));
			return __ret;
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='TypeDetector']/method[@name='findReader' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("findReader", "(Ljava/lang/Class;)Lcom/fasterxml/jackson/jr/ob/impl/ValueReader;", "GetFindReader_Ljava_lang_Class_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.ValueReader? FindReader (global::Java.Lang.Class p0)
		{
			// Looks up a ValueReader for the class through a virtual Java call; a missing reader
			// comes back as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("findReader.(Ljava/lang/Class;)Lcom/fasterxml/jackson/jr/ob/impl/ValueReader;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.ValueReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='TypeDetector']/method[@name='forReader' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("forReader", "(I)Lcom/fasterxml/jackson/jr/ob/impl/TypeDetector;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.TypeDetector? ForReader (int p0)
		{
			// Only an int argument is passed, so nothing needs keeping alive and no try/finally is
			// required.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("forReader.(I)Lcom/fasterxml/jackson/jr/ob/impl/TypeDetector;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.TypeDetector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='TypeDetector']/method[@name='forWriter' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("forWriter", "(I)Lcom/fasterxml/jackson/jr/ob/impl/TypeDetector;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.TypeDetector? ForWriter (int p0)
		{
			// Mirror of ForReader that calls the Java forWriter factory with the same int
			// argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("forWriter.(I)Lcom/fasterxml/jackson/jr/ob/impl/TypeDetector;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.TypeDetector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning disable 0169
		/// <summary>
		/// Callback cache for GetBeanDefinition, indexed by an int rather than a class.
		/// </summary>
		static Delegate cb_getBeanDefinition_I;
#pragma warning restore 0169

		static Delegate GetGetBeanDefinition_IHandler ()
		{
			if (cb_getBeanDefinition_I == null)
				cb_getBeanDefinition_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetBeanDefinition_I);
			return cb_getBeanDefinition_I;
		}

		/// <summary>
		/// Takes the int straight from JNI, calls the managed method and returns its result as a
		/// local reference.
		/// </summary>
		static IntPtr n_GetBeanDefinition_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.TypeDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetBeanDefinition (p0));
			return __ret;
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='TypeDetector']/method[@name='getBeanDefinition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getBeanDefinition", "(I)Lcom/fasterxml/jackson/jr/ob/impl/BeanDefinition;", "GetGetBeanDefinition_IHandler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanDefinition? GetBeanDefinition (int p0)
		{
			// The int index passes unchanged; the Java side decides what it selects and the result
			// is wrapped with ownership taken.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBeanDefinition.(I)Lcom/fasterxml/jackson/jr/ob/impl/BeanDefinition;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanDefinition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Callback cache for the ResolvedType overload of MapReader.
		/// </summary>
		static Delegate cb_mapReader_Ljava_lang_Class_Lcom_fasterxml_jackson_jr_type_ResolvedType_;
#pragma warning restore 0169

		static Delegate GetMapReader_Ljava_lang_Class_Lcom_fasterxml_jackson_jr_type_ResolvedType_Handler ()
		{
			if (cb_mapReader_Ljava_lang_Class_Lcom_fasterxml_jackson_jr_type_ResolvedType_ == null)
				cb_mapReader_Ljava_lang_Class_Lcom_fasterxml_jackson_jr_type_ResolvedType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_MapReader_Ljava_lang_Class_Lcom_fasterxml_jackson_jr_type_ResolvedType_);
			return cb_mapReader_Ljava_lang_Class_Lcom_fasterxml_jackson_jr_type_ResolvedType_;
		}

		/// <summary>
		/// Same marshalling as the matching CollectionReader trampoline, dispatching to MapReader
		/// instead.
		/// </summary>
		static IntPtr n_MapReader_Ljava_lang_Class_Lcom_fasterxml_jackson_jr_type_ResolvedType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.TypeDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.Type.ResolvedType> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.MapReader (p0, p1));
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Map counterpart of the ResolvedType CollectionReader, with the same overload selection
		/// by signature string.
		/// </summary>
		[Register ("mapReader", "(Ljava/lang/Class;Lcom/fasterxml/jackson/jr/type/ResolvedType;)Lcom/fasterxml/jackson/jr/ob/impl/ValueReader;", "GetMapReader_Ljava_lang_Class_Lcom_fasterxml_jackson_jr_type_ResolvedType_Handler")]
		protected virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.ValueReader? MapReader (global::Java.Lang.Class p0, global::Com.Fasterxml.Jackson.JR.Type.ResolvedType p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("mapReader.(Ljava/lang/Class;Lcom/fasterxml/jackson/jr/type/ResolvedType;)Lcom/fasterxml/jackson/jr/ob/impl/ValueReader;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.ValueReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Callback cache for the reflect.Type overload of MapReader.
		/// </summary>
		static Delegate cb_mapReader_Ljava_lang_Class_Ljava_lang_reflect_Type_;
#pragma warning restore 0169

		static Delegate GetMapReader_Ljava_lang_Class_Ljava_lang_reflect_Type_Handler ()
		{
			if (cb_mapReader_Ljava_lang_Class_Ljava_lang_reflect_Type_ == null)
				cb_mapReader_Ljava_lang_Class_Ljava_lang_reflect_Type_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_MapReader_Ljava_lang_Class_Ljava_lang_reflect_Type_);
			return cb_mapReader_Ljava_lang_Class_Ljava_lang_reflect_Type_;
		}

		/// <summary>
		/// Wraps the reflect.Type handle as IType so it reaches the matching managed overload.
		/// </summary>
		static IntPtr n_MapReader_Ljava_lang_Class_Ljava_lang_reflect_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.TypeDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.MapReader (p0, p1));
			return __ret;
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='TypeDetector']/method[@name='mapReader' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.reflect.Type']]"
		[Register ("mapReader", "(Ljava/lang/Class;Ljava/lang/reflect/Type;)Lcom/fasterxml/jackson/jr/ob/impl/ValueReader;", "GetMapReader_Ljava_lang_Class_Ljava_lang_reflect_Type_Handler")]
		protected virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.ValueReader? MapReader (global::Java.Lang.Class p0, global::Java.Lang.Reflect.IType? p1)
		{
			// Both arguments are kept alive in finally until the Java call has finished reading
			// their handles.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("mapReader.(Ljava/lang/Class;Ljava/lang/reflect/Type;)Lcom/fasterxml/jackson/jr/ob/impl/ValueReader;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.ValueReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Callback cache for PerOperationInstance.
		/// </summary>
		static Delegate cb_perOperationInstance_I;
#pragma warning restore 0169

		static Delegate GetPerOperationInstance_IHandler ()
		{
			if (cb_perOperationInstance_I == null)
				cb_perOperationInstance_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_PerOperationInstance_I);
			return cb_perOperationInstance_I;
		}

		/// <summary>
		/// Returns the detector produced by the managed call to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_PerOperationInstance_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.TypeDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PerOperationInstance (p0));
			return __ret;
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='TypeDetector']/method[@name='perOperationInstance' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("perOperationInstance", "(I)Lcom/fasterxml/jackson/jr/ob/impl/TypeDetector;", "GetPerOperationInstance_IHandler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.TypeDetector? PerOperationInstance (int p0)
		{
			// Instance counterpart of ForReader and ForWriter: it runs on an existing detector,
			// takes an int and returns a detector wrapper, possibly null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("perOperationInstance.(I)Lcom/fasterxml/jackson/jr/ob/impl/TypeDetector;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.TypeDetector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Callback cache for ResolveBean.
		/// </summary>
		static Delegate cb_resolveBean_Ljava_lang_Class_;
#pragma warning restore 0169

		static Delegate GetResolveBean_Ljava_lang_Class_Handler ()
		{
			if (cb_resolveBean_Ljava_lang_Class_ == null)
				cb_resolveBean_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ResolveBean_Ljava_lang_Class_);
			return cb_resolveBean_Ljava_lang_Class_;
		}

		/// <summary>
		/// Unwraps the class, calls the managed ResolveBean and hands the definition back to Java.
		/// </summary>
		static IntPtr n_ResolveBean_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.TypeDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ResolveBean (p0));
			return __ret;
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.jr.ob.impl']/class[@name='TypeDetector']/method[@name='resolveBean' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("resolveBean", "(Ljava/lang/Class;)Lcom/fasterxml/jackson/jr/ob/impl/BeanDefinition;", "GetResolveBean_Ljava_lang_Class_Handler")]
		protected virtual unsafe global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanDefinition? ResolveBean (global::Java.Lang.Class p0)
		{
			// Returns the BeanDefinition the Java method builds for the class; the result's local
			// reference is owned by the returned wrapper.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("resolveBean.(Ljava/lang/Class;)Lcom/fasterxml/jackson/jr/ob/impl/BeanDefinition;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.JR.OB.Impl.BeanDefinition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
#pragma warning restore 0169
	}
}
