/*
 * Realm database access in two forms: task-returning methods that take a cancellation token, and
 * synchronous ones that take an optional locale. Every generic member is limited to RealmObject
 * types. UpdateRealmTableAsync writes an observable collection under a data name, and the service
 * also raises a string TaskCompleted event. It is IDisposable, so whoever owns an instance
 * disposes it.
 */
using System.Collections.ObjectModel;
using Realms;
using Realms.Sync;
using CyneTec.Models;

namespace CyneTec.Services
{
    public interface IRealmService : IDisposable
    {
        event EventHandler<string> TaskCompleted;
        Task<Realm> GetCurrentInstanceAsync();
        Task<ObservableCollection<T>> GetAllAsync<T>(CancellationToken cancellationToken = default) where T : RealmObject;
        Task<T> GetByIdAsync<T>(string id, CancellationToken cancellationToken = default) where T : RealmObject;
        Task AddAsync<T>(T item, string locale = null, CancellationToken cancellationToken = default) where T : RealmObject;
        Task UpdateAsync<T>(T item, string locale = null, CancellationToken cancellationToken = default) where T : RealmObject;
        Task DeleteAsync<T>(T item, string locale = null, CancellationToken cancellationToken = default) where T : RealmObject;
        Task DeleteAllAsync<T>(CancellationToken cancellationToken = default) where T : RealmObject;
        /// <summary>
        /// dataChanged defaults to false and isCachedAction to null; when given, the callback
        /// receives a bool.
        /// </summary>
        Task UpdateRealmTableAsync<T>(ObservableCollection<T> apiData, string dataName, bool dataChanged = false, Action<bool> isCachedAction = null, CancellationToken cancellationToken = default) where T : RealmObject;
        /// <summary>
        /// Synchronous and parameterless, unlike the write methods around it.
        /// </summary>
        void ClearWriteRealmTask();
        Task<IEnumerable<T>> GetEnumberableDataAsync<T>(CancellationToken cancellationToken = default) where T : RealmObject;
        // Sync
        T GetById<T>(string id, string locale = null) where T : RealmObject;
        List<T> GetAll<T>(string locale = null) where T : RealmObject;
        void Add<T>(T item, string locale = null) where T : RealmObject;
        void Update<T>(T item, string locale = null) where T : RealmObject;
        void Delete<T>(T item, string locale = null) where T : RealmObject;
        void DeleteAll<T>(string locale = null) where T : RealmObject;
    }
}
