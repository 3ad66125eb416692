// Stands in for Realm's database: an object store per database file (RealmFile.cs keeps it in the file), queried with LINQ.
using System.Collections;
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.CompilerServices;
using Realms.Weaving;

namespace Realms
{
	/// <summary>One open view of a database. Objects are added and removed inside a write transaction.</summary>
	public sealed class Realm : IDisposable
	{
		// The databases each process of the app (each run of the device's main thread) has open, read from their files.
		static readonly ConditionalWeakTable<object, ConcurrentDictionary<string, Lazy<Store>>> processes = new();

		readonly Store store;

		Realm(Store store) => this.store = store;

		public static Realm GetInstance(string databasePath = null)
		{
			// A relative path lies in the app's home folder (its files) on the device, as on the phone: each device has its own.
			var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), databasePath ?? "default.realm");
			var stores = processes.GetValue(Stubs.Device.Phone.Looper, _ => new());
			return new(stores.GetOrAdd(path, file => new(() => Store.Open(file, store => new Realm(store)))).Value);
		}

		public bool IsClosed { get; private set; }

		public bool IsInTransaction => store.InTransaction.Value;

		public void Write(Action action) => Write(() =>
		{
			action();
			return true;
		});

		public T Write<T>(Func<T> function)
		{
			EnsureNotInTransaction();
			store.WriteLock.Wait();
			return RunTransaction(function);
		}

		public Task WriteAsync(Action action, CancellationToken cancellationToken = default) => WriteAsync(() =>
		{
			action();
			return true;
		}, cancellationToken);

		public async Task<T> WriteAsync<T>(Func<T> function, CancellationToken cancellationToken = default)
		{
			EnsureNotInTransaction();
			await store.WriteLock.WaitAsync(cancellationToken);
			return RunTransaction(function);
		}

		/// <summary>
		/// Stores the object (and the objects it links to). An object whose primary key is already stored
		/// replaces the stored one when update is set, and is refused otherwise.
		/// </summary>
		public T Add<T>(T obj, bool update = false) where T : RealmObjectBase
		{
			ArgumentNullException.ThrowIfNull(obj);
			EnsureInTransaction();
			if (obj.IsManaged)
			{
				return obj.Realm.store == store
					? obj
					: throw new InvalidOperationException("The object is already managed by another realm.");
			}

			var type = obj.GetType();
			var table = store.Table(type);
			var helper = Store.Helper(type);
			RealmValue key;
			var hasKey = helper?.TryGetPrimaryKeyValue(obj, out key) ?? Store.TryGetPrimaryKey(obj, out key);
			RealmObjectBase existing = null;
			lock (table)
			{
				if (hasKey && table.ByKey.TryGetValue(key, out existing) && !update)
					throw new InvalidOperationException($"A {type.Name} with the primary key '{key}' already exists.");
				if (helper is null || existing is null)
					table.Put(hasKey ? key : (RealmValue?)null, existing, obj);
			}

			if (helper is null)
			{
				existing?.Unmanage();
				obj.Manage(this, null);
				AddLinked(obj, update);
				return obj;
			}

			// A woven model shares the stored row of the object it updates, and copies its values in.
			var row = existing?.Row ?? [];
			if (existing is null && hasKey)
				row[Store.PrimaryKey(type).Name] = key;
			obj.Manage(this, row);
			helper.CopyToRealm(obj, update, skipDefaults: existing is null);
			return obj;
		}

		public void Add<T>(IEnumerable<T> objects, bool update = false) where T : RealmObjectBase
		{
			foreach (var obj in objects)
				Add(obj, update);
		}

		/// <summary>The stored objects of type T, read afresh each time the query runs.</summary>
		public IQueryable<T> All<T>() where T : RealmObjectBase => new EnumerableQuery<T>(new Rows<T>(store.Table(typeof(T))));

		public T Find<T>(string primaryKey) where T : RealmObjectBase => Find<T>((RealmValue)primaryKey);

		public T Find<T>(long? primaryKey) where T : RealmObjectBase => Find<T>((RealmValue)primaryKey);

		T Find<T>(RealmValue key) where T : RealmObjectBase
		{
			if (Store.PrimaryKey(typeof(T)) is null)
				throw new InvalidOperationException($"{typeof(T).Name} has no primary key.");
			var table = store.Table(typeof(T));
			lock (table)
				return table.ByKey.TryGetValue(key, out var found) ? (T)found : null;
		}

		public void Remove(IRealmObjectBase obj)
		{
			ArgumentNullException.ThrowIfNull(obj);
			EnsureInTransaction();
			var managed = (RealmObjectBase)obj;
			if (managed.Realm?.store != store)
				throw new InvalidOperationException("The object is not managed by this realm.");
			var table = store.Table(obj.GetType());
			List<RealmObjectBase> removed;
			lock (table)
				removed = table.Remove(managed);
			foreach (var stored in removed.Append(managed))
				stored.Unmanage(removed: true);
		}

		public void RemoveAll<T>() where T : RealmObjectBase => RemoveAll(store.Table(typeof(T)));

		public void RemoveAll()
		{
			foreach (var table in store.Tables)
				RemoveAll(table);
		}

		public void Dispose() => IsClosed = true;

		internal void EnsureInTransaction()
		{
			if (!IsInTransaction)
				throw new InvalidOperationException("Cannot modify managed objects outside of a write transaction.");
		}

		internal static bool HasPrimaryKey(Type type) => Store.PrimaryKey(type) is not null;

		void EnsureNotInTransaction()
		{
			if (IsInTransaction)
				throw new InvalidOperationException("The realm is already in a write transaction.");
		}

		T RunTransaction<T>(Func<T> function)
		{
			store.InTransaction.Value = true;
			try
			{
				var result = function();
				store.Save();
				return result;
			}
			finally
			{
				store.InTransaction.Value = false;
				store.WriteLock.Release();
			}
		}

		void RemoveAll(Table table)
		{
			EnsureInTransaction();
			RealmObjectBase[] removed;
			lock (table)
			{
				removed = [.. table.Rows];
				table.Rows.Clear();
				table.ByKey.Clear();
			}
			foreach (var obj in removed)
				obj.Unmanage(removed: true);
		}

		// The objects a model links to, alone or in lists, are stored with it.
		void AddLinked(RealmObjectBase obj, bool update)
		{
			foreach (var property in Store.Links(obj.GetType()))
			{
				switch (property.GetValue(obj))
				{
					case RealmObjectBase linked:
						Add(linked, update);
						break;
					case IEnumerable list:
						foreach (var linked in list.OfType<RealmObjectBase>().ToList())
							Add(linked, update);
						break;
				}
			}
		}

		sealed class Rows<T>(Table table) : IEnumerable<T>
		{
			public IEnumerator<T> GetEnumerator()
			{
				lock (table)
					return table.Rows.Cast<T>().ToList().GetEnumerator();
			}

			IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
		}
	}

	sealed class Table
	{
		public readonly List<RealmObjectBase> Rows = [];
		public readonly Dictionary<RealmValue, RealmObjectBase> ByKey = [];

		public void Put(RealmValue? key, RealmObjectBase existing, RealmObjectBase obj)
		{
			if (existing is null)
				Rows.Add(obj);
			else
				Rows[Rows.IndexOf(existing)] = obj;
			if (key is { } value)
				ByKey[value] = obj;
		}

		/// <summary>Removes the object's row, whichever of the objects sharing that row is given.</summary>
		public List<RealmObjectBase> Remove(RealmObjectBase obj)
		{
			bool SameRow(RealmObjectBase stored) => stored == obj || stored.Row is not null && stored.Row == obj.Row;
			var removed = Rows.Where(SameRow).ToList();
			Rows.RemoveAll(SameRow);
			foreach (var entry in ByKey.Where(entry => SameRow(entry.Value)).ToList())
				ByKey.Remove(entry.Key);
			return removed;
		}
	}

	sealed partial class Store
	{
		static readonly ConcurrentDictionary<Type, PropertyInfo> primaryKeys = new();
		static readonly ConcurrentDictionary<Type, IRealmObjectHelper> helpers = new();
		static readonly ConcurrentDictionary<Type, PropertyInfo[]> links = new();

		readonly ConcurrentDictionary<Type, Table> tables = new();

		public readonly SemaphoreSlim WriteLock = new(1, 1);

		// The write transaction belongs to the flow of work that opened it; other threads wait for the lock.
		public readonly AsyncLocal<bool> InTransaction = new();

		public IEnumerable<Table> Tables => tables.Values;

		public Table Table(Type type) => tables.GetOrAdd(type, _ => new Table());

		public static PropertyInfo PrimaryKey(Type type) => primaryKeys.GetOrAdd(type, t =>
			t.GetProperties(BindingFlags.Instance | BindingFlags.Public).FirstOrDefault(p => p.IsDefined(typeof(PrimaryKeyAttribute))));

		public static bool TryGetPrimaryKey(RealmObjectBase obj, out RealmValue key)
		{
			var property = PrimaryKey(obj.GetType());
			key = property is null ? RealmValue.Null : RealmValue.FromObject(property.GetValue(obj));
			return property is not null;
		}

		/// <summary>The helper a woven model names, or null for a plain model.</summary>
		public static IRealmObjectHelper Helper(Type type) => helpers.GetOrAdd(type, t =>
			t.GetCustomAttribute<WovenAttribute>() is { } woven ? (IRealmObjectHelper)Activator.CreateInstance(woven.HelperType, true) : null);

		public static PropertyInfo[] Links(Type type) => links.GetOrAdd(type, t =>
			t.GetProperties(BindingFlags.Instance | BindingFlags.Public)
				.Where(p => p.GetIndexParameters().Length == 0 && !p.IsDefined(typeof(IgnoredAttribute))
					&& (typeof(RealmObjectBase).IsAssignableFrom(p.PropertyType)
						|| p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(IList<>)
							&& typeof(RealmObjectBase).IsAssignableFrom(p.PropertyType.GetGenericArguments()[0])))
				.ToArray());
	}
}

namespace Realms.Sync
{
	static class NamespaceMarker { }
}

namespace Realms.Logging
{
	static class NamespaceMarker { }
}
