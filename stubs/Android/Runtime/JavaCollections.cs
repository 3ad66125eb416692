// Stand-in of Android.Runtime's collection marshalling: .NET collections to and from java.util objects in the in-process JVM.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Jvm;

namespace Android.Runtime;

static class JavaCollection
{
	internal static JObject? Take (IntPtr handle, JniHandleOwnership transfer)
	{
		var obj = JavaVM.Deref (handle);
		if (transfer == JniHandleOwnership.TransferLocalRef)
			JavaVM.DeleteRef (handle);
		return obj;
	}

	internal static T Convert<T> (JObject? obj) => (T) JavaVM.FromJava (obj, typeof (T))!;
}

[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
public partial class JavaDictionary<K, V> : Java.Lang.Object
{
	protected JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	/// <summary>
	/// Copies the entries into a new managed Dictionary, while the library returns a JavaDictionary
	/// that stays a live view of the Java map, so later changes on either side don't show here.
	/// </summary>
	public static IDictionary<K, V>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		=> JavaCollection.Take (handle, transfer) is JMap map
			? map.Entries.ToDictionary (e => JavaCollection.Convert<K> (e.Key), e => JavaCollection.Convert<V> (e.Value))
			: null;

	/// <summary>
	/// Always builds a new Java map, while the library reuses the existing handle when given a
	/// JavaDictionary.
	/// </summary>
	public static IntPtr ToLocalJniHandle (IDictionary<K, V>? items)
	{
		if (items == null)
			return IntPtr.Zero;
		var map = new JMap ();
		foreach (var e in items)
			map.Put (JavaVM.ToJava (e.Key)!, JavaVM.ToJava (e.Value));
		return JavaVM.NewRef (map);
	}
}

[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
public partial class JavaDictionary : Java.Lang.Object
{
	protected JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	public static IDictionary? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaDictionary<object, object?>.FromJniHandle (handle, transfer) as IDictionary;

	public static IntPtr ToLocalJniHandle (IDictionary? items)
		=> JavaDictionary<object, object?>.ToLocalJniHandle (items?.Cast<DictionaryEntry> ().ToDictionary (e => e.Key, e => e.Value));
}

[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
public partial class JavaList<T> : Java.Lang.Object
{
	protected JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		=> JavaCollection.Take (handle, transfer) is JList list ? list.Items.Select (JavaCollection.Convert<T>).ToList () : null;

	public static IntPtr ToLocalJniHandle (IList<T>? items) => items == null ? IntPtr.Zero : JavaVM.NewRef (new JList (items.Select (e => JavaVM.ToJava (e))));
}

[Register ("java/util/HashSet", DoNotGenerateAcw = true)]
public partial class JavaSet<T> : Java.Lang.Object
{
	protected JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	public static ICollection<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		=> JavaCollection.Take (handle, transfer) is JSet set ? set.Items.Select (JavaCollection.Convert<T>).ToHashSet () : null;

	public static IntPtr ToLocalJniHandle (ICollection<T>? items) => items == null ? IntPtr.Zero : JavaVM.NewRef (new JSet (items.Select (e => JavaVM.ToJava (e)!)));
}
