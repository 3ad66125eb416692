// Stand-in of the Java VM: an in-process table of Java-side objects named by handles, class loading from
// C# classes marked [JavaClass], and method dispatch by "name.(signature)" id, to Java-side C# methods or,
// for Java callable wrappers of managed types, to the managed method through its [Register] connector.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Jvm;

public static partial class JavaVM
{
	const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
	static readonly object gate = new ();
	static readonly Dictionary<nint, JObject> refs = new ();
	static long lastRef = 0x1000;

	// ---- references ----

	public static nint NewRef (JObject? obj)
	{
		// One table holds every handle. Local and global references are not told apart, and
		// nothing is freed when a call returns, unlike JNI, where local references die with their
		// native frame.
		if (obj == null)
			return 0;
		lock (gate) {
			var h = (nint) (++lastRef);
			refs [h] = obj;
			return h;
		}
	}

	public static void DeleteRef (nint handle)
	{
		if (handle == 0)
			return;
		lock (gate)
			refs.Remove (handle);
	}

	public static JObject? Deref (nint handle)
	{
		if (handle == 0)
			return null;
		lock (gate)
			if (refs.TryGetValue (handle, out var obj))
				return obj;
		// An unknown or deleted handle throws a catchable exception here. On Android's runtime, a
		// stale or invalid reference is a JNI error that aborts the app.
		throw new InvalidOperationException ($"JNI ERROR: invalid reference 0x{handle:x}");
	}

	// ---- classes ----

	static readonly Dictionary<string, JClass> classes = new ();
	static Dictionary<string, Type> javaSide = new ();
	static Dictionary<string, List<Type>> managed = new ();
	static int scannedAssemblies;

	static void Scan ()
	{
		var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
		if (assemblies.Length == scannedAssemblies)
			return;
		var own = typeof (JObject).Assembly;
		var java = new Dictionary<string, Type> ();
		var peers = new Dictionary<string, List<Type>> ();
		foreach (var asm in assemblies) {
			if (asm != own && !asm.GetReferencedAssemblies ().Any (n => n.Name == own.GetName ().Name))
				continue;
			Type?[] types;
			try { types = asm.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types; }
			foreach (var t in types) {
				if (t == null || t.ContainsGenericParameters)
					continue;
				if (t.GetCustomAttribute<JavaClassAttribute> (false) is { } jc)
					java [jc.Name] = t;
				if (t.GetCustomAttribute<RegisterAttribute> (false) is { } reg && reg.Signature == null) {
					if (!peers.TryGetValue (reg.Name, out var list))
						peers [reg.Name] = list = new ();
					list.Add (t);
				}
			}
		}
		javaSide = java;
		managed = peers;
		scannedAssemblies = assemblies.Length;
	}

	/// <summary>Loads a Java-side class by JNI name, as FindClass does; a class no stand-in provides is missing.</summary>
	public static JClass FindClass (string name)
	{
		lock (gate) {
			if (classes.TryGetValue (name, out var cls))
				return cls;
			if (!javaSide.ContainsKey (name))
				Scan ();
			if (!javaSide.TryGetValue (name, out var type))
				throw new Java.Lang.NoClassDefFoundError (name);
			var super = type == typeof (JObject) ? null : ClassOf (type.BaseType!);
			return classes [name] = new JClass (name, type, super);
		}
	}

	public static JClass ClassOf (Type type)
	{
		for (var t = type; t != null; t = t.BaseType)
			if (t.GetCustomAttribute<JavaClassAttribute> (false) is { } jc)
				return FindClass (jc.Name);
		throw new ArgumentException ($"{type} is no Java-side class");
	}

	public static T New<T> (JClass cls) where T : JObject
	{
		var obj = (T) Activator.CreateInstance (cls.Type, nonPublic: true)!;
		obj.Class = cls;
		return obj;
	}

	// ---- members ----

	static readonly Dictionary<(Type, string), MemberInfo?> members = new ();

	static MemberInfo? Member (JClass cls, string id, bool field)
	{
		lock (gate) {
			if (members.TryGetValue ((cls.Type, id), out var found))
				return found;
			var ctor = id.StartsWith ("<init>.", StringComparison.Ordinal);
			for (var t = cls.Type; t != null && found == null; t = ctor ? null : t.BaseType) {
				foreach (var m in t.GetMembers (All | BindingFlags.DeclaredOnly)) {
					var mid = field ? m.GetCustomAttribute<JavaFieldAttribute> ()?.Id : null;
					if (field ? mid == id : m.GetCustomAttributes<JavaMethodAttribute> ().Any (a => a.Id == id)) {
						found = m;
						break;
					}
				}
			}
			return members [(cls.Type, id)] = found;
		}
	}

