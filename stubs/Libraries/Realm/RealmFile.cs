// Stands in for Realm's database file: each database is kept in its file, written at each write commit and read back
// when a new process of the app opens it (a JSON of the stored objects by type, links as references).
using System.Collections;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Realms
{
	sealed partial class Store
	{
		string path;

		/// <summary>The database of the file at <paramref name="file"/>, with the objects it holds.</summary>
		public static Store Open(string file, Func<Store, Realm> view)
		{
			var store = new Store { path = file };
			if (!File.Exists(file))
				return store;
			using var reader = new JsonTextReader(File.OpenText(file)) { DateParseHandling = DateParseHandling.None };
			var tables = JObject.Load(reader).Properties()
				.Select(table => (Type: Type.GetType(table.Name, true), Rows: ((JArray)table.Value).Cast<JObject>().ToList()))
				.ToList();
			var objects = tables.ToDictionary(table => table.Type, table => table.Rows.Select(_ => New(table.Type)).ToList());
			object Value(JToken token, Type type) => token is JObject link
				? objects[Type.GetType((string)link["$type"], true)][(int)link["$index"]]
				: token.ToObject(type);
			foreach (var (type, rows) in tables)
			{
				for (var i = 0; i < rows.Count; i++)
				{
					foreach (var property in Stored(type))
					{
						if (!rows[i].TryGetValue(property.Name, out var token))
							continue;
						if (property.GetSetMethod(true) is { } set)
							set.Invoke(objects[type][i], [token.Type == JTokenType.Null ? null : Value(token, property.PropertyType)]);
						else if (property.GetValue(objects[type][i]) is IList list)
							foreach (var item in token)
								list.Add(Value(item, property.PropertyType.GetGenericArguments()[0]));
					}
				}
			}
			// The objects are stored again as they were added, outside any write of the app.
			var realm = view(store);
			store.InTransaction.Value = true;
			try
			{
				foreach (var (type, _) in tables)
					foreach (var obj in objects[type])
						realm.Add(obj, true);
			}
			finally
			{
				store.InTransaction.Value = false;
			}
			return store;
		}

		/// <summary>Writes the stored objects to the file, at the end of a write transaction.</summary>
		public void Save()
		{
			var rows = tables.ToDictionary(table => table.Key, table =>
			{
				lock (table.Value)
					return table.Value.Rows.ToList();
			});
			// A woven object is the row it shares with the other objects of the same key.
			static object Identity(RealmObjectBase obj) => obj.Row ?? (object)obj;
			var index = new Dictionary<object, (Type Type, int Index)>(ReferenceEqualityComparer.Instance);
			foreach (var (type, list) in rows)
				for (var i = 0; i < list.Count; i++)
					index.TryAdd(Identity(list[i]), (type, i));
			JToken Value(object value) => value switch
			{
				null => JValue.CreateNull(),
				RealmObjectBase linked => index.TryGetValue(Identity(linked), out var at)
					? new JObject { ["$type"] = Name(at.Type), ["$index"] = at.Index }
					: JValue.CreateNull(),
				string or not IEnumerable => JToken.FromObject(value),
				IEnumerable list => new JArray(list.Cast<object>().Select(Value)),
			};
			var file = new JObject();
			foreach (var (type, list) in rows)
				file[Name(type)] = new JArray(list.Select(obj => new JObject(Stored(type).Select(p => new JProperty(p.Name, Value(p.GetValue(obj)))))));
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllText(path, file.ToString(Formatting.None));
		}

		static string Name(Type type) => $"{type.FullName}, {type.Assembly.GetName().Name}";

		static RealmObjectBase New(Type type) =>
			(RealmObjectBase)(Helper(type)?.CreateInstance() ?? Activator.CreateInstance(type, true));

		/// <summary>The properties a model stores, as Realm's weaver picks them: a woven model's woven properties,
		/// or a plain model's automatic properties that are not ignored.</summary>
		static IEnumerable<PropertyInfo> Stored(Type type) =>
			type.GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(p => Helper(type) is null
				? p.DeclaringType != typeof(RealmObjectBase) && !p.IsDefined(typeof(IgnoredAttribute)) && p.GetIndexParameters().Length == 0
					&& p.DeclaringType.GetField($"<{p.Name}>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic) is not null
				: p.IsDefined(typeof(WovenPropertyAttribute)));
	}
}
