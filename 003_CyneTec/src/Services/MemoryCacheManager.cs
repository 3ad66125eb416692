/*
 * Wraps the process-wide default MemoryCache as a lazily created singleton that stores observable
 * collections of Realm objects under string keys. AddItem drops any existing entry for the key
 * before storing the new one with an absolute expiry. GetItem returns null when the key is missing
 * or the stored collection has a different element type. Because the default cache is shared,
 * ClearCache also removes entries that other code placed there.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Caching;

namespace CyneTec.Services;

using OM = System.Collections.ObjectModel;
using RM = System.Runtime.Caching;
public class MemoryCacheManager
{
    private static readonly Lazy<MemoryCacheManager> _lazyInstance =
        new Lazy<MemoryCacheManager>(() =>
        {
            return new MemoryCacheManager(RM.MemoryCache.Default);
        });
    
    private MemoryCache _cache;
    public static MemoryCacheManager Instance => _lazyInstance.Value;
    private MemoryCacheManager(RM.MemoryCache cache)
    {
        _cache = cache;
        
    }

    public void AddItem<T>(string key, OM.ObservableCollection<T> value, TimeSpan expirationTime) where T :Realms.RealmObject
    {
        var policy = new RM.CacheItemPolicy();
        // Expiry is fixed and is not extended by reads; for example, five minutes added at 12:00
        // expires the entry at 12:05.
        policy.AbsoluteExpiration = DateTimeOffset.Now.Add(expirationTime);
        // NotRemovable keeps the entry from being evicted under memory pressure, so it leaves only
        // at expiry or on explicit removal.
        policy.Priority = RM.CacheItemPriority.NotRemovable;
        RemoveItem(key);
        _cache.Set(key, value, policy);
    }

    public OM.ObservableCollection<T> GetItem<T>(string key) where T :Realms.RealmObject 
    {
       return _cache.Get(key) as OM.ObservableCollection<T>;
    }

    public bool RemoveItem(string key)
    {
        if (IsExistData(key))
        {
            _cache.Remove(key);
            return true;
        }

        return false;
    }

    public void ClearCache()
    {
        // Removes every entry from the shared default cache; the cache itself stays usable.
        foreach (var item in _cache.ToList())
        {
            _cache.Remove(item.Key);
        }
    }

    public bool IsExistData(string key)
    {
        return _cache.Contains(key);
    }
}