	/// <summary>Calls a Java method: virtually (nonvirtual == null) or on the given class only.</summary>
	public static object? Dispatch (JObject? target, JClass? nonvirtual, string id, object?[] args, JClass? staticClass = null)
	{
		var sig = Signature.Of (id);
		sig.Coerce (args);
		if (target != null && nonvirtual == null && target.ManagedType != null && ManagedHandler (target.ManagedType, id) is { } handler)
			return CallManaged (handler, target, sig, args);
		var cls = staticClass ?? nonvirtual ?? target!.Class;
		if (Member (cls, id, false) is not MethodInfo m) {
			if (id == "<init>.()V" && !cls.Type.GetMethods (All | BindingFlags.DeclaredOnly).Any (x => x.GetCustomAttributes<JavaMethodAttribute> ().Any (a => a.Id.StartsWith ("<init>.", StringComparison.Ordinal))))
				return null;
			throw target?.ManagedType != null ? new Java.Lang.AbstractMethodError (cls.Name + "." + id) : new Java.Lang.NoSuchMethodError (cls.Name + "." + id);
		}
		var pars = m.GetParameters ();
		var values = new object? [pars.Length];
		for (int i = 0; i < pars.Length; i++)
			values [i] = FromJavaValue (args [i], pars [i].ParameterType);
		var r = m.Invoke (m.IsStatic ? null : target, BindingFlags.DoNotWrapExceptions, null, values, null);
		return sig.Return == 'V' ? null : ToJavaValue (r);
	}

	public static object? GetField (JObject? target, JClass cls, string id) => Field (cls, id) switch {
		FieldInfo f => ToJavaValue (f.GetValue (target)),
		PropertyInfo p => ToJavaValue (p.GetValue (target)),
		_ => null,
	};

	public static void SetField (JObject? target, JClass cls, string id, object? value)
	{
		switch (Field (cls, id)) {
		case FieldInfo f: f.SetValue (target, FromJavaValue (value, f.FieldType)); break;
		case PropertyInfo p: p.SetValue (target, FromJavaValue (value, p.PropertyType)); break;
		}
	}

	static MemberInfo Field (JClass cls, string id) => Member (cls, id, true) ?? throw new Java.Lang.NoSuchFieldError (cls.Name + "." + id);

	// ---- values ----

	/// <summary>A Java-side value as the C# parameter type of a Java-side method wants it.</summary>
	public static object? FromJavaValue (object? value, Type type)
	{
		if (type == typeof (string))
			return value is JObject o ? o.JavaToString () : null;
		if (value is JBox box && type.IsPrimitive)
			return Convert.ChangeType (box.Value, type);
		return value;
	}

	/// <summary>A C# value returned by Java-side code as the JVM holds it.</summary>
	public static object? ToJavaValue (object? value) => value switch {
		string s => new JString (s),
		IJavaObject o => Deref (o.Handle),
		_ => value,
	};

	/// <summary>Boxes a value as a Java object (String, Long, Integer, Boolean, Double, or the peer's object).</summary>
	public static JObject? ToJava (object? value) => value switch {
		null => null,
		JObject o => o,
		string s => new JString (s),
		IJavaObject o => Deref (o.Handle),
		long j => new JLong (j),
		int i => new JInteger (i),
		bool z => new JBoolean (z),
		double d => new JDouble (d),
		_ => throw new ArgumentException ($"{value.GetType ()} has no Java form"),
	};

	/// <summary>A Java object as the managed type wants it: a string, an unboxed primitive or a peer.</summary>
	public static object? FromJava (JObject? obj, Type type)
	{
		if (obj == null)
			return null;
		if (type == typeof (object))
			type = obj switch { JString => typeof (string), JBox b => b.Value.GetType (), _ => typeof (Java.Lang.Object) };
		if (type == typeof (string) || type.IsPrimitive)
			return FromJavaValue (obj, type);
		return GetObject (NewRef (obj), JniHandleOwnership.TransferLocalRef, type);
	}

	internal static object?[] ToJavaArgs (object?[] args) => args.Select (a => a is string or IJavaObject ? ToJava (a) : a).ToArray ();

	// ---- peers ----

	/// <summary>Binds a managed peer to the object a handle names; returns the peer's own handle.</summary>
	public static nint Attach (object peer, nint handle, JniHandleOwnership transfer)
	{
		if (handle == 0)
			return 0;
		var obj = Deref (handle)!;
		var own = transfer == JniHandleOwnership.TransferLocalRef ? handle : NewRef (obj);
		lock (gate) {
			if (peer is Java.Lang.Throwable t)
				obj.ThrowablePeer ??= t;
			else
				obj.Peer ??= (Java.Lang.Object) peer;
		}
		return own;
	}

	public static void Detach (object peer, nint handle)
	{
		if (handle == 0)
			return;
		lock (gate) {
			if (refs.TryGetValue (handle, out var obj)) {
				if (obj.Peer == peer)
					obj.Peer = null;
				if (obj.ThrowablePeer == peer)
					obj.ThrowablePeer = null;
			}
		}
		DeleteRef (handle);
	}

