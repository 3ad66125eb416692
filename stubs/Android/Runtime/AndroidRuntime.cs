// Stand-in of Android.Runtime: registration attributes, handle ownership and the JNIEnv helpers, on the in-process JVM (Jvm.JavaVM).
using System;
using System.Linq;
using Java.Interop;
using Jvm;

namespace Android.Runtime;

[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
public sealed partial class RegisterAttribute : Attribute
{
	public RegisterAttribute (string name) { Name = name; }

	public RegisterAttribute (string name, string signature, string connector)
	{
		Name = name;
		Signature = signature;
		Connector = connector;
	}

	public string Name { get; }
	public string? Signature { get; }
	public string? Connector { get; }
	public bool DoNotGenerateAcw { get; set; }
	public int ApiSince { get; set; }
}

[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.ReturnValue)]
public sealed partial class StringDefAttribute : Attribute
{
	public string? Type { get; set; }
	public string[]? Fields { get; set; }
}

public enum JniHandleOwnership
{
	DoNotTransfer = 0,
	TransferLocalRef = 1,
	TransferGlobalRef = 2,
}

public partial interface IJavaObject : IDisposable
{
	IntPtr Handle { get; }
}

public partial class XAPeerMembers : JniPeerMembers
{
	public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) {}
}

public static partial class JNINativeWrapper
{
	/// <summary>The marshal delegate as the JVM calls it (exceptions travel to the Java-side caller as they are).</summary>
	public static Delegate CreateDelegate (Delegate dlg) => dlg;
}

public static partial class JNIEnv
{
	public static void DeleteLocalRef (IntPtr handle) => JavaVM.DeleteRef (handle);

	public static IntPtr NewString (string? text) => text == null ? IntPtr.Zero : JavaVM.NewRef (new JString (text));

	public static string? GetString (IntPtr handle, JniHandleOwnership transfer)
	{
		var s = JavaVM.Deref (handle)?.JavaToString ();
		// TransferGlobalRef leaves the handle alive here and in GetArray; the Xamarin.Android
		// helpers delete a global reference they are given to own.
		if (transfer == JniHandleOwnership.TransferLocalRef)
			DeleteLocalRef (handle);
		return s;
	}

	public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : JavaVM.NewRef (JavaVM.Deref (value.Handle));

	public static IntPtr NewArray<T> (T[]? array) => array == null ? IntPtr.Zero : JavaVM.NewRef (new JArray (ToJavaElements (array)));

	public static void CopyArray<T> (T[] source, IntPtr dest) => Array.Copy (ToJavaElements (source), ((JArray) JavaVM.Deref (dest)!).Value, source.Length);

	public static void CopyArray<T> (IntPtr source, T[] dest)
	{
		var src = ((JArray) JavaVM.Deref (source)!).Value;
		for (int i = 0; i < dest.Length; i++)
			dest [i] = (T) FromJavaElement (src.GetValue (i), typeof (T))!;
	}

	public static Array? GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
	{
		if (handle == IntPtr.Zero)
			return null;
		var src = ((JArray) JavaVM.Deref (handle)!).Value;
		var result = Array.CreateInstance (elementType, src.Length);
		for (int i = 0; i < src.Length; i++)
			result.SetValue (FromJavaElement (src.GetValue (i), elementType), i);
		if (transfer == JniHandleOwnership.TransferLocalRef)
			DeleteLocalRef (handle);
		return result;
	}

	// Primitive arrays are held as they are; object arrays hold Java objects.
	static Array ToJavaElements<T> (T[] array) => typeof (T).IsPrimitive ? (Array) array.Clone () : array.Select (e => JavaVM.ToJava (e)).ToArray ();

	static object? FromJavaElement (object? element, Type type) => element is JObject obj ? JavaVM.FromJava (obj, type) : element;
}
