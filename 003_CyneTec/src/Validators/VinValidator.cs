using Newtonsoft.Json;
using System.Text.RegularExpressions;

namespace CyneTec.Validators
{
    public static class VinValidator
    {
        private static Dictionary<string, string> VinPatternDict = new Dictionary<string, string>()
        {
            { "6519", "^M[FGHJK][^IOQa-z]{9}[0-9]{6}$" },
            { "666N", "^[^IOQa-z]{11}[0-9]{6}$" },
            { "65TW", "^M[LMNPR][^IOQa-z]{9}[0-9]{6}$" }
        };

        private static Dictionary<char, char> IOQReplaceDict = new Dictionary<char, char>()
        {
            { 'I', '1' },
            { 'O', '0' },
            { 'Q', '0' }
        };

        public static string Assist(string sysOwnerCd, string predictedVin)
        {
            var vin = predictedVin;

            vin = RemoveNoise(vin);
            vin = RemoveIOQ(vin);

            if (vin.Length > 17)
            {
                vin = SearchVin(sysOwnerCd, vin);
            }

            return vin;
        }

        private static string RemoveNoise(string vin)
        {
            return Regex.Replace(vin, "[^A-Z0-9]", string.Empty);
        }

        private static string RemoveIOQ(string vin)
        {
            var rtn = vin;

            foreach (var rep in IOQReplaceDict)
            {
                rtn = rtn.Replace(rep.Key, rep.Value);
            }

            return rtn;
        }

        /// <summary>
        /// Slides a window from the left, so a 20-character input tries offsets 0 to 3 and returns
        /// the first match, or the whole cleaned string if none matches. The owner code must be a
        /// key of VinPatternDict, or the indexer throws KeyNotFoundException.
        /// </summary>
        private static string SearchVin(string sysOwnerCd, string vin)
        {
            for (var i = 0; i <= vin.Length - 17; i++)
            {
                var weighVin = vin.Substring(i, 17);

                if (Regex.IsMatch(weighVin, VinPatternDict[sysOwnerCd]))
                {
                    return weighVin;
                }
            }

            return vin;
        }
    }
}
