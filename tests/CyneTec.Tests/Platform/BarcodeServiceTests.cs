using CyneTec.Services;
using SkiaSharp;
using Xunit;
using ZXing;

namespace CyneTec.Tests.Platform;

[Collection("Device")]
public class BarcodeServiceTests
{
    static string Read(Stream jpeg)
    {
        using var bitmap = SKBitmap.Decode(jpeg).Copy(SKColorType.Bgra8888);
        var source = new RGBLuminanceSource(bitmap.Bytes, bitmap.Width, bitmap.Height, RGBLuminanceSource.BitmapFormat.BGRA32);
        return new BarcodeReaderGeneric { Options = { TryHarder = true } }.Decode(source)?.Text;
    }

    // The membership card's QR: the image the service draws (with and without the logo) reads back as its text.
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public async Task QrCodeImageReadsBackAsItsText(bool hasLogo)
    {
        Device.Start();
        using var stream = await new BarcodeService().ConvertImageStreamAsync("MEMBER-0042", 400, 400, "#003185", "#FFFFFF", 90, hasLogo);
        Assert.Equal("MEMBER-0042", Read(stream));
    }
}
