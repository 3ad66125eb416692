/*
 * Supported locales, each described by its own two-letter code.
 */
using CyneTec.Helpers.Extensions;

namespace CyneTec.Views.Controls.Locales;

public enum ELocalType
{
    [EnumDescription("ID")]
    ID,
    [EnumDescription("VN")]
    VN,
}
