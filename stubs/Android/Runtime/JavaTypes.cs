// Stand-in of the Java library types the tracking SDK binding names in signatures (hierarchy and handle only).
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/CharSequence", "", "")]
	public partial interface ICharSequence : IJavaObject {}

	[Register ("java/lang/Iterable", "", "")]
	public partial interface IIterable : IJavaObject {}

	[Register ("java/lang/Comparable", "", "")]
	public partial interface IComparable : IJavaObject
	{
		int CompareTo (Java.Lang.Object? o);
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed partial class Boolean : Object
	{
		/// <summary>
		/// Only the handle constructor exists here; Mono.Android's Java.Lang.Boolean also offers a
		/// public Boolean(bool) constructor and BooleanValue().
		/// </summary>
		internal Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/StringBuilder", DoNotGenerateAcw = true)]
	public sealed partial class StringBuilder : Object, ICharSequence
	{
		internal StringBuilder (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/ThreadLocal", DoNotGenerateAcw = true)]
	public partial class ThreadLocal : Object
	{
		protected ThreadLocal (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public partial class IllegalArgumentException : RuntimeException
	{
		protected IllegalArgumentException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public partial class IllegalStateException : RuntimeException
	{
		protected IllegalStateException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Java.Lang.Reflect
{
	[Register ("java/lang/reflect/Type", "", "")]
	public partial interface IType : IJavaObject {}

	[Register ("java/lang/reflect/Constructor", DoNotGenerateAcw = true)]
	public sealed partial class Constructor : Java.Lang.Object
	{
		internal Constructor (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Java.IO
{
	[Register ("java/io/Closeable", "", "")]
	public partial interface ICloseable : IJavaObject {}

	[Register ("java/io/Flushable", "", "")]
	public partial interface IFlushable : IJavaObject
	{
		void Flush ();
	}

	[Register ("java/io/Serializable", "", "")]
	public partial interface ISerializable : IJavaObject {}

	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public partial class IOException : Java.Lang.Exception
	{
		protected IOException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public partial class File : Java.Lang.Object, ISerializable
	{
		protected File (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/io/InputStream", DoNotGenerateAcw = true)]
	public abstract partial class InputStream : Java.Lang.Object, ICloseable
	{
		protected InputStream (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/io/OutputStream", DoNotGenerateAcw = true)]
	public abstract partial class OutputStream : Java.Lang.Object, ICloseable
	{
		protected OutputStream (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/io/Reader", DoNotGenerateAcw = true)]
	public abstract partial class Reader : Java.Lang.Object, ICloseable
	{
		protected Reader (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/io/Writer", DoNotGenerateAcw = true)]
	public abstract partial class Writer : Java.Lang.Object, ICloseable
	{
		protected Writer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Java.Math
{
	[Register ("java/math/BigDecimal", DoNotGenerateAcw = true)]
	public partial class BigDecimal : Java.Lang.Number
	{
		protected BigDecimal (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/math/BigInteger", DoNotGenerateAcw = true)]
	public partial class BigInteger : Java.Lang.Number
	{
		protected BigInteger (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Java.Net
{
	[Register ("java/net/URL", DoNotGenerateAcw = true)]
	public sealed partial class URL : Java.Lang.Object
	{
		internal URL (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/net/URI", DoNotGenerateAcw = true)]
	public sealed partial class URI : Java.Lang.Object
	{
		internal URI (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Java.Nio
{
	[Register ("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
	public abstract partial class ByteBuffer : Java.Lang.Object
	{
		protected ByteBuffer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Java.Util
{
	[Register ("java/util/Iterator", "", "")]
	public partial interface IIterator : IJavaObject {}

	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public partial class Date : Java.Lang.Object
	{
		protected Date (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/util/BitSet", DoNotGenerateAcw = true)]
	public partial class BitSet : Java.Lang.Object
	{
		protected BitSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/util/AbstractMap", DoNotGenerateAcw = true)]
	public abstract partial class AbstractMap : Java.Lang.Object
	{
		protected AbstractMap (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[Register ("entrySet", "()Ljava/util/Set;", "GetEntrySetHandler")]
		public abstract System.Collections.ICollection? EntrySet ();
	}
}

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/ConcurrentHashMap", DoNotGenerateAcw = true)]
	public partial class ConcurrentHashMap : Java.Lang.Object
	{
		protected ConcurrentHashMap (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/util/concurrent/CopyOnWriteArrayList", DoNotGenerateAcw = true)]
	public partial class CopyOnWriteArrayList : Java.Lang.Object
	{
		protected CopyOnWriteArrayList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Java.Util.Concurrent.Atomic
{
	[Register ("java/util/concurrent/atomic/AtomicReference", DoNotGenerateAcw = true)]
	public partial class AtomicReference : Java.Lang.Object
	{
		protected AtomicReference (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Jvm
{
	/// <summary>java.lang.Exception, as thrown or reported by Java-side code.</summary>
	[JavaClass ("java/lang/Exception")]
	public partial class JException : JThrowable
	{
		public JException () {}
		public JException (string? message) : base (message) {}
	}
}
