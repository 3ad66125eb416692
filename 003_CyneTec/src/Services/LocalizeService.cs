/*
 * Reports the device's culture and region from the Java default locale. Legacy Java language codes
 * are mapped to the codes .NET expects, and any failure to build a culture falls back to English.
 */
using System.Globalization;
using Locale = Java.Util.Locale;

namespace CyneTec.Services;

public class LocalizeService : ILocalizeService
{
    public CultureInfo GetCurrentCultureInfo()
    {
        CultureInfo ci = null;

        try
        {

            // Java still reports some languages by their old ISO codes, which CultureInfo does not
            // accept, so they are rewritten first.
            string androidLocale = Locale.Default.Language; // this gets the 2 letter culture code e.g. "en";
            if (androidLocale.Equals("iw"))
            {
                androidLocale = "he"; // Hebrew
            }
            else if (androidLocale.Equals("in"))
            {
                androidLocale = "id"; // Indonesian
            }
            else if (androidLocale.Equals("ji"))
            {
                androidLocale = "yi"; // Yiddish
            }

            ci = new CultureInfo(androidLocale);
        }
        catch (Exception)
        {
        }

        // An unknown code makes the CultureInfo constructor throw; the empty catch leaves ci null,
        // so "en" is returned.
        return ci ?? new CultureInfo("en");
    }

    public RegionInfo GetCurrentRegionInfo() => new(Locale.Default.Country);

    /// <summary>
    /// Intentionally empty; there is nothing to sync on this platform.
    /// </summary>
    public void SyncPlatformService() { }
}
