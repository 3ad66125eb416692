// Stand-in of Android.Graphics: bitmaps, canvas and matrix over the served SkiaSharp, with Android's colour and rect types.
using System;
using System.Globalization;
using System.IO;
using SkiaSharp;

namespace Android.Graphics
{
	public struct Color
	{
		readonly int argb;
		public Color (int argb) => this.argb = argb;
		public Color (byte r, byte g, byte b, byte a) => argb = a << 24 | r << 16 | g << 8 | b;

		public byte A => (byte) (argb >> 24);
		public byte R => (byte) (argb >> 16);
		public byte G => (byte) (argb >> 8);
		public byte B => (byte) argb;
		public int ToArgb () => argb;

		public static Color Black => new (unchecked ((int) 0xFF000000));
		public static Color White => new (unchecked ((int) 0xFFFFFFFF));

		/// <summary>Parses #RRGGBB or #AARRGGBB, as Color.parseColor does.</summary>
		public static Color ParseColor (string colorString)
		{
			// Colour names such as red or blue, which Android's parseColor also accepts, throw
			// here; only the #RRGGBB and #AARRGGBB forms are read.
			if (colorString.Length is 7 or 9 && colorString [0] == '#' && uint.TryParse (colorString [1..], NumberStyles.HexNumber, null, out var v))
				return new Color (unchecked ((int) (colorString.Length == 7 ? v | 0xFF000000 : v)));
			throw new Java.Lang.IllegalArgumentException ("Unknown color");
		}

		public static implicit operator int (Color c) => c.argb;
	}

	public class Rect : Java.Lang.Object
	{
		public int Left, Top, Right, Bottom;
		public Rect () {}
		public Rect (int left, int top, int right, int bottom) => Set (left, top, right, bottom);
		public void Set (int left, int top, int right, int bottom) => (Left, Top, Right, Bottom) = (left, top, right, bottom);
		public int Width () => Right - Left;
		public int Height () => Bottom - Top;
		public float ExactCenterX () => (Left + Right) * 0.5f;
		public float ExactCenterY () => (Top + Bottom) * 0.5f;
		public override string ToString () => $"Rect({Left}, {Top} - {Right}, {Bottom})";
	}

	public class RectF (float left, float top, float right, float bottom) : Java.Lang.Object
	{
		public float Left = left, Top = top, Right = right, Bottom = bottom;
	}

	public enum TypefaceStyle { Normal = 0, Bold = 1, Italic = 2, BoldItalic = 3 }

	public class Typeface : Java.Lang.Object {}

	public class Paint : Java.Lang.Object {}

	public class Matrix : Java.Lang.Object
	{
		internal SKMatrix Value = SKMatrix.Identity;
		public bool PostRotate (float degrees)
		{
			Value = Value.PostConcat (SKMatrix.CreateRotationDegrees (degrees));
			return true;
		}
	}

	/// <summary>A bitmap: its pixels held by a SkiaSharp bitmap.</summary>
	public sealed class Bitmap : Java.Lang.Object
	{
		internal SKBitmap Sk;
		readonly Config config;
		Bitmap (SKBitmap sk, Config config) => (Sk, this.config) = (sk, config);

		public int Width => Sk.Width;
		public int Height => Sk.Height;
		public bool IsRecycled { get; private set; }
		public Config GetConfig () => config;

		public static Bitmap CreateBitmap (int width, int height, Config config)
		{
			if (width <= 0 || height <= 0)
				throw new Java.Lang.IllegalArgumentException ("width and height must be > 0");
			var sk = new SKBitmap (width, height, config == Config.Rgb565 ? SKColorType.Rgb565 : SKColorType.Bgra8888, config == Config.Rgb565 ? SKAlphaType.Opaque : SKAlphaType.Premul);
			sk.Erase (SKColors.Transparent);
			return new Bitmap (sk, config);
		}

