using Newtonsoft.Json.Serialization;

namespace CyneTec.Helpers
{
    /// <summary>
    /// Reads and writes JSON names in snake case (OwnerId as "owner_id").
    /// </summary>
    public class UnderscorePropertyNamesContractResolver : DefaultContractResolver
    {
        public UnderscorePropertyNamesContractResolver()
        {
            NamingStrategy = new SnakeCaseNamingStrategy();
        }
    }
}
