// Stand-in of Java.Interop: peer members, references and argument values, running on the in-process JVM (Jvm.JavaVM).
using System;
using System.Runtime.InteropServices;
using Jvm;

namespace Java.Interop;

public partial struct JniObjectReference
{
	public JniObjectReference (IntPtr handle) { Handle = handle; }
	public IntPtr Handle { get; }
	public bool IsValid => Handle != IntPtr.Zero;
}

/// <summary>One JNI argument (jvalue): a plain unmanaged union, so it can be stackalloc'd.</summary>
[StructLayout (LayoutKind.Explicit)]
public partial struct JniArgumentValue
{
	[FieldOffset (0)] readonly bool z;
	[FieldOffset (0)] readonly sbyte b;
	[FieldOffset (0)] readonly char c;
	[FieldOffset (0)] readonly short s;
	[FieldOffset (0)] readonly int i;
	[FieldOffset (0)] readonly long j;
	[FieldOffset (0)] readonly float f;
	[FieldOffset (0)] readonly double d;
	[FieldOffset (0)] readonly IntPtr l;

	public JniArgumentValue (bool value) { this = default; z = value; }
	public JniArgumentValue (sbyte value) { this = default; b = value; }
	public JniArgumentValue (char value) { this = default; c = value; }
	public JniArgumentValue (short value) { this = default; s = value; }
	public JniArgumentValue (int value) { this = default; i = value; }
	public JniArgumentValue (long value) { this = default; j = value; }
	public JniArgumentValue (float value) { this = default; f = value; }
	public JniArgumentValue (double value) { this = default; d = value; }
	public JniArgumentValue (IntPtr value) { this = default; l = value; }
	public JniArgumentValue (JniObjectReference value) : this (value.Handle) {}
	public JniArgumentValue (IJavaPeerable? value) : this (value?.PeerReference.Handle ?? IntPtr.Zero) {}

	/// <summary>The value as the JVM holds it, for a descriptor kind (objects are looked up by handle).</summary>
	internal object? Read (char kind) => kind switch {
		'Z' => z, 'B' => b, 'C' => c, 'S' => s, 'I' => i, 'J' => j, 'F' => f, 'D' => d,
		_ => JavaVM.Deref (l),
	};
}

public partial interface IJavaPeerable : IDisposable
{
	JniObjectReference PeerReference { get; }
	JniPeerMembers JniPeerMembers { get; }
}

