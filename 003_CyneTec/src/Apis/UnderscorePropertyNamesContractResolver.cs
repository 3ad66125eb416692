using System.Text.RegularExpressions;
using Newtonsoft.Json.Serialization;

namespace CyneTec.Helpers;

/// <summary>
/// Maps PascalCase members to the API's snake_case names: an underscore goes before each capital that follows a
/// lower-case letter or a digit (VinHin → vin_hin, ContTel1 → cont_tel1, SKey → skey).
/// </summary>
public class UnderscorePropertyNamesContractResolver : DefaultContractResolver
{
    protected override string ResolvePropertyName(string propertyName) =>
        Regex.Replace(propertyName, "([a-z0-9])([A-Z])", "$1_$2").ToLowerInvariant();
}