		/// <summary>The part (x, y, width, height) of source, transformed by m; the result is sized to the transformed bounds.</summary>
		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height, Matrix? m, bool filter)
		{
			// No bounds check is made: a region past the source's edges doesn't throw
			// IllegalArgumentException as it does on Android.
			var matrix = m?.Value ?? SKMatrix.Identity;
			var bounds = matrix.MapRect (new SKRect (0, 0, width, height));
			var result = CreateBitmap ((int) Math.Round (bounds.Width), (int) Math.Round (bounds.Height), source.config);
			using var canvas = new SKCanvas (result.Sk);
			canvas.SetMatrix (SKMatrix.CreateTranslation (-bounds.Left, -bounds.Top).PreConcat (matrix));
			using var paint = new SKPaint { FilterQuality = filter ? SKFilterQuality.Medium : SKFilterQuality.None };
			canvas.DrawBitmap (source.Sk, new SKRect (x, y, x + width, y + height), new SKRect (0, 0, width, height), paint);
			return result;
		}

		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height) => CreateBitmap (source, x, y, width, height, null, false);

		public static Bitmap CreateScaledBitmap (Bitmap src, int dstWidth, int dstHeight, bool filter)
			=> new (src.Sk.Resize (new SKImageInfo (dstWidth, dstHeight, src.Sk.ColorType, src.Sk.AlphaType), filter ? SKFilterQuality.Medium : SKFilterQuality.None), src.config);

		public void SetPixels (int[] pixels, int offset, int stride, int x, int y, int width, int height)
		{
			for (int row = 0; row < height; row++)
				for (int col = 0; col < width; col++)
					Sk.SetPixel (x + col, y + row, new SKColor (unchecked ((uint) pixels [offset + row * stride + col])));
		}

		public int GetPixel (int x, int y) => unchecked ((int) (uint) Sk.GetPixel (x, y));

		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			using var image = SKImage.FromBitmap (Sk);
			using var data = image.Encode (format.Sk, quality);
			data.SaveTo (stream);
			return true;
		}

		/// <summary>
		/// Only the flag is set, so the pixels stay usable and GetPixel still works; Android frees
		/// the pixels, and getPixel on a recycled bitmap throws IllegalStateException.
		/// </summary>
		public void Recycle () => IsRecycled = true;

		protected override void Dispose (bool disposing)
		{
			Sk.Dispose ();
			base.Dispose (disposing);
		}

		public sealed class Config
		{
			Config () {}
			public static readonly Config Argb8888 = new ();
			public static readonly Config Rgb565 = new ();
		}

		public sealed class CompressFormat
		{
			internal readonly SKEncodedImageFormat Sk;
			CompressFormat (SKEncodedImageFormat sk) => Sk = sk;
			public static readonly CompressFormat Jpeg = new (SKEncodedImageFormat.Jpeg);
			public static readonly CompressFormat Png = new (SKEncodedImageFormat.Png);
		}
	}

	public static class BitmapFactory
	{
		/// <summary>Decodes an image file; with InJustDecodeBounds only its size is read (into opts) and null is returned.</summary>
		public static Bitmap? DecodeFile (string pathName, Options? opts)
		{
			using var codec = SKCodec.Create (pathName);
			// On a failed open or decode, opts is left untouched; Android sets OutWidth and
			// OutHeight to -1 in that case.
			if (codec == null)
				return null;
			if (opts != null)
				(opts.OutWidth, opts.OutHeight) = (codec.Info.Width, codec.Info.Height);
			if (opts?.InJustDecodeBounds == true)
				return null;
			var bitmap = Bitmap.CreateBitmap (codec.Info.Width, codec.Info.Height, Bitmap.Config.Argb8888);
			codec.GetPixels (bitmap.Sk.Info, bitmap.Sk.GetPixels ());
			return bitmap;
		}

		public class Options : Java.Lang.Object
		{
			public bool InJustDecodeBounds { get; set; }
			public int OutWidth { get; set; }
			public int OutHeight { get; set; }
		}
	}

	public class Canvas : Java.Lang.Object
	{
		readonly SKCanvas sk;
		readonly Bitmap bitmap;
		public Canvas (Bitmap bitmap) => (this.bitmap, sk) = (bitmap, new SKCanvas (bitmap.Sk));

		public int Width => bitmap.Width;
		public int Height => bitmap.Height;

		public void DrawBitmap (Bitmap bitmap, Matrix matrix, Paint? paint)
		{
			// The paint is ignored here; Android applies its alpha and filtering.
			sk.SetMatrix (matrix.Value);
			sk.DrawBitmap (bitmap.Sk, 0, 0);
			sk.ResetMatrix ();
			sk.Flush ();
		}

		public void DrawBitmap (Bitmap bitmap, Rect? src, RectF dst, Paint? paint)
		{
			// The paint is ignored and filtering is always medium quality; Android takes alpha and
			// filtering from the paint.
			var s = src == null ? new SKRect (0, 0, bitmap.Width, bitmap.Height) : new SKRect (src.Left, src.Top, src.Right, src.Bottom);
			using var p = new SKPaint { FilterQuality = SKFilterQuality.Medium };
			sk.DrawBitmap (bitmap.Sk, s, new SKRect (dst.Left, dst.Top, dst.Right, dst.Bottom), p);
			sk.Flush ();
		}
	}
}

namespace Android.Graphics.Drawables
{
	public class Drawable : Java.Lang.Object {}

	public class BitmapDrawable (Bitmap bitmap) : Drawable
	{
		public Bitmap Bitmap { get; } = bitmap;
	}
}

namespace Android.Media
{
	public enum Orientation { Undefined = 0, Normal = 1, Rotate180 = 3, Rotate90 = 6, Rotate270 = 8 }

	/// <summary>EXIF tags of an image file; the orientation is read from the file through SkiaSharp's codec.</summary>
	public class ExifInterface : Java.Lang.Object
	{
		public const string TagOrientation = "Orientation";
		readonly System.Collections.Generic.Dictionary<string, string> attributes = new ();

		public ExifInterface (string filename)
		{
			if (!File.Exists (filename))
				throw new Java.IO.IOException (filename + ": open failed: ENOENT (No such file or directory)");
			using var codec = SKCodec.Create (filename);
			// A file with no EXIF orientation still gets 1 (normal) here, because SkiaSharp's
			// codec reports top-left then; Android's getAttributeInt gives the default value
			// instead.
			if (codec != null)
				attributes [TagOrientation] = ((int) codec.EncodedOrigin).ToString (CultureInfo.InvariantCulture);
		}

		public int GetAttributeInt (string tag, int defaultValue)
			=> attributes.TryGetValue (tag, out var v) && int.TryParse (v, out var i) ? i : defaultValue;

		public void SetAttribute (string tag, string? value)
		{
			if (value == null)
				attributes.Remove (tag);
			else
				attributes [tag] = value;
		}
	}
}
