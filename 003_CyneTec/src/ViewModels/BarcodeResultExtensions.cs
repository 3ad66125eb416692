namespace CyneTec.ViewModels;

public static class BarcodeResultExtensions
{
    /// <summary>
    /// A frame barcode carries the VIN's last five characters at 2 to 6 and the colour code at 7
    /// to 13, so it needs at least 14 characters.
    /// </summary>
    public static bool IsValidBarcodeResult(this string code) => code?.Length >= 14;
}
