using Newtonsoft.Json.Serialization;

namespace CyneTec.Helpers;

/// <summary>
/// Reads and writes the API's snake_case JSON names (VinHin as "vin_hin", ContTel1 as "cont_tel1").
/// </summary>
public class UnderscorePropertyNamesContractResolver : DefaultContractResolver
{
    public UnderscorePropertyNamesContractResolver()
    {
        NamingStrategy = new SnakeCaseNamingStrategy();
    }
}
