using System.Collections.Generic;

namespace ValleRa
{
	public class u1197ex3
	{
		/// <summary>
		/// The only constructor always overwrites this value, so the initializer never survives
		/// construction.
		/// </summary>
		public readonly u1197ex3.u13v0x2a hr3k2w3k = u1197ex3.u13v0x2a.ltdq7312;
		
		public string w644g5m0 = null;
		public string wnm1rm5c = null;
		public k3xs0is5.vw7djewh t88om52o;
		public int uw0oe8z6 = 0;
		public int b14l5e81 = 0;
		public string r976kzbt = null;
		public int egxm6gao = 0;
		
		//the year in which these type(s) of aircraft were introduced:
		public int pec09tgt = 1962;

		public double ea2zvv71 = 2d;

		//constructor:
		protected u1197ex3(u1197ex3.u13v0x2a kind)
		{
			this.hr3k2w3k = kind;
		}

		//returns the square of b14l5e81:
		public int htp54x12()
		{
			// Plain int multiply, e.g. 7 gives 49; above 46340 in magnitude the result overflows.
			return this.b14l5e81 * this.b14l5e81;
		}

		//true if this item's user is in the given list:
		public bool r55j1nfr(List<k3xs0is5.vw7djewh> users)
		{
			// users must not be null; an empty list gives false.
			foreach (k3xs0is5.vw7djewh user in users)
			{
				if (user == this.t88om52o)
				{
					return true;
				}
			}
			return false;
		}
		
		// nested types ////////////////////////////////////////////////////////
		
		public enum u13v0x2a : int
		{
			ltdq7312,
			m35o3k40,
			bnj5z3h1,
			vf7i348u
		}
	}
}
