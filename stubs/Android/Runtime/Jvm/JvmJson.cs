// Stand-in of the JVM's JSON mapping: Java objects (String, boxed numbers, maps, lists, fields) to and from JSON.
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Jvm;

public static class JvmJson
{
	/// <summary>JSON as Java holds it: objects as HashMap, arrays as ArrayList, numbers as Long or Double.</summary>
	public static JObject? ToJava (JsonNode? node)
	{
		switch (node) {
		case null:
			return null;
		case JsonObject o:
			var map = new JMap ();
			foreach (var p in o)
				map.Put (new JString (p.Key), ToJava (p.Value));
			return map;
		case JsonArray a:
			return new JList (a.Select (ToJava));
		}
		var v = node.AsValue ();
		return v.GetValueKind () switch {
			JsonValueKind.String => new JString (v.GetValue<string> ()),
			JsonValueKind.True or JsonValueKind.False => new JBoolean (v.GetValue<bool> ()),
			_ => v.TryGetValue<long> (out var j) ? new JLong (j) : new JDouble (v.GetValue<double> ()),
		};
	}

	/// <summary>A Java object as JSON: strings, numbers and booleans as values, maps and plain objects (their fields) as objects.</summary>
	public static JsonNode? ToJson (object? value)
	{
		switch (value) {
		case null:
			return null;
		case JString s:
			return JsonValue.Create (s.Value);
		case JBox b:
			return JsonValue.Create (b.Value);
		case JList l:
			return new JsonArray (l.Items.Select (ToJson).ToArray ());
		case JArray a:
			return new JsonArray (a.Value.Cast<object?> ().Select (ToJson).ToArray ());
		case JMap m:
			return new JsonObject (m.Entries.Select (e => new System.Collections.Generic.KeyValuePair<string, JsonNode?> (e.Key.JavaToString (), ToJson (e.Value))));
		case JObject o:
			return new JsonObject (o.JavaFields ().Select (f => new System.Collections.Generic.KeyValuePair<string, JsonNode?> (f.Key, ToJson (f.Value))));
		default:
			return JsonValue.Create (value);
		}
	}
}
