// Stand-in of the JVM's object model: a Java-side object and the attributes that declare Java-side classes written in C#.
using System;
using System.Collections.Generic;

namespace Jvm;

/// <summary>Marks a C# class as the Java-side class with this JNI name (its C# base is its Java superclass).</summary>
[AttributeUsage (AttributeTargets.Class, Inherited = false)]
public sealed class JavaClassAttribute (string name) : Attribute
{
	public string Name { get; } = name;
}

/// <summary>Marks a method (static or instance) or constructor body ("&lt;init&gt;.(sig)V") by its "name.(signature)" id.</summary>
[AttributeUsage (AttributeTargets.Method, AllowMultiple = true)]
public sealed class JavaMethodAttribute (string id) : Attribute
{
	public string Id { get; } = id;
}

/// <summary>Marks a C# field or property as the Java field "name.signature".</summary>
[AttributeUsage (AttributeTargets.Field | AttributeTargets.Property)]
public sealed class JavaFieldAttribute (string id) : Attribute
{
	public string Id { get; } = id;
}

/// <summary>An object living in the in-process JVM.</summary>
[JavaClass ("java/lang/Object")]
public partial class JObject
{
	JClass? @class;
	public JClass Class {
		get => @class ??= JavaVM.ClassOf (GetType ());
		internal set => @class = value;
	}

	/// <summary>The run of the app (its process on the device) that made this object.</summary>
	internal readonly int Run = Stubs.Device.Phone.Run;

	/// <summary>The managed peer bound to this object, if any.</summary>
	public Java.Lang.Object? Peer { get; internal set; }
	public Java.Lang.Throwable? ThrowablePeer { get; internal set; }

	/// <summary>The managed type whose Java callable wrapper this object is (a managed subclass or interface implementation).</summary>
	public Type? ManagedType { get; internal set; }

	/// <summary>Calls a Java method on this object as Java code would (virtual dispatch, managed overrides included).</summary>
	public object? Call (string id, params object?[] args) => JavaVM.Dispatch (this, null, id, JavaVM.ToJavaArgs (args));

	[JavaMethod ("toString.()Ljava/lang/String;")]
	public virtual string JavaToString () => Class.Name.Replace ('/', '.') + "@" + JavaHashCode ().ToString ("x");

	[JavaMethod ("hashCode.()I")]
	public virtual int JavaHashCode () => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode (this);

	[JavaMethod ("equals.(Ljava/lang/Object;)Z")]
	public virtual bool JavaEquals (JObject? other) => ReferenceEquals (this, other);

	public override string ToString () => JavaToString ();
}

/// <summary>java.lang.Class: a loaded Java-side class.</summary>
[JavaClass ("java/lang/Class")]
public sealed partial class JClass : JObject
{
	internal JClass (string name, Type type, JClass? super)
	{
		Name = name;
		Type = type;
		Super = super;
	}

	public string Name { get; }
	public Type Type { get; }
	public JClass? Super { get; }

	public string GetName () => Name.Replace ('/', '.');

	public bool IsSubclassOf (JClass other)
	{
		for (var c = this; c != null; c = c.Super)
			if (c == other)
				return true;
		return false;
	}
}

/// <summary>java.lang.String.</summary>
[JavaClass ("java/lang/String")]
public sealed partial class JString : JObject
{
	public JString () : this ("") {}
	public JString (string value) { Value = value; }
	public string Value { get; }

	public override string JavaToString () => Value;
	public override int JavaHashCode () => Value.GetHashCode ();
	public override bool JavaEquals (JObject? other) => other is JString s && s.Value == Value;
}

/// <summary>Boxed primitives (java.lang.Long, Integer, Boolean, Double…).</summary>
[JavaClass ("java/lang/Number")]
public partial class JBox : JObject
{
	public JBox () {}
	public JBox (object value) { Value = value; }
	public object Value { get; } = 0;

	[JavaMethod ("longValue.()J")]
	public long LongValue () => Convert.ToInt64 (Value);
	[JavaMethod ("doubleValue.()D")]
	public double DoubleValue () => Convert.ToDouble (Value);

	public override string JavaToString () => Convert.ToString (Value, System.Globalization.CultureInfo.InvariantCulture)!.ToLowerInvariant ();
	public override int JavaHashCode () => Value.GetHashCode ();
	public override bool JavaEquals (JObject? other) => other is JBox b && b.Class == Class && Equals (b.Value, Value);
}

[JavaClass ("java/lang/Long")]
public sealed partial class JLong : JBox
{
	public JLong () {}
	public JLong (long value) : base (value) {}
}

[JavaClass ("java/lang/Integer")]
public sealed partial class JInteger : JBox
{
	public JInteger () {}
	public JInteger (int value) : base (value) {}
}

[JavaClass ("java/lang/Double")]
public sealed partial class JDouble : JBox
{
	public JDouble () {}
	public JDouble (double value) : base (value) {}
}

[JavaClass ("java/lang/Boolean")]
public sealed partial class JBoolean : JBox
{
	public JBoolean () {}
	public JBoolean (bool value) : base (value) {}
}

/// <summary>A Java array; Value holds the elements (JObject? for object arrays).</summary>
[JavaClass ("java/lang/reflect/Array")]
public sealed partial class JArray : JObject
{
	public JArray () {}
	public JArray (Array value) { Value = value; }
	public Array Value { get; } = Array.Empty<object> ();
}

/// <summary>java.lang.Throwable, as thrown by Java-side code.</summary>
[JavaClass ("java/lang/Throwable")]
public partial class JThrowable : JObject
{
	public JThrowable () {}
	public JThrowable (string? message) { Message = message; }
	public string? Message { get; }

	public override string JavaToString () => Class.GetName () + (Message == null ? "" : ": " + Message);
}

/// <summary>Java equality (equals/hashCode), as HashMap and HashSet use it.</summary>
public sealed class JavaEquality : IEqualityComparer<JObject>
{
	public static readonly JavaEquality Instance = new ();
	public bool Equals (JObject? x, JObject? y) => x == null ? y == null : x.JavaEquals (y);
	public int GetHashCode (JObject obj) => obj.JavaHashCode ();
}
