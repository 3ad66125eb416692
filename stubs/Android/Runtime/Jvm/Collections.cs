// Stand-in of the JVM's java.util collections (HashMap, ArrayList, HashSet) as Java-side objects.
using System.Collections.Generic;

namespace Jvm;

[JavaClass ("java/util/HashMap")]
public partial class JMap : JObject
{
	public Dictionary<JObject, JObject?> Entries { get; } = new (JavaEquality.Instance);

	[JavaMethod ("size.()I")]
	public int Size () => Entries.Count;

	[JavaMethod ("get.(Ljava/lang/Object;)Ljava/lang/Object;")]
	public JObject? Get (JObject? key) => key != null && Entries.TryGetValue (key, out var v) ? v : null;

	[JavaMethod ("put.(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;")]
	public JObject? Put (JObject key, JObject? value)
	{
		var old = Get (key);
		Entries [key] = value;
		return old;
	}

	[JavaMethod ("containsKey.(Ljava/lang/Object;)Z")]
	public bool ContainsKey (JObject? key) => key != null && Entries.ContainsKey (key);
}

[JavaClass ("java/util/ArrayList")]
public sealed partial class JList : JObject
{
	public JList () {}
	public JList (IEnumerable<JObject?> items) { Items.AddRange (items); }
	public List<JObject?> Items { get; } = new ();

	[JavaMethod ("size.()I")]
	public int Size () => Items.Count;

	[JavaMethod ("get.(I)Ljava/lang/Object;")]
	public JObject? Get (int index) => Items [index];

	[JavaMethod ("add.(Ljava/lang/Object;)Z")]
	public bool Add (JObject? item)
	{
		Items.Add (item);
		return true;
	}
}

[JavaClass ("java/util/HashSet")]
public sealed partial class JSet : JObject
{
	public JSet () {}
	public JSet (IEnumerable<JObject> items) { Items.UnionWith (items); }
	public HashSet<JObject> Items { get; } = new (JavaEquality.Instance);

	[JavaMethod ("size.()I")]
	public int Size () => Items.Count;

	[JavaMethod ("add.(Ljava/lang/Object;)Z")]
	public bool Add (JObject item) => Items.Add (item);
}
