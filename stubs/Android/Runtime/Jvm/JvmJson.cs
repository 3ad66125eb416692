// Stand-in of the JVM's JSON mapping: JSON as Java objects (String, boxed numbers, maps, lists).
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
}
