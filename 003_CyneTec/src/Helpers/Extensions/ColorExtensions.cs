/*
 * Hex text of a Color with alpha dropped. Each channel is multiplied by 255 and rounded, so 0.5
 * gives 80.
 */
namespace CyneTec.Helpers.Extensions;

public static class ColorExtensions
{
    /// <summary>
    /// The colour as "#RRGGBB".
    /// </summary>
    public static string GetHexString(this Color color)
        => $"#{(int)Math.Round(color.Red * 255):X2}{(int)Math.Round(color.Green * 255):X2}{(int)Math.Round(color.Blue * 255):X2}";
}
