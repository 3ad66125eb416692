/*
 * Draws a QR code with ZXing into an Android bitmap, then checks that the barcode service reads
 * its text back and returns an empty string for a blank bitmap.
 */
using Android.Graphics;
using CyneTec.Services;
using ZXing;
using ZXing.Common;
using Xunit;

namespace CyneTec.Tests.Screens;

public class ScanImageTests
{
    // The scan control reads a code from a still of its preview; a blank still gives no text.
    [Fact]
    public void ReadsTheQrCodeInAnImageAndNothingInABlankOne()
    {
        var pixels = new BarcodeWriterPixelData
        {
            Format = BarcodeFormat.QR_CODE,
            Options = new EncodingOptions { Width = 120, Height = 120, Margin = 2 }
        }.Write("DEALER-0042");
        // Each pixel's four bytes become one packed int, the form Bitmap.SetPixels takes, and the
        // row stride is the image width.
        var argb = new int[pixels.Width * pixels.Height];
        for (var i = 0; i < argb.Length; i++)
            argb[i] = BitConverter.ToInt32(pixels.Pixels, i * 4);
        var image = Bitmap.CreateBitmap(pixels.Width, pixels.Height, Bitmap.Config.Argb8888!);
        image.SetPixels(argb, 0, pixels.Width, 0, 0, pixels.Width, pixels.Height);

        var reader = new BarcodeReaderGeneric
        {
            Options = new DecodingOptions { PossibleFormats = [BarcodeFormat.QR_CODE] }
        };
        var service = new BarcodeService();
        Assert.Equal("DEALER-0042", service.ScanBarcode(image, reader));

        // Nothing is drawn on this bitmap, so there is no code for the reader to find.
        var blank = Bitmap.CreateBitmap(60, 60, Bitmap.Config.Argb8888!);
        Assert.Equal(string.Empty, service.ScanBarcode(blank, reader));
    }
}
