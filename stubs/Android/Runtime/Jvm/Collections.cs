// Stand-in of the JVM's java.util collections (HashMap, ArrayList, HashSet) as Java-side objects.
using System.Collections.Generic;

namespace Jvm;

[JavaClass ("java/util/HashMap")]
public partial class JMap : JObject
{
	public Dictionary<JObject, JObject?> Entries { get; } = new (JavaEquality.Instance);

	/// <summary>
	/// A null key always gives null here, though java.util.HashMap can store a value under null.
	/// </summary>
	[JavaMethod ("get.(Ljava/lang/Object;)Ljava/lang/Object;")]
	public JObject? Get (JObject? key) => key != null && Entries.TryGetValue (key, out var v) ? v : null;

	[JavaMethod ("put.(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;")]
	public JObject? Put (JObject key, JObject? value)
	{
		var old = Get (key);
		Entries [key] = value;
		return old;
	}
}

[JavaClass ("java/util/ArrayList")]
public sealed partial class JList : JObject
{
	public JList () {}
	public JList (IEnumerable<JObject?> items) { Items.AddRange (items); }
	public List<JObject?> Items { get; } = new ();
}

[JavaClass ("java/util/HashSet")]
public sealed partial class JSet : JObject
{
	public JSet () {}
	public JSet (IEnumerable<JObject> items) { Items.UnionWith (items); }
	public HashSet<JObject> Items { get; } = new (JavaEquality.Instance);
}
