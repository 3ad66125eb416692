/*
 * Builds a map link for a coordinate pair.
 */
using System.Globalization;

namespace CyneTec.Helpers
{
    public static class GoogleLocationLinkHelper
    {
        private const string GoogleLocationUrl = "http://maps.google.com/maps?q=loc:{0},{1}";

        public static string GetLink(double latitude, double longitude)
        {
            // A new NumberFormatInfo has invariant defaults, so the numbers print with a "."
            // decimal point whatever the device culture; e.g. -6.2 and 106.8 become
            // "loc:-6.2,106.8".
            var nfi = new NumberFormatInfo() { CurrencyDecimalSeparator = ".", CurrencyGroupSeparator = string.Empty };

            return string.Format(GoogleLocationUrl, latitude.ToString(nfi), longitude.ToString(nfi));
        }
    }
}
