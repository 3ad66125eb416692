/*
 * Bindable star item holding an index and a glyph string, whose setters raise OnPropertyChanged
 * only on real changes.
 */
using System;

namespace CyneTec.Models
{
	public class StarModel : BaseModel
	{
		private int _index;
		public int Index
		{
			get { return _index; }
			set
			{
				if (_index == value)
				{
					return;
				}
				_index = value;
				OnPropertyChanged(nameof(Index));
			}
		}

		private string _glyph;
		public string Glyph
		{
			get { return _glyph; }
			set
			{
				// Ordinal comparison, so assigning null over null also counts as unchanged.
				if (string.Equals(_glyph, value, StringComparison.Ordinal))
				{
					return;
				}
				_glyph = value;
				OnPropertyChanged(nameof(Glyph));
			}
		}
	}
}
