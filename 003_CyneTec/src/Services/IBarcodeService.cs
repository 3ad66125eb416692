namespace CyneTec.Services
{
    public interface IBarcodeService
    {
        /// <summary>
        /// Colors are passed as hex strings. A logo is included unless hasLogo is false.
        /// </summary>
        Task<Stream> ConvertImageStreamAsync(string text,
                                             int width, int height,
                                             string foregroundHex,
                                             string backgroundHex,
                                             float rotate,
                                             bool hasLogo = true);

        /// <summary>
        /// Reads the first code in the image with the given reader; an empty string when none is found.
        /// </summary>
        string ScanBarcode(Android.Graphics.Bitmap preview, ZXing.BarcodeReaderGeneric reader);
    }
}