	/// <summary>The managed peer of the object a handle names: the bound one, or a new wrapper of the most derived registered type.</summary>
	public static object? GetObject (nint handle, JniHandleOwnership transfer, Type type)
	{
		var obj = Deref (handle);
		if (obj == null)
			return null;
		var peer = (object?) obj.Peer ?? obj.ThrowablePeer;
		if (peer != null && type.IsInstanceOfType (peer)) {
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteRef (handle);
			return peer;
		}
		var wrapper = PeerType (obj.Class, type);
		var ctor = wrapper.GetConstructor (All & ~BindingFlags.Static, [typeof (IntPtr), typeof (JniHandleOwnership)])
			?? throw new NotSupportedException ($"{wrapper} has no activation constructor");
		return ctor.Invoke ([handle, transfer]);
	}

	static Type PeerType (JClass cls, Type requested)
	{
		lock (gate) {
			for (var c = cls; c != null; c = c.Super) {
				if (!managed.ContainsKey (c.Name))
					Scan ();
				if (managed.TryGetValue (c.Name, out var list))
					foreach (var t in list.OrderBy (t => t.Name.EndsWith ("Invoker", StringComparison.Ordinal)))
						if (!t.IsInterface && requested.IsAssignableFrom (t))
							return Instantiable (t);
			}
		}
		return Instantiable (requested);
	}

	static Type Instantiable (Type type)
	{
		if (type.IsInterface)
			return FindType (type.GetCustomAttribute<RegisterAttribute> (false)?.Connector is { Length: > 0 } invoker ? invoker : type.FullName + "Invoker");
		if (type.IsAbstract)
			return type.Assembly.GetType (type.FullName + "Invoker") ?? throw new Java.Lang.InstantiationError (type.FullName);
		return type;
	}

	/// <summary>Finds a type by its full name (anything after a comma is ignored) in any loaded assembly.</summary>
	public static Type FindType (string name)
	{
		name = name.Split (',') [0].Trim ();
		foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ())
			if (asm.GetType (name) is { } t)
				return t;
		throw new TypeLoadException (name);
	}

	// ---- Java callable wrappers: calls that reach managed overrides ----

	static readonly Dictionary<(Type, string), Delegate?> handlers = new ();

	static bool IsBound (Type t) => t.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true;

	static bool Names (MethodInfo m, string id) => m.GetCustomAttribute<RegisterAttribute> (false) is { Signature: { } s } r && r.Name + "." + s == id;

	/// <summary>The n_ handler of the managed method that overrides or implements the Java method id in a managed type.</summary>
	static Delegate? ManagedHandler (Type type, string id)
	{
		lock (gate)
			if (handlers.TryGetValue ((type, id), out var known))
				return known;
		MethodInfo? bound = null;
		for (var t = type; t != null && !IsBound (t) && bound == null; t = t.BaseType)
			bound = t.GetMethods (All & ~BindingFlags.Static | BindingFlags.DeclaredOnly)
				.Select (m => m.GetBaseDefinition ()).FirstOrDefault (b => b.DeclaringType != t && Names (b, id));
		bound ??= type.GetInterfaces ().SelectMany (i => i.GetMethods ()).FirstOrDefault (m => Names (m, id));
		Delegate? handler = null;
		if (bound != null) {
			var connector = bound.GetCustomAttribute<RegisterAttribute> ()!.Connector!;
			var colon = connector.IndexOf (':');
			var owner = colon < 0 ? bound.DeclaringType! : FindType (connector.Substring (colon + 1));
			var getter = owner.GetMethod (colon < 0 ? connector : connector.Substring (0, colon), All)
				?? throw new MissingMethodException (owner.FullName, connector);
			handler = (Delegate) getter.Invoke (null, null)!;
		}
		lock (gate)
			handlers [(type, id)] = handler;
		return handler;
	}

	static object? CallManaged (Delegate handler, JObject target, Signature sig, object?[] args)
	{
		var temps = new List<nint> { NewRef (target) };
		var values = new object? [args.Length + 2];
		// In real JNI a native n_ method gets the JNIEnv pointer first. Here it is always zero, so
		// a handler reached this way cannot use it.
		values [0] = IntPtr.Zero;
		values [1] = temps [0];
		for (int i = 0; i < args.Length; i++) {
			if (sig.Params [i] is 'L' or '[') {
				var h = NewRef ((JObject?) args [i]);
				temps.Add (h);
				values [i + 2] = h;
			} else
				values [i + 2] = args [i];
		}
		try {
			var r = handler.Method.Invoke (handler.Target, BindingFlags.DoNotWrapExceptions, null, values, null);
			if (sig.Return is not ('L' or '['))
				return r;
			var h = (nint) r!;
			var obj = Deref (h);
			DeleteRef (h);
			return obj;
		} finally {
			temps.ForEach (DeleteRef);
		}
	}
}
