// Stand-in of Android.Runtime.JavaCollection (non-generic), kept here because stubs/Android/Runtime holds an internal helper of that name.
using System;
using System.Collections;
using System.Linq;

namespace Android.Runtime
{
	[Register ("java/util/Collection", DoNotGenerateAcw = true)]
	public partial class JavaCollection : Java.Lang.Object
	{
		protected JavaCollection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static ICollection? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (ICollection?) JavaCollection<object>.FromJniHandle (handle, transfer);

		public static IntPtr ToLocalJniHandle (ICollection? items) => JavaCollection<object>.ToLocalJniHandle (items?.Cast<object> ().ToList ());
	}
}
