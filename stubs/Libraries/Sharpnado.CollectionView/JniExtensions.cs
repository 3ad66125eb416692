// Stands in for Sharpnado.CollectionView.Maui's Android helper that tells whether a Java peer is still alive.
namespace Sharpnado.CollectionView.Droid.Helpers;

public static class JniExtensions
{
	/// <summary>True when there is no Java object, or its peer has been released.</summary>
	public static bool IsNullOrDisposed(this Java.Lang.Object javaObject) => javaObject is null || javaObject.Handle == IntPtr.Zero;
}
