/*
 * Image utilities for upload and display: base64 encoding of files and SkiaSharp bitmaps,
 * shrinking a bitmap by lowering its JPEG quality, and cropping Android bitmaps. ReduceSize relies
 * on CompressImageToTargetSize, which disposes the bitmap it is given, so callers of either must
 * not use their bitmap afterwards.
 */
using System;
using Android.Graphics;
using FFImageLoading;
using Microsoft.Maui.Controls.Platform;
using SkiaSharp;
using CyneTec.Helpers.Extensions;

namespace CyneTec.Helpers;

public static class ImageHelper
{
    public static async Task<string> ImageToBase64Async(string imagePath)
    {
        using (var fs = new FileStream(imagePath, FileMode.Open, FileAccess.Read))
        {
            // The file is first passed through the ResizeAsync extension, and the resulting stream
            // is read in full up to its reported Length before encoding.
            using (var file = await fs.ResizeAsync(0.4, 1920))
            {
                byte[] imageData = new byte[file.Length];
                await file.ReadExactlyAsync(imageData);
                return await Task.Run(() => Convert.ToBase64String(imageData));
            }
        }
    }

    public static SKBitmap ReduceSize(SKBitmap sKBitmap, float maxSize)
    {
        if (sKBitmap is null || sKBitmap.IsEmpty)
        {
            // Null or empty input yields a new empty bitmap instead of an exception.
            return new SKBitmap();
        }

        // The compressed JPEG is decoded back into a fresh bitmap, so the result does not depend
        // on the disposed input.
        using (var dataImage = CompressImageToTargetSize(sKBitmap, maxSize))
        using (var image = SKImage.FromEncodedData(dataImage))
        {
            return SKBitmap.FromImage(image);
        }
    }

    public static SKData CompressImageToTargetSize(SKBitmap sKBitmap, float maxSize)
    {
        // maxSize is in mebibytes, so 1.5 gives 1,572,864 bytes.
        var targetMemoryBytes = Math.Pow(2, 20) * maxSize;
        int quality = 100;

        Stream fileStream = null;
        try
        {
            SKData data = null;
            // Encodes at quality 100, then 90 and so on, stopping at the first result within the
            // target. After the quality-0 attempt the loop ends and returns that last, possibly
            // larger, result, so at most 11 encodings run.
            do
            {
                // Only the stream from the previous attempt is disposed here; the last one is
                // disposed in the finally block.
                fileStream?.Dispose();

                data = sKBitmap.Encode(SKEncodedImageFormat.Jpeg, quality);

                fileStream = data.AsStream();

                quality -= 10;
            }
            while (fileStream.Length > targetMemoryBytes && quality >= 0);
            return data;
        }
        finally
        {
            fileStream?.Dispose();
            sKBitmap?.Dispose();
        }
    }

    public static async Task<string> SKBitmapToBase64Async(SKBitmap skBitmap, SKEncodedImageFormat format = SKEncodedImageFormat.Jpeg, int quality = 100)
    {
        // The pixels are wrapped in an SKImage and encoded with the given format and quality, JPEG
        // at 100 by default.
        var data = SKImage.FromPixels(skBitmap.PeekPixels()).Encode(format, quality);
        using var stream = data.AsStream();
        return await Task.Run(() => Convert.ToBase64String(stream.ToByteArray()));
    }

    public static Android.Graphics.Bitmap CropByPreviewImage(Android.Graphics.Bitmap src, float widthRatio = 1, float heightRatio = 1, float ratioStartX = 0, float ratioStartY = 0)
    {
        if (src is null)
        {
            return null;
        }

        float targetedHeight = src.Height * heightRatio;
        float targetedWidth = src.Width * widthRatio;

        // A start ratio of 0 centres the crop on that axis rather than meaning the edge. For
        // example, a 1000x800 source with both size ratios at 0.5 and zero starts is cropped to
        // 500x400 from (250, 200).
        ratioStartX = ratioStartX == 0 ? (src.Width - targetedWidth) * 0.5f : ratioStartX * src.Width;
        ratioStartY = ratioStartY == 0 ? (src.Height - targetedHeight) * 0.5f : ratioStartY * src.Height;

        var img = Android.Graphics.Bitmap.CreateBitmap(src, (int)ratioStartX, (int)ratioStartY, (int)targetedWidth, (int)targetedHeight);
        // The crop is then halved in both dimensions, giving 250x200 in that example.
        return Android.Graphics.Bitmap.CreateScaledBitmap(img, (int)(img.Width * 0.5), (int)(img.Height * 0.5), true);
    }
}
