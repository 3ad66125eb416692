using SkiaSharp;
using SkiaSharp.Views.Maui;
using SkiaSharp.Views.Maui.Controls;

namespace CyneTec.Views.Controls;

/// <summary>
/// Shows a photo with a crop frame of a fixed aspect ratio; the frame starts as the largest one
/// centred on the photo, and CroppedBitmap is the part of the photo inside it.
/// </summary>
public class PhotoCropperCanvasView : SKCanvasView
{
    /// <summary>A frame smaller than this many pixels on either side is not a usable crop.</summary>
    public const int MinimumCropSize = 32;

    private readonly SKBitmap _bitmap;

    /// <summary>The crop frame in photo pixels.</summary>
    public SKRect CropRect { get; set; }

    public PhotoCropperCanvasView(SKBitmap bitmap, float aspectRatio)
    {
        _bitmap = bitmap;
        // aspectRatio is width over height: a 4000×3000 photo at 4/3 keeps the whole photo.
        var width = (float)Math.Floor(Math.Min(bitmap.Width, bitmap.Height * aspectRatio));
        var height = (float)Math.Floor(Math.Min(bitmap.Height, width / aspectRatio));
        CropRect = SKRect.Create((float)Math.Floor((bitmap.Width - width) / 2), (float)Math.Floor((bitmap.Height - height) / 2), width, height);
    }

    public bool IsValidCropArea =>
        CropRect.Width >= MinimumCropSize && CropRect.Height >= MinimumCropSize
        && CropRect.Left >= 0 && CropRect.Top >= 0
        && CropRect.Right <= _bitmap.Width && CropRect.Bottom <= _bitmap.Height;

    public SKBitmap CroppedBitmap
    {
        get
        {
            var rect = SKRectI.Round(CropRect);
            var cropped = new SKBitmap(rect.Width, rect.Height);
            using var canvas = new SKCanvas(cropped);
            canvas.DrawBitmap(_bitmap, rect, new SKRect(0, 0, rect.Width, rect.Height));
            return cropped;
        }
    }

    protected override void OnPaintSurface(SKPaintSurfaceEventArgs e)
    {
        base.OnPaintSurface(e);
        var canvas = e.Surface.Canvas;
        canvas.Clear(SKColors.Gray);
        // The photo is fitted into the view, and the frame is drawn at the same scale.
        var scale = Math.Min((float)e.Info.Width / _bitmap.Width, (float)e.Info.Height / _bitmap.Height);
        var left = (e.Info.Width - _bitmap.Width * scale) / 2;
        var top = (e.Info.Height - _bitmap.Height * scale) / 2;
        canvas.DrawBitmap(_bitmap, SKRect.Create(left, top, _bitmap.Width * scale, _bitmap.Height * scale));
        using var paint = new SKPaint { Color = SKColors.White, Style = SKPaintStyle.Stroke, StrokeWidth = 3 };
        canvas.DrawRect(SKRect.Create(left + CropRect.Left * scale, top + CropRect.Top * scale, CropRect.Width * scale, CropRect.Height * scale), paint);
    }
}
