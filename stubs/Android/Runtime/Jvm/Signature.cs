// Stand-in of the JVM's method descriptor parsing: "name.(params)return" ids as the bindings encode them.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Jvm;

/// <summary>The parameter and return kinds of a method id: 'Z','B','C','S','I','J','F','D', 'L' (object), '[' (array), 'V'.</summary>
public sealed class Signature
{
	static readonly ConcurrentDictionary<string, Signature> cache = new ();

	Signature (char[] pars, char ret)
	{
		Params = pars;
		Return = ret;
	}

	public char[] Params { get; }
	public char Return { get; }

	public static Signature Of (string id) => cache.GetOrAdd (id, Parse);

	static Signature Parse (string id)
	{
		var s = id.Substring (id.IndexOf ('(') + 1);
		var pars = new List<char> ();
		int i = 0;
		while (s [i] != ')')
			pars.Add (Next (s, ref i));
		i++;
		return new Signature (pars.ToArray (), Next (s, ref i));
	}

	static char Next (string s, ref int i)
	{
		var kind = s [i];
		if (kind == '[') {
			i++;
			Next (s, ref i);
			return '[';
		}
		i = kind == 'L' ? s.IndexOf (';', i) + 1 : i + 1;
		return kind;
	}

	/// <summary>Brings argument values to the types the descriptor names.</summary>
	public void Coerce (object?[] args)
	{
		if (args.Length != Params.Length)
			throw new ArgumentException ($"{Params.Length} arguments expected, {args.Length} given");
		for (int i = 0; i < args.Length; i++)
			args [i] = Params [i] switch {
				'Z' => Convert.ToBoolean (args [i]),
				'B' => Convert.ToSByte (args [i]),
				'C' => Convert.ToChar (args [i]),
				'S' => Convert.ToInt16 (args [i]),
				'I' => Convert.ToInt32 (args [i]),
				'J' => Convert.ToInt64 (args [i]),
				'F' => Convert.ToSingle (args [i]),
				'D' => Convert.ToDouble (args [i]),
				_ => args [i],
			};
	}
}
