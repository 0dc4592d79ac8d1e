/*
 * Weighted random picker: each entry pairs an id with a positive weight, and totalWeight tracks
 * their sum. e657q9nr draws a number below totalWeight and walks the entries, returning the first
 * id whose running weight sum exceeds it, or -1 when empty.
 */
using System.Collections.Generic;

namespace ValleRa
{
	public class gp5iv7g9
	{
		private int totalWeight;

		private List<Entry> entries;

		public gp5iv7g9()
		{
			this.entries = new List<Entry>();
		}

		public void xaq3fgg9(int id, int weight)
		{
			// Weights of 0 or less are ignored, leaving the count unchanged.
			if (weight > 0)
			{
				Entry _n = new Entry(id, weight);
				this.entries.Add(_n);
				this.totalWeight += weight;
			}
		}

		/// <summary>
		/// Removes only the first entry with that id, returning right after Remove so the
		/// enumeration never continues over the changed list.
		/// </summary>
		public void zj5fg4mx(int id)
		{
			foreach (Entry _n in this.entries)
			{
				if (_n.Matches(id))
				{
					this.totalWeight -= _n.Weight;
					this.entries.Remove(_n);
					return;
				}
			}
		}

		public int e657q9nr()
		{
			if (this.entries.Count > 0 && this.totalWeight > 0)
			{
				return this.PickByValue(Math.Random.GetRandom(this.totalWeight));
			}
			return -1;
		}

		public int e657q9nr(System.Random random)
		{
			if (this.entries.Count > 0 && this.totalWeight > 0)
			{
				return this.PickByValue(random.Next(this.totalWeight));
			}
			return -1;
		}

		/// <summary>
		/// E.g. weights 3 and 5 with value 4: the running sums are 3 then 8, so the second id is
		/// returned; a value at or above the total gives -1.
		/// </summary>
		private int PickByValue(int value)
		{
			int _l = 0;
			foreach (Entry _n in this.entries)
			{
				_l += _n.Weight;
				if (value < _l)
				{
					return _n.Id;
				}
			}
			return -1;
		}

		/// <summary>
		/// Weight of the first entry with this id, or -1 if none.
		/// </summary>
		public int wgec7twq(int id)
		{
			foreach (Entry _n in this.entries)
			{
				if (_n.Matches(id))
				{
					return _n.Weight;
				}
			}
			return -1;
		}

		public void yv0jy6b8()
		{
			this.entries.Clear();
			this.totalWeight = 0;
		}

		public int cqxw64ea()
		{
			return this.entries.Count;
		}
		
		private class Entry
		{
			public readonly int Id;

			public readonly int Weight;

			public Entry(int id, int weight)
			{
				this.Id = id;
				this.Weight = weight;
			}

			public bool Matches(int id)
			{
				return this.Id == id;
			}
		}
	}
}
