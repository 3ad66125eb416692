using System.Globalization;
using System.Text;

namespace CyneTec.Helpers.Extensions;

public static class StringExtensions
{
    public static string RemoveSpaces(this string text) => text == null ? null : string.Concat(text.Where(c => !char.IsWhiteSpace(c)));

    /// <summary>
    /// The text without its accents (Vietnamese "Đà Nẵng" gives "Da Nang"), for searches that
    /// ignore them.
    /// </summary>
    public static string ConvertStringToUnSigned(this string text)
    {
        if (text == null)
        {
            return null;
        }

        var builder = new StringBuilder();
        foreach (var c in text.Normalize(NormalizationForm.FormD))
        {
            if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
            {
                builder.Append(c switch { 'đ' => 'd', 'Đ' => 'D', _ => c });
            }
        }

        return builder.ToString().Normalize(NormalizationForm.FormC);
    }
}
