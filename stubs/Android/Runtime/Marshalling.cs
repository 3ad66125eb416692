// Stand-in of Android.Runtime's array, collection, stream and type-mapping marshalling that the tracking SDK binding uses, on the in-process JVM.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Java.Interop;
using Jvm;

namespace Android.Runtime
{
	[Register ("java/lang/reflect/Array", DoNotGenerateAcw = true)]
	public partial class JavaArray<T> : Java.Lang.Object
	{
		protected JavaArray (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (T[]?) JNIEnv.GetArray (handle, transfer, typeof (T));

		public static IntPtr ToLocalJniHandle (IList<T>? items) => JNIEnv.NewArray (items?.ToArray ());
	}

	/// <summary>A java.util.Collection: a list or a set, handed to Java as a list.</summary>
	[Register ("java/util/Collection", DoNotGenerateAcw = true)]
	public partial class JavaCollection<T> : Java.Lang.Object
	{
		protected JavaCollection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static ICollection<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var obj = JavaVM.Deref (handle);
			var items = obj switch {
				JList list => list.Items.AsEnumerable (),
				JSet set => set.Items,
				null => null,
				_ => throw new InvalidCastException ($"{obj.Class.Name} is no java.util.Collection"),
			};
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			// The result is a managed copy, so changes to it never reach the Java collection. The
			// Android runtime instead returns a JavaCollection wrapper over the Java object
			// itself.
			return items?.Select (e => (T) JavaVM.FromJava (e, typeof (T))!).ToList ();
		}

		public static IntPtr ToLocalJniHandle (ICollection<T>? items) => JavaList<T>.ToLocalJniHandle (items?.ToList ());
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public partial class JavaList : Java.Lang.Object
	{
		protected JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static IList? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (IList?) JavaList<object>.FromJniHandle (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList? items) => JavaList<object>.ToLocalJniHandle (items?.Cast<object> ().ToList ());
	}

	[Register ("java/util/HashSet", DoNotGenerateAcw = true)]
	public partial class JavaSet : Java.Lang.Object
	{
		protected JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static ICollection? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaSet<object>.FromJniHandle (handle, transfer)?.ToList ();

		public static IntPtr ToLocalJniHandle (ICollection? items) => JavaSet<object>.ToLocalJniHandle (items?.Cast<object> ().ToList ());
	}

	public static partial class CharSequence
	{
		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence? value) => JNIEnv.ToLocalJniHandle (value);
	}

	/// <summary>A .NET stream handed to Java as a java.io.InputStream.</summary>
	public partial class InputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (Stream? stream) => stream == null ? IntPtr.Zero : JavaVM.NewRef (new JInputStream (stream));
	}

	/// <summary>A java.io.InputStream seen from .NET: the stream it adapts.</summary>
	public partial class InputStreamInvoker
	{
		public static Stream? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JInputStream.Take (handle, transfer);
	}

	/// <summary>A .NET stream handed to Java as a java.io.OutputStream.</summary>
	public partial class OutputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (Stream? stream) => stream == null ? IntPtr.Zero : JavaVM.NewRef (new JOutputStream (stream));
	}

	/// <summary>A java.io.OutputStream seen from .NET: the stream it adapts.</summary>
	public partial class OutputStreamInvoker
	{
		public static Stream? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JInputStream.Take (handle, transfer);
	}

	public static partial class Extensions
	{
		/// <summary>
		/// No instanceof check is made. An object whose Java class does not match TResult still
		/// gets a wrapper of TResult or its invoker, whereas the Android runtime's JavaCast throws
		/// InvalidCastException.
		/// </summary>
		public static TResult? JavaCast<TResult> (IJavaObject? instance) where TResult : class, IJavaObject
			=> instance == null ? null : (TResult?) JavaVM.GetObject (instance.Handle, JniHandleOwnership.DoNotTransfer, typeof (TResult));
	}

	/// <summary>Maps Java class names to managed binding types, per package, as the bindings register them.</summary>
	public static partial class TypeManager
	{
		static readonly Dictionary<string, Converter<string, Type?>> packages = new ();

		public static void RegisterPackages (string[] packageNames, Converter<string, Type?>[] lookups)
		{
			lock (packages)
				for (int i = 0; i < packageNames.Length; i++)
					packages [packageNames [i]] = lookups [i];
		}

		/// <summary>Finds "javaName:ManagedName" in mappings sorted by Java name.</summary>
		public static string? LookupTypeMapping (string[] mappings, string javaType)
		{
			int lo = 0, hi = mappings.Length - 1;
			while (lo <= hi) {
				int mid = (lo + hi) / 2;
				var entry = mappings [mid];
				int colon = entry.IndexOf (':');
				int c = string.CompareOrdinal (entry, 0, javaType, 0, Math.Max (colon, javaType.Length));
				if (c == 0 && colon == javaType.Length)
					return entry.Substring (colon + 1);
				if (c < 0 || c == 0 && colon < javaType.Length)
					lo = mid + 1;
				else
					hi = mid - 1;
			}
			return null;
		}
	}
}

namespace Java.Interop
{
	public static partial class JavaObjectExtensions
	{
		public static TResult? JavaCast<TResult> (IJavaPeerable? instance) where TResult : class, IJavaPeerable
			=> instance == null ? null : (TResult?) JavaVM.GetObject (instance.PeerReference.Handle, Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (TResult));
	}
}

namespace Jvm
{
	[JavaClass ("java/io/InputStream")]
	public sealed partial class JInputStream (Stream stream) : JObject
	{
		public Stream Stream { get; } = stream;

		internal static Stream? Take (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			var obj = JavaVM.Deref (handle);
			if (transfer == Android.Runtime.JniHandleOwnership.TransferLocalRef)
				JavaVM.DeleteRef (handle);
			return obj switch {
				null => null,
				JInputStream i => i.Stream,
				JOutputStream o => o.Stream,
				_ => throw new InvalidCastException ($"{obj.Class.Name} is no stream"),
			};
		}

		[JavaMethod ("read.()I")]
		public int Read () => Stream.ReadByte ();

		[JavaMethod ("read.([BII)I")]
		public int Read (JArray buffer, int offset, int length)
		{
			var n = Stream.Read ((byte[]) buffer.Value, offset, length);
			return n == 0 && length > 0 ? -1 : n;
		}

		[JavaMethod ("close.()V")]
		public void Close () => Stream.Dispose ();
	}

	[JavaClass ("java/io/OutputStream")]
	public sealed partial class JOutputStream (Stream stream) : JObject
	{
		public Stream Stream { get; } = stream;

		[JavaMethod ("write.(I)V")]
		public void Write (int b) => Stream.WriteByte ((byte) b);

		[JavaMethod ("write.([BII)V")]
		public void Write (JArray buffer, int offset, int length) => Stream.Write ((byte[]) buffer.Value, offset, length);

		[JavaMethod ("flush.()V")]
		public void Flush () => Stream.Flush ();

		[JavaMethod ("close.()V")]
		public void Close () => Stream.Dispose ();
	}
}
