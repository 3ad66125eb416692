// Stand-in of the Android part of Sharpnado.CollectionView that the app calls (its library stand-in has no Android reference).
namespace Sharpnado.CollectionView.Droid.Helpers
{
	public static class JniExtensions
	{
		/// <summary>True for no object, or one whose Java peer is gone (disposed).</summary>
		public static bool IsNullOrDisposed (this Java.Lang.Object? javaObject) => javaObject == null || javaObject.Handle == System.IntPtr.Zero;
	}
}
