using System.Globalization;
using CyneTec.Resources.Languages;

namespace CyneTec.Helpers.Extensions;

/// <summary>
/// Looks up the app's strings in the language set by App.SetCulture: Indonesian and Vietnamese
/// from their own resource tables, every other language, and any key those tables lack, from the
/// neutral (English) table. A key found nowhere is returned as it is.
/// </summary>
public static class I18nHelper
{
    public static string Get(this string key)
    {
        if (string.IsNullOrEmpty(key))
        {
            return string.Empty;
        }

        var culture = Resources.Languages.Resources.Culture ?? CultureInfo.CurrentUICulture;
        var value = culture.TwoLetterISOLanguageName switch
        {
            "id" => Resources_id.ResourceManager.GetString(key, culture),
            "vi" => Resources_vi.ResourceManager.GetString(key, culture),
            _ => null
        };

        return value ?? Resources.Languages.Resources.ResourceManager.GetString(key, culture) ?? key;
    }
}
