using System.Collections.Generic;

namespace ValleRa
{
	public class eqhxscf3 : zk57w968
	{
		//constructor (sets values):	
		public eqhxscf3()
		{
			this.ov8a8464 = "Europe1";
			this.lx7h6625 = "Cold War 1954-79";
			// uo235us8 and f0k61963 are the inclusive year range that g3i2g4x1.v08e4c98 tests,
			// here 1954 to 1979.
			this.uo235us8 = 1954;
			this.f0k61963 = 1979;
			this.d081pri4 = 1;
			this.l35w1rt3 = "F-100A";
		}

		//return extra, year-specific information:
		public override string av84em2b(int year)
		{
			// An empty string adds no prefix when e5qwdrpb builds its text.
			return string.Empty;
		}
		
		/// <summary>
		/// Always true, so g3i2g4x1.p3mb65zs returns true whenever this decade data is active.
		/// </summary>
		public override bool n8rz09m7(int first, int second, bool option)
		{
			//no special cases:
			return true;
		}

		//returns the given end value:
		public override int w0a4o01e(int start, int end)
		{
			return end;
		}

		public override string q2v4299x()
		{
			return null;
		}

		public override int ov07h5lh()
		{
			return 0;
		}

		//return the valid user list for a mission, based on the given aircraft
		//and mission year:
		public override List<k3xs0is5.vw7djewh> qtoil4br(liqp5wia aircraft, int year)
		{
			// This check runs before the year split, so the year only matters for aircraft that
			// mir7mxj7 rejects.
			if (this.mir7mxj7(aircraft))
			{
				//Warsaw Pact:
				return this.GetWarsawPactUsers();
			}
			// Years up to and including 1966 get the early list; from 1967 on, the late list is
			// used, which also lacks USAF_OLD.
			if (year <= 1966)
			{
				//NATO (early style):
				return this.GetEarlyNatoUsers();
			}
			//NATO (late style = no France):
			return this.GetLateNatoUsers();
		}
		
		// private methods /////////////////////////////////////////////////////
		
		//return NATO list of users:
		private List<k3xs0is5.vw7djewh> GetEarlyNatoUsers()
		{
			// Each call builds a new list, so a caller can change the result without affecting
			// later calls.
			return new List<k3xs0is5.vw7djewh>()
			{
				k3xs0is5.vw7djewh.USAF,
				k3xs0is5.vw7djewh.USAF_OLD,
				k3xs0is5.vw7djewh.RAF,
				k3xs0is5.vw7djewh.WGERMANY,
				k3xs0is5.vw7djewh.FRANCE,
				k3xs0is5.vw7djewh.CANADA,
				k3xs0is5.vw7djewh.CANADA_OLD,
				k3xs0is5.vw7djewh.BELGIUM,
				k3xs0is5.vw7djewh.NETHERLANDS,
				k3xs0is5.vw7djewh.DENMARK,
				k3xs0is5.vw7djewh.GERMANY_NEW,
			};
		}

		//return NATO list of users:
		private List<k3xs0is5.vw7djewh> GetLateNatoUsers()
		{
			return new List<k3xs0is5.vw7djewh>()
			{
				k3xs0is5.vw7djewh.USAF,
				k3xs0is5.vw7djewh.RAF,
				k3xs0is5.vw7djewh.WGERMANY,
				k3xs0is5.vw7djewh.CANADA,
				k3xs0is5.vw7djewh.CANADA_OLD,
				k3xs0is5.vw7djewh.BELGIUM,
				k3xs0is5.vw7djewh.NETHERLANDS,
				k3xs0is5.vw7djewh.DENMARK,
				k3xs0is5.vw7djewh.GERMANY_NEW,
			};
		}

		//return Warsaw Pact list of users:
		private List<k3xs0is5.vw7djewh> GetWarsawPactUsers()
		{
			return new List<k3xs0is5.vw7djewh>()
			{
				k3xs0is5.vw7djewh.SOVIET,
				k3xs0is5.vw7djewh.POLAND,
				k3xs0is5.vw7djewh.EGERMANY,
				k3xs0is5.vw7djewh.CZECHOSLOVAKIA,
				k3xs0is5.vw7djewh.CZECH_OLD,
				k3xs0is5.vw7djewh.ROMANIA,
				k3xs0is5.vw7djewh.BULGARIA,
				k3xs0is5.vw7djewh.HUNGARY,
				k3xs0is5.vw7djewh.RUSSIA_NEW,
				k3xs0is5.vw7djewh.SOVIET_PVO,
				k3xs0is5.vw7djewh.SOVIET_NAVY,
				k3xs0is5.vw7djewh.RUSSIAN_NAVY,
			};
		}
	}
}
