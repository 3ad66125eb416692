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
    }
}
