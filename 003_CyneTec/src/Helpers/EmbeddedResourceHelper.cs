/*
 * Reads an embedded resource of the executing assembly into a string. The name must be the full
 * manifest name; an unknown name gives a null stream, which the StreamReader constructor rejects
 * with ArgumentNullException.
 */
using System.Reflection;

namespace CyneTec.Helpers
{
    public static class EmbeddedResourceHelper
    {
        public static string Load(string resourceName)
        {
            using (var sourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            using (var streamReader = new StreamReader(sourceStream))
            {
                return streamReader.ReadToEnd();
            }
        }
    }
}