[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
public sealed partial class JavaTypeParametersAttribute (string[] typeParameters) : Attribute
{
	public string[] TypeParameters { get; } = typeParameters;
}

public sealed partial class JniType
{
	internal JniType (JClass cls)
	{
		Class = cls;
		PeerReference = new JniObjectReference (JavaVM.NewRef (cls));
	}

	internal JClass Class { get; }
	public string Name => Class.Name;
	public JniObjectReference PeerReference { get; }
}

/// <summary>The members of one bound Java class, reached by "name.(signature)" ids.</summary>
public partial class JniPeerMembers
{
	JniType? type;

	public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
	{
		JniPeerTypeName = jniPeerTypeName;
		ManagedPeerType = managedPeerType;
		InstanceMethods = new JniInstanceMethods (this);
		StaticMethods = new JniStaticMethods (this);
		InstanceFields = new JniInstanceFields (this);
		StaticFields = new JniStaticFields (this);
	}

	public string JniPeerTypeName { get; }
	public Type ManagedPeerType { get; }

	/// <summary>The Java class, loaded on first use (NoClassDefFoundError when no stand-in provides it).</summary>
	public JniType JniPeerType => type ??= new JniType (JavaVM.FindClass (JniPeerTypeName));

	public JniInstanceMethods InstanceMethods { get; }
	public JniStaticMethods StaticMethods { get; }
	public JniInstanceFields InstanceFields { get; }
	public JniStaticFields StaticFields { get; }

	static JObject Self (IJavaPeerable self) => JavaVM.Deref (self.PeerReference.Handle)
		?? throw new ObjectDisposedException (self.GetType ().FullName, "The peer has no Java object");

	static unsafe object?[] Args (string id, JniArgumentValue* args)
	{
		var kinds = Signature.Of (id).Params;
		var values = new object? [kinds.Length];
		for (int i = 0; i < kinds.Length; i++)
			values [i] = args [i].Read (kinds [i]);
		return values;
	}

	static JniObjectReference Ref (object? value) => new (JavaVM.NewRef ((JObject?) value));

	public sealed partial class JniInstanceMethods
	{
		readonly JniPeerMembers members;
		internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

		public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			var cls = members.JniPeerType.Class;
			if (declaringType == members.ManagedPeerType && cls.Type.IsAbstract)
				throw new Java.Lang.InstantiationError (cls.Name);
			var obj = JavaVM.New<JObject> (cls);
			// For a managed subclass the Java object is still made from the bound class and only
			// tagged with the subclass type, while the library allocates it from the subclass's
			// own generated Java class.
			if (declaringType != members.ManagedPeerType)
				obj.ManagedType = declaringType;
			return new JniObjectReference (JavaVM.NewRef (obj));
		}

		public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
			var id = "<init>." + constructorSignature;
			JavaVM.Dispatch (Self (self), members.JniPeerType.Class, id, Args (id, parameters));
		}

		/// <summary>A virtual call; from a managed subclass it runs the bound class's Java method, as base.M() must.</summary>
		unsafe object? Virtual (string id, IJavaPeerable self, JniArgumentValue* args)
			=> JavaVM.Dispatch (Self (self), self.GetType () == members.ManagedPeerType ? null : members.JniPeerType.Class, id, Args (id, args));

		unsafe object? Abstract (string id, IJavaPeerable self, JniArgumentValue* args) => JavaVM.Dispatch (Self (self), null, id, Args (id, args));

		unsafe object? Nonvirtual (string id, IJavaPeerable self, JniArgumentValue* args)
			=> JavaVM.Dispatch (Self (self), members.JniPeerType.Class, id, Args (id, args));

		public unsafe void InvokeVirtualVoidMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Virtual (id, self, args);
		public unsafe JniObjectReference InvokeVirtualObjectMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Ref (Virtual (id, self, args));
		public unsafe bool InvokeVirtualBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* args) => (bool) Virtual (id, self, args)!;
		public unsafe sbyte InvokeVirtualSByteMethod (string id, IJavaPeerable self, JniArgumentValue* args) => (sbyte) Virtual (id, self, args)!;
		public unsafe char InvokeVirtualCharMethod (string id, IJavaPeerable self, JniArgumentValue* args) => (char) Virtual (id, self, args)!;
		public unsafe short InvokeVirtualInt16Method (string id, IJavaPeerable self, JniArgumentValue* args) => (short) Virtual (id, self, args)!;
		public unsafe int InvokeVirtualInt32Method (string id, IJavaPeerable self, JniArgumentValue* args) => (int) Virtual (id, self, args)!;
		public unsafe long InvokeVirtualInt64Method (string id, IJavaPeerable self, JniArgumentValue* args) => (long) Virtual (id, self, args)!;
		public unsafe float InvokeVirtualSingleMethod (string id, IJavaPeerable self, JniArgumentValue* args) => (float) Virtual (id, self, args)!;
		public unsafe double InvokeVirtualDoubleMethod (string id, IJavaPeerable self, JniArgumentValue* args) => (double) Virtual (id, self, args)!;

		public unsafe void InvokeAbstractVoidMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Abstract (id, self, args);
		public unsafe JniObjectReference InvokeAbstractObjectMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Ref (Abstract (id, self, args));
		public unsafe bool InvokeAbstractBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* args) => (bool) Abstract (id, self, args)!;
		public unsafe int InvokeAbstractInt32Method (string id, IJavaPeerable self, JniArgumentValue* args) => (int) Abstract (id, self, args)!;
		public unsafe long InvokeAbstractInt64Method (string id, IJavaPeerable self, JniArgumentValue* args) => (long) Abstract (id, self, args)!;
		public unsafe float InvokeAbstractSingleMethod (string id, IJavaPeerable self, JniArgumentValue* args) => (float) Abstract (id, self, args)!;
		public unsafe double InvokeAbstractDoubleMethod (string id, IJavaPeerable self, JniArgumentValue* args) => (double) Abstract (id, self, args)!;

		public unsafe void InvokeNonvirtualVoidMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Nonvirtual (id, self, args);
		public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Ref (Nonvirtual (id, self, args));
		public unsafe bool InvokeNonvirtualBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* args) => (bool) Nonvirtual (id, self, args)!;
		public unsafe int InvokeNonvirtualInt32Method (string id, IJavaPeerable self, JniArgumentValue* args) => (int) Nonvirtual (id, self, args)!;
		public unsafe long InvokeNonvirtualInt64Method (string id, IJavaPeerable self, JniArgumentValue* args) => (long) Nonvirtual (id, self, args)!;
	}

	public sealed partial class JniStaticMethods
	{
		readonly JniPeerMembers members;
		internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

		unsafe object? Call (string id, JniArgumentValue* args) => JavaVM.Dispatch (null, null, id, Args (id, args), members.JniPeerType.Class);

		public unsafe void InvokeVoidMethod (string id, JniArgumentValue* args) => Call (id, args);
		public unsafe JniObjectReference InvokeObjectMethod (string id, JniArgumentValue* args) => Ref (Call (id, args));
		public unsafe bool InvokeBooleanMethod (string id, JniArgumentValue* args) => (bool) Call (id, args)!;
		public unsafe int InvokeInt32Method (string id, JniArgumentValue* args) => (int) Call (id, args)!;
		public unsafe long InvokeInt64Method (string id, JniArgumentValue* args) => (long) Call (id, args)!;
	}

	public sealed partial class JniInstanceFields
	{
		readonly JniPeerMembers members;
		internal JniInstanceFields (JniPeerMembers members) { this.members = members; }

		object? Get (string id, IJavaPeerable self) => JavaVM.GetField (Self (self), members.JniPeerType.Class, id);
		void Set (string id, IJavaPeerable self, object? value) => JavaVM.SetField (Self (self), members.JniPeerType.Class, id, value);

		public JniObjectReference GetObjectValue (string id, IJavaPeerable self) => Ref (Get (id, self));
		public bool GetBooleanValue (string id, IJavaPeerable self) => (bool) Get (id, self)!;
		public int GetInt32Value (string id, IJavaPeerable self) => (int) Get (id, self)!;
		public long GetInt64Value (string id, IJavaPeerable self) => (long) Get (id, self)!;
		public double GetDoubleValue (string id, IJavaPeerable self) => (double) Get (id, self)!;
		public void SetValue (string id, IJavaPeerable self, JniObjectReference value) => Set (id, self, JavaVM.Deref (value.Handle));
		public void SetValue (string id, IJavaPeerable self, bool value) => Set (id, self, value);
		public void SetValue (string id, IJavaPeerable self, int value) => Set (id, self, value);
		public void SetValue (string id, IJavaPeerable self, long value) => Set (id, self, value);
		public void SetValue (string id, IJavaPeerable self, double value) => Set (id, self, value);
	}

	public sealed partial class JniStaticFields
	{
		readonly JniPeerMembers members;
		internal JniStaticFields (JniPeerMembers members) { this.members = members; }

		object? Get (string id) => JavaVM.GetField (null, members.JniPeerType.Class, id);

		public JniObjectReference GetObjectValue (string id) => Ref (Get (id));
		public int GetInt32Value (string id) => (int) Get (id)!;
	}
}
