/*
 * Renders text as a colored QR code image and reads codes back from bitmaps with ZXing.
 * ConvertImageStreamAsync encodes on a worker thread and colors each module through
 * CustomColorQRCode. It can stamp a rotated app logo over the center through
 * OverlayBitmapToCenter, then returns a JPEG stream rewound to position 0 for the caller to own.
 * ScanBarcode stands apart: it flattens a bitmap's pixels into bytes for the reader it is given.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Color = Android.Graphics.Color;
using RectF = Android.Graphics.RectF;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;
using ZXing.QrCode.Internal;

namespace CyneTec.Services
{
    public class BarcodeService : IBarcodeService
    {
        public async Task<Stream> ConvertImageStreamAsync(string text, int width, int height, string foregroundHex, string backgroundHex, float rotate = 90, bool hasLogo = true)
        {
            var task = Task.Run(() =>
            {
                var option = new QrCodeEncodingOptions
                {
                    Width = width,
                    Height = height,
                    Margin = 1,
                    CharacterSet = "UTF-8",
                    ErrorCorrection = ErrorCorrectionLevel.H
                };
                var qrCodeWriter = new BarcodeWriterPixelData
                {
                    Format = BarcodeFormat.QR_CODE,
                    Options = option
                };
                Bitmap bitmap = CustomColorQRCode(qrCodeWriter, text, width, height, foregroundHex, backgroundHex);

                //create
                MemoryStream stream = new MemoryStream();
                if (!hasLogo)
                {
                    // Encoded at JPEG quality 100; rewinding to 0 lets the caller read from the
                    // start without seeking.
                    bitmap.Compress(Bitmap.CompressFormat.Jpeg!, 100, stream);
                    stream.Position = 0;
                    bitmap.Dispose();
                    return stream;
                }

                var logo = ((BitmapDrawable)Android.App.Application.Context.GetDrawable(Resource.Drawable.LogoQr)!).Bitmap;
                Matrix matrix = new Matrix();
                matrix.PostRotate(rotate);
                // Rotates the logo by the rotate argument, 90 degrees by default, with filtering
                // on.
                Bitmap rotatedLogo = Bitmap.CreateBitmap(logo, 0, 0, logo.Width, logo.Height, matrix, true);
                // When no rotated logo is produced, the result is an empty stream rather than a
                // code without a logo.
                if(rotatedLogo == null)
                    return new MemoryStream();

                var combineBitmap = OverlayBitmapToCenter(bitmap, rotatedLogo);
                combineBitmap.Compress(Bitmap.CompressFormat.Jpeg!, 100, stream);
                stream.Position = 0;
                rotatedLogo.Dispose();
                combineBitmap.Dispose();
                return stream;
            });

            return await task;
        }

        /// <summary>
        /// The image's pixels go to the reader as BGRA bytes; the text of the first code found, or
        /// an empty string when there is none or no image.
        /// </summary>
        public string ScanBarcode(Bitmap preview, BarcodeReaderGeneric reader)
        {
            if (preview is null || reader is null)
                return string.Empty;

            int width = preview.Width, height = preview.Height;
            // Four bytes per pixel, so a 640x480 preview needs 1,228,800 bytes.
            var bytes = new byte[width * height * 4];
            for (var y = 0; y < height; y++)
                for (var x = 0; x < width; x++)
                {
                    var argb = preview.GetPixel(x, y);
                    // GetPixel returns packed ARGB. Storing the low byte first writes blue, green,
                    // red, alpha, the BGRA32 layout declared to RGBLuminanceSource. For example,
                    // 0xFF112233 becomes 0x33, 0x22, 0x11, 0xFF.
                    var i = (y * width + x) * 4;
                    bytes[i] = (byte)argb;
                    bytes[i + 1] = (byte)(argb >> 8);
                    bytes[i + 2] = (byte)(argb >> 16);
                    bytes[i + 3] = (byte)(argb >> 24);
                }

            var source = new RGBLuminanceSource(bytes, width, height, RGBLuminanceSource.BitmapFormat.BGRA32);
            return reader.Decode(source)?.Text ?? string.Empty;
        }

        Bitmap CustomColorQRCode(BarcodeWriterPixelData barcodeWriter, string content, int width, int height, string foreground, string background)
        {
            // ParseColor takes hex text such as #RRGGBB or #AARRGGBB and throws on text it cannot
            // parse.
            var foregroundInt = Color.ParseColor(foreground).ToArgb();
            var backgroundInt = Color.ParseColor(background).ToArgb();

            var bitMatrix = barcodeWriter.Encode(content);
            var pixels = new int[width * height];
            for (int y = 0; y < height; y++)
            {
                int offset = y * width;
                for (int x = 0; x < width; x++)
                {
                    // Set matrix bits become the foreground color and clear bits the background.
                    // Pixels are row-major, so (3, 2) in a 100-wide image lands at index 203.
                    pixels[offset + x] = (bitMatrix[x, y]) ? foregroundInt : backgroundInt;
                }
            }
            var bitmap = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888!);
            bitmap.SetPixels(pixels, 0, width, 0, 0, width, height);

            return bitmap;
        }

        Bitmap OverlayBitmapToCenter(Bitmap qRCodeBitmap, Bitmap logoBitmap)
        {
            int bitmap1Width = qRCodeBitmap.Width;
            int bitmap1Height = qRCodeBitmap.Height;
            Bitmap overlayBitmap = Bitmap.CreateBitmap(bitmap1Width, bitmap1Height, qRCodeBitmap.GetConfig());

            Canvas canvas = new Canvas(overlayBitmap);

            int canvasWith = canvas.Width;
            int canvasHeight = canvas.Height;

            // The code is drawn unscaled at the origin first, so the logo drawn next sits on top
            // of it.
            canvas.DrawBitmap(qRCodeBitmap, new Matrix(), null);

            // The logo is stretched into the square from 35% to 65% of each side, whatever its own
            // aspect ratio. On a 300x300 code that is 105 to 195, a 90x90 area.
            canvas.DrawBitmap(logoBitmap, null, new RectF((float)(canvasWith * 0.35), (float)(canvasHeight * 0.35), (float)(canvasWith * 0.65), (float)(canvasHeight * 0.65)), null);
            return overlayBitmap;
        }
    }
}
