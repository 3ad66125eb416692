/*
 * Gives data services one static JSON settings object that uses an underscore-naming contract
 * resolver, and an owner id picked from the locale passed to InitAsync.
 */
using Newtonsoft.Json;
using CyneTec.Helpers;

namespace CyneTec.Services;

public abstract class BaseDataService
{
    protected static JsonSerializerSettings _jsonSerializerSettings;

    /// <summary>Indonesia</summary>
    protected internal const string OwnerId_ID = "6519";

    /// <summary>Vietnam</summary>
    protected internal const string OwnerId_VN = "666N";

    static BaseDataService()
    {
        _jsonSerializerSettings = new JsonSerializerSettings()
        {
            ContractResolver = new UnderscorePropertyNamesContractResolver()
        };
    }

    /// <summary>
    /// Falls back to the Indonesia id before InitAsync runs and for any locale other than exactly
    /// "VN".
    /// </summary>
    protected string CurrntOwnerId => !IsVietnam ? OwnerId_ID : OwnerId_VN;

    protected bool IsVietnam { get; private set; }

    public virtual async Task<bool> InitAsync(string locale)
    {
        IsVietnam = locale == "VN";

        return await Task.FromResult(true);
    }
}
