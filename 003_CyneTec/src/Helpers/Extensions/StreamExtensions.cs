/*
 * Stream helpers built on SkiaSharp: one reads a whole stream into bytes, the other shrinks and
 * re-encodes an image on a worker thread.
 */
using SkiaSharp;

namespace CyneTec.Helpers.Extensions;

public static class StreamExtensions
{
    public static byte[] ToByteArray(this Stream stream)
    {
        using var memory = new MemoryStream();
        // Copying starts at the stream's current position, so a stream already read to its end
        // gives an empty array.
        stream.CopyTo(memory);
        return memory.ToArray();
    }

    /// <summary>
    /// The image re-encoded as JPEG at the given quality (0 to 1), scaled down so that neither side
    /// exceeds maxSize.
    /// </summary>
    public static Task<Stream> ResizeAsync(this Stream stream, double quality, int maxSize)
    {
        return Task.Run<Stream>(() =>
        {
            using var bitmap = SKBitmap.Decode(stream);
            // Scale is capped at 1, so an image is never enlarged. For example, 4000×3000 with
            // maxSize 1000 gives 0.25 and a 1000×750 result.
            var scale = Math.Min(1.0, (double)maxSize / Math.Max(bitmap.Width, bitmap.Height));
            using var resized = scale < 1.0
                ? bitmap.Resize(new SKImageInfo((int)(bitmap.Width * scale), (int)(bitmap.Height * scale)), new SKSamplingOptions(SKFilterMode.Linear))
                : bitmap.Copy();
            using var image = SKImage.FromBitmap(resized);
            // This stream is not disposed here, so the caller owns it. Its Position is reset so
            // that reading begins at the first encoded byte.
            var output = new MemoryStream();
            image.Encode(SKEncodedImageFormat.Jpeg, (int)(quality * 100)).SaveTo(output);
            output.Position = 0;
            return output;
        });
    }
}
