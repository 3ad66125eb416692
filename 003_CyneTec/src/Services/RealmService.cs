using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.Messaging;
using CyneTec.Helpers;
using CyneTec.Messages;

namespace CyneTec.Services;

/// <summary>
/// The local database: one Realm file per locale (the current one unless a locale is given). Cached API tables
/// are replaced as a whole, kept in <see cref="MemoryCacheManager"/> for a while, and announced with
/// <see cref="DataTableChangedMessage"/>. Writes run one after another.
/// </summary>
public class RealmService : IRealmService
{
    private static readonly TimeSpan CacheTime = TimeSpan.FromMinutes(10);

    private readonly object _writeLock = new();
    private Task _writeRealmTask = Task.CompletedTask;

    public event EventHandler<string> TaskCompleted;

    /// <summary>The locale whose database is used when none is given; the data service sets it from its locale.</summary>
    public static string CurrentLocale { get; set; } = "ID";

    private static Realm Open(string locale = null) => Realm.GetInstance($"{locale ?? CurrentLocale}.realm");

    public Task<Realm> GetCurrentInstanceAsync() => Task.FromResult(Open());

    public Task<ObservableCollection<T>> GetAllAsync<T>(CancellationToken cancellationToken = default) where T : RealmObject =>
        Task.FromResult(new ObservableCollection<T>(GetAll<T>()));

    public Task<T> GetByIdAsync<T>(string id, CancellationToken cancellationToken = default) where T : RealmObject =>
        Task.FromResult(GetById<T>(id));

    public Task AddAsync<T>(T item, string locale = null, CancellationToken cancellationToken = default) where T : RealmObject =>
        QueueWrite(realm => realm.Add(item, true), locale, cancellationToken);

    public Task UpdateAsync<T>(T item, string locale = null, CancellationToken cancellationToken = default) where T : RealmObject =>
        QueueWrite(realm => realm.Add(item, true), locale, cancellationToken);

    public Task DeleteAsync<T>(T item, string locale = null, CancellationToken cancellationToken = default) where T : RealmObject =>
        QueueWrite(realm => RemoveStored(realm, item), locale, cancellationToken);

    public Task DeleteAllAsync<T>(CancellationToken cancellationToken = default) where T : RealmObject =>
        QueueWrite(realm => realm.RemoveAll<T>(), null, cancellationToken);

    /// <summary>
    /// Replaces the table with the API's data when it differs from what is stored (or dataChanged says so), then
    /// announces the change. isCachedAction learns whether the stored table was already up to date.
    /// </summary>
    public async Task UpdateRealmTableAsync<T>(ObservableCollection<T> apiData, string dataName, bool dataChanged = false,
        Action<bool> isCachedAction = null, CancellationToken cancellationToken = default) where T : RealmObject
    {
        if (apiData == null)
            return;
        var changed = dataChanged || !SameRows(GetAll<T>(), apiData);
        if (changed)
        {
            await QueueWrite(realm =>
            {
                realm.RemoveAll<T>();
                realm.Add(apiData.ToList(), true);
            }, null, cancellationToken);
            WeakReferenceMessenger.Default.Send(new DataTableChangedMessage(typeof(T).Name));
        }
        MemoryCacheManager.Instance.AddItem(dataName, apiData, CacheTime);
        isCachedAction?.Invoke(!changed);
        TaskCompleted?.Invoke(this, dataName);
    }

    /// <summary>Lets later writes start without waiting for the queued ones.</summary>
    public void ClearWriteRealmTask()
    {
        lock (_writeLock)
            _writeRealmTask = Task.CompletedTask;
    }

    public Task<IEnumerable<T>> GetEnumberableDataAsync<T>(CancellationToken cancellationToken = default) where T : RealmObject =>
        Task.FromResult<IEnumerable<T>>(MemoryCacheManager.Instance.GetItem<T>(typeof(T).Name) ?? (IEnumerable<T>)GetAll<T>());

    public T GetById<T>(string id, string locale = null) where T : RealmObject => id == null ? null : Open(locale).Find<T>(id);

    public List<T> GetAll<T>(string locale = null) where T : RealmObject => Open(locale).All<T>().ToList();

    public void Add<T>(T item, string locale = null) where T : RealmObject => Open(locale).Write(() => Open(locale).Add(item, true));

    public void Update<T>(T item, string locale = null) where T : RealmObject => Add(item, locale);

    public void Delete<T>(T item, string locale = null) where T : RealmObject
    {
        var realm = Open(locale);
        realm.Write(() => RemoveStored(realm, item));
    }

    public void DeleteAll<T>(string locale = null) where T : RealmObject
    {
        var realm = Open(locale);
        realm.Write(() => realm.RemoveAll<T>());
    }

    public void Dispose()
    {
    }

    private Task QueueWrite(Action<Realm> write, string locale, CancellationToken cancellationToken)
    {
        lock (_writeLock)
        {
            var previous = _writeRealmTask;
            _writeRealmTask = Task.Run(async () =>
            {
                await previous.ContinueWith(_ => { }, TaskScheduler.Default);
                var realm = Open(locale);
                await realm.WriteAsync(() => write(realm), cancellationToken);
            }, cancellationToken);
            return _writeRealmTask;
        }
    }

    /// <summary>An unmanaged copy is removed through the stored object with its primary key.</summary>
    private static void RemoveStored<T>(Realm realm, T item) where T : RealmObject
    {
        if (item.IsManaged)
        {
            realm.Remove(item);
            return;
        }
        var key = typeof(T).GetProperties().FirstOrDefault(p => p.IsDefined(typeof(PrimaryKeyAttribute), true))?.GetValue(item);
        var stored = key switch
        {
            null => null,
            int or long => realm.Find<T>(Convert.ToInt64(key)),
            _ => realm.Find<T>(key.ToString()),
        };
        if (stored != null)
            realm.Remove(stored);
    }

    private static bool SameRows<T>(List<T> stored, IList<T> api) where T : RealmObject =>
        stored.Count == api.Count && stored.Zip(api).All(p =>
            Newtonsoft.Json.JsonConvert.SerializeObject(p.First, RowSettings) == Newtonsoft.Json.JsonConvert.SerializeObject(p.Second, RowSettings));

    private static readonly Newtonsoft.Json.JsonSerializerSettings RowSettings = new()
    {
        ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Ignore,
        ContractResolver = new RowContractResolver(),
        Error = (_, e) => e.ErrorContext.Handled = true,
    };

    /// <summary>A row's stored values: not its link to the database nor its [Ignored] members.</summary>
    private sealed class RowContractResolver : Newtonsoft.Json.Serialization.DefaultContractResolver
    {
        protected override Newtonsoft.Json.Serialization.JsonProperty CreateProperty(System.Reflection.MemberInfo member, Newtonsoft.Json.MemberSerialization memberSerialization)
        {
            var property = base.CreateProperty(member, memberSerialization);
            property.Ignored |= member.DeclaringType == typeof(RealmObjectBase) || member.IsDefined(typeof(IgnoredAttribute), true);
            return property;
        }
    }
}
