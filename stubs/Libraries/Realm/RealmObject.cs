// Stands in for Realm's object base classes and the weaving interfaces the woven models implement.
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Realms
{
	public interface IRealmObjectBase
	{
		Realm Realm { get; }

		bool IsManaged { get; }
	}

	/// <summary>Reads and writes a managed object's stored values (the woven models use their own helper instead).</summary>
	public abstract class ManagedAccessor
	{
	}

	public abstract class RealmObjectBase : IRealmObjectBase, INotifyPropertyChanged
	{
		static readonly ConcurrentDictionary<Type, (FieldInfo Field, Type ListType)[]> listFields = new();

		// The stored values of a managed woven object; other models keep their values in their own fields.
		Dictionary<string, RealmValue> row;

		protected RealmObjectBase()
		{
			// As the weaver does: a getter-only list property starts as an empty list.
			foreach (var (field, listType) in listFields.GetOrAdd(GetType(), FindListFields))
				field.SetValue(this, Activator.CreateInstance(listType));
		}

		public Realm Realm { get; private set; }

		public bool IsManaged => Realm is not null;

		// As in Realm: an object stays valid until its row is removed.
		public bool IsValid { get; private set; } = true;

		public event PropertyChangedEventHandler PropertyChanged;

		internal Dictionary<string, RealmValue> Row => row;

		internal void Manage(Realm realm, Dictionary<string, RealmValue> storedRow)
		{
			Realm = realm;
			row = storedRow;
		}

		internal void Unmanage(bool removed = false)
		{
			Realm = null;
			row = null;
			IsValid &= !removed;
		}

		protected RealmValue GetValue(string propertyName) =>
			row is not null && row.TryGetValue(propertyName, out var value) ? value : RealmValue.Null;

		protected void SetValue(string propertyName, RealmValue value)
		{
			Realm.EnsureInTransaction();
			// An object linked to a managed one is stored with it.
			if (value.AsAny() is RealmObjectBase { IsManaged: false } linked)
				Realm.Add(linked, Realm.HasPrimaryKey(linked.GetType()));
			row[propertyName] = value;
			RaisePropertyChanged(propertyName);
		}

		/// <summary>Sets the primary key, which can't change once the object is stored.</summary>
		protected void SetValueUnique(string propertyName, RealmValue value)
		{
			if (row.TryGetValue(propertyName, out var current) && current != value)
				throw new InvalidOperationException($"Once set, the primary key {GetType().Name}.{propertyName} may not be modified.");
			SetValue(propertyName, value);
		}

		protected void RaisePropertyChanged([CallerMemberName] string propertyName = null) =>
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

		static (FieldInfo, Type)[] FindListFields(Type type) =>
			type.GetProperties(BindingFlags.Instance | BindingFlags.Public)
				.Where(property => !property.CanWrite && property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition() == typeof(IList<>))
				.Select(property => (property.DeclaringType.GetField($"<{property.Name}>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic),
					typeof(List<>).MakeGenericType(property.PropertyType.GetGenericArguments())))
				.Where(list => list.Item1 is not null)
				.ToArray();
	}

	public abstract class RealmObject : RealmObjectBase
	{
	}
}

namespace Realms.Weaving
{
	/// <summary>Made by the weaver for each woven model: creates it and copies its values into the store.</summary>
	public interface IRealmObjectHelper
	{
		IRealmObjectBase CreateInstance();

		ManagedAccessor CreateAccessor();

		void CopyToRealm(IRealmObjectBase instance, bool update, bool skipDefaults);

		bool TryGetPrimaryKeyValue(IRealmObjectBase instance, out RealmValue value);
	}
}
