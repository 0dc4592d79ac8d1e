/*
 * Picks a random index into AircraftList for a year and a requirement list, weighted by each
 * candidate's htp54x12 value through a gp5iv7g9 picker. r3w972q2 and d8n9ne0e derive the year from
 * the given aircraft and hand off to m41w891v or h0466d7v. Both of those fall back to m0b8zw38,
 * which drops any comparison with the given aircraft and returns -1 when nothing qualifies. Every
 * pass clamps the year to 1954..1986 and admits only entries that are non-null, have c6729364 set,
 * span that year (pec09tgt <= year <= uw0oe8z6) and pass r55j1nfr.
 */
using System.Collections.Generic;

namespace ValleRa
{
	public class m7fz3230
	{
		public m7fz3230()
		{
		}

		public static int r3w972q2(liqp5wia aircraft, List<k3xs0is5.vw7djewh> requirements)
		{
			// The search year is the smaller of uw0oe8z6 and pec09tgt plus GameConfig.playerLevel;
			// e.g. pec09tgt 1960, level 5 and uw0oe8z6 1970 give 1965.
			int _nlastyear = aircraft.uw0oe8z6;
			int _nlimityear = aircraft.pec09tgt + GameConfig.playerLevel;

			return m41w891v(aircraft, System.Math.Min(_nlastyear, _nlimityear), requirements);
		}

		public static int d8n9ne0e(liqp5wia aircraft, List<k3xs0is5.vw7djewh> requirements, int excludeIndex)
		{
			// Searches at the aircraft's own pec09tgt year, skipping excludeIndex.
			return h0466d7v(aircraft, aircraft.pec09tgt, requirements, excludeIndex);
		}

		public static int m41w891v(liqp5wia aircraft, int year, List<k3xs0is5.vw7djewh> requirements)
		{
			int _nera = Math.Misc.Clamp(1954, 1986, year);
			gp5iv7g9 _nplane = new gp5iv7g9();
			int _nnewerayear = -1;
			int _nplaycount = AircraftList.f7200dak();

			for (int _ni = 0; _ni < _nplaycount; _ni++)
			{
				liqp5wia _nplayer = AircraftList.AtIndex(_ni);
				if (_nplayer != null && _nplayer.c6729364 && _nplayer.pec09tgt <= _nera && _nplayer.uw0oe8z6 >= _nera)
				{
					// Only candidates newer than the given aircraft enter the picker. Older or
					// equal ones skip r55j1nfr and only record the latest pec09tgt among them for
					// the second pass.
					if (_nplayer.pec09tgt > aircraft.pec09tgt)
					{
						if (_nplayer.r55j1nfr(requirements))
						{
							_nplane.xaq3fgg9(_ni, _nplayer.htp54x12());
						}
					}
					else if (_nplayer.pec09tgt > _nnewerayear)
					{
						_nnewerayear = _nplayer.pec09tgt;
					}
				}
			}
			// If no newer aircraft qualified, the second pass admits qualifying aircraft with
			// pec09tgt at least two below that latest value; e.g. latest 1962 admits 1960 and
			// later.
			if (_nplane.cqxw64ea() == 0 && _nnewerayear != -1)
			{
				_nnewerayear -= 2;
				for (int _ni2 = 0; _ni2 < _nplaycount; _ni2++)
				{
					liqp5wia _nplayer2 = AircraftList.AtIndex(_ni2);
					if (_nplayer2 != null && _nplayer2.c6729364 && _nplayer2.pec09tgt <= _nera && _nplayer2.uw0oe8z6 >= _nera && _nplayer2.pec09tgt >= _nnewerayear && _nplayer2.r55j1nfr(requirements))
					{
						_nplane.xaq3fgg9(_ni2, _nplayer2.htp54x12());
					}
				}
			}
			if (_nplane.cqxw64ea() > 0)
			{
				return _nplane.e657q9nr();
			}
			// Passing -1 excludes no index in the fallback.
			return m0b8zw38(_nera, requirements, -1);
		}

		public static int h0466d7v(liqp5wia aircraft, int year, List<k3xs0is5.vw7djewh> requirements, int excludeIndex)
		{
			int _ncurrentera = Math.Misc.Clamp(1954, 1986, year);
			gp5iv7g9 _nplane = new gp5iv7g9();
			int _nplaycount = AircraftList.f7200dak();

			for (int _ni = 0; _ni < _nplaycount; _ni++)
			{
				if (excludeIndex != _ni)
				{
					liqp5wia _nplayer = AircraftList.AtIndex(_ni);
					// Unlike m41w891v, only aircraft no newer than the given one qualify here.
					if (_nplayer != null && _nplayer.c6729364 && _nplayer.pec09tgt <= _ncurrentera && _nplayer.uw0oe8z6 >= _ncurrentera && _nplayer.pec09tgt <= aircraft.pec09tgt && _nplayer.r55j1nfr(requirements))
					{
						_nplane.xaq3fgg9(_ni, _nplayer.htp54x12());
					}
				}
			}
			if (_nplane.cqxw64ea() > 0)
			{
				return _nplane.e657q9nr();
			}
			return m0b8zw38(_ncurrentera, requirements, excludeIndex);
		}

		public static int m0b8zw38(int year, List<k3xs0is5.vw7djewh> requirements, int excludeIndex)
		{
			int _ncurrentera = Math.Misc.Clamp(1954, 1986, year);
			gp5iv7g9 _nplane = new gp5iv7g9();
			int _nplaycount = AircraftList.f7200dak();

			for (int _ni = 0; (_ni < _nplaycount); _ni++)
			{
				if (_ni != excludeIndex)
				{
					liqp5wia _nplayer = AircraftList.AtIndex(_ni);
					if (_nplayer != null && _nplayer.c6729364 && _nplayer.pec09tgt <= _ncurrentera && _nplayer.uw0oe8z6 >= _ncurrentera && _nplayer.r55j1nfr(requirements))
					{
						_nplane.xaq3fgg9(_ni, _nplayer.htp54x12());
					}
				}
			}
			if (_nplane.cqxw64ea() > 0)
			{
				return _nplane.e657q9nr();
			}
			// This is also reached when every match had a weight of 0 or less, because xaq3fgg9
			// drops such entries and the count stays 0.
			return -1;
		}
	}
}
